/*
 * Edits one page of the store at a time: the page list shows only pages whose UsingFlag0100 is
 * above zero, and the selected page's header record, its detail row with RowIndex 0 and its
 * material's grading limits are shown in the controls and drawn on the graph box. Every change
 * makes the same round trip. SaveScreen copies the controls into the page entities, a Calculation
 * built on the shared _dataStore recomputes, and LoadScreen reads the results back and redraws.
 * _usingPages and _curPageIndex pick the page, and _isLoading stops the page-change handler while
 * Frame_Load builds the screen. In Reverse calculation mode the passage-rate cells become editable
 * and graph points can be nudged or dragged, which feeds a reverse calculation before the forward
 * one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;
using GrapeCity.Win.ElTabelle.Editors;
using GrapeCity.Win.Input;
using GrapeCity.Win.ElTabelle;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    public partial class SubFrame011 : SfcFrame, IRecalcSetter, IQuickPrint
    {
        /// <summary>
        /// データストアオブジェクトです。
        /// </summary>
        private StoreTrnMtrFile _dataStore;

        /// <summary>
        /// 利用ページが格納された配列です。
        /// </summary>
        private List<StoreTrnMtrPage> _usingPages;

        /// <summary>
        /// 現在のページ番号です。
        /// </summary>
        private int _curPageIndex;

        /// <summary>
        /// 画面情報ロード中フラグ
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// リビジョン計算時の編集可能セルのエディタです。
        /// </summary>
        private NumberEditor _revCellEditor;

        #region SubFrame011画面クラスのコンストラクタとフレーム起動前後のメソッド

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="dataStore">使用ファイルデータ</param>
        public SubFrame011(StoreTrnMtrFile dataStore)
        {
            // InitializeComponent must run first, because every line below touches controls it
            // creates, including the sheet cell whose editor is taken further down.
            InitializeComponent();

            // Both sheets and the graph box are initialized before any cell lookup or coordinate
            // setting, since those steps read cell editors and the graph's coordinate info.
            shePageSelector.Initialize(false, false);
            sheGrading.Initialize(true, false);
            gphGrading.Initialize();

            // The store is kept for the frame's lifetime. LoadPage filters its pages, and each
            // Calculation and DrawGraph is built on it, so the page entities written by SaveScreen
            // are the ones the calculations read.
            _dataStore = dataStore;


            // Four caption labels take their text from the "Screen" section of the system
            // settings, replacing the designer's placeholder text, so these captions follow the
            // settings rather than the form.
            lblSpecimenNoName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
            lblSamplingSiteName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
            lblFreeTextName1.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
            lblFreeTextName2.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");

            // The making panel and the graph-move group start hidden. SetRecalcFrame shows them
            // only in Reverse mode.
            pnlMaking.Visible = false;
            gboGraphMove.Visible = false;

            // A single editor instance is taken from the PassageRate053000 cell. SetRecalcFrame
            // later assigns it to every passage-rate cell, so switching its ReadOnly flag there
            // changes all those cells at once.
            _revCellEditor = (NumberEditor)sheGrading[0, "PassageRate053000"].Editor;

            #region グラフオブジェクトの座標系の設定

            // The X axis spans the stored log values from the D000075Log entry up to the
            // D106000Log entry. The same index order is used for graph items and passage rates
            // throughout this class, with index 0 being the D106000Log entry.
            float axisXmax = (float)SieveSize2.Log[(int)SieveSize2.FreeSize.D106000Log];
            float axisXmin = (float)SieveSize2.Log[(int)SieveSize2.FreeSize.D000075Log];
            float sizeX = axisXmax - axisXmin;

            // The Y axis is fixed at 0 to 100, the range in which passage rates are plotted.
            float axisYmin = 0f;
            float axisYmax = 100f;
            float sizeY = axisYmax - axisYmin;

            // In page pixels the area starts at x 76, y 276, with width 560 and height -260. It
            // therefore spans x 76 to 636 and y 276 up to 16, so the axis minimum sits at the
            // bottom and the maximum at the top. The designer places item 0 at x 636 and the last
            // item at x 76, each with a move limit of y 16 to 276, which matches this area.
            gphGrading.Graphics.DefaultCoordInfo.DrawArea = new RectangleF(76f, 276f, 560f, -260f);
            // Coordinates are given as origin plus size: x from axisXmin over sizeX, and y from 0
            // over 100. Paired with the pixel rectangle above, a rate of 100 lands at y 16 and a
            // rate of 0 at y 276.
            gphGrading.Graphics.DefaultCoordInfo.DrawCoord = new RectangleF(axisXmin, axisYmin, sizeX, sizeY);

            #endregion

            // No point is active and all points are hidden until SetRecalcFrame has read the
            // calculation mode.
            gphGrading.ActivePointIndex = -1;
            gphGrading.SetItemVisible(false);

        }

        /// <summary>
        /// 計算設定に応じた画面を設定します。
        /// </summary>
        public void SetRecalcFrame()
        {
            // Reapplies everything that depends on AppSettings.CalculationMode. It reads
            // _usingPages[_curPageIndex], so it may only run after LoadPage and EnterPage have set
            // them, as Frame_Load and the page-change handler ensure; it is public so outside
            // callers can reapply the mode.
            Color revCellBackColor;

            if (AppSettings.CalculationMode == CalculationMode.Reverse)
            {
                // Reverse mode shows the making button and graph controls. It makes the D000075Log
                // item (the last graph item) the active point, shows the points, and unlocks the
                // shared passage-rate editor with the reverse-calculation color.
                pnlMaking.Visible = true;
                gboGraphMove.Visible = true;
                gphGrading.ActivePointIndex = (int)SieveSize2.FreeSize.D000075Log;
                gphGrading.SetItemVisible(true);
                revCellBackColor = AppColors.RevCalc;
                _revCellEditor.ReadOnly = false;
            }
            else
            {
                // Normal mode undoes each of those steps, leaving the passage-rate cells read-only
                // and the graph without selectable or movable points.
                pnlMaking.Visible = false;
                gboGraphMove.Visible = false;
                gphGrading.ActivePointIndex = -1;
                gphGrading.SetItemVisible(false);
                revCellBackColor = AppColors.ReadOnly;
                _revCellEditor.ReadOnly = true;
            }

            // Refreshes the sieve and rate readouts for the active point chosen above; with index
            // -1 there is no active point, so both readouts become empty.
            SetGraphBoxString();

            // Redraw is switched off so the many per-cell color and editor changes repaint once,
            // when it is switched back on.
            sheGrading.Redraw = false;

            // Runs over indexes 0 through D000075Log inclusive and forms keys as "PassageRate"
            // plus SieveSize2.String[i]. For example, the index whose string is "053000" gives
            // "PassageRate053000", the cell the shared editor came from.
            for (int i = 0; i <= (int)SieveSize2.FreeSize.D000075Log; i++)
            {
                sheGrading[0, "PassageRate" + SieveSize2.String[i]].BackColor = revCellBackColor;
                // Giving each of these cells the same editor object is what lets the single
                // ReadOnly switch above govern them all.
                sheGrading[0, "PassageRate" + SieveSize2.String[i]].Editor = _revCellEditor;
            }

            // The active cell is moved to the first position and then restored by its saved key,
            // so after the editor swap the user stays on the same cell.
            string actCellKey = sheGrading.ActiveCellKey;
            sheGrading.ActivePosition = new MPosition(0, 0, 0);
            sheGrading.ActiveCellKey = actCellKey;

            sheGrading.Redraw = true;


            // The graph is redrawn from the stored data of the current page, and the points are
            // then placed on the stored rates; in Normal mode SetGraphPointLocation returns at
            // once.
            TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
            DrawGraph graph = new DrawGraph(_dataStore);
            graph.Mtr0100_Univ(page.PageID, true, gphGrading.Graphics);
            gphGrading.Refresh();

            SetGraphPointLocation();
        }

        #endregion

        #region IQuickPrintメンバの実装

        /// <summary>
        /// 印刷様式を表すPrintPageInfoオブジェクトを取得します。
        /// </summary>
        /// <returns>PrintPageInfoオブジェクト</returns>
        public PrintPageInfo GetPrintPageInfo()
        {
            // Pairs print form 11 with the current page's ID, so quick printing always follows the
            // page selected in the list.
            return new PrintPageInfo { PaperID = 11 /* 骨材のふるい分け様式 */, PageID = _usingPages[_curPageIndex].TrnMtrPage.PageID };
        }

        #endregion

        #region 画面を表すオブジェクトのロード・メモリへの保存メソッド

        /// <summary>
        /// データストアからページ選択リストにロードします。
        /// </summary>
        private void LoadPage()
        {

            // データストアの中から利用ページのみ配列に格納
            _usingPages = _dataStore.Pages.Where(row => (row.TrnMtrPage.UsingFlag0100 > 0)).ToList();

            // By this point _usingPages holds only the pages with UsingFlag0100 above zero, in
            // store order. Row n of the selector shows _usingPages[n], and EnterPage and
            // RefreshPage rely on that one-to-one order.
            shePageSelector.Redraw = false;

            // The row count is set to exactly the number of used pages, so the selector has no
            // spare rows; with zero used pages it has none at all.
            shePageSelector.MaxMRows = _usingPages.Count;

            // ページ選択画面にデータを表示
            int sheetRow = 0;

            foreach (StoreTrnMtrPage page in _usingPages)
            {
                shePageSelector.Cells[sheetRow, "PageDate"].Value = page.TrnMtrPage.PageDate;
                shePageSelector.Cells[sheetRow, "PageName"].Value = page.TrnMtrPage.PageName;

                // Pages that already have a TrnMtr0100 record use the edited-data color, and the
                // rest use the normal color.
                shePageSelector.MRows[sheetRow].BackColor = (page.Exists_TrnMtr0100()) ? AppColors.EditedData : AppColors.NormalData;

                sheetRow++;
            }

            // 最後のデータ行を選択
            if (shePageSelector.MRows.Count > 0)
            {
                // The last row, which holds the last used page in store order, becomes the initial
                // page. Frame_Load holds _isLoading true around this call, so a selector event
                // raised by setting the row is ignored.
                shePageSelector.ActiveMRowIndex = shePageSelector.MRows.Count - 1;
            }

            shePageSelector.Redraw = true;

        }

        /// <summary>
        /// ページ選択セルで選択されているページを、現ページにして画面をロードします。
        /// </summary>
        private void EnterPage()
        {
            // _curPageIndex is taken directly from the selector row, which depends on the row
            // order set by LoadPage.
            _curPageIndex = shePageSelector.ActiveMRowIndex;
            TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
            // The label is the date formatted as "yyyy/MM/dd " followed by the page name. A null
            // PageDate uses the mask "    /  /   " instead, which is also 11 characters
            // (4+1+2+1+3), so the name starts at the same position either way.
            lblPageInfo.Value = ((page.PageDate == null) ? "    /  /   " : SfcConvert.ToString(page.PageDate.Value, "yyyy/MM/dd ")) + page.PageName;
        }

        /// <summary>
        /// ページ選択リストを再表示します。
        /// </summary>
        private void RefreshPage()
        {
            // Only row colors are refreshed here, while the dates and names written by LoadPage
            // stay as they are. Callers run SaveScreen first, so a page that has just received
            // data can switch to the edited color.
            shePageSelector.Redraw = false;

            // ページリスト文字列の変更
            int sheetRow = 0;

            foreach (StoreTrnMtrPage page in _usingPages)
            {
                shePageSelector.MRows[sheetRow].BackColor = (page.Exists_TrnMtr0100()) ? AppColors.EditedData : AppColors.NormalData;
                sheetRow++;
            }

            shePageSelector.Redraw = true;
        }

        /// <summary>
        /// データストアから画面上にデータをロードします。
        /// </summary>
        private void LoadScreen()
        {
            // Pulls the current page's header, its RowIndex 0 detail row and its material limits
            // into the controls, then redraws the graph and applies SetPageStyle. Each calculation
            // path calls it afterwards to show results, and sheet redraw stays off until the end
            // so the many cell writes repaint once.
            sheGrading.Redraw = false;

            // ヘッダ情報の設定
            TrnMtr0100 trnMtr0100 = _usingPages[_curPageIndex].TrnMtr0100;

            // Header fields are copied one to one. SaveScreen writes the same fields back, so any
            // field added here needs a matching line there, or edits to it would be lost.
            this.txtSpecimenNo.Value = trnMtr0100.SpecimenNo;
            this.txtSamplingSite.Value = trnMtr0100.SamplingSite;
            this.dteTestDate.Value = trnMtr0100.TestDate;
            this.txtTesterName.Value = trnMtr0100.TesterName;
            this.dteSamplingDate.Value = trnMtr0100.SamplingDate;
            this.txtFreeText1.Value = trnMtr0100.FreeText1;
            this.txtFreeText2.Value = trnMtr0100.FreeText2;
            this.txtComment.Value = trnMtr0100.Comment;
            this.txtSievingMethod.Value = trnMtr0100.SievingMethod;
            this.numAggregateSize.Value = trnMtr0100.AggregateSize;
            this.numFinenessModulus.Value = trnMtr0100.FinenessModulus;
            this.chkIsCalcAggregateSize.Value = trnMtr0100.IsCalcAggregateSize;
            this.chkIsCalcFinenessModulus.Value = trnMtr0100.IsCalcFinenessModulus;
            

            // 明細部の設定
            TrnMtr0110 m = _usingPages[_curPageIndex].TrnMtr0110.Single(item => item.RowIndex == 0);
            // Detail values come from the row whose RowIndex is 0. Single throws if the page has
            // no such row or more than one, so each page must carry exactly one.
            sheGrading.Cells[0, "SampleMass"].Value = m.SampleMass;
            sheGrading.Cells[0, "ResidualMass106000"].Value = m.ResidualMass106000;
            sheGrading.Cells[0, "ResidualMass075000"].Value = m.ResidualMass075000;
            sheGrading.Cells[0, "ResidualMass063000"].Value = m.ResidualMass063000;
            sheGrading.Cells[0, "ResidualMass053000"].Value = m.ResidualMass053000;
            sheGrading.Cells[0, "ResidualMass037500"].Value = m.ResidualMass037500;
            sheGrading.Cells[0, "ResidualMass031500"].Value = m.ResidualMass031500;
            sheGrading.Cells[0, "ResidualMass026500"].Value = m.ResidualMass026500;
            sheGrading.Cells[0, "ResidualMass019000"].Value = m.ResidualMass019000;
            sheGrading.Cells[0, "ResidualMass016000"].Value = m.ResidualMass016000;
            sheGrading.Cells[0, "ResidualMass013200"].Value = m.ResidualMass013200;
            sheGrading.Cells[0, "ResidualMass009500"].Value = m.ResidualMass009500;
            sheGrading.Cells[0, "ResidualMass004750"].Value = m.ResidualMass004750;
            sheGrading.Cells[0, "ResidualMass002360"].Value = m.ResidualMass002360;
            sheGrading.Cells[0, "ResidualMass001180"].Value = m.ResidualMass001180;
            sheGrading.Cells[0, "ResidualMass000600"].Value = m.ResidualMass000600;
            sheGrading.Cells[0, "ResidualMass000425"].Value = m.ResidualMass000425;
            sheGrading.Cells[0, "ResidualMass000300"].Value = m.ResidualMass000300;
            sheGrading.Cells[0, "ResidualMass000150"].Value = m.ResidualMass000150;
            sheGrading.Cells[0, "ResidualMass000075"].Value = m.ResidualMass000075;
            sheGrading.Cells[0, "ResidualMassTray"].Value = m.ResidualMassTray;



            // Per-sieve singly residual masses follow, then singly residual rates, cumulative
            // residual rates and passage rates, each set covering the same sizes plus the tray.
            sheGrading.Cells[0, "SinglyResidualMass106000"].Value = m.SinglyResidualMass106000;
            sheGrading.Cells[0, "SinglyResidualMass075000"].Value = m.SinglyResidualMass075000;
            sheGrading.Cells[0, "SinglyResidualMass063000"].Value = m.SinglyResidualMass063000;
            sheGrading.Cells[0, "SinglyResidualMass053000"].Value = m.SinglyResidualMass053000;
            sheGrading.Cells[0, "SinglyResidualMass037500"].Value = m.SinglyResidualMass037500;
            sheGrading.Cells[0, "SinglyResidualMass031500"].Value = m.SinglyResidualMass031500;
            sheGrading.Cells[0, "SinglyResidualMass026500"].Value = m.SinglyResidualMass026500;
            sheGrading.Cells[0, "SinglyResidualMass019000"].Value = m.SinglyResidualMass019000;
            sheGrading.Cells[0, "SinglyResidualMass016000"].Value = m.SinglyResidualMass016000;
            sheGrading.Cells[0, "SinglyResidualMass013200"].Value = m.SinglyResidualMass013200;
            sheGrading.Cells[0, "SinglyResidualMass009500"].Value = m.SinglyResidualMass009500;
            sheGrading.Cells[0, "SinglyResidualMass004750"].Value = m.SinglyResidualMass004750;
            sheGrading.Cells[0, "SinglyResidualMass002360"].Value = m.SinglyResidualMass002360;
            sheGrading.Cells[0, "SinglyResidualMass001180"].Value = m.SinglyResidualMass001180;
            sheGrading.Cells[0, "SinglyResidualMass000600"].Value = m.SinglyResidualMass000600;
            sheGrading.Cells[0, "SinglyResidualMass000425"].Value = m.SinglyResidualMass000425;
            sheGrading.Cells[0, "SinglyResidualMass000300"].Value = m.SinglyResidualMass000300;
            sheGrading.Cells[0, "SinglyResidualMass000150"].Value = m.SinglyResidualMass000150;
            sheGrading.Cells[0, "SinglyResidualMass000075"].Value = m.SinglyResidualMass000075;
            sheGrading.Cells[0, "SinglyResidualMassTray"].Value = m.SinglyResidualMassTray;

            sheGrading.Cells[0, "SinglyResidualRate106000"].Value = m.SinglyResidualRate106000;
            sheGrading.Cells[0, "SinglyResidualRate075000"].Value = m.SinglyResidualRate075000;
            sheGrading.Cells[0, "SinglyResidualRate063000"].Value = m.SinglyResidualRate063000;
            sheGrading.Cells[0, "SinglyResidualRate053000"].Value = m.SinglyResidualRate053000;
            sheGrading.Cells[0, "SinglyResidualRate037500"].Value = m.SinglyResidualRate037500;
            sheGrading.Cells[0, "SinglyResidualRate031500"].Value = m.SinglyResidualRate031500;
            sheGrading.Cells[0, "SinglyResidualRate026500"].Value = m.SinglyResidualRate026500;
            sheGrading.Cells[0, "SinglyResidualRate019000"].Value = m.SinglyResidualRate019000;
            sheGrading.Cells[0, "SinglyResidualRate016000"].Value = m.SinglyResidualRate016000;
            sheGrading.Cells[0, "SinglyResidualRate013200"].Value = m.SinglyResidualRate013200;
            sheGrading.Cells[0, "SinglyResidualRate009500"].Value = m.SinglyResidualRate009500;
            sheGrading.Cells[0, "SinglyResidualRate004750"].Value = m.SinglyResidualRate004750;
            sheGrading.Cells[0, "SinglyResidualRate002360"].Value = m.SinglyResidualRate002360;
            sheGrading.Cells[0, "SinglyResidualRate001180"].Value = m.SinglyResidualRate001180;
            sheGrading.Cells[0, "SinglyResidualRate000600"].Value = m.SinglyResidualRate000600;
            sheGrading.Cells[0, "SinglyResidualRate000425"].Value = m.SinglyResidualRate000425;
            sheGrading.Cells[0, "SinglyResidualRate000300"].Value = m.SinglyResidualRate000300;
            sheGrading.Cells[0, "SinglyResidualRate000150"].Value = m.SinglyResidualRate000150;
            sheGrading.Cells[0, "SinglyResidualRate000075"].Value = m.SinglyResidualRate000075;
            sheGrading.Cells[0, "SinglyResidualRateTray"].Value = m.SinglyResidualRateTray;
            sheGrading.Cells[0, "ResidualRate106000"].Value = m.ResidualRate106000;
            sheGrading.Cells[0, "ResidualRate075000"].Value = m.ResidualRate075000;
            sheGrading.Cells[0, "ResidualRate063000"].Value = m.ResidualRate063000;
            sheGrading.Cells[0, "ResidualRate053000"].Value = m.ResidualRate053000;
            sheGrading.Cells[0, "ResidualRate037500"].Value = m.ResidualRate037500;
            sheGrading.Cells[0, "ResidualRate031500"].Value = m.ResidualRate031500;
            sheGrading.Cells[0, "ResidualRate026500"].Value = m.ResidualRate026500;
            sheGrading.Cells[0, "ResidualRate019000"].Value = m.ResidualRate019000;
            sheGrading.Cells[0, "ResidualRate016000"].Value = m.ResidualRate016000;
            sheGrading.Cells[0, "ResidualRate013200"].Value = m.ResidualRate013200;
            sheGrading.Cells[0, "ResidualRate009500"].Value = m.ResidualRate009500;
            sheGrading.Cells[0, "ResidualRate004750"].Value = m.ResidualRate004750;
            sheGrading.Cells[0, "ResidualRate002360"].Value = m.ResidualRate002360;
            sheGrading.Cells[0, "ResidualRate001180"].Value = m.ResidualRate001180;
            sheGrading.Cells[0, "ResidualRate000600"].Value = m.ResidualRate000600;
            sheGrading.Cells[0, "ResidualRate000425"].Value = m.ResidualRate000425;
            sheGrading.Cells[0, "ResidualRate000300"].Value = m.ResidualRate000300;
            sheGrading.Cells[0, "ResidualRate000150"].Value = m.ResidualRate000150;
            sheGrading.Cells[0, "ResidualRate000075"].Value = m.ResidualRate000075;
            sheGrading.Cells[0, "ResidualRateTray"].Value = m.ResidualRateTray;
            // These passage-rate cells are the ones SetRecalcFrame makes editable in Reverse mode;
            // in Normal mode they only show computed values.
            sheGrading.Cells[0, "PassageRate106000"].Value = m.PassageRate106000;
            sheGrading.Cells[0, "PassageRate075000"].Value = m.PassageRate075000;
            sheGrading.Cells[0, "PassageRate063000"].Value = m.PassageRate063000;
            sheGrading.Cells[0, "PassageRate053000"].Value = m.PassageRate053000;
            sheGrading.Cells[0, "PassageRate037500"].Value = m.PassageRate037500;
            sheGrading.Cells[0, "PassageRate031500"].Value = m.PassageRate031500;
            sheGrading.Cells[0, "PassageRate026500"].Value = m.PassageRate026500;
            sheGrading.Cells[0, "PassageRate019000"].Value = m.PassageRate019000;
            sheGrading.Cells[0, "PassageRate016000"].Value = m.PassageRate016000;
            sheGrading.Cells[0, "PassageRate013200"].Value = m.PassageRate013200;
            sheGrading.Cells[0, "PassageRate009500"].Value = m.PassageRate009500;
            sheGrading.Cells[0, "PassageRate004750"].Value = m.PassageRate004750;
            sheGrading.Cells[0, "PassageRate002360"].Value = m.PassageRate002360;
            sheGrading.Cells[0, "PassageRate001180"].Value = m.PassageRate001180;
            sheGrading.Cells[0, "PassageRate000600"].Value = m.PassageRate000600;
            sheGrading.Cells[0, "PassageRate000425"].Value = m.PassageRate000425;
            sheGrading.Cells[0, "PassageRate000300"].Value = m.PassageRate000300;
            sheGrading.Cells[0, "PassageRate000150"].Value = m.PassageRate000150;
            sheGrading.Cells[0, "PassageRate000075"].Value = m.PassageRate000075;
            sheGrading.Cells[0, "PassageRateTray"].Value = m.PassageRateTray;



            

            // 材料情報の取得
            TrnMtrPage trnPage = _usingPages[_curPageIndex].TrnMtrPage;
            // Material ID and name come from the page record, and the grading limits from the
            // page's TrnMtr0010 record. SaveScreen writes none of them back, so on this screen
            // they are display-only.
            TrnMtr0010 trnMtr0010 = _usingPages[_curPageIndex].TrnMtr0010;


            txtMaterialID.Value = trnPage.MaterialID;
            txtMaterialName.Value = trnPage.MaterialName;
            // Lower limits per sieve size, followed by upper limits; neither set has a tray
            // column.
            sheGrading.Cells[0, "GradingMin106000"].Value = trnMtr0010.GradingMin106000;
            sheGrading.Cells[0, "GradingMin075000"].Value = trnMtr0010.GradingMin075000;
            sheGrading.Cells[0, "GradingMin063000"].Value = trnMtr0010.GradingMin063000;
            sheGrading.Cells[0, "GradingMin053000"].Value = trnMtr0010.GradingMin053000;
            sheGrading.Cells[0, "GradingMin037500"].Value = trnMtr0010.GradingMin037500;
            sheGrading.Cells[0, "GradingMin031500"].Value = trnMtr0010.GradingMin031500;
            sheGrading.Cells[0, "GradingMin026500"].Value = trnMtr0010.GradingMin026500;
            sheGrading.Cells[0, "GradingMin019000"].Value = trnMtr0010.GradingMin019000;
            sheGrading.Cells[0, "GradingMin016000"].Value = trnMtr0010.GradingMin016000;
            sheGrading.Cells[0, "GradingMin013200"].Value = trnMtr0010.GradingMin013200;
            sheGrading.Cells[0, "GradingMin009500"].Value = trnMtr0010.GradingMin009500;
            sheGrading.Cells[0, "GradingMin004750"].Value = trnMtr0010.GradingMin004750;
            sheGrading.Cells[0, "GradingMin002360"].Value = trnMtr0010.GradingMin002360;
            sheGrading.Cells[0, "GradingMin001180"].Value = trnMtr0010.GradingMin001180;
            sheGrading.Cells[0, "GradingMin000600"].Value = trnMtr0010.GradingMin000600;
            sheGrading.Cells[0, "GradingMin000425"].Value = trnMtr0010.GradingMin000425;
            sheGrading.Cells[0, "GradingMin000300"].Value = trnMtr0010.GradingMin000300;
            sheGrading.Cells[0, "GradingMin000150"].Value = trnMtr0010.GradingMin000150;
            sheGrading.Cells[0, "GradingMin000075"].Value = trnMtr0010.GradingMin000075;

            sheGrading.Cells[0, "GradingMax106000"].Value = trnMtr0010.GradingMax106000;
            sheGrading.Cells[0, "GradingMax075000"].Value = trnMtr0010.GradingMax075000;
            sheGrading.Cells[0, "GradingMax063000"].Value = trnMtr0010.GradingMax063000;
            sheGrading.Cells[0, "GradingMax053000"].Value = trnMtr0010.GradingMax053000;
            sheGrading.Cells[0, "GradingMax037500"].Value = trnMtr0010.GradingMax037500;
            sheGrading.Cells[0, "GradingMax031500"].Value = trnMtr0010.GradingMax031500;
            sheGrading.Cells[0, "GradingMax026500"].Value = trnMtr0010.GradingMax026500;
            sheGrading.Cells[0, "GradingMax019000"].Value = trnMtr0010.GradingMax019000;
            sheGrading.Cells[0, "GradingMax016000"].Value = trnMtr0010.GradingMax016000;
            sheGrading.Cells[0, "GradingMax013200"].Value = trnMtr0010.GradingMax013200;
            sheGrading.Cells[0, "GradingMax009500"].Value = trnMtr0010.GradingMax009500;
            sheGrading.Cells[0, "GradingMax004750"].Value = trnMtr0010.GradingMax004750;
            sheGrading.Cells[0, "GradingMax002360"].Value = trnMtr0010.GradingMax002360;
            sheGrading.Cells[0, "GradingMax001180"].Value = trnMtr0010.GradingMax001180;
            sheGrading.Cells[0, "GradingMax000600"].Value = trnMtr0010.GradingMax000600;
            sheGrading.Cells[0, "GradingMax000425"].Value = trnMtr0010.GradingMax000425;
            sheGrading.Cells[0, "GradingMax000300"].Value = trnMtr0010.GradingMax000300;
            sheGrading.Cells[0, "GradingMax000150"].Value = trnMtr0010.GradingMax000150;
            sheGrading.Cells[0, "GradingMax000075"].Value = trnMtr0010.GradingMax000075;



            // グラフの表示
            DrawGraph graph = new DrawGraph(_dataStore);
            // The graph is drawn from the stored data only after the cells are filled, then
            // refreshed so the new drawing appears.
            graph.Mtr0100_Univ(trnPage.PageID, true, gphGrading.Graphics);
            gphGrading.Refresh();

            // SetPageStyle runs after the header values are loaded, so the lock state of the two
            // number boxes follows the calc flags of the page just shown.
            SetPageStyle();

            sheGrading.Redraw = true;
        }

        /// <summary>
        /// 画面情報をメモリにセーブします。
        /// </summary>
        private void SaveScreen()
        {
            // ヘッダ情報の保存
            TrnMtr0100 trnMtr0100 = _usingPages[_curPageIndex].TrnMtr0100;

            // Writes control values into the same entity objects LoadScreen read from the store's
            // pages, so Calculation objects built on _dataStore see them. It must run while
            // _curPageIndex still points to the edited page; otherwise the edits would land on
            // another page.
            trnMtr0100.SpecimenNo = this.txtSpecimenNo.Value;
            trnMtr0100.SamplingSite = this.txtSamplingSite.Value;
            trnMtr0100.TestDate = this.dteTestDate.Value;
            trnMtr0100.TesterName = this.txtTesterName.Value;
            trnMtr0100.SamplingDate = this.dteSamplingDate.Value;
            trnMtr0100.FreeText1 = this.txtFreeText1.Value;
            trnMtr0100.FreeText2 = this.txtFreeText2.Value;
            trnMtr0100.Comment = this.txtComment.Value;
            trnMtr0100.SievingMethod = this.txtSievingMethod.Value;
            trnMtr0100.AggregateSize = this.numAggregateSize.Value;
            trnMtr0100.FinenessModulus = this.numFinenessModulus.Value;
            trnMtr0100.IsCalcAggregateSize = this.chkIsCalcAggregateSize.Value;
            trnMtr0100.IsCalcFinenessModulus = this.chkIsCalcFinenessModulus.Value;

            // 明細部の保存
            TrnMtr0110 m = _usingPages[_curPageIndex].TrnMtr0110.Single(item => item.RowIndex == 0);

            // Each cell value is cast with (decimal?), which accepts a boxed decimal or null. A
            // cell holding a boxed value of another type would raise an InvalidCastException here.
            m.SampleMass = (decimal?)sheGrading.Cells[0, "SampleMass"].Value;
            m.ResidualMass106000 = (decimal?)sheGrading.Cells[0, "ResidualMass106000"].Value;
            m.ResidualMass075000 = (decimal?)sheGrading.Cells[0, "ResidualMass075000"].Value;
            m.ResidualMass063000 = (decimal?)sheGrading.Cells[0, "ResidualMass063000"].Value;
            m.ResidualMass053000 = (decimal?)sheGrading.Cells[0, "ResidualMass053000"].Value;
            m.ResidualMass037500 = (decimal?)sheGrading.Cells[0, "ResidualMass037500"].Value;
            m.ResidualMass031500 = (decimal?)sheGrading.Cells[0, "ResidualMass031500"].Value;
            m.ResidualMass026500 = (decimal?)sheGrading.Cells[0, "ResidualMass026500"].Value;
            m.ResidualMass019000 = (decimal?)sheGrading.Cells[0, "ResidualMass019000"].Value;
            m.ResidualMass016000 = (decimal?)sheGrading.Cells[0, "ResidualMass016000"].Value;
            m.ResidualMass013200 = (decimal?)sheGrading.Cells[0, "ResidualMass013200"].Value;
            m.ResidualMass009500 = (decimal?)sheGrading.Cells[0, "ResidualMass009500"].Value;
            m.ResidualMass004750 = (decimal?)sheGrading.Cells[0, "ResidualMass004750"].Value;
            m.ResidualMass002360 = (decimal?)sheGrading.Cells[0, "ResidualMass002360"].Value;
            m.ResidualMass001180 = (decimal?)sheGrading.Cells[0, "ResidualMass001180"].Value;
            m.ResidualMass000600 = (decimal?)sheGrading.Cells[0, "ResidualMass000600"].Value;
            m.ResidualMass000425 = (decimal?)sheGrading.Cells[0, "ResidualMass000425"].Value;
            m.ResidualMass000300 = (decimal?)sheGrading.Cells[0, "ResidualMass000300"].Value;
            m.ResidualMass000150 = (decimal?)sheGrading.Cells[0, "ResidualMass000150"].Value;
            m.ResidualMass000075 = (decimal?)sheGrading.Cells[0, "ResidualMass000075"].Value;
            m.ResidualMassTray = (decimal?)sheGrading.Cells[0, "ResidualMassTray"].Value;
            
            // Singly residual masses, then singly residual rates; all come from the sheet, so
            // computed cells are written back as shown.
            m.SinglyResidualMass106000 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass106000"].Value;
            m.SinglyResidualMass075000 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass075000"].Value;
            m.SinglyResidualMass063000 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass063000"].Value;
            m.SinglyResidualMass053000 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass053000"].Value;
            m.SinglyResidualMass037500 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass037500"].Value;
            m.SinglyResidualMass031500 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass031500"].Value;
            m.SinglyResidualMass026500 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass026500"].Value;
            m.SinglyResidualMass019000 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass019000"].Value;
            m.SinglyResidualMass016000 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass016000"].Value;
            m.SinglyResidualMass013200 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass013200"].Value;
            m.SinglyResidualMass009500 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass009500"].Value;
            m.SinglyResidualMass004750 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass004750"].Value;
            m.SinglyResidualMass002360 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass002360"].Value;
            m.SinglyResidualMass001180 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass001180"].Value;
            m.SinglyResidualMass000600 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass000600"].Value;
            m.SinglyResidualMass000425 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass000425"].Value;
            m.SinglyResidualMass000300 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass000300"].Value;
            m.SinglyResidualMass000150 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass000150"].Value;
            m.SinglyResidualMass000075 = (decimal?)sheGrading.Cells[0, "SinglyResidualMass000075"].Value;
            m.SinglyResidualMassTray = (decimal?)sheGrading.Cells[0, "SinglyResidualMassTray"].Value;
            m.SinglyResidualRate106000 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate106000"].Value;
            m.SinglyResidualRate075000 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate075000"].Value;
            m.SinglyResidualRate063000 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate063000"].Value;
            m.SinglyResidualRate053000 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate053000"].Value;
            m.SinglyResidualRate037500 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate037500"].Value;
            m.SinglyResidualRate031500 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate031500"].Value;
            m.SinglyResidualRate026500 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate026500"].Value;
            m.SinglyResidualRate019000 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate019000"].Value;
            m.SinglyResidualRate016000 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate016000"].Value;
            m.SinglyResidualRate013200 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate013200"].Value;
            m.SinglyResidualRate009500 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate009500"].Value;
            m.SinglyResidualRate004750 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate004750"].Value;
            m.SinglyResidualRate002360 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate002360"].Value;
            m.SinglyResidualRate001180 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate001180"].Value;
            m.SinglyResidualRate000600 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate000600"].Value;
            m.SinglyResidualRate000425 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate000425"].Value;
            m.SinglyResidualRate000300 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate000300"].Value;
            m.SinglyResidualRate000150 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate000150"].Value;
            m.SinglyResidualRate000075 = (decimal?)sheGrading.Cells[0, "SinglyResidualRate000075"].Value;
            m.SinglyResidualRateTray = (decimal?)sheGrading.Cells[0, "SinglyResidualRateTray"].Value;
            // Cumulative residual rates and then passage rates close the row. In Reverse mode the
            // passage rates written here are the user's entries that the reverse calculation
            // starts from.
            m.ResidualRate106000 = (decimal?)sheGrading.Cells[0, "ResidualRate106000"].Value;
            m.ResidualRate075000 = (decimal?)sheGrading.Cells[0, "ResidualRate075000"].Value;
            m.ResidualRate063000 = (decimal?)sheGrading.Cells[0, "ResidualRate063000"].Value;
            m.ResidualRate053000 = (decimal?)sheGrading.Cells[0, "ResidualRate053000"].Value;
            m.ResidualRate037500 = (decimal?)sheGrading.Cells[0, "ResidualRate037500"].Value;
            m.ResidualRate031500 = (decimal?)sheGrading.Cells[0, "ResidualRate031500"].Value;
            m.ResidualRate026500 = (decimal?)sheGrading.Cells[0, "ResidualRate026500"].Value;
            m.ResidualRate019000 = (decimal?)sheGrading.Cells[0, "ResidualRate019000"].Value;
            m.ResidualRate016000 = (decimal?)sheGrading.Cells[0, "ResidualRate016000"].Value;
            m.ResidualRate013200 = (decimal?)sheGrading.Cells[0, "ResidualRate013200"].Value;
            m.ResidualRate009500 = (decimal?)sheGrading.Cells[0, "ResidualRate009500"].Value;
            m.ResidualRate004750 = (decimal?)sheGrading.Cells[0, "ResidualRate004750"].Value;
            m.ResidualRate002360 = (decimal?)sheGrading.Cells[0, "ResidualRate002360"].Value;
            m.ResidualRate001180 = (decimal?)sheGrading.Cells[0, "ResidualRate001180"].Value;
            m.ResidualRate000600 = (decimal?)sheGrading.Cells[0, "ResidualRate000600"].Value;
            m.ResidualRate000425 = (decimal?)sheGrading.Cells[0, "ResidualRate000425"].Value;
            m.ResidualRate000300 = (decimal?)sheGrading.Cells[0, "ResidualRate000300"].Value;
            m.ResidualRate000150 = (decimal?)sheGrading.Cells[0, "ResidualRate000150"].Value;
            m.ResidualRate000075 = (decimal?)sheGrading.Cells[0, "ResidualRate000075"].Value;
            m.ResidualRateTray = (decimal?)sheGrading.Cells[0, "ResidualRateTray"].Value;
            m.PassageRate106000 = (decimal?)sheGrading.Cells[0, "PassageRate106000"].Value;
            m.PassageRate075000 = (decimal?)sheGrading.Cells[0, "PassageRate075000"].Value;
            m.PassageRate063000 = (decimal?)sheGrading.Cells[0, "PassageRate063000"].Value;
            m.PassageRate053000 = (decimal?)sheGrading.Cells[0, "PassageRate053000"].Value;
            m.PassageRate037500 = (decimal?)sheGrading.Cells[0, "PassageRate037500"].Value;
            m.PassageRate031500 = (decimal?)sheGrading.Cells[0, "PassageRate031500"].Value;
            m.PassageRate026500 = (decimal?)sheGrading.Cells[0, "PassageRate026500"].Value;
            m.PassageRate019000 = (decimal?)sheGrading.Cells[0, "PassageRate019000"].Value;
            m.PassageRate016000 = (decimal?)sheGrading.Cells[0, "PassageRate016000"].Value;
            m.PassageRate013200 = (decimal?)sheGrading.Cells[0, "PassageRate013200"].Value;
            m.PassageRate009500 = (decimal?)sheGrading.Cells[0, "PassageRate009500"].Value;
            m.PassageRate004750 = (decimal?)sheGrading.Cells[0, "PassageRate004750"].Value;
            m.PassageRate002360 = (decimal?)sheGrading.Cells[0, "PassageRate002360"].Value;
            m.PassageRate001180 = (decimal?)sheGrading.Cells[0, "PassageRate001180"].Value;
            m.PassageRate000600 = (decimal?)sheGrading.Cells[0, "PassageRate000600"].Value;
            m.PassageRate000425 = (decimal?)sheGrading.Cells[0, "PassageRate000425"].Value;
            m.PassageRate000300 = (decimal?)sheGrading.Cells[0, "PassageRate000300"].Value;
            m.PassageRate000150 = (decimal?)sheGrading.Cells[0, "PassageRate000150"].Value;
            m.PassageRate000075 = (decimal?)sheGrading.Cells[0, "PassageRate000075"].Value;
            m.PassageRateTray = (decimal?)sheGrading.Cells[0, "PassageRateTray"].Value;

        }

        /// <summary>
        /// 画面のページによってのスタイル(色、編集不可等)を調整します。
        /// </summary>
        private void SetPageStyle()
        {
            // The style is taken from the stored header flags rather than from the checkboxes, so
            // it reflects the values as of the last save and reload.
            TrnMtr0100 trnMtr0100 = _usingPages[_curPageIndex].TrnMtr0100;

            // A flag of 0 means the value is entered by hand, so the box is editable, white and in
            // the tab order. Any nonzero flag locks it with the read-only color and removes it
            // from tab order.
            if (trnMtr0100.IsCalcAggregateSize == 0)
            {
                numAggregateSize.BackColor = SystemColors.Window;
                numAggregateSize.ReadOnly = false;
                numAggregateSize.TabStop = true;
            }
            else
            {
                numAggregateSize.BackColor = AppColors.ReadOnly;
                numAggregateSize.ReadOnly = true;
                numAggregateSize.TabStop = false;
            }

            // The same rule applies to the fineness modulus box and its own flag.
            if (trnMtr0100.IsCalcFinenessModulus == 0)
            {
                numFinenessModulus.BackColor = SystemColors.Window;
                numFinenessModulus.ReadOnly = false;
                numFinenessModulus.TabStop = true;
            }
            else
            {
                numFinenessModulus.BackColor = AppColors.ReadOnly;
                numFinenessModulus.ReadOnly = true;
                numFinenessModulus.TabStop = false;
            }
        }

        #endregion

        #region コントロール操作イベントハンドラ

        /// <summary>
        /// フレームのロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frame_Load(object sender, EventArgs e)
        {
            // _isLoading stays true while the list is built and the first page shown, so the
            // EnteredCell handler ignores selector events raised during this setup.
            _isLoading = true;

            // The order matters. LoadPage fills _usingPages and picks a row, EnterPage sets
            // _curPageIndex from that row, LoadScreen needs both, and SetRecalcFrame needs the
            // loaded page.
            LoadPage();
            EnterPage();
            LoadScreen();

            SetRecalcFrame();

            _isLoading = false;

            // The panel is set visible and then toggled once through the click handler, so the
            // caption and panel state are set by the same code a user click runs.
            pnlComment.Visible = true;
            btnComment_Click(btnComment, new EventArgs());

            // Focus starts on the sample mass cell, which is the anchor of the cell cycle enforced
            // in sfcSheet_LeaveCell.
            sheGrading.ActiveCellKey = "SampleMass";

        }

        /// <summary>
        /// フレームのクローズイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frame_Closing(object sender, CancelEventArgs e)
        {
            // The current page is written into the store and the list colors refreshed before the
            // frame closes; this handler never cancels the close.
            SaveScreen();
            RefreshPage();
        }

        /// <summary>
        /// ページ変更セルのEnteredCellイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shePageSelector_EnteredCell(object sender, EventArgs e)
        {
            // Ignored while Frame_Load runs, because _usingPages and _curPageIndex are not yet
            // consistent with the controls.
            if (_isLoading == true)
            {
                return;
            }

            // The outgoing page is saved while _curPageIndex still points to it. Only then does
            // EnterPage move the index to the new row and LoadScreen show it; swapping SaveScreen
            // and EnterPage would write the old page's controls onto the new page.
            SaveScreen();
            RefreshPage();
            EnterPage();
            LoadScreen();

            // Reapplies the mode-dependent styling and point positions for the values of the newly
            // shown page.
            SetRecalcFrame();
        }

        /// <summary>
        /// データが変更された時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sfcControl_ValueModified(object sender, EventArgs e)
        {
            // Any change in the grading sheet causes a full round trip: save to the entities,
            // recalculate on the store, reload the controls, and redraw the graph and points.
            if (sender == sheGrading)
            {
                SaveScreen();

                TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
                Calculation calc = new Calculation(_dataStore);

                // In Reverse mode an edited passage-rate cell first drives the reverse calculation
                // for the active sheet row before the forward pass. Edits to any other cell skip
                // this step.
                if (AppSettings.CalculationMode == CalculationMode.Reverse)
                {
                    // The active cell key is taken as the edited cell, so this relies on the event
                    // arriving while the edited cell is still active.
                    string cellKey = sheGrading.ActiveCellKey;

                    if (cellKey.StartsWith("PassageRate"))
                    {
                        int sheetRow = sheGrading.ActivePosition.Row;
                        calc.RevMtr0100_PassageRate(page.PageID, 0, sheetRow);
                    }

                }

                // The forward calculation of all passage rates runs in both modes, after any
                // reverse step.
                calc.Mtr0100_AllPassageRate(page.PageID);

                LoadScreen();

                DrawGraph graph = new DrawGraph(_dataStore);
                graph.Mtr0100_Univ(page.PageID, true, gphGrading.Graphics);
                gphGrading.Refresh();

                // Points are moved onto the recalculated rates; this does nothing in Normal mode.
                SetGraphPointLocation();

                return;
            }

            // Either calc checkbox also saves, recalculates and reloads. The reload runs
            // SetPageStyle, so the matching number box locks or unlocks along with the checkbox;
            // senders other than these and the sheet are ignored.
            if (sender == chkIsCalcAggregateSize || sender == chkIsCalcFinenessModulus)
            {
                SaveScreen();

                TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
                Calculation calc = new Calculation(_dataStore);

                calc.Mtr0100_AllPassageRate(page.PageID);

                LoadScreen();

                return;
            }
        }

        /// <summary>
        /// 明細シートのセル移動時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sfcSheet_LeaveCell(object sender, MLeaveCellEventArgs e)
        {
            // In Reverse mode the sheet's own movement applies, so the passage-rate cells can be
            // reached. The wrap rules below apply only in Normal mode.
            if (AppSettings.CalculationMode == CalculationMode.Reverse)
            {
                return;
            }

            // The key read here belongs to the cell being left, since the move has not happened
            // yet.
            string cellKey = sheGrading.ActiveCellKey;

            // On a forward wrapping move, leaving ResidualMassTray goes back to SampleMass, and so
            // does leaving any cell outside SampleMass and the ResidualMass cells. Setting the key
            // and cancelling the event replaces the sheet's own move.
            if (e.MoveStatus == MoveStatus.NextCellWithWrap)
            {
                if (cellKey.Equals("ResidualMassTray"))
                {
                    sheGrading.ActiveCellKey = "SampleMass";
                    e.Cancel = true;
                    return;
                }

                if (!cellKey.StartsWith("ResidualMass") && !cellKey.Equals("SampleMass"))
                {
                    sheGrading.ActiveCellKey = "SampleMass";
                    e.Cancel = true;
                    return;
                }
            }
            else if (e.MoveStatus == MoveStatus.PreviousCellWithWrap)
            {
                // A backward wrapping move mirrors this. Leaving SampleMass, or any cell outside
                // the entry set, goes to ResidualMassTray, so a backward move cycles through the
                // entry cells in reverse.
                if (cellKey.Equals("SampleMass"))
                {
                    sheGrading.ActiveCellKey = "ResidualMassTray";
                    e.Cancel = true;
                    return;
                }

                if (!cellKey.StartsWith("ResidualMass") && !cellKey.Equals("SampleMass"))
                {
                    sheGrading.ActiveCellKey = "ResidualMassTray";
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region リビジョン計算に関するメソッド

        /// <summary>
        /// Tells UpdateAdditionValue what changed the active point, with opposite directions being
        /// negatives of each other. Only PlusY, MinusY and Drag change a rate; PlusX, MinusX and
        /// Reset leave the values alone, and the recalculation still runs.
        /// </summary>
        private enum GraphPointMoveType
        {
            Reset = 0,
            PlusX = 1,
            MinusX = -1,
            PlusY = 2,
            MinusY = -2,
            Drag = 99
        }

        /// <summary>
        /// Handled as a drag: the active point's pixel position becomes its new rate, followed by
        /// recalculation, reload, redraw and a readout refresh. SetGraphPointLocation is not called
        /// afterwards, so the point keeps the pixel position it was dropped at.
        /// </summary>
        private void gphGrading_ValueModified(object sender, EventArgs e)
        {
            SaveScreen();
            UpdateAdditionValue(GraphPointMoveType.Drag);
            LoadScreen();

            TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
            DrawGraph graph = new DrawGraph(_dataStore);
            graph.Mtr0100_Univ(page.PageID, true, gphGrading.Graphics);
            gphGrading.Refresh();
            SetGraphBoxString();
        }

        /// <summary>
        /// Focus moves to the select-previous button, away from the sheet, and the readouts are
        /// refreshed from the graph's active point.
        /// </summary>
        private void gphGrading_GraphPointClick(object sender, EventArgs e)
        {
            btnGraphPointSelectPrevious.Select();
            SetGraphBoxString();
        }

        private void btnGraphPointMover_Click(object sender, EventArgs e)
        {
            // Saving first puts any sheet edits into the entity before UpdateAdditionValue shifts
            // the active point's rate by 0.5 and recalculates.
            SaveScreen();

            if (sender == btnGraphPointMovePlusY)
            {
                UpdateAdditionValue(GraphPointMoveType.PlusY);
            }
            else if (sender == btnGraphPointMoveMinusY)
            {
                UpdateAdditionValue(GraphPointMoveType.MinusY);
            }

            LoadScreen();
            // The frame is flagged as modified because the values were changed in code rather than
            // through a control's edit.
            this.ControlsModified = true;

            // グラフの表示
            TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
            DrawGraph graph = new DrawGraph(_dataStore);
            graph.Mtr0100_Univ(page.PageID, true, gphGrading.Graphics);
            gphGrading.Refresh();

            // Points are repositioned on the new rates, and the readouts show the active point's
            // changed value.
            SetGraphPointLocation();
            SetGraphBoxString();
        }

        private void btnGraphPointSelecter_Click(object sender, EventArgs e)
        {
            SfcGraphBox.GraphPoint point = null;

            // Graph items run from the right edge leftwards, with item 0 at x 636 and the last at
            // x 76. The Next button therefore steps to a lower index, further right, and Previous
            // steps to a higher index. At either end the helper returns null and the selection
            // stays as it is.
            if (sender == btnGraphPointSelectNext)
            {
                point = GetPreviousGraphPoint();
            }
            else if (sender == btnGraphPointSelectPrevious)
            {
                point = GetNextGraphPoint();
            }

            if (point != null)
            {
                gphGrading.ActivePoint = point;
                SetGraphBoxString();
            }
        }

        private void btnCopyData_Click(object sender, EventArgs e)
        {
            // The dialog gets every used page and the current row as its initial selection.
            // SourcePageID is read back from this same ReturnValue object after the dialog closes.
            CopyDataDialog.ReturnValue dataInfo = new CopyDataDialog.ReturnValue()
            {
                ViewPages = _usingPages,
                InitMRowIndex = shePageSelector.ActiveMRowIndex
            };

            using (CopyDataDialog dialog = new CopyDataDialog(dataInfo))
            {
                DialogResult result = dialog.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    // Pending edits are saved first, like every other handler; the copy then
                    // overwrites every field of the destination except the ignored members.
                    SaveScreen();

                    // コピー先
                    StoreTrnMtrPage pageDest = _usingPages[_curPageIndex];
                    // コピー元
                    StoreTrnMtrPage pageSrc = _usingPages.Single(row => (row.TrnMtrPage.PageID == dataInfo.SourcePageID));

                    // Key members (FolderID, FileID, PageID, RowIndex) and the navigation members
                    // are skipped, so the destination keeps its identity and links. The Single
                    // lookup above throws if the source ID matches no page or several.
                    string[] ignoreMemberNames = new string[] { "FolderID", "FileID", "PageID", "RowIndex", "TrnMtrPage", "TrnMtr0100", "TrnMtr0110" };

                    SfcDataContext<MaterialDM_DBDataContext>.CopyEntity(pageSrc.TrnMtr0100, pageDest.TrnMtr0100, ignoreMemberNames);

                    // Rows are paired by list position and bounded by the destination's row count,
                    // so the source needs at least as many rows. No calculation runs afterwards,
                    // so computed values are shown as they were copied.
                    for (int rowcnt = 0; rowcnt < pageDest.TrnMtr0110.Count; rowcnt++)
                    {
                        SfcDataContext<MaterialDM_DBDataContext>.CopyEntity(pageSrc.TrnMtr0110[rowcnt], pageDest.TrnMtr0110[rowcnt], ignoreMemberNames);
                    }

                    // Reloading shows the copied values and redraws the graph; the points and
                    // readouts then follow the new rates.
                    LoadScreen();
                    SetGraphPointLocation();
                    SetGraphBoxString();
                    this.ControlsModified = true;
                }
            }
        }

        #endregion

        #region メイキング処理に関するメソッド

        /// <summary>
        /// メイキングボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMaking_Click(object sender, EventArgs e)
        {
            // The dialog receives only the current page's material ID, and its result is used only
            // as OK or cancel.
            MakingDialog011.ReturnValue initInfo = new MakingDialog011.ReturnValue();
            TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
            initInfo.MaterialID = page.MaterialID;

            MakingDialog011 dialog = new MakingDialog011(initInfo);
            DialogResult result = dialog.ShowDialog(this);
            // The dialog is disposed right after it returns, since a form shown with ShowDialog is
            // not disposed when it closes.
            dialog.Dispose();

            if (result == DialogResult.OK)
            {
                // On OK the screen is saved, passage rates for detail row 0 are generated from the
                // material with MakeMtr0100_PassageRate, and the forward calculation then
                // completes the row. On cancel nothing changes.
                SaveScreen();

                Calculation calc = new Calculation(_dataStore);
                calc.MakeMtr0100_PassageRate(page.MaterialID, page.PageID, 0);
                calc.Mtr0100_AllPassageRate(page.PageID);

                LoadScreen();
                SetGraphPointLocation();
                SetGraphBoxString();
                this.ControlsModified = true;

            }
        }

        #endregion

        #region 画面の表示・非表示に関するメソッド

        /// <summary>
        /// コメント表示ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnComment_Click(object sender, EventArgs e)
        {
            // bOpened is a fixed true, so the test only asks whether the panel is now visible. A
            // visible panel gets the close caption and focus moves to the comment box; a hidden
            // one gets the show caption.
            bool bOpened = true;

            pnlComment.Visible = !pnlComment.Visible;
            bool nowOpen = pnlComment.Visible;

            if (nowOpen == bOpened)
            {
                btnComment.Text = "備考閉じる";
                txtComment.Select();
            }
            else
            {
                btnComment.Text = "備考表示";
            }

        }

        #endregion

        #region グラフオブジェクト関連メソッド

        /// <summary>
        /// リビジョン計算の対象となるitemtypeを
        /// 選択した際の処理を行います。
        /// </summary>
        private void SetGraphBoxString()
        {
            // Fills the two readouts for the active point: the sieve label from
            // SieveSize2.ViewString and the passage rate from the page's first detail row. With no
            // active point both stay null and show empty.
            string grading = null;
            decimal? passageRate = null;

            SfcGraphBox.GraphPoint p = gphGrading.ActivePoint;

            if (p != null)
            {
                // The index is found by comparing references against the graph items; it stays 0
                // if the point is not in the list.
                int index = 0;
                int i = 0;

                for (i = 0; i < gphGrading.Items.Count; i++)
                {
                    if (p == gphGrading.Items[i])
                    {
                        index = i;
                        break;
                    }
                }

                grading = SieveSize2.ViewString[index];
                // The rate is read from the entity, not the sheet, so callers run it after saving
                // or recalculating to show the stored value.
                TrnMtr0110 m = _usingPages[_curPageIndex].TrnMtr0110.First();

                // The index is mapped to the matching property in the same order
                // SetGraphPointLocation uses; an index matching no case leaves the rate null.
                switch (index)
                {
                    case (int)SieveSize2.FreeSize.D106000Log:
                        passageRate = m.PassageRate106000;
                        break;
                    case (int)SieveSize2.FreeSize.D075000Log:
                        passageRate = m.PassageRate075000;
                        break;
                    case (int)SieveSize2.FreeSize.D063000Log:
                        passageRate = m.PassageRate063000;
                        break;
                    case (int)SieveSize2.FreeSize.D053000Log:
                        passageRate = m.PassageRate053000;
                        break;
                    case (int)SieveSize2.FreeSize.D037500Log:
                        passageRate = m.PassageRate037500;
                        break;
                    case (int)SieveSize2.FreeSize.D031500Log:
                        passageRate = m.PassageRate031500;
                        break;
                    case (int)SieveSize2.FreeSize.D026500Log:
                        passageRate = m.PassageRate026500;
                        break;
                    case (int)SieveSize2.FreeSize.D019000Log:
                        passageRate = m.PassageRate019000;
                        break;
                    case (int)SieveSize2.FreeSize.D016000Log:
                        passageRate = m.PassageRate016000;
                        break;
                    case (int)SieveSize2.FreeSize.D013200Log:
                        passageRate = m.PassageRate013200;
                        break;
                    case (int)SieveSize2.FreeSize.D009500Log:
                        passageRate = m.PassageRate009500;
                        break;
                    case (int)SieveSize2.FreeSize.D004750Log:
                        passageRate = m.PassageRate004750;
                        break;
                    case (int)SieveSize2.FreeSize.D002360Log:
                        passageRate = m.PassageRate002360;
                        break;
                    case (int)SieveSize2.FreeSize.D001180Log:
                        passageRate = m.PassageRate001180;
                        break;
                    case (int)SieveSize2.FreeSize.D000600Log:
                        passageRate = m.PassageRate000600;
                        break;
                    case (int)SieveSize2.FreeSize.D000425Log:
                        passageRate = m.PassageRate000425;
                        break;
                    case (int)SieveSize2.FreeSize.D000300Log:
                        passageRate = m.PassageRate000300;
                        break;
                    case (int)SieveSize2.FreeSize.D000150Log:
                        passageRate = m.PassageRate000150;
                        break;
                    case (int)SieveSize2.FreeSize.D000075Log:
                        passageRate = m.PassageRate000075;
                        break;
                    default:
                        break;
                }

            }

            txtGraphPointGrading.Value = grading;
            numGraphPointPassageRate.Value = passageRate;

        }


        /// <summary>
        /// 次のグラフボックスのポイントを返します。
        /// </summary>
        /// <returns>次のポイント</returns>
        private SfcGraphBox.GraphPoint GetNextGraphPoint()
        {
            // Returns the item after the active one, or null when the active point is the last
            // item. With no active point it returns item 0, or null if the graph has no items.
            SfcGraphBox.GraphPoint nextPoint = null;

            SfcGraphBox.GraphPoint p = gphGrading.ActivePoint;

            if (p != null)
            {
                for (int i = 0; i < gphGrading.Items.Count; i++)
                {
                    if (p == gphGrading.Items[i])
                    {
                        // For example, with 19 items and the active point at index 18, there is no
                        // next item, so the result stays null.
                        if (i >= gphGrading.Items.Count - 1)
                        {
                            break;
                        }

                        nextPoint = gphGrading.Items[i + 1];
                        break;

                    }
                }
            }
            else if (gphGrading.Items.Count > 0)
            {
                nextPoint = gphGrading.Items[0];
            }

            return nextPoint;
        }

        /// <summary>
        /// 前のグラフボックスのポイントを返します。
        /// </summary>
        /// <returns>前のポイント</returns>
        private SfcGraphBox.GraphPoint GetPreviousGraphPoint()
        {
            // The mirror of GetNextGraphPoint: it returns the item before the active one, or null
            // at index 0. With no active point it returns the last item.
            SfcGraphBox.GraphPoint previousPoint = null;

            SfcGraphBox.GraphPoint p = gphGrading.ActivePoint;

            if (p != null)
            {
                for (int i = 0; i < gphGrading.Items.Count; i++)
                {
                    if (p == gphGrading.Items[i])
                    {
                        if (i <= 0)
                        {
                            break;
                        }

                        previousPoint = gphGrading.Items[i - 1];
                        break;

                    }
                }
            }
            else if (gphGrading.Items.Count > 0)
            {
                previousPoint = gphGrading.Items[gphGrading.Items.Count - 1];
            }

            return previousPoint;
        }

        /// <summary>
        /// グラフボックスの点の位置を実際の積み上げ通過率の位置に設定します。
        /// </summary>
        private void SetGraphPointLocation()
        {

            // In Normal mode the points are hidden, so their positions are not maintained.
            if (AppSettings.CalculationMode == CalculationMode.Normal)
            {
                return;
            }


            decimal[] sieveLog = SieveSize2.Log;

            // The array is sized by SieveSize2.Count and filled from 106000 down to 000075, the
            // same order as SieveSize2.Log, so passage[i], sieveLog[i] and graph item i all
            // describe one sieve.
            decimal?[] passage = new decimal?[SieveSize2.Count];

            TrnMtr0110 mtr0110 = _usingPages[_curPageIndex].TrnMtr0110[0];

            int i = 0;
            passage[i++] = mtr0110.PassageRate106000;
            passage[i++] = mtr0110.PassageRate075000;
            passage[i++] = mtr0110.PassageRate063000;
            passage[i++] = mtr0110.PassageRate053000;
            passage[i++] = mtr0110.PassageRate037500;
            passage[i++] = mtr0110.PassageRate031500;
            passage[i++] = mtr0110.PassageRate026500;
            passage[i++] = mtr0110.PassageRate019000;
            passage[i++] = mtr0110.PassageRate016000;
            passage[i++] = mtr0110.PassageRate013200;
            passage[i++] = mtr0110.PassageRate009500;
            passage[i++] = mtr0110.PassageRate004750;
            passage[i++] = mtr0110.PassageRate002360;
            passage[i++] = mtr0110.PassageRate001180;
            passage[i++] = mtr0110.PassageRate000600;
            passage[i++] = mtr0110.PassageRate000425;
            passage[i++] = mtr0110.PassageRate000300;
            passage[i++] = mtr0110.PassageRate000150;
            passage[i++] = mtr0110.PassageRate000075;


            for (i = 0; i < passage.Length; i++)
            {
                bool isNull = false;

                if ((passage[i] == null))
                {
                    isNull = true;
                }


                // A point whose rate is null is parked at (-100, -100), outside the control, so it
                // is hidden without changing its visibility.
                if (isNull == true)
                {
                    gphGrading.Items[i].Location = new Point(-100, -100);
                    continue;
                }

                // Other points take X from the sieve's log value and Y from the rate. These are
                // converted to page pixels, and the fractions are dropped by the int cast; a rate
                // of 100 maps to y 16.
                PointF centerPoint = PointF.Empty;
                centerPoint.X = (float)sieveLog[i];
                centerPoint.Y = (float)passage[i];

                centerPoint = gphGrading.Graphics.DefaultCoordInfo.ConvertToPagePoint(centerPoint);

                gphGrading.Items[i].Location = new Point((int)centerPoint.X, (int)centerPoint.Y);

            }

        }







        /// <summary>
        /// 追加値を修正した後の計算を行います。
        /// セルの入力変更に起因した再計算は行いません。
        /// </summary>
        /// <param name="moveType">追加値を修正した方法(グラフボックス上調整とか)</param>
        private void UpdateAdditionValue(GraphPointMoveType moveType)
        {
            // Works on detail row 0 of the current page and on the graph's active index, so
            // SaveScreen must run first for the row to hold the latest entries. The first switch
            // returns without any change or recalculation when the active point's rate is null, so
            // an empty rate cannot be nudged or dragged into a value.
            TrnMtr0110 m = this._usingPages[_curPageIndex].TrnMtr0110[0];

            switch (gphGrading.ActivePointIndex)
            {
                case (int)SieveSize2.FreeSize.D106000Log:
                    if (m.PassageRate106000 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D075000Log:
                    if (m.PassageRate075000 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D063000Log:
                    if (m.PassageRate063000 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D053000Log:
                    if (m.PassageRate053000 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D037500Log:
                    if (m.PassageRate037500 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D031500Log:
                    if (m.PassageRate031500 == null)
                    {
                        return;
                    }
                    break; ;
                case (int)SieveSize2.FreeSize.D026500Log:
                    if (m.PassageRate026500 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D019000Log:
                    if (m.PassageRate019000 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D016000Log:
                    if (m.PassageRate016000 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D013200Log:
                    if (m.PassageRate013200 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D009500Log:
                    if (m.PassageRate009500 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D004750Log:
                    if (m.PassageRate004750 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D002360Log:
                    if (m.PassageRate002360 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D001180Log:
                    if (m.PassageRate001180 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D000600Log:
                    if (m.PassageRate000600 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D000425Log:
                    if (m.PassageRate000425 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D000300Log:
                    if (m.PassageRate000300 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D000150Log:
                    if (m.PassageRate000150 == null)
                    {
                        return;
                    }
                    break;
                case (int)SieveSize2.FreeSize.D000075Log:
                    if (m.PassageRate000075 == null)
                    {
                        return;
                    }
                    break;

                default:
                    break;
            }



            // PlusX and MinusX fall through with no change, because every point's move limit is
            // one pixel wide and so X never changes.
            switch (moveType)
            {
                case GraphPointMoveType.PlusX:
                    break;
                case GraphPointMoveType.MinusX:
                    break;
                case GraphPointMoveType.PlusY:
                case GraphPointMoveType.MinusY:
                    // The step is 0.5 rate units; for example, 42.0 becomes 42.5 with PlusY and
                    // 41.5 with MinusY.
                    decimal v = 0.5m;

                    v *= (moveType == GraphPointMoveType.PlusY) ? 1m : -1m;
                    switch (gphGrading.ActivePointIndex)
                    {
                        case (int)SieveSize2.FreeSize.D106000Log:
                            m.PassageRate106000 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D075000Log:
                            m.PassageRate075000 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D063000Log:
                            m.PassageRate063000 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D053000Log:
                            m.PassageRate053000 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D037500Log:
                            m.PassageRate037500 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D031500Log:
                            m.PassageRate031500 += v;
                            break; ;
                        case (int)SieveSize2.FreeSize.D026500Log:
                            m.PassageRate026500 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D019000Log:
                            m.PassageRate019000 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D016000Log:
                            m.PassageRate016000 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D013200Log:
                            m.PassageRate013200 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D009500Log:
                            m.PassageRate009500 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D004750Log:
                            m.PassageRate004750 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D002360Log:
                            m.PassageRate002360 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D001180Log:
                            m.PassageRate001180 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D000600Log:
                            m.PassageRate000600 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D000425Log:
                            m.PassageRate000425 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D000300Log:
                            m.PassageRate000300 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D000150Log:
                            m.PassageRate000150 += v;
                            break;
                        case (int)SieveSize2.FreeSize.D000075Log:
                            m.PassageRate000075 += v;
                            break;
                        default:
                            break;
                    }
                    break;
                case GraphPointMoveType.Drag:

                    PointF dragPoint;

                    // The point's pixel location is converted back to graph coordinates, and only
                    // Y is used as the new rate. X is ignored because each point's move limit
                    // keeps its column fixed; the float value is cast to decimal without rounding
                    // here.
                    dragPoint = gphGrading.Graphics.DefaultCoordInfo.ConvertToDrawPoint(gphGrading.ActivePoint.Location);

                    switch (gphGrading.ActivePointIndex)
                    {
                        case (int)SieveSize2.FreeSize.D106000Log:
                            m.PassageRate106000 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D075000Log:
                            m.PassageRate075000 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D063000Log:
                            m.PassageRate063000 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D053000Log:
                            m.PassageRate053000 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D037500Log:
                            m.PassageRate037500 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D031500Log:
                            m.PassageRate031500 = (decimal)dragPoint.Y;
                            break; ;
                        case (int)SieveSize2.FreeSize.D026500Log:
                            m.PassageRate026500 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D019000Log:
                            m.PassageRate019000 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D016000Log:
                            m.PassageRate016000 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D013200Log:
                            m.PassageRate013200 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D009500Log:
                            m.PassageRate009500 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D004750Log:
                            m.PassageRate004750 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D002360Log:
                            m.PassageRate002360 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D001180Log:
                            m.PassageRate001180 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D000600Log:
                            m.PassageRate000600 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D000425Log:
                            m.PassageRate000425 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D000300Log:
                            m.PassageRate000300 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D000150Log:
                            m.PassageRate000150 = (decimal)dragPoint.Y;
                            break;
                        case (int)SieveSize2.FreeSize.D000075Log:
                            m.PassageRate000075 = (decimal)dragPoint.Y;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }




            // セルの入力に起因して取得した積み上げ通過率から算出した通過率 -> それ以外の計算
            TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
            // The reverse calculation runs for the active point's index and is followed by the
            // forward pass over all passage rates. Callers then reload and redraw.
            Calculation calc = new Calculation(_dataStore);

            calc.RevMtr0100_PassageRate(page.PageID, 0, gphGrading.ActivePointIndex);
            calc.Mtr0100_AllPassageRate(page.PageID);



        }

        #endregion

        #region データ行列からグリッドインデックス取得メソッド

        /// <summary>
        /// データ行列からグリッドの列番号を取得します。
        /// </summary>
        /// <param name="cellKey">GcExtendedEditingGridのカレントセルオブジェクトのTag</param>
        /// <returns></returns>
        private int GetSheetCellIndex(string cellKey)
        {
            // Parses the piece after the first underscore as the index, so "PassageRate_3" gives 3
            // and "a_5_b" gives 5. A null key, a key with no underscore, or a piece that is not a
            // number gives -1.
            int returnValue = -1;

            if (cellKey != null)
            {
                string[] splitString = cellKey.Split(new char[] { '_' });

                if (splitString.Length >= 2)
                {
                    string indexString = splitString[1];
                    int index = 0;

                    if (int.TryParse(indexString, out index))
                    {
                        returnValue = index;
                    }
                }
            }


            return returnValue;
        }

        /// <summary>
        /// データ行列からグリッドの列見出し名を取得します。
        /// </summary>
        /// <param name="cellKey">GcExtendedEditingGridのカレントセルオブジェクトのTag</param>
        /// <returns></returns>
        private string GetSheetCellName(string cellKey)
        {
            // Returns the text before the first underscore, so "PassageRate_3" gives "PassageRate"
            // and a key with no underscore comes back whole. Split always returns at least one
            // element, so only a null key gives null.
            string columnName = null;

            if (cellKey != null)
            {
                string[] splitString = cellKey.Split(new char[] { '_' });

                if (splitString.Length >= 1)
                {
                    columnName = splitString[0];
                }
            }


            return columnName;
        }

        #endregion


        
    }
}
