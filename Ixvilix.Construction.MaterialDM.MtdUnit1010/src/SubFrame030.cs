/*
 * Hosts the data-entry screen for one test sheet across the pages of a shared StoreTrnMtrFile,
 * keeping a page-selector grid, a header block, the per-row test sheet and the result sheet in
 * step with that store. Load builds the list of pages in use, selects the last one and copies its
 * TrnMtr0300 header and TrnMtr0310 detail rows onto the controls. Each page switch, close or edit
 * first writes the controls back into the store (SaveScreen), so every calculation and copy works
 * on the stored entities and LoadScreen then shows the results. Sheet cells are addressed by
 * string keys of the form name plus an underscore and a two-digit detail row number, all in
 * multi-row 0. In reverse calculation mode the passage-rate cells become editable, and an edit to
 * one is solved backwards before the forward recalculation runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.DB;
using GrapeCity.Win.ElTabelle;
using GrapeCity.Win.ElTabelle.Editors;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    public partial class SubFrame030 : Ixvilix.Construction.Windows.Controls.SfcFrame, IRecalcSetter, IQuickPrint
    {
        /// <summary>
        /// Shared with Calculation, which is built on this same store, so recalculated values are
        /// seen here only after LoadScreen re-reads it.
        /// </summary>
        private StoreTrnMtrFile _dataStore;  // データストア
        /// <summary>
        /// Built by LoadPage; its positions match the rows of shePageSelector one to one, which is
        /// why the selector's active row number is used directly as an index into it.
        /// </summary>
        private List<StoreTrnMtrPage> _usingPages;  // 使用中のページ
        /// <summary>
        /// Set only by EnterPage; SaveScreen, LoadScreen and the handlers all read the page at this
        /// index, so it must still name the old page while that page is being saved.
        /// </summary>
        private int _curPageIndex;  // 現在のページインデックス
        /// <summary>
        /// True only inside Frame_Load, so that selecting a row there does not run the page-change
        /// handler before any page has been loaded.
        /// </summary>
        private bool _isLoading;  // 読込中フラグ
        /// <summary>
        /// One editor instance, taken from a designed cell, is assigned to every passage-rate cell,
        /// so toggling its ReadOnly flag switches all of them at once.
        /// </summary>
        private NumberEditor _revCellEditor;  // 再計算セルのコントロール

        /// <summary>
        /// Key fragments that, joined to "PassageRate" and a row suffix, name the twelve
        /// passage-rate columns SetRecalcFrame reconfigures; the Tray column is not in this list,
        /// so it never receives the reverse-calculation editor.
        /// </summary>
        private string[] _localSieveString = new string[]
        {
            "075000", "063000", "053000", "037500", "031500", "026500",
            "019000", "013200", "009500", "004750", "002360", "001700"
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SubFrame030(StoreTrnMtrFile dataStore)
        {
            // Must run first, because every step below reads controls and sheet cells that it
            // creates.
            InitializeComponent();

            // The two flags are passed as shown; the editable sheets get true as the first
            // argument and the read-only page selector gets false.
            shePageSelector.Initialize(false, false);
            sheTest.Initialize(true, false);
            sheResult.Initialize(true, false);

            _dataStore = dataStore;

            // Caption texts for these four labels come from system settings, replacing the
            // placeholder captions set at design time.
            lblSpecimenNoName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
            lblSamplingSiteName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
            lblFreeTextName1.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
            lblFreeTextName2.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");

            // Only cell PassageRate075000_00 is read here; SetRecalcFrame later assigns this same
            // editor to the other passage-rate cells.
            _revCellEditor = (NumberEditor)(sheTest[0, "PassageRate075000_00"].Editor);
        }

        #region IRecalcSetter メンバ

        /// <summary>
        /// Applies the current calculation mode to the passage-rate cells; it needs _usingPages and
        /// _curPageIndex to be set, so it runs after EnterPage and LoadScreen in both Frame_Load
        /// and the page-change handler.
        /// </summary>
        public void SetRecalcFrame()
        {
            // 計算モードに応じて、再計算セルの設定を更新
            Color revCellBackColor;
            // Reverse mode makes the shared editor writable and colours the cells as recalculation
            // inputs; any other mode makes them read-only.
            if (AppSettings.CalculationMode == CalculationMode.Reverse)
            {
                revCellBackColor = AppColors.RevCalc;
                _revCellEditor.ReadOnly = false;
            }
            else
            {
                revCellBackColor = AppColors.ReadOnly;
                _revCellEditor.ReadOnly = true;
            }

            // 再設定
            sheTest.Redraw = false;
            // The number of cells touched follows the current page's detail count, for example
            // three detail rows give 12 × 3 = 36 cells.
            int rowCount = _usingPages[_curPageIndex].TrnMtr0310.Count;
            foreach (var item in _localSieveString)
            {
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    // Two-digit row suffix, so row 3 gives a key such as "PassageRate063000_03".
                    string strIndex = SfcConvert.ToString(rowIndex, "00");
                    sheTest[0, "PassageRate" + item + "_" + strIndex].BackColor = revCellBackColor;
                    sheTest[0, "PassageRate" + item + "_" + strIndex].Editor = _revCellEditor;
                }
            }

            // セル再更新
            string currentCellKey = sheTest.ActiveCellKey;
            // Moving the active cell to the origin and back forces the cell that had focus to be
            // left and re-entered under its new editor and colour.
            sheTest.ActivePosition = new MPosition(0, 0, 0);
            sheTest.ActiveCellKey = currentCellKey;
            sheTest.Redraw = true;
        }

        #endregion

        #region IQuickPrint メンバ

        /// <summary>
        /// Builds print information for the page currently shown on screen.
        /// </summary>
        public PrintPageInfo GetPrintPageInfo()
        {
            var info = new PrintPageInfo();
            info.PaperID = 30;  // ロサンゼルス試験機
            // The page identifier comes from the current page, so printing follows whatever page
            // the selector last entered.
            info.PageID = _usingPages[_curPageIndex].TrnMtrPage.PageID;
            return info;
        }

        #endregion

        /// <summary>
        /// 画面にデータを読込む
        /// </summary>
        private void LoadPage()
        {
            // 使用中のページ一覧を作成
            _usingPages = _dataStore.Pages.Where(row => row.TrnMtrPage.UsingFlag0300 > 0).ToList();

            // 編集対象のシート
            shePageSelector.Redraw = false;
            // Sizing the selector to the page count keeps one selector row per entry in
            // _usingPages, the alignment the whole frame relies on.
            shePageSelector.MaxMRows = _usingPages.Count;
            int rowIndex = 0;
            foreach (var page in _usingPages)
            {
                shePageSelector.Cells[rowIndex, "PageDate"].Value = page.TrnMtrPage.PageDate;
                shePageSelector.Cells[rowIndex, "PageName"].Value = page.TrnMtrPage.PageName;
                // Rows whose page already has a TrnMtr0300 record are coloured as edited, the rest
                // as normal; RefreshPage repeats this rule after each save.
                shePageSelector.MRows[rowIndex].BackColor = page.Exists_TrnMtr0300() ? AppColors.EditedData : AppColors.NormalData;
                rowIndex++;
            }
            // With no pages in use no row is selected; otherwise the last page is made active,
            // which EnterPage then reads.
            if (shePageSelector.MRows.Count > 0)
            {
                // Setting the active row can raise EnteredCell; Frame_Load's _isLoading flag makes
                // that handler return without saving.
                shePageSelector.ActiveMRowIndex = shePageSelector.MRows.Count - 1;  // 最終行
            }
            shePageSelector.Redraw = true;
        }

        /// <summary>
        /// ページに入る時の処理
        /// </summary>
        private void EnterPage()
        {
            // 現在のページインデックスを取得
            _curPageIndex = shePageSelector.ActiveMRowIndex;

            // ページ情報の表示
            TrnMtrPage trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;
            // A missing page date is shown as a blank date pattern; otherwise the date is
            // formatted with a trailing space so the page name follows it directly.
            lblPageInfo.Value = ((trnMtrPage.PageDate == null) ? "    /  /   " : SfcConvert.ToString(trnMtrPage.PageDate.Value, "yyyy/MM/dd ")) + trnMtrPage.PageName;
        }

        /// <summary>
        /// ページ選択シートを更新する
        /// </summary>
        private void RefreshPage()
        {
            // Only row colours are updated here, because a save can create the page's TrnMtr0300
            // record and change its edited state; dates and names are left as LoadPage wrote them.
            shePageSelector.Redraw = false;
            int rowIndex = 0;
            foreach (var page in _usingPages)
            {
                shePageSelector.MRows[rowIndex].BackColor = page.Exists_TrnMtr0300() ? AppColors.EditedData : AppColors.NormalData;
                rowIndex++;
            }
            shePageSelector.Redraw = true;
        }

        /// <summary>
        /// 画面にデータを読込む
        /// </summary>
        private void LoadScreen()
        {
            // 編集対象のシート
            sheTest.Redraw = false;
            // Drawing of both sheets stays suspended while dozens of cells are written, and
            // resumes at the end.
            sheResult.Redraw = false;

            // 画面にデータを表示
            TrnMtr0300 trnMtr0300 = _usingPages[_curPageIndex].TrnMtr0300;
            txtSpecimenNo.Value = trnMtr0300.SpecimenNo;
            txtSamplingSite.Value = trnMtr0300.SamplingSite;
            dteTestDate.Value = trnMtr0300.TestDate;
            txtTesterName.Value = trnMtr0300.TesterName;
            dteSamplingDate.Value = trnMtr0300.SamplingDate;
            txtFreeText1.Value = trnMtr0300.FreeText1;
            txtFreeText2.Value = trnMtr0300.FreeText2;
            txtComment.Value = trnMtr0300.Comment;

            // Test conditions; numSampleMass is the only one of these wired to the recalculation
            // handler.
            txtAggregateTypeName.Value = trnMtr0300.AggregateTypeName;
            txtGradingTypeName.Value = trnMtr0300.GradingTypeName;
            numSampleMass.Value = trnMtr0300.SampleMass;
            numBallQuantity.Value = trnMtr0300.BallQuantity;
            numBallMass.Value = trnMtr0300.BallMass;
            numSpinCount.Value = trnMtr0300.SpinCount;

            // The result sheet has a single overall average cell without a row suffix, besides the
            // per-row cells filled below.
            sheResult.Cells[0, "AvgAbrasionLossRate"].Value = trnMtr0300.AvgAbrasionLossRate;
            var trnMtr0310s = _usingPages[_curPageIndex].TrnMtr0310;
            for (int rowIndex = 0; rowIndex < trnMtr0310s.Count; rowIndex++)
            {
                string strRowIndex = SfcConvert.ToString(rowIndex, "00");
                // Single requires exactly one detail whose RowIndex equals the loop counter, so
                // details must be numbered 0 to Count - 1 without gaps or duplicates, or this
                // throws.
                var trnMtr0310 = trnMtr0310s.Single(item => item.RowIndex == rowIndex);

                sheTest.Cells[0, "ResidualMass075000_" + strRowIndex].Value = trnMtr0310.ResidualMass075000;
                sheTest.Cells[0, "ResidualMass063000_" + strRowIndex].Value = trnMtr0310.ResidualMass063000;
                sheTest.Cells[0, "ResidualMass053000_" + strRowIndex].Value = trnMtr0310.ResidualMass053000;
                sheTest.Cells[0, "ResidualMass037500_" + strRowIndex].Value = trnMtr0310.ResidualMass037500;
                sheTest.Cells[0, "ResidualMass031500_" + strRowIndex].Value = trnMtr0310.ResidualMass031500;
                sheTest.Cells[0, "ResidualMass026500_" + strRowIndex].Value = trnMtr0310.ResidualMass026500;
                sheTest.Cells[0, "ResidualMass019000_" + strRowIndex].Value = trnMtr0310.ResidualMass019000;
                sheTest.Cells[0, "ResidualMass013200_" + strRowIndex].Value = trnMtr0310.ResidualMass013200;
                sheTest.Cells[0, "ResidualMass009500_" + strRowIndex].Value = trnMtr0310.ResidualMass009500;
                sheTest.Cells[0, "ResidualMass004750_" + strRowIndex].Value = trnMtr0310.ResidualMass004750;
                sheTest.Cells[0, "ResidualMass002360_" + strRowIndex].Value = trnMtr0310.ResidualMass002360;
                sheTest.Cells[0, "ResidualMass001700_" + strRowIndex].Value = trnMtr0310.ResidualMass001700;
                sheTest.Cells[0, "ResidualMassTray_" + strRowIndex].Value = trnMtr0310.ResidualMassTray;
                sheTest.Cells[0, "ResidualRate075000_" + strRowIndex].Value = trnMtr0310.ResidualRate075000;
                sheTest.Cells[0, "ResidualRate063000_" + strRowIndex].Value = trnMtr0310.ResidualRate063000;
                sheTest.Cells[0, "ResidualRate053000_" + strRowIndex].Value = trnMtr0310.ResidualRate053000;
                sheTest.Cells[0, "ResidualRate037500_" + strRowIndex].Value = trnMtr0310.ResidualRate037500;
                sheTest.Cells[0, "ResidualRate031500_" + strRowIndex].Value = trnMtr0310.ResidualRate031500;
                sheTest.Cells[0, "ResidualRate026500_" + strRowIndex].Value = trnMtr0310.ResidualRate026500;
                sheTest.Cells[0, "ResidualRate019000_" + strRowIndex].Value = trnMtr0310.ResidualRate019000;
                sheTest.Cells[0, "ResidualRate013200_" + strRowIndex].Value = trnMtr0310.ResidualRate013200;
                sheTest.Cells[0, "ResidualRate009500_" + strRowIndex].Value = trnMtr0310.ResidualRate009500;
                sheTest.Cells[0, "ResidualRate004750_" + strRowIndex].Value = trnMtr0310.ResidualRate004750;
                sheTest.Cells[0, "ResidualRate002360_" + strRowIndex].Value = trnMtr0310.ResidualRate002360;
                sheTest.Cells[0, "ResidualRate001700_" + strRowIndex].Value = trnMtr0310.ResidualRate001700;
                sheTest.Cells[0, "ResidualRateTray_" + strRowIndex].Value = trnMtr0310.ResidualRateTray;
                sheTest.Cells[0, "PassageRate075000_" + strRowIndex].Value = trnMtr0310.PassageRate075000;
                sheTest.Cells[0, "PassageRate063000_" + strRowIndex].Value = trnMtr0310.PassageRate063000;
                sheTest.Cells[0, "PassageRate053000_" + strRowIndex].Value = trnMtr0310.PassageRate053000;
                sheTest.Cells[0, "PassageRate037500_" + strRowIndex].Value = trnMtr0310.PassageRate037500;
                sheTest.Cells[0, "PassageRate031500_" + strRowIndex].Value = trnMtr0310.PassageRate031500;
                sheTest.Cells[0, "PassageRate026500_" + strRowIndex].Value = trnMtr0310.PassageRate026500;
                sheTest.Cells[0, "PassageRate019000_" + strRowIndex].Value = trnMtr0310.PassageRate019000;
                sheTest.Cells[0, "PassageRate013200_" + strRowIndex].Value = trnMtr0310.PassageRate013200;
                sheTest.Cells[0, "PassageRate009500_" + strRowIndex].Value = trnMtr0310.PassageRate009500;
                sheTest.Cells[0, "PassageRate004750_" + strRowIndex].Value = trnMtr0310.PassageRate004750;
                sheTest.Cells[0, "PassageRate002360_" + strRowIndex].Value = trnMtr0310.PassageRate002360;
                sheTest.Cells[0, "PassageRate001700_" + strRowIndex].Value = trnMtr0310.PassageRate001700;
                sheTest.Cells[0, "PassageRateTray_" + strRowIndex].Value = trnMtr0310.PassageRateTray;
                // Detail row 0 has no cells on the result sheet; its BeforeTestMass,
                // AfterTestMass, WashedResidualMass, AbrasionLossMass and AbrasionLossRate are
                // neither shown nor saved, and result keys start at suffix _01.
                if (rowIndex > 0)
                {
                    sheResult.Cells[0, "BeforeTestMass_" + strRowIndex].Value = trnMtr0310.BeforeTestMass;
                    sheResult.Cells[0, "AfterTestMass_" + strRowIndex].Value = trnMtr0310.AfterTestMass;
                    sheResult.Cells[0, "WashedResidualMass_" + strRowIndex].Value = trnMtr0310.WashedResidualMass;
                    sheResult.Cells[0, "AbrasionLossMass_" + strRowIndex].Value = trnMtr0310.AbrasionLossMass;
                    sheResult.Cells[0, "AbrasionLossRate_" + strRowIndex].Value = trnMtr0310.AbrasionLossRate;
                }
            }

            // Material identity is read from the page record rather than the test record; these
            // two boxes are read-only and SaveScreen never writes them back.
            TrnMtrPage trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;
            txtMaterialID.Value = trnMtrPage.MaterialID;
            txtMaterialName.Value = trnMtrPage.MaterialName;

            // シートの描画を再開
            sheTest.Redraw = true;
            sheResult.Redraw = true;
        }

        /// <summary>
        /// 画面のデータを保存する
        /// </summary>
        private void SaveScreen()
        {
            // Mirror of LoadScreen: every field it shows, except the two material boxes, is
            // written back into the current page's entities, so any field added to one method must
            // be added to the other.
            TrnMtr0300 trnMtr0300 = _usingPages[_curPageIndex].TrnMtr0300;
            trnMtr0300.SpecimenNo = txtSpecimenNo.Value;
            trnMtr0300.SamplingSite = txtSamplingSite.Value;
            trnMtr0300.TestDate = dteTestDate.Value;
            trnMtr0300.TesterName = txtTesterName.Value;
            trnMtr0300.SamplingDate = dteSamplingDate.Value;
            trnMtr0300.FreeText1 = txtFreeText1.Value;
            trnMtr0300.FreeText2 = txtFreeText2.Value;
            trnMtr0300.Comment = txtComment.Value;

            trnMtr0300.AggregateTypeName = txtAggregateTypeName.Value;
            trnMtr0300.GradingTypeName = txtGradingTypeName.Value;
            trnMtr0300.SampleMass = numSampleMass.Value;
            trnMtr0300.BallQuantity = numBallQuantity.Value;
            trnMtr0300.BallMass = numBallMass.Value;
            trnMtr0300.SpinCount = numSpinCount.Value;

            // Each cast expects the cell to hold a boxed decimal or null; an empty cell therefore
            // becomes a null field.
            trnMtr0300.AvgAbrasionLossRate = (Nullable<decimal>)sheResult.Cells[0, "AvgAbrasionLossRate"].Value;
            var trnMtr0310s = _usingPages[_curPageIndex].TrnMtr0310;
            for (int rowIndex = 0; rowIndex < trnMtr0310s.Count; rowIndex++)
            {
                string strRowIndex = SfcConvert.ToString(rowIndex, "00");
                // The same row lookup as LoadScreen, with the same requirement of one detail per
                // RowIndex.
                var trnMtr0310 = trnMtr0310s.Single(item => item.RowIndex == rowIndex);
                trnMtr0310.ResidualMass075000 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass075000_" + strRowIndex].Value;
                trnMtr0310.ResidualMass063000 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass063000_" + strRowIndex].Value;
                trnMtr0310.ResidualMass053000 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass053000_" + strRowIndex].Value;
                trnMtr0310.ResidualMass037500 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass037500_" + strRowIndex].Value;
                trnMtr0310.ResidualMass031500 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass031500_" + strRowIndex].Value;
                trnMtr0310.ResidualMass026500 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass026500_" + strRowIndex].Value;
                trnMtr0310.ResidualMass019000 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass019000_" + strRowIndex].Value;
                trnMtr0310.ResidualMass013200 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass013200_" + strRowIndex].Value;
                trnMtr0310.ResidualMass009500 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass009500_" + strRowIndex].Value;
                trnMtr0310.ResidualMass004750 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass004750_" + strRowIndex].Value;
                trnMtr0310.ResidualMass002360 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass002360_" + strRowIndex].Value;
                trnMtr0310.ResidualMass001700 = (Nullable<decimal>)sheTest.Cells[0, "ResidualMass001700_" + strRowIndex].Value;
                trnMtr0310.ResidualMassTray = (Nullable<decimal>)sheTest.Cells[0, "ResidualMassTray_" + strRowIndex].Value;
                trnMtr0310.ResidualRate075000 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate075000_" + strRowIndex].Value;
                trnMtr0310.ResidualRate063000 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate063000_" + strRowIndex].Value;
                trnMtr0310.ResidualRate053000 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate053000_" + strRowIndex].Value;
                trnMtr0310.ResidualRate037500 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate037500_" + strRowIndex].Value;
                trnMtr0310.ResidualRate031500 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate031500_" + strRowIndex].Value;
                trnMtr0310.ResidualRate026500 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate026500_" + strRowIndex].Value;
                trnMtr0310.ResidualRate019000 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate019000_" + strRowIndex].Value;
                trnMtr0310.ResidualRate013200 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate013200_" + strRowIndex].Value;
                trnMtr0310.ResidualRate009500 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate009500_" + strRowIndex].Value;
                trnMtr0310.ResidualRate004750 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate004750_" + strRowIndex].Value;
                trnMtr0310.ResidualRate002360 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate002360_" + strRowIndex].Value;
                trnMtr0310.ResidualRate001700 = (Nullable<decimal>)sheTest.Cells[0, "ResidualRate001700_" + strRowIndex].Value;
                trnMtr0310.ResidualRateTray = (Nullable<decimal>)sheTest.Cells[0, "ResidualRateTray_" + strRowIndex].Value;
                trnMtr0310.PassageRate075000 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate075000_" + strRowIndex].Value;
                trnMtr0310.PassageRate063000 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate063000_" + strRowIndex].Value;
                trnMtr0310.PassageRate053000 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate053000_" + strRowIndex].Value;
                trnMtr0310.PassageRate037500 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate037500_" + strRowIndex].Value;
                trnMtr0310.PassageRate031500 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate031500_" + strRowIndex].Value;
                trnMtr0310.PassageRate026500 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate026500_" + strRowIndex].Value;
                trnMtr0310.PassageRate019000 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate019000_" + strRowIndex].Value;
                trnMtr0310.PassageRate013200 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate013200_" + strRowIndex].Value;
                trnMtr0310.PassageRate009500 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate009500_" + strRowIndex].Value;
                trnMtr0310.PassageRate004750 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate004750_" + strRowIndex].Value;
                trnMtr0310.PassageRate002360 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate002360_" + strRowIndex].Value;
                trnMtr0310.PassageRate001700 = (Nullable<decimal>)sheTest.Cells[0, "PassageRate001700_" + strRowIndex].Value;
                trnMtr0310.PassageRateTray = (Nullable<decimal>)sheTest.Cells[0, "PassageRateTray_" + strRowIndex].Value;
                // As on load, row 0's result fields are skipped, so they keep whatever the store
                // already holds.
                if (rowIndex > 0)
                {
                    trnMtr0310.BeforeTestMass = (Nullable<decimal>)sheResult.Cells[0, "BeforeTestMass_" + strRowIndex].Value;
                    trnMtr0310.AfterTestMass = (Nullable<decimal>)sheResult.Cells[0, "AfterTestMass_" + strRowIndex].Value;
                    trnMtr0310.WashedResidualMass = (Nullable<decimal>)sheResult.Cells[0, "WashedResidualMass_" + strRowIndex].Value;
                    trnMtr0310.AbrasionLossMass = (Nullable<decimal>)sheResult.Cells[0, "AbrasionLossMass_" + strRowIndex].Value;
                    trnMtr0310.AbrasionLossRate = (Nullable<decimal>)sheResult.Cells[0, "AbrasionLossRate_" + strRowIndex].Value;
                }
            }
        }

        /// <summary>
        /// シートのセルから項目インデックスを取得する
        /// </summary>
        private int GetSheetCellIndex(string cellKey)
        {
            // Returns -1 for a null key, a key without an underscore, or a non-numeric second
            // part; for "PassageRate075000_03" the split gives "PassageRate075000" and "03", so
            // the result is 3.
            int index = -1;
            if (cellKey != null)
            {
                string[] keyArray = cellKey.Split('_');
                if (keyArray.Length >= 2)
                {
                    string strIndex = keyArray[1];
                    int intIndex;
                    if (int.TryParse(strIndex, out intIndex))
                    {
                        index = intIndex;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// シートのセルから項目名を取得する
        /// </summary>
        private string GetSheetCellName(string cellKey)
        {
            // Returns the part before the first underscore, for example "ResidualMassTray" from
            // "ResidualMassTray_01", or null for a null key; a key without an underscore is
            // returned whole.
            string name = null;
            if (cellKey != null)
            {
                string[] keyArray = cellKey.Split('_');
                if (keyArray.Length >= 1)
                {
                    name = keyArray[0];
                }
            }
            return name;
        }

        /// <summary>
        /// The order is required: LoadPage builds _usingPages, EnterPage sets _curPageIndex from
        /// the selected row, LoadScreen reads that page and SetRecalcFrame needs its detail count.
        /// </summary>
        private void Frame_Load(object sender, EventArgs e)
        {
            _isLoading = true;

            LoadPage();
            EnterPage();
            LoadScreen();
            SetRecalcFrame();

            _isLoading = false;
        }

        /// <summary>
        /// フレーム終了前
        /// </summary>
        private void Frame_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Writes the screen into the store before closing, then recolours the selector so a
            // newly created record shows as edited.
            SaveScreen();
            RefreshPage();
        }

        /// <summary>
        /// ページが変わった時
        /// </summary>
        private void shePageSelector_EnteredCell(object sender, EventArgs e)
        {
            // Ignores the row selection made by LoadPage during Frame_Load, when no page has been
            // entered yet.
            if (_isLoading)
            {
                return;
            }

            // SaveScreen must run before EnterPage, because it saves to the page at _curPageIndex,
            // which at this point still names the page being left.
            SaveScreen();
            RefreshPage();
            EnterPage();
            LoadScreen();
            SetRecalcFrame();
        }

        /// <summary>
        /// データを入力した時
        /// </summary>
        private void sfcControl_ValueModified(object sender, EventArgs e)
        {
            // Only three controls are wired to this handler (sheTest, sheResult and
            // numSampleMass); each branch saves first so Calculation sees the new input in the
            // store, then reloads the screen to show its results.
            if (sender == sheTest)
            {
                SaveScreen();
                TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
                var calculation = new Calculation(_dataStore);
                if (AppSettings.CalculationMode == CalculationMode.Reverse)
                {
                    string cellKey = sheTest.ActiveCellKey;
                    // A reverse step runs only when the edited active cell is a passage-rate cell;
                    // the key's row suffix and the active position's row are passed to the reverse
                    // calculation.
                    if (cellKey.StartsWith("PassageRate"))
                    {
                        int index = GetSheetCellIndex(cellKey);
                        int rowIndex = sheTest.ActivePosition.Row;
                        calculation.RevMtr0300_PassageRate(page.PageID, index, rowIndex);
                    }
                }
                // The forward calculations always follow, also after a reverse step, so passage
                // rates and abrasion loss rates are recomputed for the whole page.
                calculation.Mtr0300_AllPassageRate(page.PageID);
                calculation.Mtr0300_AllAbrasionLossRate(page.PageID);
                LoadScreen();
            }
            else if (sender == sheResult || sender == numSampleMass)
            {
                SaveScreen();
                TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
                var calculation = new Calculation(_dataStore);
                calculation.Mtr0300_AllPassageRate(page.PageID);
                calculation.Mtr0300_AllAbrasionLossRate(page.PageID);
                LoadScreen();
            }
        }

        /// <summary>
        /// 「他ページのデータをコピー」ボタンを押下
        /// </summary>
        private void btnCopyData_Click(object sender, EventArgs e)
        {
            // The dialog is given the pages in use and the current selector row; it reports its
            // choice through this object, so SourcePageID is read after the dialog has been closed
            // and disposed.
            var returnValue = new CopyDataDialog.ReturnValue()
            {
                ViewPages = _usingPages,
                InitMRowIndex = shePageSelector.ActiveMRowIndex,
            };
            DialogResult dialogResult;
            using (CopyDataDialog dialog = new CopyDataDialog(returnValue))
            {
                dialogResult = dialog.ShowDialog(this);
            }
            if (dialogResult == DialogResult.OK)
            {
                // Writes pending screen edits into the destination page first; copied fields then
                // overwrite those entity values, while fields listed in skipProperties keep them.
                SaveScreen();
                StoreTrnMtrPage destPage = _usingPages[_curPageIndex];
                // Single needs exactly one page in use with the chosen identifier.
                StoreTrnMtrPage sourcePage = _usingPages.Single(row => row.TrnMtrPage.PageID == returnValue.SourcePageID);

                // データをコピーする
                string[] skipProperties = new string[]{ 
                    "FolderID", "FileID", "PageID", "RowIndex", "TrnMtrPage", "TrnMtr0300", "TrnMtr0310"
                };

                // 試験結果（ヘッダ）
                SfcDataContext<MaterialDM_DBDataContext>.CopyEntity<TrnMtr0300>(
                    sourcePage.TrnMtr0300, destPage.TrnMtr0300, skipProperties);

                // 試験結果（明細）
                for (int rowIndex = 0; rowIndex < destPage.TrnMtr0310.Count; rowIndex++)
                {
                    // Details are paired by list position rather than by RowIndex, and the loop
                    // runs over the destination's count, so the source needs at least as many
                    // detail rows.
                    SfcDataContext<MaterialDM_DBDataContext>.CopyEntity<TrnMtr0310>(
                        sourcePage.TrnMtr0310[rowIndex], destPage.TrnMtr0310[rowIndex], skipProperties);
                }

                // No recalculation runs after a copy; the copied stored values are shown as they
                // are.
                LoadScreen();
                // Flags the frame as edited, because copying changes the store without any control
                // raising ValueModified.
                ControlsModified = true;
            }
        }

        /// <summary>
        /// シートのセル移動ボタンを押下
        /// </summary>
        private void sfcSheet_LeaveCell(object sender, MLeaveCellEventArgs e)
        {
            // Custom wrapping is turned off in reverse calculation mode, and arrow movement is
            // left to the sheet.
            if (AppSettings.CalculationMode == CalculationMode.Reverse)
            {
                return;
            }

            int rowCount = _usingPages[_curPageIndex].TrnMtr0310.Count;
            string currentCellKey = sheTest.ActiveCellKey;
            // Moving right from a row's tray mass or from any residual-rate or passage-rate cell
            // jumps to that next row's first mass cell instead of the next column.
            if (e.MoveStatus == MoveStatus.Right)
            {
                // 垂直方向右移動
                if (currentCellKey.StartsWith("ResidualMassTray_") ||
                    currentCellKey.StartsWith("ResidualRate") ||
                    currentCellKey.StartsWith("PassageRate"))
                {
                    int index = GetSheetCellIndex(currentCellKey);
                    if (index != -1)
                    {
                        // Wraps around, for example with four detail rows a move from row 03 gives
                        // (3 + 1) % 4 = 0, back to ResidualMass075000_00.
                        index = (index + 1) % rowCount;
                        string strIndex = SfcConvert.ToString(index, "00");
                        sheTest.ActiveCellKey = "ResidualMass075000_" + strIndex;
                        // Cancelling the event stops the sheet's own move, so only the jump set
                        // above takes place.
                        e.Cancel = true;
                        return;
                    }
                }
            }
            else if (e.MoveStatus == MoveStatus.Left)
            {
                // 垂直方向左移動
                if (currentCellKey.StartsWith("ResidualMass075000_"))
                {
                    int index = GetSheetCellIndex(currentCellKey);
                    if (index != -1)
                    {
                        // Adding rowCount keeps the result non-negative, for example from row 00
                        // with four rows (0 + 4 - 1) % 4 = 3, landing on ResidualMassTray_03.
                        index = (index + rowCount - 1) % rowCount;
                        string strIndex = SfcConvert.ToString(index, "00");
                        sheTest.ActiveCellKey = "ResidualMassTray_" + strIndex;
                        e.Cancel = true;
                        return;
                    }
                }
                else if (currentCellKey.StartsWith("ResidualRate") ||
                         currentCellKey.StartsWith("PassageRate"))
                {
                    int index = GetSheetCellIndex(currentCellKey);
                    if (index != -1)
                    {
                        // From a rate cell, moving left returns to the same row's tray mass cell
                        // rather than crossing to an earlier row.
                        string strIndex = SfcConvert.ToString(index, "00");
                        sheTest.ActiveCellKey = "ResidualMassTray_" + strIndex;
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
    }
}
