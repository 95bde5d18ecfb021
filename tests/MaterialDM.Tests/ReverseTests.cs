using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GrapeCity.Win.ElTabelle;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.MaterialDM.MtdUnit1010;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using Xunit;

namespace MaterialDM.Tests
{
    /// <summary>Reverse mode and making on the test pages, through AppUnitFrame1010 as the main window opens it.</summary>
    public class ReverseTests : IDisposable
    {
        private Form _form;
        private AppUnitFrame1010 _frame;

        public void Dispose()
        {
            AppSettings.CalculationMode = CalculationMode.Normal;
            DialogAnswer.Reset();
            if (_form != null) { _frame.ControlsModified = false; _form.Dispose(); }
        }

        /// <summary>A database with one folder, material M001 (making ranges if given) and a file made as FileHandlerDialog
        /// makes one, its page 1 set up for all tests with `fill` applied; then the editor opened on it.</summary>
        private void Open(int style, Action<StoreTrnMtrPage> fill, MstMaking making = null)
        {
            TestDatabase.Create();
            AppSettings.LoadSysSettings();
            AppSettings.SetSysSettingsValue("Screen", "StartupBaseDialog", 0);
            var file = new TrnMtrFile();
            using (var db = new AppDataContext())
            {
                db.Table.SysFolder.InsertOnSubmit(new SysFolder { FolderName = "試験" });
                db.SubmitChanges();
                AppSettings.ProFile.Database.TargetFolderID = db.Table.SysFolder.Max(f => f.FolderID);
                db.Table.MstMaterial.InsertOnSubmit(new MstMaterial { FolderID = AppSettings.ProFile.Database.TargetFolderID, MaterialID = "M001", MaterialName = "砕石" });
                if (making != null)
                {
                    making.FolderID = AppSettings.ProFile.Database.TargetFolderID;
                    making.MaterialID = "M001";
                    db.Table.MstMaking.InsertOnSubmit(making);
                }
                // The steps of FileHandlerDialog.CreateFile, then what 基本設定 stores.
                file.FolderID = AppSettings.ProFile.Database.TargetFolderID;
                file.FileID = 1;
                file.FileName = "逆算";
                file.SettingStatus = 1;
                file.SieveTestOutputStyle = style;
                file.DensityDecimalLength = 2;
                file.UsingSieve009500 = 1;
                file.UsingSieve001180 = 1;
                db.Table.TrnMtrFile.InsertOnSubmit(file);
                var page = new StoreTrnMtrPage(file.FileID, 1);
                page.TrnMtrPage.MaterialID = "M001";
                page.TrnMtrPage.UsingFlag0100 = page.TrnMtrPage.UsingFlag0200 = page.TrnMtrPage.UsingFlag0300 = 1;
                fill(page);
                TestDatabase.InsertPage(db, page);
                db.SubmitChanges();
            }
            _form = new Form { Width = 1200, Height = 900 };
            _frame = new AppUnitFrame1010(lblUnitTitle: new SfcLabel(), targetFile: new SfcCapsular<TrnMtrFile> { Value = file });
            _form.Show();
            _frame.Open(_form);
            _frame.Dock = DockStyle.Fill;
            Application.DoEvents();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)_form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the radio item of that test page.</summary>
        private void ShowPage(int value)
        {
            var group = Find<SfcRadioGroup>("rdoSubSelector");
            string text = group.Items.Single(i => i.Value == value).Text;
            group.Controls.OfType<RadioButton>().Single(b => b.Text == text).PerformClick();
            Application.DoEvents();
        }

        private void SetMode(CalculationMode mode)
        {
            // What AppMainForm.btnChangeCalcMode_Click does on the title bar (Shift) or 逆算モード解除.
            AppSettings.CalculationMode = mode;
            _frame.ChangeCalculationMode();
            Application.DoEvents();
        }

        /// <summary>Types text into a cell as a user: enters the cell, edits, leaves the edit. False when the cell takes no edit.</summary>
        private static bool Type(MultiRowSheet sheet, string key, string text)
        {
            sheet.ActiveCellKey = key;
            var grid = sheet.Controls.OfType<DataGridView>().Single();
            if (!grid.BeginEdit(true)) return false;
            if (grid.EditingControl != null) grid.EditingControl.Text = text;
            else
            {
                ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = text == "1";
                grid.NotifyCurrentCellDirty(true);
            }
            grid.EndEdit();
            Application.DoEvents();
            return true;
        }

        private static decimal? Cell(MultiRowSheet sheet, string key)
        {
            return (decimal?)sheet[0, key].Value;
        }

