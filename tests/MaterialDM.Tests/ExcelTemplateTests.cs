/*
 * Runs the ETF10 template workbook through the same SfcExcelIO calls the Excel output makes and
 * checks the saved result with EPPlus. Each Sheets entry gives a template, the copy it becomes,
 * the defined names that must exist, the expected DataArea sizes and a comment row, where 0 means
 * none. All copies are made and written first, then each template is removed, and the reopened
 * book is checked for names, area sizes, comment rows and the graph picture.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Systems.IO;
using OfficeOpenXml;
using Xunit;

namespace MaterialDM.Tests
{
    public class ExcelTemplateTests
    {
        /// <summary>
        /// Both lists end in a space so that Head + Density + extra names join into one
        /// space-separated list; word 4 of Head is SpecimenNo.
        /// </summary>
        const string Head = "SpecimenNoName SamplingSiteName FreeTextName1 FreeTextName2 SpecimenNo SubjectPurpose01 SubjectPurpose02 MaterialName SamplingSite TestDate TesterName SamplingDate FreeText1 FreeText2 Footer ";
        const string Density = "DeleteArea00 DeleteArea01 DensityFormula1 DensityFormula2 DensityFormula3 WaterTemp WaterTemp2 WaterDensity DensityDecimalLengthFormat ";

        // What OutputExcel writes on each template: its copy's name, the names, DataArea sizes, the comment's first row.
        static readonly (string template, string copy, string names, string areas, int comment)[] Sheets =
        {
            ("ETF_100", "表紙", "CoverSheetComments01 CoverSheetComments02 ReportDate FrontFreeString1 FrontFreeString2 FrontFreeString3 FrontFreeString4 FrontFreeString5 FrontFreeString6 FrontFreeString7 FrontFreeString8", "", 0),
            ("ETF_010", "ふるい分け-1", Head, "DataArea00=16x88", 63),
            ("ETF_011", "ふるい分け-2", Head + "SievingMethod AggregateSize FinenessModulus", "DataArea00=21x86", 66),
            ("ETF_020", "密度吸水-1", Head + Density + "AggregateSize AggregateSize2", "DataArea00=30x28", 50),
            ("ETF_021", "密度吸水-2", Head + Density + "FlaskCapacity FlaskCapacity2", "DataArea00=31x28", 51),
            ("ETF_030", "すり減り-1", Head + "AggregateTypeName GradingTypeName SampleMass BallQuantity BallMass SpinCount", "DataArea00=13x93 DataArea01=6x40", 49),
        };

        [Fact]
        public void TemplateHoldsWhatOutputExcelWrites()
        {
            string folder = TestEnvironment.NewDataFolder();
            string book = Path.Combine(folder, "out.xlsx"), graph = Path.Combine(folder, "graph.png");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MaterialDM_ETF10.xlsx"), book);
            using (Image image = AppSettings.GetExcelGraphImage(10)) image.Save(graph);

            var excel = new SfcExcelIO();
            excel.Open(book);
            foreach (var s in Sheets)
            {
                var names = excel[s.template].GetNamesDifinition().ToList();
                foreach (var name in s.names.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) Assert.Contains(name, names);
                excel.CopySheet(s.copy);
                var sheet = excel[s.copy];
                // Density copies lose DeleteArea00 before anything else, so their comment rows and
                // area sizes in Sheets are the ones after that deletion.
                if (s.template.StartsWith("ETF_02")) sheet.DeleteRows("DeleteArea00");
                if (s.template.StartsWith("ETF_01")) sheet.ReplacePicture(graph, "GraphReport");
                // SfcExcelIO takes the column first here, because sheet[5, row] is read back later
                // as EPPlus Cells[row, 5].
                if (s.comment > 0) sheet[5, s.comment].Value = "c";
                // Each copy gets its own name written, into CoverSheetComments01 on the cover and
                // SpecimenNo elsewhere, so every copy can be told apart when it is read back.
                sheet[s.names.Split(' ')[s.template == "ETF_100" ? 0 : 4]].Value = s.copy;
            }
            foreach (var s in Sheets)
            {
                // Each template is looked up before DeleteCurrentSheet, and the saved book is then
                // expected to hold only the six copies, in Sheets order.
                var template = excel[s.template];
                excel.DeleteCurrentSheet();
            }
            excel.Close(true);

            using (var package = new ExcelPackage(new FileInfo(book)))
            {
                Assert.Equal(Sheets.Select(s => s.copy), package.Workbook.Worksheets.Select(w => w.Name));
                foreach (var s in Sheets)
                {
                    var ws = package.Workbook.Worksheets[s.copy];
                    Assert.Equal(s.copy, ws.Names[s.names.Split(' ')[s.template == "ETF_100" ? 0 : 4]].Value);
                    foreach (var area in s.areas.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var range = ws.Names[area.Split('=')[0]];
                        // An entry such as DataArea00=16x88 is rebuilt from the range's name, rows
                        // and columns and must match exactly.
                        Assert.Equal(area, range.Name + "=" + range.Rows + "x" + range.Columns);
                    }
                    if (s.comment > 0)
                    {
                        Assert.Equal("c", ws.Cells[s.comment, 5].Value);
                        Assert.StartsWith("コメント", (string)ws.Cells[s.comment, 2].Value);
                    }
                    // Only the ETF_01 copies, which received ReplacePicture, may carry a
                    // GraphReport drawing.
                    Assert.Equal(s.template.StartsWith("ETF_01"), ws.Drawings["GraphReport"] != null);
                }
            }
        }
    }
}
