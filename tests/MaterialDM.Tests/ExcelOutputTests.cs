/*
 * Drives the aggregate-test unit end to end on a freshly seeded database. NewFileWithPages builds
 * a file with a cover and two filled pages, and OpenUnit shows the unit in a plain host form. Each
 * test queues DialogAnswer answers and then clicks a button; the click blocks while its modal
 * forms are open, so the queued answers are used in order on the forms as they appear. After the
 * host closes, the xlsx files produced are read back with EPPlus through the defined names the
 * writer fills.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.MaterialDM.MtdUnit1010;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using OfficeOpenXml;
using Xunit;

namespace MaterialDM.Tests
{
    public class ExcelOutputTests
    {
        /// <summary>
        /// A file made as FileHandlerDialog.CreateFile makes it, then its base settings done and two pages filled and saved as
        /// the editor saves them: page 1 uses all three tests (density with ρw), page 2 the road-base density (without).
        /// </summary>
        private static int NewFileWithPages(int sieveStyle)
        {
            // A fresh database and freshly loaded system settings come first, and
            // StartupBaseDialog is set to 0 before any unit is opened on the file.
            TestDatabase.Create();
            AppSettings.LoadSysSettings();
            AppSettings.SetSysSettingsValue("Screen", "StartupBaseDialog", 0);
            var folder = new SysFolder { FolderName = "A" };
            int fileID;
            using (var ctx = new AppDataContext())
            {
                ctx.Table.SysFolder.InsertOnSubmit(folder);
                // The folder is submitted on its own so that its FolderID can be read for the
                // profile target and for the file row.
                ctx.SubmitChanges();
                AppSettings.ProFile.Database.TargetFolderID = folder.FolderID;
                var file = new TrnMtrFile { FolderID = folder.FolderID, FileID = 1, FileName = "材料 試験", SettingStatus = 0, UsingSieve009500 = 0, UsingSieve001180 = 0,
                    SieveTestOutputStyle = AppSettings.GetSysSettingsValue<int>("DefaultValue", "SieveTestOutputStyle"),
                    DensityDecimalLength = AppSettings.GetSysSettingsValue<int>("DefaultValue", "DensityDecimalLength") };
                ctx.Table.TrnMtrFile.InsertOnSubmit(file);
                // Page 1 is inserted together with the file so that LoadFile below finds one page;
                // page 2 is added later through the page-edit calls.
                var first = new StoreTrnMtrPage(file.FileID, 1);
                TestDatabase.InsertPage(ctx, first);
                ctx.SubmitChanges();
                fileID = file.FileID;
            }
            using (var store = new StoreTrnMtrFile(fileID))
            {
                store.LoadFile();
                store.TrnMtrFile.SettingStatus = 1;
                store.TrnMtrFile.SieveTestOutputStyle = sieveStyle;
                store.TrnMtrFile.DensityDecimalLength = 2;
                store.TrnMtrFile.SubjectPurpose = "目的一\r\n目的二\r\n目的三";
                store.TrnMtrFile.CoverSheetComments = "表紙の注記";
                store.TrnMtrFile.ReportDate = new DateTime(2024, 5, 1);
                // BeginPageEdit, InsertEditPage and CommitPageEdit bracket the new page, and after
                // the commit Pages holds the two entries indexed on the next lines.
                store.BeginPageEdit();
                store.InsertEditPage(store.CreatePage(), null);
                store.CommitPageEdit();
                StoreTrnMtrPage p1 = store.Pages[0], p2 = store.Pages[1];
                // The flags decide which reports a page feeds: page 1 sets all three to 1, page 2
                // only the density flag, to 2, and the Excel test expects that page as 密度吸水-2 with
                // DensityFormula2 ⑦ instead of ③×ρw.
                p1.TrnMtrPage.UsingFlag0100 = p1.TrnMtrPage.UsingFlag0200 = p1.TrnMtrPage.UsingFlag0300 = 1;
                p2.TrnMtrPage.UsingFlag0200 = 2;
                p1.TrnMtr0100.SpecimenNo = "S-1";
                p1.TrnMtr0100.TestDate = new DateTime(2024, 4, 2);
                var sieve = p1.TrnMtr0110[0];
                sieve.SampleMass = 1000;
                // Fourteen cumulative residuals, one per SieveSize.String entry, are set by
                // reflection on the ResidualMass properties; index 7 is 700 of the 1000 sample and
                // index 8 is 850, matching the 30 % and 15 % the graph check uses.
                decimal[] residual = { 0, 0, 0, 0, 50, 200, 400, 700, 850, 930, 960, 980, 990, 995 };
                for (int i = 0; i < residual.Length; i++) typeof(TrnMtr0110).GetProperty("ResidualMass" + SieveSize.String[i]).SetValue(sieve, residual[i]);
                sieve.ResidualMassTray = 1000;
                // The rates are computed before SavedFile, so they are stored with the page that
                // the workbook is built from.
                new Calculation(store).Mtr0100_AllPassageRate(1);
                p1.TrnMtr0200.SpecimenNo = "D-1";
                p1.TrnMtr0200.UsingWaterDensity = 1;
                p1.TrnMtr0210[0].CoarseSampleCaseMass = 2100.5m;
                p2.TrnMtr0200.SpecimenNo = "D-2";
                p2.TrnMtr0210[0].FineFlaskNo = "F-7";
                p1.TrnMtr0300.SpecimenNo = "R-1";
                // Row 1 has 5000 before the test and 4000 after washing, so the loss is 1000 /
                // 5000 = 20 %, the value read back from DataArea01.
                p1.TrnMtr0310[1].BeforeTestMass = 5000;
                p1.TrnMtr0310[1].WashedResidualMass = 4000;
                new Calculation(store).Mtr0300_AllAbrasionLossRate(1);
                store.SavedFile();
            }
            return fileID;
        }

        /// <summary>The unit as AppMainForm opens it on the file.</summary>
        private static AppUnitFrame1010 OpenUnit(int fileID, out Form main)
        {
            // The host is shown before the unit opens in it, and DoEvents lets pending layout and
            // load messages run before the test clicks anything.
            main = new Form { Size = new Size(1280, 1000) };
            main.Show();
            var capsular = new SfcCapsular<TrnMtrFile> { Value = QueryTrnMtrFile.Single(fileID) };
            var unit = new AppUnitFrame1010(lblUnitTitle: new SfcLabel(), targetFile: capsular);
            unit.Open(main);
            unit.Dock = DockStyle.Fill;
            Application.DoEvents();
            return unit;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; Single fails the test when no control, or more than one
            // control, has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Click(Control parent, string name) { Find<Button>(parent, name).PerformClick(); }

        /// <summary>Clicks after the answering step has returned, so that a step can answer the modal form the click opens.</summary>
        private static void ClickLater(Control parent, string name) { parent.BeginInvoke((Action)(() => Click(parent, name))); }

        /// <summary>Types the path into the save dialog's file-name box and clicks 保存.</summary>
        private static void SaveAs(Form dialog, string path)
        {
            // The file-name box is the one ComboBox whose text already ends in .xlsx, and the full
            // path replaces that text.
            dialog.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".xlsx")).Text = path;
            Accept(dialog);
        }

        /// <summary>Clicks the dialog's default button (保存 / OK).</summary>
        private static void Accept(Form dialog) { ((Button)dialog.AcceptButton).PerformClick(); }

        [Fact]
        public void ExcelOutputWritesTheTickedPagesIntoTheWorkbook()
        {
            int fileID = NewFileWithPages(0);
            // These settings are expected below as the ＭＳ 明朝 font and as a date number format
            // starting with ggg e.
            AppSettings.SetSysSettingsValue("Print", "PrintFontType", (int)PrintFontType.Mincho);
            AppSettings.SetSysSettingsValue("Print", "PrintDateFormatType", 2);
            AppSettings.SetSysSettingsValue("Print", "PrintCompanyName", "試験所");
            string book = Path.Combine(Path.GetDirectoryName(AppSettings.ProFilePath), "出力 先", "材料.xlsx");
            // The target folder must exist because the save dialog receives a full path into it.
            Directory.CreateDirectory(Path.GetDirectoryName(book));
            var main = (Form)null;
            AppUnitFrame1010 unit = OpenUnit(fileID, out main);

            DialogAnswer.Reset();
            // The first answer clicks output with nothing ticked, and that message box is answered
            // OK and recorded as Texts[1]; the third ticks the cover and four page cells, then
            // outputs; the save dialog gets the path, and the last answer is Cancel.
            DialogAnswer.Next(dialog => ClickLater(dialog, "btnOutput"));
            DialogAnswer.Next(DialogResult.OK);
            DialogAnswer.Next(dialog =>
            {
                Find<SfcCheckBox>(dialog, "chk100").Checked = true;
                var pages = Find<SfcSheet>(dialog, "shePages");
                // Sheet rows are pages (row 0 is page 1) and columns are the 010, 020 and 030
                // reports; page 2 is ticked only under 020, which yields the five sheets asserted
                // below.
                pages.Cells[0, "010"].Value = 1;
                pages.Cells[0, "020"].Value = 1;
                pages.Cells[1, "020"].Value = 1;
                pages.Cells[0, "030"].Value = 1;
                ClickLater(dialog, "btnOutput");
            });
            DialogAnswer.Next(dialog => SaveAs(dialog, book));
            DialogAnswer.Next(DialogResult.Cancel);
            // The click returns once the last answered form closes, and Pending 0 then shows that
            // every queued answer was used.
            Click(unit, "btnOutputExcel");
            main.Close();

            Assert.Equal(0, DialogAnswer.Pending);
            Assert.Contains("出力対象となる帳票が選択されていません。", DialogAnswer.Texts[1]);
            using (var package = new ExcelPackage(new FileInfo(book)))
            {
                var sheets = package.Workbook.Worksheets;
                Assert.Equal(new[] { "表紙", "ふるい分け-1", "密度吸水-1", "密度吸水-2", "すり減り-1" }, sheets.Select(s => s.Name));
                Func<string, string, ExcelRangeBase> name = (sheet, n) => sheets[sheet].Names[n];

                Assert.Equal("表紙の注記", name("表紙", "CoverSheetComments01").Value);
                Assert.Equal(new DateTime(2024, 5, 1).ToOADate(), name("表紙", "ReportDate").Value);
                Assert.StartsWith("ggg e", name("表紙", "ReportDate").Style.Numberformat.Format);
                Assert.Equal("ＭＳ 明朝", name("表紙", "ReportDate").Style.Font.Name);

                Assert.Equal("S-1", name("ふるい分け-1", "SpecimenNo").Value);
                Assert.Equal("目的二", name("ふるい分け-1", "SubjectPurpose02").Value);
                Assert.Equal("試験所", name("ふるい分け-1", "Footer").Value);
                Assert.StartsWith("ggg e", name("ふるい分け-1", "TestDate").Style.Numberformat.Format);
                Assert.Equal("ＭＳ 明朝", name("ふるい分け-1", "SpecimenNo").Style.Font.Name);
                var data = name("ふるい分け-1", "DataArea00");
                // DataArea00 is 16 rows high, so Start.Row + 15 is its last row; the 1000 there is
                // the sample mass, equal to the tray residual.
                Assert.Equal(1000m, Convert.ToDecimal(sheets["ふるい分け-1"].Cells[data.Start.Row + 15, data.Start.Column].Value));
                Assert.Equal(30m, Convert.ToDecimal(sheets["ふるい分け-1"].Cells[data.Start.Row + 7, data.Start.Column + 72].Value));
                using (var graph = new Bitmap(((OfficeOpenXml.Drawing.ExcelPicture)sheets["ふるい分け-1"].Drawings["GraphReport"]).Image))
                {
                    // Midway between the averages at 4.75 mm (30 %) and 2.36 mm (15 %): page units of DrawGraph × 2 = pixels.
                    Func<int, float, PointF> at = (i, rate) => new PointF(
                        2 * (76 + (float)((SieveSize.Log[i] - SieveSize.Log[13]) / (SieveSize.Log[0] - SieveSize.Log[13])) * 560), 2 * (336 - rate * 3.2f));
                    // For 30 % the y is 2 × (336 − 96) = 480 and for 15 % it is 2 × (336 − 48) =
                    // 576, so the checked pixel lies at y 528; red below 100 means the line is
                    // drawn there.
                    PointF a = at(7, 30), b = at(8, 15);
                    Assert.True(graph.GetPixel((int)((a.X + b.X) / 2), (int)((a.Y + b.Y) / 2)).R < 100);
                }

                Assert.Equal("③×ρw", name("密度吸水-1", "DensityFormula1").Value);
                var decimals = name("密度吸水-1", "DensityDecimalLengthFormat");
                // #0.00 follows from the DensityDecimalLength of 2 set on the file.
                Assert.Equal("#0.00", sheets["密度吸水-1"].Cells[decimals.Start.Row, decimals.Start.Column].Style.Numberformat.Format);
                var density = name("密度吸水-1", "DataArea00");
                Assert.Equal(2100.5m, Convert.ToDecimal(sheets["密度吸水-1"].Cells[density.Start.Row, density.Start.Column].Value));
                Assert.Equal("⑦", name("密度吸水-2", "DensityFormula2").Value);
                density = name("密度吸水-2", "DataArea00");
                Assert.Equal("F-7", sheets["密度吸水-2"].Cells[density.Start.Row, density.Start.Column].Value);
                var loss = name("すり減り-1", "DataArea01");
                // Four rows below the start of DataArea01 is where the 20 % loss from row 1 of
                // TrnMtr0310 is expected.
                Assert.Equal(20m, Convert.ToDecimal(sheets["すり減り-1"].Cells[loss.Start.Row + 4, loss.Start.Column].Value));
                Assert.Equal("R-1", name("すり減り-1", "SpecimenNo").Value);
            }
        }

        [Fact]
        public void QuickPrintOfAPageAndOfTheCoverPrintsThatOnePage()
        {
            // Sieve style 1 here, and the page sheet printed below is expected to carry a
            // FinenessModulus name.
            int fileID = NewFileWithPages(1);
            string printer = Path.Combine(Path.GetDirectoryName(AppSettings.ProFilePath), "Printer");
            // Prints are sent to this folder, one xlsx for each print, and the assertions read
            // them back.
            Environment.SetEnvironmentVariable("MATERIALDM_PRINTER_FOLDER", printer);
            var main = (Form)null;
            AppUnitFrame1010 unit = OpenUnit(fileID, out main);

            DialogAnswer.Reset();
            // With the sieve report chosen, btnQuickPrint prints page 1 once its form is accepted;
            // btnSettingBase then opens a form whose own quick print prints the cover, and the
            // final Cancel closes that form.
            Find<SfcRadioGroup>(unit, "rdoSubSelector").Controls.OfType<RadioButton>().Single(r => r.Text == "ふるい分け").PerformClick();
            DialogAnswer.Next(Accept);
            Click(unit, "btnQuickPrint");
            DialogAnswer.Next(dialog => ClickLater(dialog, "btnQuickPrint"));
            DialogAnswer.Next(Accept);
            DialogAnswer.Next(DialogResult.Cancel);
            Click(unit, "btnSettingBase");
            main.Close();

            Assert.Equal(0, DialogAnswer.Pending);
            // Sorted by name, the page print is expected first and the cover second.
            string[] printed = Directory.GetFiles(printer).OrderBy(f => f).ToArray();
            Assert.Equal(2, printed.Length);
            using (var package = new ExcelPackage(new FileInfo(printed[0])))
            {
                var sheet = package.Workbook.Worksheets.Single();
                Assert.Equal("ふるい分け-1", sheet.Name);
                Assert.Equal("S-1", sheet.Names["SpecimenNo"].Value);
                Assert.NotNull(sheet.Names["FinenessModulus"]);
                Assert.NotNull(sheet.Drawings["GraphReport"]);
            }
            using (var package = new ExcelPackage(new FileInfo(printed[1])))
            {
                var sheet = package.Workbook.Worksheets.Single();
                Assert.Equal("表紙", sheet.Name);
                Assert.Equal("表紙の注記", sheet.Names["CoverSheetComments01"].Value);
                // This test does not set the date-format setting, and here the cover date is
                // expected in a yyyy format, not the era format of the other test.
                Assert.StartsWith("yyyy", sheet.Names["ReportDate"].Style.Numberformat.Format);
            }
        }
    }
}