        private static void Sieve(TrnMtr0110 row, decimal sampleMass, params decimal[] cumulative)
        {
            row.SampleMass = sampleMass;
            for (int i = 0; i < cumulative.Length; i++)
                typeof(TrnMtr0110).GetProperty("ResidualMass" + SieveSize.String[i]).SetValue(row, (decimal?)cumulative[i]);
            row.ResidualMassTray = sampleMass;
        }

        private static void PaveMasses(StoreTrnMtrPage page)
        {
            Sieve(page.TrnMtr0110[0], 1000m, 0, 0, 0, 0, 50, 200, 400, 700, 850, 930, 960, 980, 990, 995);
            Sieve(page.TrnMtr0110[1], 1000m, 0, 0, 0, 0, 50, 200, 400, 700, 850, 930, 960, 980, 990, 995);
            page.TrnMtr0110[0].SampleMass = null;
        }

        /// <summary>The sieve page with both samples' masses typed in normal mode (the last one types sample 1's mass).</summary>
        private SfcSheet PavePage()
        {
            Open(0, PaveMasses);
            ShowPage(1010);
            var sheet = Find<SfcSheet>("sheGrading");
            Type(sheet, "SampleMass_00", "1000");
            SetMode(CalculationMode.Reverse);
            return sheet;
        }

        [Fact]
        public void TypedPassingRateAndAverageBackCalculateTheMasses()
        {
            var sheet = PavePage();

            Assert.True(Type(sheet, "PassageRate004750_00", "40"));
            Assert.Equal(600m, Cell(sheet, "ResidualMass004750_00"));
            Assert.Equal(40m, Cell(sheet, "PassageRate004750_00"));
            Assert.Equal(35m, Cell(sheet, "AvgPassageRate004750"));

            Assert.True(Type(sheet, "AvgPassageRate002360", "20"));
            Assert.Equal(20m, Cell(sheet, "AvgPassageRate002360"));
            Assert.Equal(800m, Cell(sheet, "ResidualMass002360_01"));
            Assert.Equal(20m, Cell(sheet, "PassageRate002360_00"));
        }

        [Fact]
        public void TypedPassingRateOnGeneralFormAndAbrasionPage()
        {
            Open(1, page =>
            {
                page.TrnMtr0110[0].SampleMass = 500m;
                page.TrnMtr0110[0].ResidualMass004750 = 10m;
                page.TrnMtr0110[0].ResidualMassTray = 500m;
                page.TrnMtr0300.SampleMass = 5000m;
                page.TrnMtr0310[1].ResidualMass019000 = 1000m;
            });
            ShowPage(1010);
            SetMode(CalculationMode.Reverse);
            var sheet = Find<SfcSheet>("sheGrading");
            Assert.True(Type(sheet, "PassageRate004750", "90"));
            Assert.Equal(50m, Cell(sheet, "ResidualMass004750"));
            Assert.Equal(90m, Cell(sheet, "PassageRate004750"));

            ShowPage(1030);
            sheet = Find<SfcSheet>("sheTest");
            Assert.True(Type(sheet, "PassageRate019000_01", "70"));
            Assert.Equal(1500m, Cell(sheet, "ResidualMass019000_01"));
            Assert.Equal(70m, Cell(sheet, "PassageRate019000_01"));
        }

        [Fact]
        public void TypedDensityAndAbsorptionBackCalculateTheMasses()
        {
            Open(0, page =>
            {
                page.TrnMtr0200.UsingWaterDensity = 0;
                foreach (var row in page.TrnMtr0210)
                {
                    row.CoarseSampleCaseMass = 2500m; row.CoarseCaseMass = 500m;
                    row.CoarseBasketSampleMass = 2060m; row.CoarseBasketInWaterMass = 800m; row.DrySampleMass = 1980m;
                }
                page.TrnMtr0210[0].DrySampleMass = null;
            });
            ShowPage(1020);
            var sheet = Find<SfcSheet>("sheDensity");
            Type(sheet, "DrySampleMass_00", "1980");
            SetMode(CalculationMode.Reverse);
            Assert.Equal(2.75m, Cell(sheet, "ApparentDensity_00"));

            Assert.True(Type(sheet, "ApparentDensity_00", "2.80"));
            Assert.Equal(2.80m, Cell(sheet, "ApparentDensity_00"));
            Assert.NotEqual(2060m, Cell(sheet, "CoarseBasketSampleMass_00"));

            Assert.True(Type(sheet, "AvgWaterAbsorptionRate", "1.50"));
            Assert.Equal(1.50m, Cell(sheet, "AvgWaterAbsorptionRate"));
            Assert.Equal(1.50m, Cell(sheet, "WaterAbsorptionRate_01"));
            Assert.NotEqual(1980m, Cell(sheet, "DrySampleMass_01"));
        }

