/*
 * Exercises the material-master frame hosted in a form, together with the dialog it opens for new,
 * copy, edit and delete, against a freshly created test database. Each test seeds rows with
 * AddMaster, opens the frame with OpenFrame, then presses frame buttons through Click, which
 * queues one handler per window the click is expected to show. Controls are reached through
 * private fields by reflection, and results are checked both in the list grid and by reading the
 * rows back from the database. DialogAnswer state is shared across a test and is reset in the
 * constructor, so each test starts with an empty queue and no recorded texts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.MaterialDM.MtdUnit3010;
using Ixvilix.Construction.Windows.Controls;
using Xunit;

namespace MaterialDM.Tests
{
    /// <summary>Material masters (part 004) as AppMainForm opens them: AppUnitFrame3010 in the main form, MasterHandlerDialog over it.</summary>
    public class Unit3010Tests : IDisposable
    {
        /// <summary>
        /// Nineteen sieve codes, largest first, that are joined to "GradingMin" and "GradingMax" to
        /// name the grading columns; the last index, 18, belongs to "000075".
        /// </summary>
        private static readonly string[] Sieves = { "106000", "075000", "063000", "053000", "037500", "031500", "026500", "019000", "016000", "013200", "009500", "004750", "002360", "001180", "000600", "000425", "000300", "000150", "000075" };
        private readonly SfcForm _host = new SfcForm { Width = 900, Height = 640 };
        private AppUnitFrame3010 _frame;

        /// <summary>
        /// The folder is submitted before its FolderID is read, so the target folder setting takes
        /// the stored ID; LoadSysSettings runs only after that setting is set.
        /// </summary>
        public Unit3010Tests()
        {
            TestDatabase.Create();
            DialogAnswer.Reset();
            var folder = new SysFolder { FolderName = "試験フォルダ" };
            using (var ctx = new AppDataContext())
            {
                ctx.Table.SysFolder.InsertOnSubmit(folder);
                ctx.SubmitChanges();
            }
            AppSettings.ProFile.Database.TargetFolderID = folder.FolderID;
            AppSettings.LoadSysSettings();
        }

        public void Dispose() { _host.Dispose(); }

        /// <summary>
        /// Reads a private instance field that is declared on the runtime type of owner; a wrong
        /// name gives null from GetField and so a NullReferenceException, and a wrong T fails the
        /// cast.
        /// </summary>
        private static T F<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Writes a material row and its matching making row under the given folder; the fixed
        /// values 100 and 1000 are what the copy test later expects to be carried over.
        /// </summary>
        private static void AddMaster(string id, string name, int folderID)
        {
            using (var ctx = new AppDataContext())
            {
                ctx.Table.MstMaterial.InsertOnSubmit(new MstMaterial { FolderID = folderID, MaterialID = id, MaterialName = name, GradingMax106000 = 100m });
                ctx.Table.MstMaking.InsertOnSubmit(new MstMaking { FolderID = folderID, MaterialID = id, Rnd0100_SampleMassMin = 1000m });
                ctx.SubmitChanges();
            }
        }

        /// <summary>
        /// The frame is opened into the host before it is docked, and Show plus DoEvents let
        /// pending form messages run before any test reads the grid.
        /// </summary>
        private void OpenFrame()
        {
            _frame = new AppUnitFrame3010();
            _frame.Open(_host);
            _frame.Dock = DockStyle.Fill;
            _host.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// The sheet's first child control is taken to be its DataGridView.
        /// </summary>
        private DataGridView ListGrid { get { return (DataGridView)F<SfcSheet>(_frame, "sheMasterList").Controls[0]; } }

        /// <summary>
        /// Column 1 of the list grid holds material codes and column 2 holds names, so this returns
        /// the codes in display order.
        /// </summary>
        private string[] ListedCodes()
        {
            var grid = ListGrid;
            return Enumerable.Range(0, grid.RowCount).Select(r => (string)grid[1, r].Value).ToArray();
        }

        /// <summary>
        /// Steps are queued in the order the windows are expected to appear; the final assert fails
        /// if the click returned before every queued step was used.
        /// </summary>
        private void Click(string button, params Action<Form>[] steps)
        {
            foreach (var step in steps) DialogAnswer.Next(step);
            F<Button>(_frame, button).PerformClick();
            Assert.Equal(0, DialogAnswer.Pending);
        }

        private static MstMaterial Material(string id)
        {
            return QueryMstMaterial.Single(id);
        }

        private static MstMaking Making(string id)
        {
            // The context is disposed when the row has been read, so callers only read scalar
            // properties from the result.
            using (var ctx = new AppDataContext()) return QueryMstMaking.Single(id, ctx);
        }

        [Fact]
        public void MasterListOfTargetFolderIsShownAndRefreshed()
        {
            // B002 is added before A001, yet the list is expected as A001, B002, so the grid shows
            // codes in sorted order rather than in insert order.
            AddMaster("B002", "砕石", AppSettings.ProFile.Database.TargetFolderID);
            AddMaster("A001", "砂", AppSettings.ProFile.Database.TargetFolderID);
            // Folder 0 is not the target folder, so C003 must not appear in the list.
            AddMaster("C003", "他フォルダ", 0);
            OpenFrame();

            Assert.Equal("試験フォルダ", F<SfcTextBox>(_frame, "txtFolderName").Value);
            Assert.Equal(new[] { "A001", "B002" }, ListedCodes());
            Assert.Equal("材料名", ListGrid.Columns[2].HeaderText);
            Assert.Equal("砂", ListGrid[2, 0].Value);

            // A row added after the frame is open appears only once the refresh button reloads the
            // list.
            AddMaster("A000", "細骨材", AppSettings.ProFile.Database.TargetFolderID);
            F<Button>(_frame, "btnRefreshMasterList").PerformClick();
            Assert.Equal(new[] { "A000", "A001", "B002" }, ListedCodes());
        }

        [Fact]
        public void NewMasterWritesMaterialAndMakingRows()
        {
            OpenFrame();
            // The edit button stays disabled while the list is empty.
            Assert.False(F<Button>(_frame, "btnMasterEdit").Enabled);
            Click("btnMasterNew", d =>
            {
                Assert.Equal("【新規作成】", F<SfcLabel>(d, "lblHandleMode").Text);
                Assert.Equal("106mm", ((DataGridView)F<SfcSheet>(d, "sheStandard").Controls[0])[0, 0].Value);
                Assert.Equal("吸水率 %", ((DataGridView)F<SfcSheet>(d, "sheRnd2").Controls[0])[0, 6].Value);
                F<SfcTextBox>(d, "txtMaterialID").Value = "N001";
                F<SfcTextBox>(d, "txtMaterialName").Value = "再生砕石";
                F<SfcTextBox>(d, "txtSupplementName").Value = "RC-40";
                var standard = F<SfcSheet>(d, "sheStandard");
                // With min = i and max = 50 + i, index 0 gives GradingMin106000 = 0 and index 18
                // gives GradingMin000075 = 18 and GradingMax000075 = 68, which the asserts below
                // check.
                for (int i = 0; i < Sieves.Length; i++)
                {
                    standard.Cells[0, "GradingMin" + Sieves[i]].Value = (decimal)i;
                    standard.Cells[0, "GradingMax" + Sieves[i]].Value = 50m + i;
                }
                F<SfcSheet>(d, "sheRnd1").Cells[0, "Rnd0100_PassageRateMax000075"].Value = 12.5m;
                F<SfcSheet>(d, "sheRnd2").Cells[0, "Rnd0200_WaterAbsorptionRateMin"].Value = 0.5m;
                DialogAnswer.Click(d, DialogResult.OK);
            });

            var m = Material("N001");
            Assert.Equal("再生砕石", m.MaterialName);
            Assert.Equal("RC-40", m.SupplementName);
            Assert.Equal(0m, m.GradingMin106000);
            Assert.Equal(18m, m.GradingMin000075);
            Assert.Equal(68m, m.GradingMax000075);
            Assert.Equal(12.5m, Making("N001").Rnd0100_PassageRateMax000075);
            Assert.Equal(0.5m, Making("N001").Rnd0200_WaterAbsorptionRateMin);
            Assert.Equal(new[] { "N001" }, ListedCodes());
            // The edit button becomes enabled once the list holds a row.
            Assert.True(F<Button>(_frame, "btnMasterEdit").Enabled);
        }

        [Fact]
        public void CopyClearsTheCodeAndEditKeepsItReadOnly()
        {
            AddMaster("A001", "砂", AppSettings.ProFile.Database.TargetFolderID);
            OpenFrame();
            Click("btnMasterCopy", d =>
            {
                // A copy keeps every value except the code, which has to be entered again before
                // saving.
                Assert.Null(F<SfcTextBox>(d, "txtMaterialID").Value);
                Assert.Equal("砂", F<SfcTextBox>(d, "txtMaterialName").Value);
                F<SfcTextBox>(d, "txtMaterialID").Value = "A002";
                DialogAnswer.Click(d, DialogResult.OK);
            });
            Assert.Equal(100m, Material("A002").GradingMax106000);
            Assert.Equal(1000m, Making("A002").Rnd0100_SampleMassMin);
            Assert.Equal(new[] { "A001", "A002" }, ListedCodes());

            Click("btnMasterEdit", d =>
            {
                // In edit mode the code cannot be changed, so the edit updates the existing A002
                // row.
                Assert.True(F<SfcTextBox>(d, "txtMaterialID").ReadOnly);
                Assert.Equal("A002", F<SfcTextBox>(d, "txtMaterialID").Value);
                F<SfcTextBox>(d, "txtMaterialName").Value = "海砂";
                F<SfcSheet>(d, "sheStandard").Cells[0, "GradingMax106000"].Value = 95m;
                DialogAnswer.Click(d, DialogResult.OK);
            });
            Assert.Equal("海砂", Material("A002").MaterialName);
            Assert.Equal(95m, Material("A002").GradingMax106000);
            // A002 is the second row of the sorted list, so its name sits in row 1 of the grid.
            Assert.Equal("海砂", ListGrid[2, 1].Value);
        }

        [Fact]
        public void DeleteRemovesMasterAfterTheQuestion()
        {
            AddMaster("A001", "砂", AppSettings.ProFile.Database.TargetFolderID);
            AddMaster("A002", "砕石", AppSettings.ProFile.Database.TargetFolderID);
            OpenFrame();
            // Row 1 selects A002, so only that master and its making row should be removed.
            F<SfcSheet>(_frame, "sheMasterList").ActiveMRowIndex = 1;
            Click("btnMasterDelete", d => DialogAnswer.Click(d, DialogResult.OK));

            // Texts[0] is the confirmation box that opens when delete is clicked.
            Assert.Contains("このマスタを削除します。よろしいですか？", DialogAnswer.Texts[0]);
            Assert.Null(Material("A002"));
            Assert.Null(Making("A002"));
            Assert.NotNull(Material("A001"));
            Assert.Equal(new[] { "A001" }, ListedCodes());
        }

        [Fact]
        public void EmptyCodeEmptyNameAndDuplicateCodeAreRefused()
        {
            AddMaster("A001", "砂", AppSettings.ProFile.Database.TargetFolderID);
            OpenFrame();
            // Seven windows alternate between dialog and box: each refused OK shows a box whose
            // text lands at Texts 1, 3 and 5, and the final Cancel closes the dialog without
            // opening a box.
            Click("btnMasterNew",
                d => { F<SfcTextBox>(d, "txtMaterialName").Value = "砂"; DialogAnswer.Click(d, DialogResult.OK); },
                box => DialogAnswer.Click(box, DialogResult.OK),
                d => { F<SfcTextBox>(d, "txtMaterialID").Value = "A001"; F<SfcTextBox>(d, "txtMaterialName").Value = null; DialogAnswer.Click(d, DialogResult.OK); },
                box => DialogAnswer.Click(box, DialogResult.OK),
                d => { F<SfcTextBox>(d, "txtMaterialName").Value = "砂"; DialogAnswer.Click(d, DialogResult.OK); },
                box => DialogAnswer.Click(box, DialogResult.OK),
                d => DialogAnswer.Click(d, DialogResult.Cancel));

            Assert.Equal("材料コードが設定されていません。", DialogAnswer.Texts[1]);
            Assert.Equal("材料名が設定されていません。", DialogAnswer.Texts[3]);
            Assert.Equal("材料コードが重複しています。", DialogAnswer.Texts[5]);
            Assert.Equal(new[] { "A001" }, ListedCodes());
            // None of the refused attempts replaced the existing A001 row.
            Assert.Equal("砂", Material("A001").MaterialName);
        }

        [Fact]
        public void CancelAfterAnEditAsksWhetherToSave()
        {
            AddMaster("A001", "砂", AppSettings.ProFile.Database.TargetFolderID);
            OpenFrame();
            // Cancel keeps the dialog open; No closes it without saving.
            Click("btnMasterEdit",
                d => { F<SfcTextBox>(d, "txtMaterialName").Text = "海砂"; DialogAnswer.Click(d, DialogResult.Cancel); },
                box => DialogAnswer.Click(box, DialogResult.Cancel),
                d => { Assert.True(d.Visible); DialogAnswer.Click(d, DialogResult.Cancel); },
                box => DialogAnswer.Click(box, DialogResult.No));
            // The question box is the second window recorded, after the dialog itself.
            Assert.Equal("内容が変更されています。保存しますか？", DialogAnswer.Texts[1]);
            Assert.Equal("砂", Material("A001").MaterialName);

            // Yes saves.
            Click("btnMasterEdit",
                d => { F<SfcTextBox>(d, "txtMaterialName").Text = "川砂"; DialogAnswer.Click(d, DialogResult.Cancel); },
                box => DialogAnswer.Click(box, DialogResult.Yes));
            Assert.Equal("川砂", Material("A001").MaterialName);
            Assert.Equal("川砂", ListGrid[2, 0].Value);

            // Without an edit, Cancel asks nothing.
            Click("btnMasterEdit", d => DialogAnswer.Click(d, DialogResult.Cancel));
            // Four windows from the first edit, two from the second and one from the third add up
            // to 7, so the unchanged Cancel opened no question box.
            Assert.Equal(7, DialogAnswer.Texts.Count);
        }
    }
}
