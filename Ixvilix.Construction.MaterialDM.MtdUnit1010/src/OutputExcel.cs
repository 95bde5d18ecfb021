/*
 * Builds an Excel report of aggregate and base-course material tests from the shared data store.
 * Each OutputPage method copies a named template sheet into a new sheet and fills its header cells
 * from the page's report data and from application settings. It then packs the per-sample results
 * into one two-dimensional object array and assigns it to a named data area in a single write. The
 * two sieve pages also draw a grading graph into an image and put it in place of the sheet's
 * "GraphReport" picture. The page methods copy the template sheets, so those sheets must still
 * exist while pages are written; DeleteTemplateSheet_ETF010 and SetDataAreaFont_ETF work on
 * whatever sheets exist when they are called, so they belong after the pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Windows.Drawing;
using Ixvilix.Construction.Systems.Utility;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    /// <summary>
    /// Excel出力処理（骨材・路盤材試験）のクラスです。
    /// </summary>
    public class OutputExcel
    {
        //========================================
        //フィールド
        //========================================
        private StoreTrnMtrFile _dataStore;
        /// <summary>
        /// Both dependencies come from the constructor and are read by every output method.
        /// _dataStore supplies the file-level record and the list of pages searched by PageID.
        /// _excel is the workbook whose sheets are copied, filled and deleted.
        /// </summary>
        private SfcExcelIO _excel;

        //----------
        //コンストラクタ
        //----------
        /// <summary>
        /// クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="dataStore">材料試験帳票データ格納クラス</param>
        /// <param name="excel">ExcelIOラッパーオブジェクト</param>
        public OutputExcel(
            StoreTrnMtrFile dataStore, 
            SfcExcelIO excel)
        {
            // Neither argument is checked here. A null store or workbook only fails later, on the
            // first member access inside an output method.
            _dataStore = dataStore;
            _excel = excel;
        }

        #region 骨材試験用Excel出力

        /// <summary>
        /// 骨材試験用テンプレートシートを削除します。
        /// </summary>
        public void DeleteTemplateSheet_ETF010()
        {
            // These are the template sheet names that the page methods pass to
            // CreateOutputSheetByTemplate. They are removed in this order, so the cover template
            // goes first if the count below stops the loop early.
            string[] templateSheetNames = new[] { "ETF_100", "ETF_010", "ETF_011", "ETF_020", "ETF_021", "ETF_030" };
            // The countdown starts at the current sheet total. Because it is decremented before
            // each deletion and the loop stops at zero, at least one sheet always survives.
            int deleteCount = _excel.CountSheet;
            foreach (string item in templateSheetNames)
            {
                // Trace with 3 sheets: the counter drops to 2 and ETF_100 is deleted, then to 1
                // and ETF_010 is deleted, then to 0 and the loop stops. With 7 or more sheets all
                // six templates are deleted.
                deleteCount--;
                if (deleteCount <= 0)
                {
                    break;
                }

                // The sheet is looked up by name and the result is not used again. The next call,
                // DeleteCurrentSheet, takes no name, so this lookup and the deletion must stay
                // together and in this order.
                var templateSheet = _excel[item];
                _excel.DeleteCurrentSheet();
            }
            // After the deletions the first sheet is looked up by its 1-based index. This lookup
            // is the last sheet access of the method.
            var firstSheet = _excel[1];
        }

        /// <summary>
        /// 骨材試験用工程シートの表示エリア文字書式（フォント）を設定します。
        /// </summary>
        /// <param name="fontType">フォントの種類</param>
        public void SetDataAreaFont_ETF(int? fontType)
        {
            // The font is changed only when the setting equals PrintFontType.Mincho. For any other
            // value, including null, every sheet keeps the template's font.
            if (fontType == PrintFontType.Mincho &&
                fontType != null)
            {
                // The count is read once, so only the sheets that exist at this point are
                // processed. Sheets added later keep their template font.
                int countSheet = _excel.CountSheet;

                // Sheet indexes run from 1 to countSheet inclusive, the same 1-based numbering
                // used by _excel[1] in DeleteTemplateSheet_ETF010.
                for (int index = 1; index <= countSheet; index++)
                {
                    var sheet = _excel[index];
                    // Each defined name on the sheet is filtered by a substring test. Any name
                    // that contains "TitleArea" anywhere is excluded, so title cells keep the
                    // template font.
                    var definitions = sheet.GetNamesDifinition();

                    //タイトルエリア以外を取得
                    var cellDefinitions = definitions.Where(
                        row => row.Contains("TitleArea") == false).ToList();

                    //対象は全部フォント設定する
                    foreach (var area in cellDefinitions)
                    {
                        // Every remaining named area on every sheet gets this font face. Only the
                        // face name is passed, so size and other settings come from the template.
                        sheet[area].SetFont("ＭＳ 明朝");
                    }
                }
            }

        }

        /// <summary>
        /// 『表紙』を出力します。
        /// </summary>
        public void OutputPage100()
        {
            // 骨材試験・路盤材試験の帳票データを取得
            var trnMtrFile = _dataStore.TrnMtrFile;

            //----------
            // Excelシート出力
            //----------
            string sheetName = "表紙";
            // The new "表紙" sheet is a copy of ETF_100. All following cell names must therefore
            // exist in that template.
            SfcExcelSheet sheet = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_100");

            //【表紙】表紙コメント欄 転記処理
            string[] coverSheetComments = new string[2];
            // A null comment leaves both slots null, so both comment cells receive null.
            if (trnMtrFile.CoverSheetComments != null)
            {
                // Only CRLF is treated as a line break. A lone LF stays inside a line, and
                // StringSplitOptions.None keeps empty lines, so "\r\nB" gives ["", "B"].
                string[] comments = trnMtrFile.CoverSheetComments.Split(new[] { "\r\n" }, StringSplitOptions.None);


                // At most two lines are kept. "A\r\nB\r\nC" yields A and B and drops C. "A" copies
                // A, then index+1 reaches Length 1, so the loop breaks and the second slot stays
                // null.
                for (int index = 0; index < 2; index++)
                {
                    coverSheetComments[index] = comments[index];

                    if (index + 1 >= comments.Length)
                    {
                        break;
                    }
                }
            }

            //【表紙】年表記の出力形式
            Int32 printDateFormatType =
                AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");

            // The date display depends on a system setting. Values other than the two handled
            // cases leave the template's own number format on ReportDate.
            switch (printDateFormatType)
            {
                case PrintDateFormatType.Gregoriano:
                    // This is an Excel custom number format: four-digit year, then month and day
                    // without leading zeros, separated by spaced 年/月/日. The ";@" section shows
                    // text entries unchanged.
                    sheet["ReportDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
                case PrintDateFormatType.Japanese:
                    // "ggg" is Excel's full Japanese era name and "e" is the year within that era,
                    // so the same date is shown in the Japanese calendar form.
                    sheet["ReportDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
            }

            // These cells receive the two comment lines from the split above; either may be null.
            sheet["CoverSheetComments01"].Value = coverSheetComments[0];
            sheet["CoverSheetComments02"].Value = coverSheetComments[1];
            // The report date is written as a value, so the number format set above controls how
            // it is displayed.
            sheet["ReportDate"].Value = trnMtrFile.ReportDate;
            // The eight cover strings come straight from the "Print" settings section, in order 1
            // to 8, and do not depend on the report data.
            sheet["FrontFreeString1"].Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString1");
            sheet["FrontFreeString2"].Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString2");
            sheet["FrontFreeString3"].Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString3");
            sheet["FrontFreeString4"].Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString4");
            sheet["FrontFreeString5"].Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString5");
            sheet["FrontFreeString6"].Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString6");
            sheet["FrontFreeString7"].Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString7");
            sheet["FrontFreeString8"].Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString8");

        }

        /// <summary>
        /// 骨材試験の『ふるい分け試験』を出力します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        public void OutputPage010(int pageID)
        {
            // 骨材試験・路盤材試験の帳票データを取得
            TrnMtrFile trnMtrFile = _dataStore.TrnMtrFile;
            // Single throws when no page or more than one page has this PageID, so every PageID
            // passed in must match exactly one page.
            StoreTrnMtrPage page = _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
            var trnMtr0010 = page.TrnMtr0010;
            var trnMtr0100 = page.TrnMtr0100;
            var trnMtr0110List = page.TrnMtr0110;

            //----------
            // Excelシート出力
            //----------
            string sheetName = "ふるい分け-" + page.TrnMtrPage.SortNo.ToString();
            // The sheet name adds the page's SortNo to a fixed prefix, for example "ふるい分け-2" for
            // SortNo 2. Pages that share a SortNo would request the same sheet name.
            SfcExcelSheet sheet = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_010");

            //【ふるい分け試験】試験目的欄 転記処理
            string[] subjectPurposes = new string[2];

            // The purpose text is split into at most two lines with the same rule as the cover
            // comments: CRLF only, extra lines dropped, missing lines left null.
            if (trnMtrFile.SubjectPurpose != null)
            {
                string[] purposes = trnMtrFile.SubjectPurpose.Split(new[] { "\r\n" }, StringSplitOptions.None);


                for (int index = 0; index < 2; index++)
                {
                    subjectPurposes[index] = purposes[index];

                    if (index + 1 >= purposes.Length)
                    {
                        break;
                    }
                }
            }

            //【ふるい分け試験】年表記の出力形式
            Int32 printDateFormatType =
                AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");

            // Both date cells get the same format, chosen by the system setting. Any other value
            // keeps the template formats.
            switch (printDateFormatType)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["TestDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["TestDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
            }

            // The caption cells come from the "Screen" settings section. The printed labels
            // therefore match what the screens call these fields, and the data values are written
            // next to them.
            sheet["SpecimenNoName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
            sheet["SamplingSiteName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
            sheet["FreeTextName1"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
            sheet["FreeTextName2"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");
            sheet["SpecimenNo"].Value = trnMtr0100.SpecimenNo;
            sheet["SubjectPurpose01"].Value = subjectPurposes[0];
            sheet["SubjectPurpose02"].Value = subjectPurposes[1];
            sheet["MaterialName"].Value = page.TrnMtrPage.MaterialName;
            sheet["SamplingSite"].Value = trnMtr0100.SamplingSite;
            sheet["TestDate"].Value = trnMtr0100.TestDate;
            sheet["TesterName"].Value = trnMtr0100.TesterName;
            sheet["SamplingDate"].Value = trnMtr0100.SamplingDate;
            sheet["FreeText1"].Value = trnMtr0100.FreeText1;
            sheet["FreeText2"].Value = trnMtr0100.FreeText2;
            // The footer shows the configured company name from the "Print" settings rather than
            // report data.
            sheet["Footer"].Value = AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName");
            // The comment goes into column 5, rows 63 to 65. Lines past the third are dropped, and
            // unused rows are written as null.
            this.SetMultiLineTextToExcel(trnMtr0100.Comment, sheet, 5, 63, 3);
            {
                //-------------------------------
                //試料ごとの試験結果（ふるい分け試験 試験データ）の取得
                //-------------------------------
                int columnIndex = 0;
                // The array is laid out as 16 rows by 88 columns. Rows 0–14 hold the sieves from
                // 53 mm down plus the tray, and row 15 holds the sample mass. Each sample uses a
                // 36-column block, and column 72 holds the averages. Elements that are never set
                // stay null in the area.
                object[,] values = new object[16, 88];

                // rowIndex runs from 0 to Count-1. With 88 columns only samples 0 and 1 fit: a
                // third sample would start its passage block at column 96 and throw
                // IndexOutOfRangeException.
                for (int rowIndex = 0; rowIndex < trnMtr0110List.Count; rowIndex++)
                {
                    // Single requires RowIndex values to be exactly 0 to Count-1, each once. A gap
                    // or a duplicate throws, even if the list is otherwise valid.
                    var trnMtr0110 = trnMtr0110List.Single(item => item.RowIndex == rowIndex);

                    //試験開始列（試料ごとに36列ずつずらす）
                    int startStandardCountData = 36 * rowIndex;
                    int startResidualRateData = 36 * rowIndex + 12;
                    int startPassageRateData = 36 * rowIndex + 24;

                    //「試料質量」
                    values[15, startStandardCountData] = trnMtr0110.SampleMass;
                    //「ふるいにとどまる試料の質量」～「受け皿」
                    columnIndex = 0;
                    // columnIndex here is the row index, despite its name. Each post-increment
                    // moves one row down, so the 15 masses fill rows 0–14 in sieve order, ending
                    // with the tray.
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass053000;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass037500;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass031500;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass026500;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass019000;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass013200;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass009500;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass004750;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass002360;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass001180;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass000600;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass000300;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass000150;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMass000075;
                    values[columnIndex++, startStandardCountData] = trnMtr0110.ResidualMassTray;

                    //「ふるいにとどまる率」
                    columnIndex = 0;
                    // The retained rates repeat the same 15-row order in the block 12 columns to
                    // the right, tray included.
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate053000;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate037500;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate031500;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate026500;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate019000;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate013200;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate009500;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate004750;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate002360;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate001180;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate000600;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate000300;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate000150;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRate000075;
                    values[columnIndex++, startResidualRateData] = trnMtr0110.ResidualRateTray;

                    //「通過率」
                    columnIndex = 0;
                    // The passage rates stop at 0.075 mm and have no tray entry, so only rows 0–13
                    // are filled. Row 14 of this block stays null.
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate053000;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate037500;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate031500;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate026500;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate019000;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate013200;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate009500;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate004750;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate002360;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate001180;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate000600;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate000300;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate000150;
                    values[columnIndex++, startPassageRateData] = trnMtr0110.PassageRate000075;
                }

                //「平均」の通過率は別に保持している値を転記する
                columnIndex = 0;
                // The averages are read from the page header, not computed from the samples. They
                // fill rows 0–13 of column 72, which is just right of sample 1's passage block
                // (60). After the data area is written, OutputGraph draws graph image 10 into the
                // "GraphReport" picture using the paving grading graph.
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate053000;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate037500;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate031500;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate026500;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate019000;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate013200;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate009500;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate004750;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate002360;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate001180;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate000600;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate000300;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate000150;
                values[columnIndex++, 72] = trnMtr0100.AvgPassageRate000075;

                //-------------------------------
                //骨材試験一覧（ふるい分け試験 試験データ）の転記
                //------------------------------
                sheet["DataArea00"].ArrayObject = values;
            }

            //グラフ出力
            //ふるい分け試験
            OutputGraph(sheet, 10,
                (int)EnumPrintReportType.Mtr0100_Pave, pageID, "GraphReport");

        }


        /// <summary>
        /// 路盤材試験の『ふるい分け試験』を出力します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        public void OutputPage011(int pageID)
        {
            // 骨材試験・路盤材試験の帳票データを取得
            var trnMtrFile = _dataStore.TrnMtrFile;
            // The page must be unique by PageID, otherwise Single throws.
            var page = _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
            var header = page.TrnMtr0010;
            var trnMtr0100 = page.TrnMtr0100;
            // Only the row with RowIndex 0 is read. The page must hold exactly one such row, or
            // Single throws; other rows, if any, are not printed.
            var trnMtr0110 = page.TrnMtr0110.Single(row => row.RowIndex == 0);   //路盤材試験は1件まで

            //----------
            // Excelシート出力
            //----------
            string sheetName = "ふるい分け-" + page.TrnMtrPage.SortNo.ToString();
            // This method shares the sieve sheet prefix with OutputPage010 but copies ETF_011,
            // which has the longer sieve series starting at 106 mm.
            SfcExcelSheet sheet = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_011");

            //【ふるい分け試験】試験目的欄 転記処理
            string[] subjectPurposes = new string[2];

            // The purpose lines are split with the same rules as in the other pages: CRLF
            // separators, at most two lines, and null when absent.
            if (trnMtrFile.SubjectPurpose != null)
            {
                string[] purposes = trnMtrFile.SubjectPurpose.Split(new[] { "\r\n" }, StringSplitOptions.None);


                for (int index = 0; index < 2; index++)
                {
                    subjectPurposes[index] = purposes[index];

                    if (index + 1 >= purposes.Length)
                    {
                        break;
                    }
                }
            }

            //【ふるい分け試験】年表記の出力形式
            Int32 printDateFormatType =
                AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");

            // The date format choice is identical to the other pages and is kept per sheet because
            // each sheet is a fresh template copy.
            switch (printDateFormatType)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["TestDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["TestDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
            }

            //単記事項
            sheet["SpecimenNoName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
            sheet["SamplingSiteName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
            sheet["FreeTextName1"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
            sheet["FreeTextName2"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");
            sheet["SpecimenNo"].Value = trnMtr0100.SpecimenNo;
            sheet["SubjectPurpose01"].Value = subjectPurposes[0];
            sheet["SubjectPurpose02"].Value = subjectPurposes[1];
            sheet["TestDate"].Value = trnMtr0100.TestDate;
            sheet["TesterName"].Value = trnMtr0100.TesterName;
            sheet["SamplingDate"].Value = trnMtr0100.SamplingDate;
            sheet["MaterialName"].Value = page.TrnMtrPage.MaterialName;
            sheet["SamplingSite"].Value = trnMtr0100.SamplingSite;
            sheet["FreeText1"].Value = trnMtr0100.FreeText1;
            sheet["FreeText2"].Value = trnMtr0100.FreeText2;
            sheet["Footer"].Value = AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName");
            // These three extra header cells exist only on this sheet. The template must define
            // SievingMethod, AggregateSize and FinenessModulus.
            sheet["SievingMethod"].Value = trnMtr0100.SievingMethod;
            sheet["AggregateSize"].Value = trnMtr0100.AggregateSize;
            sheet["FinenessModulus"].Value = trnMtr0100.FinenessModulus;
            // The comment block starts one column and three rows lower than on ETF_010's copy:
            // column 5, rows 66 to 68.
            this.SetMultiLineTextToExcel(trnMtr0100.Comment, sheet, 5, 66, 3);
            {
                //-------------------------------
                //各種試験結果（ふるい分け試験 試験データ）の取得
                //-------------------------------
                int columnIndex = 0;
                // The array is 21 rows by 86 columns. Rows 0–19 are the 19 sieves from 106 mm down
                // plus the tray, and row 20 is the sample mass. With only one sample, each result
                // kind uses a single column.
                object[,] values = new object[21, 86];

                // The block offsets are 0, 18, 35, 52 and 69, spaced 18, 17, 17 and 17 apart. They
                // must match the template columns; the last block at 69 fits in the 86-column
                // array.
                int startStandard = 0;      //ふるいにとどまる試料の質量のデータ開始列
                int startResidual = 18;     //各ふるいにとどまる質量のデータ開始列
                int startSingly = 35;       //各ふるいにとどまる率のデータ開始列
                int startResidualRate = 52;      //ふるいにとどまる率のデータ開始列
                int startPassage = 69;      //通過率のデータ開始列

                //「試料質量」
                values[20, startStandard] = trnMtr0110.SampleMass;
                //「ふるいにとどまる試料の質量」
                columnIndex = 0;
                // As in OutputPage010, columnIndex steps through rows. The 20 cumulative masses
                // fill rows 0–19 of column 0, and the last row holds the tray.
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass106000;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass075000;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass063000;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass053000;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass037500;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass031500;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass026500;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass019000;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass016000;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass013200;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass009500;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass004750;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass002360;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass001180;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass000600;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass000425;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass000300;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass000150;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMass000075;
                values[columnIndex++, startStandard] = trnMtr0110.ResidualMassTray;
                //「各ふるいにとどまる質量」
                columnIndex = 0;
                // The per-sieve masses use the same 20-row order in column 18. Keeping the
                // property order identical across all five blocks aligns each row with one sieve
                // size.
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass106000;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass075000;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass063000;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass053000;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass037500;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass031500;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass026500;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass019000;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass016000;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass013200;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass009500;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass004750;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass002360;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass001180;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass000600;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass000425;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass000300;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass000150;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMass000075;
                values[columnIndex++, startResidual] = trnMtr0110.SinglyResidualMassTray;
                //「各ふるいにとどまる率」
                columnIndex = 0;
                // The per-sieve retained rates go in column 35, rows 0–19.
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate106000;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate075000;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate063000;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate053000;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate037500;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate031500;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate026500;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate019000;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate016000;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate013200;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate009500;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate004750;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate002360;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate001180;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate000600;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate000425;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate000300;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate000150;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRate000075;
                values[columnIndex++, startSingly] = trnMtr0110.SinglyResidualRateTray;
                //「ふるいにとどまる率」
                columnIndex = 0;
                // The cumulative retained rates go in column 52, rows 0–19, tray included.
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate106000;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate075000;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate063000;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate053000;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate037500;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate031500;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate026500;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate019000;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate016000;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate013200;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate009500;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate004750;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate002360;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate001180;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate000600;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate000425;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate000300;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate000150;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRate000075;
                values[columnIndex++, startResidualRate] = trnMtr0110.ResidualRateTray;

                //「通過率」
                columnIndex = 0;
                // Unlike the paving sheet, the passage rates here include a tray entry, so column
                // 69 fills all 20 rows. Afterwards the area is written and graph image 11 is drawn
                // with the base-course grading graph.
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate106000;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate075000;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate063000;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate053000;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate037500;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate031500;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate026500;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate019000;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate016000;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate013200;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate009500;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate004750;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate002360;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate001180;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate000600;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate000425;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate000300;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate000150;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRate000075;
                values[columnIndex++, startPassage] = trnMtr0110.PassageRateTray;

                //-------------------------------
                //骨材試験一覧（各種試験結果、ふるい分け試験 試験データ）の転記
                //------------------------------
                sheet["DataArea00"].ArrayObject = values;
            }

            //グラフ出力
            //ふるい分け試験
            this.OutputGraph(sheet, 11,
                (int)EnumPrintReportType.Mtr0100_Univ, pageID, "GraphReport");
        }


        /// <summary>
        /// 骨材試験の『密度吸水率試験』を出力します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        public void OutputPage020(int pageID)
        {
            // 骨材試験・路盤材試験の帳票データを取得
            TrnMtrFile trnMtrFile = _dataStore.TrnMtrFile;
            // The page must be unique by PageID, otherwise Single throws.
            StoreTrnMtrPage page = _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
            var trnMtr0010 = page.TrnMtr0010;
            var trnMtr0200 = page.TrnMtr0200;
            var trnMtr0210List = page.TrnMtr0210;

            //----------
            // Excelシート出力
            //----------
            string sheetName = "密度吸水-" + page.TrnMtrPage.SortNo.ToString();
            // The sheet name uses a separate prefix, so density pages and sieve pages with the
            // same SortNo do not collide.
            SfcExcelSheet sheet = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_020");

            //【密度吸水率試験】試験目的欄 転記処理
            string[] subjectPurposes = new string[2];

            // The purpose lines follow the same two-line CRLF split as the other pages.
            if (trnMtrFile.SubjectPurpose != null)
            {
                string[] purposes = trnMtrFile.SubjectPurpose.Split(new[] { "\r\n" }, StringSplitOptions.None);


                for (int index = 0; index < 2; index++)
                {
                    subjectPurposes[index] = purposes[index];

                    if (index + 1 >= purposes.Length)
                    {
                        break;
                    }
                }
            }

            #region 式記述の転記

            // Only the value 1 selects the water-density layout; any other value takes the else
            // branch. The same flag is tested again further down to decide which header cells are
            // filled, so both tests must keep the same condition.
            if (trnMtr0200.UsingWaterDensity == 1)
            {
                //水密度を使用する時
                sheet.DeleteRows("DeleteArea00");
                // The formula labels gain "×ρw" in this layout; the circled numbers are printed as
                // given.
                sheet["DensityFormula1"].Value = "③×ρw";
                sheet["DensityFormula2"].Value = "⑧×ρw";
                sheet["DensityFormula3"].Value = "⑧×ρw";
            }
            else
            {
                //水密度を使用しない時
                sheet.DeleteRows("DeleteArea01");
                // Without water density the labels are the bare circled references, and the other
                // named row area is removed.
                sheet["DensityFormula1"].Value = "③";
                sheet["DensityFormula2"].Value = "⑧";
                sheet["DensityFormula3"].Value = "⑧";
            }

            #endregion

            #region 年出力

            //【密度吸水率試験】年表記の出力形式
            Int32 printDateFormatType =
                AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");

            // The date format is chosen as on the other pages; any unmatched setting value keeps
            // the template format.
            switch (printDateFormatType)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["TestDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["TestDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
            }

            #endregion

            #region 小数

            // Only a setting of 2 overrides the format. Any other value keeps the template's
            // format. With "#0.00", 2.6543 is shown as 2.65 and 0.5 as 0.50.
            if (trnMtrFile.DensityDecimalLength == 2)
            {
                sheet["DensityDecimalLengthFormat"].Format = "#0.00";
            }

            #endregion

            // The captions and single values are written after the rows are deleted, so they land
            // in the cells as they stand after that deletion.
            sheet["SpecimenNoName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
            sheet["SamplingSiteName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
            sheet["FreeTextName1"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
            sheet["FreeTextName2"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");
            sheet["SpecimenNo"].Value = trnMtr0200.SpecimenNo;
            sheet["SubjectPurpose01"].Value = subjectPurposes[0];
            sheet["SubjectPurpose02"].Value = subjectPurposes[1];
            sheet["MaterialName"].Value = page.TrnMtrPage.MaterialName;
            sheet["SamplingSite"].Value = trnMtr0200.SamplingSite;
            sheet["TestDate"].Value = trnMtr0200.TestDate;
            sheet["TesterName"].Value = trnMtr0200.TesterName;
            sheet["SamplingDate"].Value = trnMtr0200.SamplingDate;
            sheet["FreeText1"].Value = trnMtr0200.FreeText1;
            sheet["FreeText2"].Value = trnMtr0200.FreeText2;
            sheet["Footer"].Value = AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName");
            // The comment goes into column 5, rows 50 to 52, at most three lines.
            this.SetMultiLineTextToExcel(trnMtr0200.Comment, sheet, 5, 50, 3);
            // This test matches the row deletion above. The water-density layout fills WaterTemp2,
            // WaterDensity and AggregateSize2; the other layout fills WaterTemp and AggregateSize,
            // and WaterDensity is not written.
            if (trnMtr0200.UsingWaterDensity == 1)
            {
                //水密度を使用する時
                sheet["WaterTemp2"].Value = trnMtr0200.WaterTemp;            //水温
                sheet["WaterDensity"].Value = trnMtr0200.WaterDensity;            //水密度
                sheet["AggregateSize2"].Value = trnMtr0200.AggregateSize;        //最大寸法
            }
            else
            {
                //水密度を使用しない時
                sheet["WaterTemp"].Value = trnMtr0200.WaterTemp;            //水温
                sheet["AggregateSize"].Value = trnMtr0200.AggregateSize;        //最大寸法
            }

            {

                //-------------------------------
                //試料ごとの試験結果（骨材密度吸水率試験 試験データ）の取得
                //-------------------------------
                object[,] values = new object[30, 28];

                // Each sample occupies a 14-column block: sample 0 at column 0 and sample 1 at
                // column 14. A third sample would start at column 28, past the 28-column array,
                // and throw.
                for (int rowIndex = 0; rowIndex < trnMtr0210List.Count; rowIndex++)
                {
                    // RowIndex values must be exactly 0 to Count-1, each once, or Single throws.
                    var target = trnMtr0210List.Single(item => item.RowIndex == rowIndex);

                    //試験開始列
                    int startColumnIndex = 14 * rowIndex;

                    // The per-sample values sit on even rows, 0 to 26. The odd rows and some even
                    // rows are left null, so the array lines up with the template's row spacing.
                    values[0, startColumnIndex] = target.CoarseSampleCaseMass;        //⑨入れ物付き試料の質量
                    values[2, startColumnIndex] = target.CoarseCaseMass;            //⑩入れ物の質量
                    values[4, startColumnIndex] = target.CoarseSampleMass;            //⑪試料の湿潤質量
                    values[6, startColumnIndex] = target.CoarseBasketSampleMass;        //⑫かご＋試料の水中での質量
                    values[8, startColumnIndex] = target.CoarseBasketInWaterMass;    //⑬かごの水中での質量
                    values[10, startColumnIndex] = target.CoarseSampleInWaterMass;    //⑭試料の水中での質量
                    // Rows 12, 18, 22 and 26 hold the per-sample densities and absorption. The row
                    // just after each of these (14, 20, 24, 28) is reserved for its average.
                    values[12, startColumnIndex] = target.SurfaceDryDensity;        //⑮表乾密度
                    values[16, startColumnIndex] = target.DrySampleMass;            //⑯絶乾質量
                    values[18, startColumnIndex] = target.BulkDensity;                //⑰絶乾密度
                    values[22, startColumnIndex] = target.ApparentDensity;            //⑱見掛けの密度
                    values[26, startColumnIndex] = target.WaterAbsorptionRate;        //⑲吸水率
                }

                // The averages come from the page header and are written once, at column 0 of rows
                // 14, 20, 24 and 28.
                values[14, 0] = trnMtr0200.AvgSurfaceDryDensity;
                values[20, 0] = trnMtr0200.AvgBulkDensity;
                values[24, 0] = trnMtr0200.AvgApparentDensity;
                values[28, 0] = trnMtr0200.AvgWaterAbsorptionRate;
                //-------------------------------
                //骨材試験一覧（骨材密度吸水率試験 試験データ）の転記
                //------------------------------
                sheet["DataArea00"].ArrayObject = values;
            }


        }

        /// <summary>
        /// 路盤材試験の『密度吸水率試験』を出力します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        public void OutputPage021(int pageID)
        {
            // 骨材試験・路盤材試験の帳票データを取得
            TrnMtrFile trnMtrFile = _dataStore.TrnMtrFile;
            // The page must be unique by PageID, otherwise Single throws.
            StoreTrnMtrPage page = _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
            var trnMtr0010 = page.TrnMtr0010;
            var trnMtr0200 = page.TrnMtr0200;
            var trnMtr0210List = page.TrnMtr0210;

            //----------
            // Excelシート出力
            //----------
            string sheetName = "密度吸水-" + page.TrnMtrPage.SortNo.ToString();
            // This page uses the ETF_021 template, which has the flask-based layout for fine
            // material.
            SfcExcelSheet sheet = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_021");

            //【密度吸水率試験】試験目的欄 転記処理
            string[] subjectPurposes = new string[2];

            if (trnMtrFile.SubjectPurpose != null)
            {
                string[] purposes = trnMtrFile.SubjectPurpose.Split(new[] { "\r\n" }, StringSplitOptions.None);


                for (int index = 0; index < 2; index++)
                {
                    subjectPurposes[index] = purposes[index];

                    if (index + 1 >= purposes.Length)
                    {
                        break;
                    }
                }
            }

            #region 式記述の転記

            // The flag handling matches OutputPage020. Here the density formulas refer to ⑦
            // instead of ⑧, because this template numbers its rows differently.
            if (trnMtr0200.UsingWaterDensity == 1)
            {
                //水密度を使用する時
                sheet.DeleteRows("DeleteArea00");
                sheet["DensityFormula1"].Value = "③×ρw";
                // The second and third formula cells carry the same text in both branches.
                sheet["DensityFormula2"].Value = "⑦×ρw";
                sheet["DensityFormula3"].Value = "⑦×ρw";
            }
            else
            {
                //水密度を使用しない時
                sheet.DeleteRows("DeleteArea01");
                sheet["DensityFormula1"].Value = "③";
                sheet["DensityFormula2"].Value = "⑦";
                sheet["DensityFormula3"].Value = "⑦";
            }
            #endregion

            #region 年出力

            //【密度吸水率試験】年表記の出力形式
            Int32 printDateFormatType =
                AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");

            switch (printDateFormatType)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["TestDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["TestDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
            }
            #endregion

            #region 小数

            // Only a setting of 2 forces two decimals; otherwise the template format stands.
            if (trnMtrFile.DensityDecimalLength == 2)
            {
                sheet["DensityDecimalLengthFormat"].Format = "#0.00";
            }

            #endregion

            sheet["SpecimenNoName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
            sheet["SamplingSiteName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
            sheet["FreeTextName1"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
            sheet["FreeTextName2"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");
            sheet["SpecimenNo"].Value = trnMtr0200.SpecimenNo;
            sheet["SubjectPurpose01"].Value = subjectPurposes[0];
            sheet["SubjectPurpose02"].Value = subjectPurposes[1];
            sheet["MaterialName"].Value = page.TrnMtrPage.MaterialName;
            sheet["SamplingSite"].Value = trnMtr0200.SamplingSite;
            sheet["TestDate"].Value = trnMtr0200.TestDate;
            sheet["TesterName"].Value = trnMtr0200.TesterName;
            sheet["SamplingDate"].Value = trnMtr0200.SamplingDate;
            sheet["FreeText1"].Value = trnMtr0200.FreeText1;
            sheet["FreeText2"].Value = trnMtr0200.FreeText2;
            sheet["Footer"].Value = AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName");
            // The comment block is written in column 5, rows 51 to 53.
            this.SetMultiLineTextToExcel(trnMtr0200.Comment, sheet, 5, 51, 3);

            // This follows the same flag as the row deletion. The water-density layout fills
            // WaterTemp2, WaterDensity and FlaskCapacity2; otherwise WaterTemp and FlaskCapacity
            // are filled.
            if (trnMtr0200.UsingWaterDensity == 1)
            {
                //水密度を使用する時
                sheet["WaterTemp2"].Value = trnMtr0200.WaterTemp;            //水温
                // Here WaterDensity and FlaskCapacity2 are written to the cells that exist only in
                // the water-density layout.
                sheet["WaterDensity"].Value = trnMtr0200.WaterDensity;
                sheet["FlaskCapacity2"].Value = trnMtr0200.FlaskCapacity;
            }
            else
            {
                //水密度を使用しない時
                sheet["WaterTemp"].Value = trnMtr0200.WaterTemp;            //水温
                sheet["FlaskCapacity"].Value = trnMtr0200.FlaskCapacity;
            }

            {
                //-------------------------------
                //試料ごとの試験結果（路盤材密度吸水率試験 試験データ）の取得
                //-------------------------------
                object[,] values = new object[31, 28];

                // The column blocks are 14 wide, as in OutputPage020. Only two samples fit in the
                // 28 columns; a third would start at column 28 and throw.
                for (int rowIndex = 0; rowIndex < trnMtr0210List.Count; rowIndex++)
                {
                    var target = trnMtr0210List.Single(item => item.RowIndex == rowIndex);

                    //試験開始列
                    int startColumnIndex = 14 * rowIndex;

                    // This layout starts at row 0 with the flask number, then uses odd rows. The
                    // rows differ from OutputPage020 because the flask readings replace the basket
                    // readings.
                    values[0, startColumnIndex] = target.FineFlaskNo;                //フラスコ番号
                    values[1, startColumnIndex] = target.FineFlaskSampleMass;        //フラスコ＋試料の質量
                    values[3, startColumnIndex] = target.FineFlaskMass;                //フラスコの質量
                    values[5, startColumnIndex] = target.FineSampleMass;            //試料の湿潤質量
                    values[7, startColumnIndex] = target.FineFlaskSampleWaterMass;    //フラスコ＋試料＋加えた水の質量
                    values[9, startColumnIndex] = target.FineAddWaterMass;            //加えた水の質量
                    // Rows 11, 17, 23 and 27 hold densities and absorption, and their averages sit
                    // two rows below each one.
                    values[11, startColumnIndex] = target.SurfaceDryDensity;        //表乾密度
                    values[15, startColumnIndex] = target.DrySampleMass;            //絶乾質量
                    values[17, startColumnIndex] = target.BulkDensity;                //絶乾密度
                    values[21, startColumnIndex] = target.FineWaterContentMass;        //フラスコ＋水の質量
                    values[23, startColumnIndex] = target.ApparentDensity;            //見掛けの密度
                    values[27, startColumnIndex] = target.WaterAbsorptionRate;        //吸水率

                }

                // The header averages go to column 0 of rows 13, 19, 25 and 29. Row 30 of the
                // 31-row array is not filled.
                values[13, 0] = trnMtr0200.AvgSurfaceDryDensity;
                values[19, 0] = trnMtr0200.AvgBulkDensity;
                values[25, 0] = trnMtr0200.AvgApparentDensity;
                values[29, 0] = trnMtr0200.AvgWaterAbsorptionRate;
                //-------------------------------
                //骨材試験一覧（路盤材密度吸水率試験 試験データ）の転記
                //------------------------------
                sheet["DataArea00"].ArrayObject = values;
            }

        }

        /// <summary>
        /// 骨材試験の『すり減り試験』を出力します。
        /// </summary>
        /// <param name="pageID">ページID</param>
        public void OutputPage030(int pageID)
        {
            // 骨材試験・路盤材試験の帳票データを取得
            TrnMtrFile trnMtrFile = _dataStore.TrnMtrFile;
            // The page must be unique by PageID, otherwise Single throws.
            StoreTrnMtrPage page = _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
            var trnMtr0010 = page.TrnMtr0010;
            var trnMtr0300 = page.TrnMtr0300;
            var trnMtr0310List = page.TrnMtr0310;

            //----------
            // Excelシート出力
            //----------
            string sheetName = "すり減り-" + page.TrnMtrPage.SortNo.ToString();
            // This sheet is copied from ETF_030 and gets two data areas: the sieve grading and the
            // abrasion loss.
            SfcExcelSheet sheet = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_030");

            //【すり減り試験】試験目的欄 転記処理
            string[] subjectPurposes = new string[2];

            // The purpose lines follow the same two-line CRLF split as the other pages.
            if (trnMtrFile.SubjectPurpose != null)
            {
                string[] purposes = trnMtrFile.SubjectPurpose.Split(new[] { "\r\n" }, StringSplitOptions.None);

                for (int index = 0; index < 2; index++)
                {
                    subjectPurposes[index] = purposes[index];

                    if (index + 1 >= purposes.Length)
                    {
                        break;
                    }
                }
            }

            //【すり減り試験】年表記の出力形式
            Int32 printDateFormatType =
                AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");

            // The date format is chosen as on the other pages.
            switch (printDateFormatType)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["TestDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "yyyy\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["TestDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    sheet["SamplingDate"].Format = "ggg e\" 年 \"m\" 月 \"d\" 日\";@";
                    break;
            }

            sheet["SpecimenNoName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
            sheet["SamplingSiteName"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
            sheet["FreeTextName1"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
            sheet["FreeTextName2"].Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");
            sheet["SpecimenNo"].Value = trnMtr0300.SpecimenNo;
            sheet["SubjectPurpose01"].Value = subjectPurposes[0];
            sheet["SubjectPurpose02"].Value = subjectPurposes[1];
            sheet["MaterialName"].Value = page.TrnMtrPage.MaterialName;
            sheet["SamplingSite"].Value = trnMtr0300.SamplingSite;
            sheet["TestDate"].Value = trnMtr0300.TestDate;
            sheet["TesterName"].Value = trnMtr0300.TesterName;
            sheet["SamplingDate"].Value = trnMtr0300.SamplingDate;
            sheet["FreeText1"].Value = trnMtr0300.FreeText1;
            sheet["FreeText2"].Value = trnMtr0300.FreeText2;
            sheet["Footer"].Value = AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName");
            // Type and grading names are written as stored text. No lookup happens here.
            sheet["AggregateTypeName"].Value = trnMtr0300.AggregateTypeName;//骨材の種類
            sheet["GradingTypeName"].Value = trnMtr0300.GradingTypeName;//粒度区分
            sheet["SampleMass"].Value = trnMtr0300.SampleMass;//試料の質量
            sheet["BallQuantity"].Value = trnMtr0300.BallQuantity;//玉数
            sheet["BallMass"].Value = trnMtr0300.BallMass;//全玉の質量
            // The sample mass, ball count, ball mass and spin count are single header values from
            // the page header.
            sheet["SpinCount"].Value = trnMtr0300.SpinCount;//回転数
            // The comment block is written in column 5, rows 49 to 51.
            this.SetMultiLineTextToExcel(trnMtr0300.Comment, sheet, 5, 49, 3);// ｺﾒﾝﾄ

            {
                //-------------------------------
                //試料ごとの試験結果（すり減り試験 試験データ）の取得
                //-------------------------------
                int columnIndex = 0;
                // The array is 13 rows by 93 columns. Rows 0–12 are the 12 sieves from 75 mm down
                // to 1.7 mm plus the tray. Each sample has a 31-column block, so three samples
                // fit.
                object[,] values = new object[13, 93];

                // RowIndex values must run 0 to Count-1 without gaps, or Single throws. A fourth
                // sample would start at column 93 and throw.
                for (int rowIndex = 0; rowIndex < trnMtr0310List.Count; rowIndex++)
                {
                    var target = trnMtr0310List.Single(item => item.RowIndex == rowIndex);

                    //試験開始列
                    int startColumnIndex = 31 * rowIndex;
                    // Within each 31-column block the offsets are 0 for mass, 11 for retained rate
                    // and 21 for passage rate. Trace: sample 2 uses columns 62, 73 and 83.
                    int startResidualRateData = startColumnIndex + 11;
                    int startPassageRateData = startResidualRateData + 10;

                    //「ふるいにとどまる試料の質量」～「受け皿」
                    columnIndex = 0;
                    // columnIndex again counts rows. The 13 masses fill rows 0–12, ending with the
                    // tray.
                    values[columnIndex++, startColumnIndex] = target.ResidualMass075000;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass063000;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass053000;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass037500;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass031500;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass026500;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass019000;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass013200;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass009500;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass004750;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass002360;
                    values[columnIndex++, startColumnIndex] = target.ResidualMass001700;
                    values[columnIndex++, startColumnIndex] = target.ResidualMassTray;

                    //「ふるいにとどまる率」～「受け皿」
                    columnIndex = 0;
                    // The retained rates use the same 13-row order, 11 columns to the right of the
                    // mass.
                    values[columnIndex++, startResidualRateData] = target.ResidualRate075000;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate063000;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate053000;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate037500;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate031500;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate026500;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate019000;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate013200;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate009500;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate004750;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate002360;
                    values[columnIndex++, startResidualRateData] = target.ResidualRate001700;
                    values[columnIndex++, startResidualRateData] = target.ResidualRateTray;

                    //「通過率」～「受け皿」
                    columnIndex = 0;
                    // Here the passage rates include the tray, so all 13 rows are filled, 10
                    // columns right of the retained rates.
                    values[columnIndex++, startPassageRateData] = target.PassageRate075000;
                    values[columnIndex++, startPassageRateData] = target.PassageRate063000;
                    values[columnIndex++, startPassageRateData] = target.PassageRate053000;
                    values[columnIndex++, startPassageRateData] = target.PassageRate037500;
                    values[columnIndex++, startPassageRateData] = target.PassageRate031500;
                    values[columnIndex++, startPassageRateData] = target.PassageRate026500;
                    values[columnIndex++, startPassageRateData] = target.PassageRate019000;
                    values[columnIndex++, startPassageRateData] = target.PassageRate013200;
                    values[columnIndex++, startPassageRateData] = target.PassageRate009500;
                    values[columnIndex++, startPassageRateData] = target.PassageRate004750;
                    values[columnIndex++, startPassageRateData] = target.PassageRate002360;
                    values[columnIndex++, startPassageRateData] = target.PassageRate001700;
                    values[columnIndex++, startPassageRateData] = target.PassageRateTray;
                }

                //-------------------------------
                //路盤材試験一覧（すり減り試験 試験データ）の転記
                //------------------------------
                sheet["DataArea00"].ArrayObject = values;

                //-------------------------------
                //路盤材試験一覧（すり減り減量 試験データ）の転記
                //------------------------------
                {
                    //-------------------------------
                    //試料ごとの試験結果（すり減り減量 試験データ）の取得
                    //-------------------------------
                    int lossColumnIndex = 0;
                    // The loss array is 6 rows by 40 columns. Rows 0–4 are the five loss values of
                    // a sample, and row 5 holds the average. Each sample block is 20 columns wide,
                    // so two samples fit.
                    object[,] values2 = new object[6, 40];

                    // The loop starts at 1, so the row with RowIndex 0 appears only in the grading
                    // area above and never in the loss area.
                    for (int rowIndex = 1; rowIndex < trnMtr0310List.Count; rowIndex++)
                    {
                        // The RowIndex values 1 to Count-1 must each appear exactly once, or
                        // Single throws.
                        var target = trnMtr0310List.Single(item => item.RowIndex == rowIndex);

                        //試験開始列
                        int startColumnIndex = 20 * (rowIndex - 1);

                        // Trace: RowIndex 1 maps to column 0 and RowIndex 2 to column 20. RowIndex
                        // 3 would need column 40 and throw.
                        lossColumnIndex = 0;
                        // The five values go down rows 0–4 in this order: mass before, mass after,
                        // washed residual, loss mass, loss rate.
                        values2[lossColumnIndex++, startColumnIndex] = target.BeforeTestMass;
                        values2[lossColumnIndex++, startColumnIndex] = target.AfterTestMass;
                        values2[lossColumnIndex++, startColumnIndex] = target.WashedResidualMass;
                        values2[lossColumnIndex++, startColumnIndex] = target.AbrasionLossMass;
                        values2[lossColumnIndex++, startColumnIndex] = target.AbrasionLossRate;
                    }

                    // The average loss rate comes from the page header and goes to row 5, column
                    // 0, below the first loss sample.
                    values2[5, 0] = trnMtr0300.AvgAbrasionLossRate;

                    //-------------------------------
                    //路盤材試験一覧（すり減り減量 試験データ）の転記
                    //------------------------------
                    sheet["DataArea01"].ArrayObject = values2;
                }

            }

        }

        /// <summary>
        /// 指定の図を、指定した場所に出力します。
        /// </summary>
        /// <param name="xlSheet">図をはる先の工程シート</param>
        /// <param name="useImageNo">図枠番号</param>
        /// <param name="outputType">図の種類</param>
        /// <param name="pageID">ページID</param>
        /// <param name="graphName">図名</param>
        private void OutputGraph(SfcExcelSheet xlSheet, int useImageNo, int? outputType, int pageID, string graphName)
        {
            // 出力先のImageオブジェクトを取得
            Image getImage = AppSettings.GetExcelGraphImage(useImageNo);
            // The drawing surface is taken from the image returned for this frame number.
            // Everything drawn lands in that image, and both objects are disposed at the end.
            Graphics graphics = Graphics.FromImage(getImage);

            // SfcGraphicsにImageオブジェクトを設定
            var coordInfo = new SfcCoordInfo(getImage.Size);
            // The coordinate info is sized to the image, and the device type is the enum's default
            // value.
            var sfcGraph = new SfcGraphics(graphics, default(SfcGraphics.DeviceType), coordInfo);
            // The scale, the default black text brush (with the other font arguments left null)
            // and the 1-wide solid pen apply to everything DrawGraph draws through sfcGraph.
            sfcGraph.PageScale = 2.0f;
            sfcGraph.DefaultFontInfo = new SfcFontInfo(null, null, null, Brushes.Black);
            sfcGraph.DefaultPenInfo = new SfcPenInfo(1, DashStyle.Solid);

            // The graph model reads the same data store as the sheet writers, so the graph and the
            // sheet show the same page.
            var model = new DrawGraph(this._dataStore);

            // Only the two sieve report types draw anything. Any other outputType, including null,
            // leaves the image as it was returned and still puts it into the sheet.
            switch (outputType)
            {
                case (int)EnumPrintReportType.Mtr0100_Pave:
                    // The paving graph takes an extra null argument that the base-course graph
                    // does not. Both are passed false and draw only into sfcGraph.
                    model.Mtr0100_Pave(pageID, null, false, sfcGraph);
                    break;
                case (int)EnumPrintReportType.Mtr0100_Univ:
                    // The base-course grading graph is drawn for the same pageID into the same
                    // surface.
                    model.Mtr0100_Univ(pageID, false, sfcGraph);
                    break;

            }

            // 一時ファイルに画像を保存
            string tempFileName = System.IO.Path.GetTempFileName();
            // GetTempFileName creates a uniquely named empty file. Save overwrites it with the
            // drawn image, so ReplacePicture can load the picture from a file path.
            getImage.Save(tempFileName);

            // 画像差し替え
            xlSheet.ReplacePicture(tempFileName, graphName);

            // 一時ファイル削除
            System.IO.File.Delete(tempFileName);

            //出力に使ったオブジェクトと、画像を開放する。
            graphics.Dispose();
            // The temporary file is deleted before the Graphics and the Image are disposed. The
            // Graphics is disposed before the Image it was created from.
            getImage.Dispose();

        }

        #endregion

        #region その他

        /// <summary>
        /// T型の配列をT型の縦配列に格納します。
        /// </summary>
        /// <typeparam name="T">Array2DのT型</typeparam>
        /// <param name="verticalArray">縦に格納する配列</param>
        /// <param name="array2D">格納される配列</param>
        /// <param name="rowIndex">縦に格納する開始行位置</param>
        /// <param name="colIndex">縦に格納する開始列位置</param>
        private void SetVerticalArrayToArray2D<T>(T[] verticalArray, T[,] array2D, int rowIndex, int colIndex)
        {
            // 配列の指定位置から末尾まで順次コピーを行っていく
            int copyRowIndex = rowIndex;
            // Elements are written downward in one column, from rowIndex. Trace: [a, b, c] at (2,
            // 5) fills (2,5), (3,5) and (4,5). An array that runs past the last row throws
            // IndexOutOfRangeException.
            foreach (T value in verticalArray)
            {
                // The row advances after each write, so the next element lands one row lower.
                array2D[copyRowIndex, colIndex] = value;
                copyRowIndex++;
            }
        }

        /// <summary>
        /// T型の配列をT型の横配列に格納します。
        /// </summary>
        /// <typeparam name="T">Array2DのT型</typeparam>
        /// <param name="horizontalArray">横に格納する配列</param>
        /// <param name="array2D">格納される配列</param>
        /// <param name="rowIndex">横に格納する開始行位置</param>
        /// <param name="colIndex">横に格納する開始列位置（次の格納は＋インクリメント）</param>
        /// <param name="increment">インクリメント</param>
        private void SetHorizontalArrayToArray2D<T>(T[] horizontalArray, T[,] array2D, int rowIndex, int colIndex,
            int increment)
        {
            // Elements are written along one row. The column moves by increment each time, which
            // lets values skip over column blocks.
            int copyColIndex = colIndex;
            // Trace: [a, b, c] at column 1 with increment 12 fills columns 1, 13 and 25. An
            // increment of 0 would write every value to the same cell, so only the last one
            // remains.
            foreach (T value in horizontalArray)
            {
                array2D[rowIndex, copyColIndex] = value;
                copyColIndex += increment;
            }
        }

        /// <summary>
        /// 改行付きの文字列を、SfcExcelSheetのセルに設定します。
        /// </summary>
        /// <param name="multiLineText">改行付き文字列</param>
        /// <param name="excelSheet">Excelシート(SfcExcelSheetオブジェクト)</param>
        /// <param name="x">出力先の列位置</param>
        /// <param name="y">出力先の開始行位置</param>
        /// <param name="maxLineCount">最大行数</param>
        private void SetMultiLineTextToExcel(string multiLineText, SfcExcelSheet excelSheet, int x, int y, int maxLineCount)
        {
            // Starting from an empty array makes null text behave like no lines: every target cell
            // is then written as null.
            string[] lines = new string[] { };

            if (multiLineText != null)
            {
                // Only CRLF splits the text, and empty lines are kept. This matches how the
                // purpose and cover comments are split.
                lines = multiLineText.Split(new[] { "\r\n" }, StringSplitOptions.None);
            }

            // Exactly maxLineCount cells are always written. Trace: "A\r\nB" with 3 lines at (5,
            // 63) writes A to row 63, B to row 64 and null to row 65. Lines past the limit are
            // dropped.
            for (int index = 0; index < maxLineCount; index++)
            {
                string value = null;
                if (index < lines.Length)
                {
                    value = lines[index];
                }

                // The row offset is added to y, and x stays fixed, so the lines go down one
                // column.
                excelSheet[x, y + index].Value = value;
            }

        }

        /// <summary>
        /// SfcExcelIOオブジェクトから、テンプレートシートを指定条件のシート名でコピーして生成したシートを取得します。
        /// </summary>
        /// <param name="xlFile">SfcExcelIOオブジェクト</param>
        /// <param name="outputSheetName">出力先シート名</param>
        /// <param name="templateSheetName">テンプレートシート名</param>
        /// <returns>SfcExcelSheetオブジェクト</returns>
        private SfcExcelSheet CreateOutputSheetByTemplate(SfcExcelIO xlFile, string outputSheetName, string templateSheetName)
        {
            // テンプレートファイルから出力する工程シートを生成
            var refTemplateSheet = xlFile[templateSheetName];
            // CopySheet receives only the new sheet name. The template lookup on the line before
            // it must stay directly in front of it, so the copy is made right after the template
            // is accessed.
            xlFile.CopySheet(outputSheetName);
            // The copy is fetched again by its new name. The caller gets that sheet, and the
            // template stays unchanged for later pages.
            return xlFile[outputSheetName];
        }

        /// <summary>
        /// 整数が格納されているディクショナリから、キーの一致する文字列を取得します。
        /// </summary>
        /// <param name="number">key値に該当するnumber</param>
        /// <param name="dictionary">key値が格納されているディクショナリ</param>
        /// <returns>Nullの場合は空白を返却する</returns>
        private string ConvertNumberToTextByDictionary(int? number, Dictionary<int, string> dictionary)
        {
            // The empty string is the result whenever the number is null or not a key.
            string valueText = "";
            // The null check comes first, so number.Value is read only when a value exists. Trace:
            // 3 with {3: "X"} returns "X"; 4 or null returns "".
            if (number != null && dictionary.ContainsKey(number.Value))
            {
                valueText = dictionary[number.Value];
            }

            return valueText;
        }

        /// <summary>
        /// List&lt;T&gt;を配列形式の object[]に変換して返します。
        /// </summary>
        /// <typeparam name="T">リストのオブジェクトの型</typeparam>
        /// <param name="list">Listオブジェクト</param>
        /// <returns>List&lt;T&gt;を配列で格納したobject[]</returns>
        private object[] ConvertListToObjectArray<T>(List<T> list)
        {
            // The array has the same length as the list, so an empty list returns an empty array.
            // A null list throws on list.Count.
            object[] objArray = new object[list.Count];

            // Elements are copied in list order and boxed into object slots one by one.
            for (int index = 0; index < list.Count; index++)
            {
                objArray[index] = list[index];
            }

            return objArray;
        }

        /// <summary>
        /// 2次元配列の全要素にMissingをセットします。
        /// </summary>
        /// <param name="array2D"></param>
        private void ClearArrayByMissing(object[,] array2D)
        {
            // GetLength(0) gives the row count and GetLength(1) the column count, so every element
            // is visited, whatever the array's size.
            for (int row = 0; row < array2D.GetLength(0); row++)
            {
                for (int col = 0; col < array2D.GetLength(1); col++)
                {
                    // Every element is set to Type.Missing, the shared System.Reflection.Missing
                    // value. It replaces whatever the array held before, including nulls.
                    array2D[row, col] = Type.Missing;
                }
            }
        }

        #endregion

    }

}