        [Fact]
        public void MovingAGraphPointChangesThatSievesPassingRate()
        {
            var sheet = PavePage();
            var graph = Find<SfcGraphBox>("gphGrading");

            Find<SfcButton>("btnGraphPointMovePlusY").PerformClick();   // the 0.075 mm point, average
            Assert.Equal(1m, Cell(sheet, "AvgPassageRate000075"));

            // Drag the 4.75 mm point of the average to 50 % (pixel row 176).
            var point = graph.Items[(int)SieveSize.Index._4_75];
            Mouse(graph, "OnMouseDown", point.Location.X, point.Location.Y);
            Assert.Same(point, graph.ActivePoint);
            Mouse(graph, "OnMouseMove", point.Location.X + 20, 176);
            Mouse(graph, "OnMouseUp", point.Location.X, 176);
            Assert.Equal(50m, Cell(sheet, "AvgPassageRate004750"));
            Assert.Equal(50m, Cell(sheet, "PassageRate004750_00"));
            Assert.Equal(500m, Cell(sheet, "ResidualMass004750_01"));
        }

        private static void Mouse(Control control, string method, int x, int y)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            Application.DoEvents();
        }

        private static MstMaking SieveRanges()
        {
            var making = new MstMaking { Rnd0100_SampleMassMin = 900m, Rnd0100_SampleMassMax = 1100m };
            foreach (string s in SieveSize.String)
            {
                typeof(MstMaking).GetProperty("Rnd0100_PassageRateMin" + s).SetValue(making, (decimal?)40m);
                typeof(MstMaking).GetProperty("Rnd0100_PassageRateMax" + s).SetValue(making, (decimal?)60m);
            }
            return making;
        }

        /// <summary>Answers MakingDialog010: ticks the given samples and clicks OK.</summary>
        private static void AnswerMaking(params string[] ticked)
        {
            DialogAnswer.Next(form =>
            {
                var sheet = (MultiRowSheet)form.Controls.Find("sheMaking", true).Single();
                foreach (string key in ticked) Type(sheet, key, "1");
                // Posted: under Mono the dialog's closing (and its message box) runs inside the click.
                form.BeginInvoke((Action)(() => DialogAnswer.Click(form, DialogResult.OK)));
            });
        }

        [Fact]
        public void MakingFillsTheTickedSamplesWithinTheRanges()
        {
            Open(0, page => { }, SieveRanges());
            ShowPage(1010);
            SetMode(CalculationMode.Reverse);
            var sheet = Find<SfcSheet>("sheGrading");

            AnswerMaking();
            DialogAnswer.Next(DialogResult.OK);
            DialogAnswer.Next(DialogResult.Cancel);
            Find<SfcButton>("btnMaking").PerformClick();
            Assert.Contains("メイキング箇所が１つも選択されていません。", DialogAnswer.Texts[1]);
            Assert.Null(Cell(sheet, "SampleMass_00"));

            DialogAnswer.Reset();
            AnswerMaking("IsMaking_01");
            Find<SfcButton>("btnMaking").PerformClick();
            Assert.Equal(0, DialogAnswer.Pending);
            Assert.Null(Cell(sheet, "SampleMass_00"));
            Assert.InRange(Cell(sheet, "SampleMass_01").Value, 900m, 1100m);
            foreach (string s in SieveSize.String)
                Assert.InRange(Cell(sheet, "PassageRate" + s + "_01").Value, 40m, 60m);
        }

        [Fact]
        public void MakingForAMaterialWithoutRangesIsRefused()
        {
            Open(0, page => { });
            ShowPage(1020);
            SetMode(CalculationMode.Reverse);

            AnswerMaking("IsMaking_00");
            DialogAnswer.Next(DialogResult.OK);
            DialogAnswer.Next(DialogResult.Cancel);
            Find<SfcButton>("btnMaking").PerformClick();
            Assert.Contains("材料マスタが存在しないためメイキングを実行できません。", DialogAnswer.Texts[1]);
            Assert.Null(Cell(Find<SfcSheet>("sheDensity"), "DrySampleMass_00"));
        }

        [Fact]
        public void LeavingReverseModeMakesTheResultCellsReadOnly()
        {
            var sheet = PavePage();
            Assert.True(Find<SfcGraphBox>("gphGrading").Visible && Find<Control>("pnlMaking").Visible);

            SetMode(CalculationMode.Normal);
            Assert.False(Type(sheet, "PassageRate004750_00", "10"));
            Assert.False(Type(sheet, "AvgPassageRate004750", "10"));
            Assert.Equal(30m, Cell(sheet, "PassageRate004750_00"));
            Assert.False(Find<Control>("pnlMaking").Visible);
        }
    }
}
