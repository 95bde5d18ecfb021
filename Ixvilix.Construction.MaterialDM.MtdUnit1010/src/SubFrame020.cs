/*
 * Shows and edits one test record per page for the pages of a StoreTrnMtrFile whose UsingFlag0200
 * is above zero, with a page list on the left and a header group plus one sheet of per-sample and
 * average values on the right. Frame_Load runs LoadPage, EnterPage, LoadScreen and SetRecalcFrame
 * in that order. Every later method reads `_usingPages[_curPageIndex]`, so the list and index must
 * be set before anything else runs. Every edit follows the same round trip: SaveScreen copies the
 * controls into the store entities, a Calculation built on the same store recomputes them, and
 * LoadScreen shows the result. UsingFlag0200 chooses the layout: 1 uses the layout that starts at
 * CoarseSampleCaseMass, and 2 uses the one that starts at FineFlaskNo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.ElTabelle;
using GrapeCity.Win.ElTabelle.Editors;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    public partial class SubFrame020 : SfcFrame, IRecalcSetter, IQuickPrint
    {
        #region フィールド
        /// <summary>
        /// Set once from the constructor argument. Every Calculation is built on this same store,
        /// so LoadScreen shows the values a calculation wrote into the page entities.
        /// </summary>
        StoreTrnMtrFile _dataStore = null;  // データストア
        /// <summary>
        /// Filled by LoadPage in store order. Position i in this list matches row i of
        /// shePageSelector, which EnterPage relies on when it turns the active row into
        /// `_curPageIndex`.
        /// </summary>
        List<StoreTrnMtrPage> _usingPages = null;  // データストア上のページ情報を格納。ページデータを利用している情報。
        /// <summary>
        /// Assigned only in EnterPage. Until then it keeps its default of 0.
        /// </summary>
        int _curPageIndex;                  // データストア上のページ情報の現在のindex
        /// <summary>
        /// True only while Frame_Load runs. shePageSelector_EnteredCell checks it, so a row change
        /// made by LoadPage does not start a save or reload before any page is loaded.
        /// </summary>
        bool _isLoading = false;            // 画面描画中フラグ
        
        // 最後の[メイキングの実行]の情報を保存しておくオブジェクト
        MakingDialog020.ReturnValue _prevMakingReturnValue = null;

        // Editorがキャストできるように保持しておく           
        NumberEditor _revCellDensityEditor = null;
        /// <summary>
        /// Both editors are taken from the sample-00 cells after the constructor has rewritten the
        /// density display formats. SetRecalcFrame gives these same two instances to every
        /// ApparentDensity and WaterAbsorptionRate cell and to their average cells, so one ReadOnly
        /// change applies to all of them at once.
        /// </summary>
        NumberEditor _revCellWaterEditor = null;
        #endregion


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SubFrame020(StoreTrnMtrFile dataStore)
        {
            // コンポーネント デザイナ サポートに必要
            InitializeComponent();

            // シートの初期化
            shePageSelector.Initialize(false, false);
            sheDensity.Initialize(true, false);

            // ストア
            _dataStore = dataStore;

            // ラベルの動的設定
            lblSpecimenNoName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
            lblSamplingSiteName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
            lblFreeTextName1.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
            lblFreeTextName2.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");

            // フラスコの容積を骨材の最大寸法と同じ位置に配置する。
            lblFlaskCapacity.Location = lblAggregateSize.Location;
            // The flask-capacity pair shares its position with the aggregate-size pair.
            // SetPageStyle makes exactly one pair visible per page, so they never show on top of
            // each other.
            numFlaskCapacity.Location = numAggregateSize.Location;

            // メイキングパネルはデフォルトで隠しておく。
            pnlMaking.Visible = false;

            // メイキングダイアログで使う細骨材ビーカー番号の桁数を初期化時に設定しておく。
            sheDensity.TCells["FineFlaskNo_00"].InputLength = 8;
            // Only the suffixes 00 and 01 are set here, the same two sample suffixes used by the
            // density format keys below.
            sheDensity.TCells["FineFlaskNo_01"].InputLength = 8;

            // 密度小数点桁数の設定
            var dispformat = "#0." + String.Empty.PadRight((int)_dataStore.TrnMtrFile.DensityDecimalLength, '0');
            // dispformat pads one zero per DensityDecimalLength, so a length of 3 gives "#0.000"
            // and a length of 0 gives "#0.". These keys cover the average, per-sample and
            // difference density cells for samples 00 and 01. The WaterAbsorptionRate cells are
            // not in the list and keep the format set in the designer.
            var tcellKeys = new string[] {
                "AvgSurfaceDryDensity"
                ,"AvgBulkDensity"
                ,"AvgApparentDensity"
                ,"SurfaceDryDensity_00"
                ,"BulkDensity_00"
                ,"ApparentDensity_00"
                ,"DiffSurfaceDryDensity_00"
                ,"DiffBulkDensity_00"
                ,"DiffApparentDensity_00"
                ,"SurfaceDryDensity_01"
                ,"BulkDensity_01"
                ,"ApparentDensity_01"
                ,"DiffSurfaceDryDensity_01"
                ,"DiffBulkDensity_01"
                ,"DiffApparentDensity_01"
            };

            foreach (var tcellKey in tcellKeys)
            {
                // The cast throws InvalidCastException if any listed cell has an editor other than
                // a NumberEditor.
                var editor = (NumberEditor)sheDensity[0, tcellKey].Editor;
                var nf = editor.DisplayFormat;
                // Only the pattern is replaced. The prefixes, suffixes and the zero and null texts
                // are carried over from the existing format.
                editor.DisplayFormat = new NumberFormat(
                    dispformat
                    , nf.PositivePrefix
                    , nf.PositiveSuffix
                    , nf.NegativePrefix
                    , nf.NegativeSuffix
                    , nf.Zero
                    , nf.Null);

                // The editor is assigned back so the cell takes the changed format.
                sheDensity[0, tcellKey].Editor = editor;
            }

            // 逆算時に変更するEditorをキャストして保存しておく。
            _revCellDensityEditor = (NumberEditor)sheDensity[0, "ApparentDensity_00"].Editor;
            // These are read after the loop, so the density editor already carries the new decimal
            // format when SetRecalcFrame later gives it to AvgApparentDensity.
            _revCellWaterEditor = (NumberEditor)sheDensity[0, "WaterAbsorptionRate_00"].Editor;
        }
        #endregion


        #region public メソッド
        /// <summary>
        /// 計算方式が変わったとき、再計算用の色を塗ったりボタンの表示非表示を切り替えるメソッド。
        /// </summary>
        public void SetRecalcFrame()
        {
            Color revCalcColor;

            // In Reverse mode the result cells become editable and the making panel appears. In
            // any other mode they are read-only, shown in the read-only colour, and the panel is
            // hidden.
            if (AppSettings.CalculationMode == CalculationMode.Reverse)
            {
                pnlMaking.Visible = true;
                revCalcColor = AppColors.RevCalc;

                _revCellDensityEditor.ReadOnly = false;
                _revCellWaterEditor.ReadOnly = false;
            }
            else
            {
                pnlMaking.Visible = false;
                revCalcColor = AppColors.ReadOnly;

                _revCellDensityEditor.ReadOnly = true;
                _revCellWaterEditor.ReadOnly = true;
            }

            // Drawing is switched off while many cells are restyled and back on at the end.
            sheDensity.Redraw = false;

            // The loop bound comes from the current page's sample rows, so LoadPage and EnterPage
            // must have run before the first call. With 2 rows the keys get the suffixes "_00" and
            // "_01".
            int sampleCount = _usingPages[_curPageIndex].TrnMtr0210.Count;
            for (int i = 0; i < sampleCount; i++)
            {
                // The "00" format produces the two-digit suffixes the cell keys use, so 1 gives
                // "01".
                var iStr = SfcConvert.ToString(i, "00");

                sheDensity[0, "ApparentDensity_" + iStr].BackColor = revCalcColor;
                sheDensity[0, "ApparentDensity_" + iStr].Editor = _revCellDensityEditor;

                sheDensity[0, "WaterAbsorptionRate_" + iStr].BackColor = revCalcColor;
                sheDensity[0, "WaterAbsorptionRate_" + iStr].Editor = _revCellWaterEditor;
            }

            // The average cells follow the same mode as the per-sample cells, but they are set
            // outside the loop because they have no suffix.
            sheDensity[0, "AvgApparentDensity"].BackColor = revCalcColor;
            sheDensity[0, "AvgApparentDensity"].Editor = _revCellDensityEditor;

            sheDensity[0, "AvgWaterAbsorptionRate"].BackColor = revCalcColor;
            sheDensity[0, "AvgWaterAbsorptionRate"].Editor = _revCellWaterEditor;

            // 編集不可のセルのEditorおよびBackColorを再設定するとカーソル位置が左上に飛ぶので、カーソルを戻しておく。
            var ack = sheDensity.ActiveCellKey;
            sheDensity.ActivePosition = new MPosition(0, 0, 0);
            sheDensity.ActiveCellKey = ack;
          
            // Drawing resumes only after the cursor has been put back, so the temporary move to
            // the top-left cell is never painted.
            sheDensity.Redraw = true;
        }

        /// <summary>
        /// 印刷ページ情報を取得する。
        /// </summary>
        public PrintPageInfo GetPrintPageInfo()
        {
            var ret = new PrintPageInfo();

            // Flag 1 maps to paper 20 and flag 2 to paper 21. Any other value leaves PaperID at
            // its default.
            switch (_usingPages[_curPageIndex].TrnMtrPage.UsingFlag0200)
            {
                case 1: ret.PaperID = 20; break;
                case 2: ret.PaperID = 21; break;
            }

            ret.PageID = _usingPages[_curPageIndex].TrnMtrPage.PageID;

            return ret;
        }
        #endregion


        #region private メソッド
        /// <summary>
        /// ストアから取引データを検索し、リストに格納しシートにバインドする。
        /// </summary>
        private void LoadPage()
        {
            // 当画面を使用するページのみを取得しておく。
            _usingPages = _dataStore.Pages.Where(row => row.TrnMtrPage.UsingFlag0200 > 0).ToList();

            // Drawing is paused while the selector rows are filled and coloured.
            shePageSelector.Redraw = false;

            // ページ選択表示
            shePageSelector.MaxMRows = _usingPages.Count;

            int mRowIndex = 0;
            foreach (var page in _usingPages)
            {
                // Rows are written in list order, which keeps row index and `_usingPages` index
                // equal.
                shePageSelector.Cells[mRowIndex, "PageDate"].Value = page.TrnMtrPage.PageDate;
                shePageSelector.Cells[mRowIndex, "PageName"].Value = page.TrnMtrPage.PageName;
                // A page whose Exists_TrnMtr0200 check is true gets the edited colour, and any
                // other page gets the normal colour.
                shePageSelector.MRows[mRowIndex].BackColor = page.Exists_TrnMtr0200() ? AppColors.EditedData : AppColors.NormalData;
                mRowIndex++;
            }

            // ページが１ページ以上登録されていたら、その最後のページを表示しておく。
            if (shePageSelector.MRows.Count > 0)
            {
                // With 3 pages the active row becomes 2, the last page. While Frame_Load runs,
                // `_isLoading` stops this change from triggering a save in
                // shePageSelector_EnteredCell.
                shePageSelector.ActiveMRowIndex = shePageSelector.MRows.Count - 1;
            }

            shePageSelector.Redraw = true;
        }

        /// <summary>
        /// 選択ページ.
        /// </summary>
        private void EnterPage()
        {
            // The selector row is used directly as the list index, which is valid because LoadPage
            // filled the rows in list order.
            _curPageIndex = shePageSelector.ActiveMRowIndex;

            var trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;

            // A null PageDate gives a blank placeholder. Otherwise the date is formatted as
            // "yyyy/MM/dd " with a trailing space that separates it from the page name.
            var pageDateString
                = trnMtrPage.PageDate == null
                ? "    /  /   "
                : SfcConvert.ToString(trnMtrPage.PageDate.Value, "yyyy/MM/dd ");
            lblPageInfo.Value = pageDateString + trnMtrPage.PageName;
        }

        /// <summary>
        /// ページリロード.
        /// </summary>
        private void RefreshPage()
        {
            // 描画を止めてから背景色を設定する
            shePageSelector.Redraw = false;

            // ページごとのループ
            int mRowIndex = 0;
            // Only the row colours are recomputed. Dates and names are not reloaded. Callers run
            // this after SaveScreen so the colour reflects what was just saved.
            foreach (var page in _usingPages)
            {
                // データの有無で背景色制御
                shePageSelector.MRows[mRowIndex].BackColor = page.Exists_TrnMtr0200() ? AppColors.EditedData : AppColors.NormalData;
                mRowIndex++;
            }

            shePageSelector.Redraw = true;
        }

        /// <summary>
        /// データストアから画面へのロード処理
        /// </summary>
        private void LoadScreen()
        {
            // Drawing stays off through the whole load, including the SetPageStyle call near the
            // end.
            sheDensity.Redraw = false;

            var trnMtr0200 = _usingPages[_curPageIndex].TrnMtr0200;

            // TrnMtr0200の値を画面に設定する
            txtSpecimenNo.Value = trnMtr0200.SpecimenNo;
            txtSamplingSite.Value = trnMtr0200.SamplingSite;
            dteTestDate.Value = trnMtr0200.TestDate;
            txtTesterName.Value = trnMtr0200.TesterName;
            dteSamplingDate.Value = trnMtr0200.SamplingDate;

            txtFreeText1.Value = trnMtr0200.FreeText1;
            txtFreeText2.Value = trnMtr0200.FreeText2;

            txtComment.Value = trnMtr0200.Comment;
            numWaterTemp.Value = trnMtr0200.WaterTemp;
            numWaterDensity.Value = trnMtr0200.WaterDensity;
            numAggregateSize.Value = trnMtr0200.AggregateSize;
            numFlaskCapacity.Value = trnMtr0200.FlaskCapacity;
            chkUsingWaterDensity.Value = trnMtr0200.UsingWaterDensity;

            sheDensity.Cells[0, "AvgSurfaceDryDensity"].Value = trnMtr0200.AvgSurfaceDryDensity;
            sheDensity.Cells[0, "AvgBulkDensity"].Value = trnMtr0200.AvgBulkDensity;
            sheDensity.Cells[0, "AvgApparentDensity"].Value = trnMtr0200.AvgApparentDensity;
            sheDensity.Cells[0, "AvgWaterAbsorptionRate"].Value = trnMtr0200.AvgWaterAbsorptionRate;

            // TrnMtr0210の値を画面に設定する
            var trnMtr0210List = _usingPages[_curPageIndex].TrnMtr0210;
            string iStr;
            TrnMtr0210 trnMtr0210;
            for (int i = 0; i < trnMtr0210List.Count; i++)
            {
                iStr = SfcConvert.ToString(i, "00");

                var rowIndex = i;
                // Rows are found by their RowIndex, not by position in the list. Single throws if
                // an index from 0 to Count-1 is missing or appears twice.
                trnMtr0210 = trnMtr0210List.Single(item => item.RowIndex == rowIndex);

                sheDensity.Cells[0, "CoarseSampleCaseMass_" + iStr].Value = trnMtr0210.CoarseSampleCaseMass;
                sheDensity.Cells[0, "CoarseCaseMass_" + iStr].Value = trnMtr0210.CoarseCaseMass;
                sheDensity.Cells[0, "CoarseSampleMass_" + iStr].Value = trnMtr0210.CoarseSampleMass;
                sheDensity.Cells[0, "CoarseBasketSampleMass_" + iStr].Value = trnMtr0210.CoarseBasketSampleMass;
                sheDensity.Cells[0, "CoarseBasketInWaterMass_" + iStr].Value = trnMtr0210.CoarseBasketInWaterMass;
                sheDensity.Cells[0, "CoarseSampleInWaterMass_" + iStr].Value = trnMtr0210.CoarseSampleInWaterMass;
                sheDensity.Cells[0, "FineFlaskNo_" + iStr].Value = trnMtr0210.FineFlaskNo;
                sheDensity.Cells[0, "FineFlaskSampleMass_" + iStr].Value = trnMtr0210.FineFlaskSampleMass;
                sheDensity.Cells[0, "FineFlaskMass_" + iStr].Value = trnMtr0210.FineFlaskMass;
                sheDensity.Cells[0, "FineSampleMass_" + iStr].Value = trnMtr0210.FineSampleMass;
                sheDensity.Cells[0, "FineFlaskSampleWaterMass_" + iStr].Value = trnMtr0210.FineFlaskSampleWaterMass;
                sheDensity.Cells[0, "FineAddWaterMass_" + iStr].Value = trnMtr0210.FineAddWaterMass;
                sheDensity.Cells[0, "FineWaterContentMass_" + iStr].Value = trnMtr0210.FineWaterContentMass;
                sheDensity.Cells[0, "DrySampleMass_" + iStr].Value = trnMtr0210.DrySampleMass;
                sheDensity.Cells[0, "SurfaceDryDensity_" + iStr].Value = trnMtr0210.SurfaceDryDensity;
                sheDensity.Cells[0, "BulkDensity_" + iStr].Value = trnMtr0210.BulkDensity;
                sheDensity.Cells[0, "ApparentDensity_" + iStr].Value = trnMtr0210.ApparentDensity;
                sheDensity.Cells[0, "WaterAbsorptionRate_" + iStr].Value = trnMtr0210.WaterAbsorptionRate;
                sheDensity.Cells[0, "DiffSurfaceDryDensity_" + iStr].Value = trnMtr0210.DiffSurfaceDryDensity;
                sheDensity.Cells[0, "DiffBulkDensity_" + iStr].Value = trnMtr0210.DiffBulkDensity;
                sheDensity.Cells[0, "DiffApparentDensity_" + iStr].Value = trnMtr0210.DiffApparentDensity;
                sheDensity.Cells[0, "DiffWaterAbsorptionRate_" + iStr].Value = trnMtr0210.DiffWaterAbsorptionRate;
            }

            // TrnMtrPageの値を画面に設定する
            var trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;
            // These two values come from the page rather than the test record, and they fill the
            // read-only header fields.
            txtMaterialID.Value = trnMtrPage.MaterialID;
            txtMaterialName.Value = trnMtrPage.MaterialName;

            // 画面スタイルを設定
            SetPageStyle();

            // SetPageStyle has already run while drawing was off, so the captions, row heights and
            // active cell change in one repaint.
            sheDensity.Redraw = true;
        }

        /// <summary>
        /// 画面からデータストアへの保存処理
        /// </summary>
        private void SaveScreen()
        {
            // This mirrors LoadScreen field by field. It writes to whatever page `_curPageIndex`
            // points to at the time of the call.
            var trnMtr0200 = _usingPages[_curPageIndex].TrnMtr0200;

            trnMtr0200.SpecimenNo = txtSpecimenNo.Value;
            trnMtr0200.SamplingSite = txtSamplingSite.Value;
            trnMtr0200.TestDate = dteTestDate.Value;
            trnMtr0200.TesterName = txtTesterName.Value;
            trnMtr0200.SamplingDate = dteSamplingDate.Value;

            trnMtr0200.FreeText1 = txtFreeText1.Value;
            trnMtr0200.FreeText2 = txtFreeText2.Value;

            trnMtr0200.Comment = txtComment.Value;
            trnMtr0200.WaterTemp = numWaterTemp.Value;
            trnMtr0200.WaterDensity = numWaterDensity.Value;
            trnMtr0200.AggregateSize = numAggregateSize.Value;
            trnMtr0200.FlaskCapacity = numFlaskCapacity.Value;
            trnMtr0200.UsingWaterDensity = chkUsingWaterDensity.Value;

            // Each `(decimal?)` cast unboxes the cell value. A cell holding null gives null, and a
            // cell holding any type other than decimal throws InvalidCastException.
            trnMtr0200.AvgSurfaceDryDensity = (decimal?)sheDensity.Cells[0, "AvgSurfaceDryDensity"].Value;
            trnMtr0200.AvgBulkDensity = (decimal?)sheDensity.Cells[0, "AvgBulkDensity"].Value;
            trnMtr0200.AvgApparentDensity = (decimal?)sheDensity.Cells[0, "AvgApparentDensity"].Value;
            trnMtr0200.AvgWaterAbsorptionRate = (decimal?)sheDensity.Cells[0, "AvgWaterAbsorptionRate"].Value;

            // TrnMtr0210の値を保存
            var trnMtr0210List = _usingPages[_curPageIndex].TrnMtr0210;
            string rowIndexStr;
            TrnMtr0210 trnMtr0210;
            for (int i = 0; i < trnMtr0210List.Count; i++)
            {
                rowIndexStr = SfcConvert.ToString(i, "00");

                var rowIndex = i;
                // Rows are matched by RowIndex just as in LoadScreen, so values go back to the
                // same entities they were read from.
                trnMtr0210 = trnMtr0210List.Single(row => row.RowIndex == rowIndex);

                trnMtr0210.CoarseSampleCaseMass = (decimal?)sheDensity.Cells[0, "CoarseSampleCaseMass_" + rowIndexStr].Value;
                trnMtr0210.CoarseCaseMass = (decimal?)sheDensity.Cells[0, "CoarseCaseMass_" + rowIndexStr].Value;
                trnMtr0210.CoarseSampleMass = (decimal?)sheDensity.Cells[0, "CoarseSampleMass_" + rowIndexStr].Value;
                trnMtr0210.CoarseBasketSampleMass = (decimal?)sheDensity.Cells[0, "CoarseBasketSampleMass_" + rowIndexStr].Value;
                trnMtr0210.CoarseBasketInWaterMass = (decimal?)sheDensity.Cells[0, "CoarseBasketInWaterMass_" + rowIndexStr].Value;
                trnMtr0210.CoarseSampleInWaterMass = (decimal?)sheDensity.Cells[0, "CoarseSampleInWaterMass_" + rowIndexStr].Value;
                // The flask number is text, so it is cast to string rather than decimal.
                trnMtr0210.FineFlaskNo = (string)sheDensity.Cells[0, "FineFlaskNo_" + rowIndexStr].Value;
                trnMtr0210.FineFlaskSampleMass = (decimal?)sheDensity.Cells[0, "FineFlaskSampleMass_" + rowIndexStr].Value;
                trnMtr0210.FineFlaskMass = (decimal?)sheDensity.Cells[0, "FineFlaskMass_" + rowIndexStr].Value;
                trnMtr0210.FineSampleMass = (decimal?)sheDensity.Cells[0, "FineSampleMass_" + rowIndexStr].Value;
                trnMtr0210.FineFlaskSampleWaterMass = (decimal?)sheDensity.Cells[0, "FineFlaskSampleWaterMass_" + rowIndexStr].Value;
                trnMtr0210.FineAddWaterMass = (decimal?)sheDensity.Cells[0, "FineAddWaterMass_" + rowIndexStr].Value;
                trnMtr0210.FineWaterContentMass = (decimal?)sheDensity.Cells[0, "FineWaterContentMass_" + rowIndexStr].Value;
                trnMtr0210.DrySampleMass = (decimal?)sheDensity.Cells[0, "DrySampleMass_" + rowIndexStr].Value;
                trnMtr0210.SurfaceDryDensity = (decimal?)sheDensity.Cells[0, "SurfaceDryDensity_" + rowIndexStr].Value;
                trnMtr0210.BulkDensity = (decimal?)sheDensity.Cells[0, "BulkDensity_" + rowIndexStr].Value;
                trnMtr0210.ApparentDensity = (decimal?)sheDensity.Cells[0, "ApparentDensity_" + rowIndexStr].Value;
                trnMtr0210.WaterAbsorptionRate = (decimal?)sheDensity.Cells[0, "WaterAbsorptionRate_" + rowIndexStr].Value;
                trnMtr0210.DiffSurfaceDryDensity = (decimal?)sheDensity.Cells[0, "DiffSurfaceDryDensity_" + rowIndexStr].Value;
                trnMtr0210.DiffBulkDensity = (decimal?)sheDensity.Cells[0, "DiffBulkDensity_" + rowIndexStr].Value;
                trnMtr0210.DiffApparentDensity = (decimal?)sheDensity.Cells[0, "DiffApparentDensity_" + rowIndexStr].Value;
                trnMtr0210.DiffWaterAbsorptionRate = (decimal?)sheDensity.Cells[0, "DiffWaterAbsorptionRate_" + rowIndexStr].Value;
            }
        }

        /// <summary>
        /// 印刷する用紙に応じてシートのサイズなどを設定する。
        /// </summary>
        private void SetPageStyle()
        {
            var trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;
            var trnMtr0200 = _usingPages[_curPageIndex].TrnMtr0200;

            // Flag 1 chooses the first layout. Any other value, including 2, chooses the else
            // branch.
            if (trnMtrPage.UsingFlag0200 == 1)
            {
                lblFlaskCapacity.Visible = false;
                numFlaskCapacity.Visible = false;
                lblAggregateSize.Visible = true;
                numAggregateSize.Visible = true;

                // Each branch makes the same three SetRowHeight calls with the heights 24 and 0
                // swapped, so each branch undoes the other when the user moves between pages of
                // different types.
                sheDensity.MRows[0].SetRowHeight(0, 6, 24);
                sheDensity.MRows[0].SetRowHeight(6, 6, 0);
                sheDensity.MRows[0].SetRowHeight(19, 1, 0);

                // The sheet is 508 high for this layout and 532 for the other, and the active cell
                // moves to that layout's first input cell.
                sheDensity.Size = new Size(sheDensity.Size.Width, 508);
                sheDensity.ActiveCellKey = "CoarseSampleCaseMass_00";

                sheDensity.RowHeaders[0, 0, 12].Caption = "⑦";
                sheDensity.RowHeaders[0, 0, 15].Caption = "⑧";
                sheDensity.RowHeaders[0, 0, 16].Caption = "⑨";
                sheDensity.RowHeaders[0, 0, 20].Caption = "⑩";
                sheDensity.RowHeaders[0, 0, 23].Caption = "⑪";

                // The formula captions include ρw only when UsingWaterDensity is 1. Changing
                // chkUsingWaterDensity reaches this code through LoadScreen, which swaps the
                // captions.
                if (trnMtr0200.UsingWaterDensity == 1)
                {
                    sheDensity.RowHeaders[0, 2, 12].Caption = "③×ρw／(③－⑥)";
                    sheDensity.RowHeaders[0, 2, 16].Caption = "⑧×ρw／(③－⑥)";
                    sheDensity.RowHeaders[0, 2, 20].Caption = "⑧×ρw／(⑧－⑥)";
                }
                else
                {
                    sheDensity.RowHeaders[0, 2, 12].Caption = "③／(③－⑥)";
                    sheDensity.RowHeaders[0, 2, 16].Caption = "⑧／(③－⑥)";
                    sheDensity.RowHeaders[0, 2, 20].Caption = "⑧／(⑧－⑥)";
                }
                sheDensity.RowHeaders[0, 2, 23].Caption = "(③－⑧)／⑧×100";
            }
            else
            {
                lblFlaskCapacity.Visible = true;
                numFlaskCapacity.Visible = true;
                lblAggregateSize.Visible = false;
                numAggregateSize.Visible = false;

                sheDensity.MRows[0].SetRowHeight(0, 6, 0);
                sheDensity.MRows[0].SetRowHeight(6, 6, 24);
                sheDensity.MRows[0].SetRowHeight(19, 1, 24);

                sheDensity.Size = new Size(sheDensity.Size.Width, 532);
                sheDensity.ActiveCellKey = "FineFlaskNo_00";

                sheDensity.RowHeaders[0, 0, 12].Caption = "⑥";
                sheDensity.RowHeaders[0, 0, 15].Caption = "⑦";
                sheDensity.RowHeaders[0, 0, 16].Caption = "⑧";
                sheDensity.RowHeaders[0, 0, 20].Caption = "⑩";
                sheDensity.RowHeaders[0, 0, 23].Caption = "⑪";

                // Captions in column 0 number the rows, and captions in column 2 describe formulas
                // in terms of those numbers and Ⓐ, the flask-capacity label.
                if (trnMtr0200.UsingWaterDensity == 1)
                {
                    sheDensity.RowHeaders[0, 2, 12].Caption = "③×ρw／(Ⓐ－⑤)";
                    sheDensity.RowHeaders[0, 2, 16].Caption = "⑦×ρw／(Ⓐ－⑤)";
                    sheDensity.RowHeaders[0, 2, 20].Caption = "⑦×ρw／(Ⓐ－⑤－⑨)";
                }
                else
                {
                    sheDensity.RowHeaders[0, 2, 12].Caption = "③／(Ⓐ－⑤)";
                    sheDensity.RowHeaders[0, 2, 16].Caption = "⑦／(Ⓐ－⑤)";
                    sheDensity.RowHeaders[0, 2, 20].Caption = "⑦／(Ⓐ－⑤－⑨)";
                }
                sheDensity.RowHeaders[0, 2, 23].Caption = "⑨／⑦×100";
            }
        }

        /// <summary>
        /// 密度表示シートのセル名から cellIndex を取得
        /// </summary>
        private int GetSheetCellIndex(string cellKey)
        {
            // The second part of the key is parsed. "ApparentDensity_01" gives 1.
            // "AvgApparentDensity" (no underscore), "Name_ab" (part not numeric) and null all give
            // -1. For "A_1_2" only the "1" is read.
            int cellIndex = -1;
            if (cellKey != null)
            {
                string[] cellKeyArray = cellKey.Split(new char[] { '_' });
                if (cellKeyArray.Length >= 2)
                {
                    string iStr = cellKeyArray[1];
                    int temp;
                    if (int.TryParse(iStr, out temp))
                    {
                        cellIndex = temp;
                    }
                }
            }
            return cellIndex;
        }

        /// <summary>
        /// 密度表示シートのセル名から名前部分を取得
        /// </summary>
        private string GetSheetCellName(string cellKey)
        {
            // "BulkDensity_00" gives "BulkDensity", and a key without an underscore comes back
            // whole. String.Split always returns at least one element, so only a null key gives
            // null.
            string name = null;
            if (cellKey != null)
            {
                string[] cellKeyArray = cellKey.Split(new char[] { '_' });
                if (cellKeyArray.Length >= 1)
                {
                    name = cellKeyArray[0];
                }
            }

            return name;
        }
        #endregion


        #region イベント処理
        /// <summary>
        /// 画面描画
        /// </summary>
        private void Frame_Load(object sender, EventArgs e)
        {
            // ロード処理中のイベントは抑制したい
            _isLoading = true;

            // ページ選択情報を表示
            LoadPage();

            // ページ読み込み。
            EnterPage();

            // 画面の描画。
            LoadScreen();

            // 再計算の場合の色つけなどの設定。
            SetRecalcFrame();

            // The order above is required. LoadPage builds the list, EnterPage sets the index, and
            // both LoadScreen and SetRecalcFrame read from them.
            _isLoading = false;
        }

        /// <summary>
        /// さよなら画面
        /// </summary>
        private void Frame_Closing(object sender, CancelEventArgs e)
        {
            // The screen is written back to the in-memory store. The event's Cancel flag is not
            // set, so closing goes ahead.
            SaveScreen();
            RefreshPage();
        }

        /// <summary>
        /// ページ移動確定
        /// </summary>
        private void shePageSelector_EnteredCell(object sender, EventArgs e)
        {
            // SaveScreen must come before EnterPage because `_curPageIndex` still points to the
            // page being left. In the other order the old screen would be written into the newly
            // selected page.
            if (_isLoading) return;

            // 画面情報を保存
            SaveScreen();

            // データストアのページ情報をリフレッシュ
            RefreshPage();

            // ページ読み込み
            EnterPage();

            // 画面描画
            LoadScreen();

            // 再計算の場合の色つけなどの設定。
            SetRecalcFrame();
        }

        /// <summary>
        /// 値が変更されたとき、再計算処理。
        /// 　ここではシートまたはコントロールが変更されたら、画面情報を保存し、計算処理を行い、その計算結果を画面に描画する。
        /// </summary>
        private void sfcControl_ValueModified(object sender, EventArgs e)
        {
            // シートの値を編集した場合。逆算の場合は逆算を行ってから、計算結果を再計算する。
            if (sender == sheDensity) 
            {
                // Saving first means the Calculation works from what is on screen now, not from
                // the values of the last load.
                SaveScreen();
                var trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;

                // 逆算の場合は、アクティブセルに応じて逆算を行う。
                var calculation = new Calculation(_dataStore);
                if (AppSettings.CalculationMode == CalculationMode.Reverse)
                {
                    // StartsWith("ApparentDensity") does not match "AvgApparentDensity", so the
                    // average cells fall through to their own branches. For
                    // "WaterAbsorptionRate_01" the reverse calculation gets row 1.
                    var ackName = sheDensity.ActiveCellKey;
                    if (ackName.StartsWith("ApparentDensity") || ackName.StartsWith("WaterAbsorptionRate"))
                    {
                        // 行情報を特定する必要があるため、アクティブセルからインデックスを特定しておく。
                        var rowIndex = GetSheetCellIndex(ackName);
                        calculation.RevMtr0200_Density(trnMtrPage.PageID, rowIndex); // 密度の逆算
                    }
                    else if (ackName.StartsWith("AvgApparentDensity"))
                    {
                        calculation.RevMtr0200_AvgApparentDensity(trnMtrPage.PageID); // 平均密度の逆算
                    }
                    else if (ackName.StartsWith("AvgWaterAbsorptionRate"))
                    {
                        calculation.RevMtr0200_AvgWaterAbsorptionRate(trnMtrPage.PageID); // 平均吸水率の逆算
                    }
                }

                // The forward calculation runs in every case, after any reverse step, so derived
                // and difference cells always agree with the values that were reversed.
                calculation.Mtr0200_AllDensity(trnMtrPage.PageID);

                LoadScreen();
            }
            // その他の値が変更された時、計算を実行する。
            else if (sender == numFlaskCapacity || sender == numWaterDensity || sender == chkUsingWaterDensity)
            {
                // The text and date fields and numAggregateSize are not wired to this handler.
                // Their edits reach the store on the next SaveScreen.
                SaveScreen();
                var trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;

                var calculation = new Calculation(_dataStore);
                calculation.Mtr0200_AllDensity(trnMtrPage.PageID);

                LoadScreen();
            }
            // 試験時の水温が変更された時、水の密度を取得し直してから計算を実行する。
            else if (sender == numWaterTemp)
            {
                // The looked-up density is placed in the control before SaveScreen, so the saved
                // WaterDensity matches the new temperature.
                numWaterDensity.Value = _dataStore.GetWaterDensity(numWaterTemp.Value);
                
                SaveScreen();
                var trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;

                var calculation = new Calculation(_dataStore);
                calculation.Mtr0200_AllDensity(trnMtrPage.PageID);

                LoadScreen();
            }
        }

        /// <summary>
        /// 他ページの試験データからコピーする。
        /// </summary>
        private void btnCopyData_Click(object sender, EventArgs e)
        {
            // The dialog receives the page list and starting row. SourcePageID is read from this
            // object after the dialog closes.
            CopyDataDialog.ReturnValue returnValue = new CopyDataDialog.ReturnValue();
            returnValue.ViewPages = _usingPages;
            returnValue.InitMRowIndex = shePageSelector.ActiveMRowIndex;

            // ダイアログを作成し、開く。
            var copyDataDialog = new CopyDataDialog(returnValue);
            var ret = copyDataDialog.ShowDialog(this);
            // The dialog is disposed right after ShowDialog. Its result lives in returnValue, a
            // separate object, and in ret.
            copyDataDialog.Dispose();

            // キャンセルされていないなら、そのページの当画面に関するデータを自分のページにコピーする。
            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                SaveScreen();
                var page = _usingPages[_curPageIndex];
                // The source page is found by PageID in `_usingPages`. Single throws if it is not
                // there.
                var page20 = _usingPages.Single(row => row.TrnMtrPage.PageID == returnValue.SourcePageID);

                // TrnMtr0200のコピー
                var exceptKeys = new string[] { "FolderID", "FileID", "PageID", "RowIndex", "TrnMtrPage", "TrnMtr0200", "TrnMtr0210" };
                // The excluded names keep the target's keys and its links to the page and rows, so
                // only the measured and computed values are copied.
                SfcDataContext<MaterialDM_DBDataContext>.CopyEntity(page20.TrnMtr0200, page.TrnMtr0200, exceptKeys);

                // TrnMtr0210のコピー
                for (int i = 0; i < page.TrnMtr0210.Count; i++)
                {
                    // Rows are paired by list position rather than by RowIndex. The source page
                    // needs at least as many sample rows as the target.
                    SfcDataContext<MaterialDM_DBDataContext>.CopyEntity(page20.TrnMtr0210[i], page.TrnMtr0210[i], exceptKeys);
                }

                // The copied values, computed results included, are shown as they are, with no new
                // calculation.
                LoadScreen();

                // Marks the frame as changed, because this path changes the store without going
                // through a ValueModified event.
                ControlsModified = true;
            }
        }

        /// <summary>
        /// メイキングボタンがクリックされる。
        /// </summary>
        private void btnMaking_Click(object sender, EventArgs e)
        {
            // まだ一度も「メイキングの実行」したことがなかったら、初期化しておく。
            if (_prevMakingReturnValue == null)
            {
                // The same object is reused on every click, so the dialog opens with the choices
                // from the last run.
                _prevMakingReturnValue = new MakingDialog020.ReturnValue();
            }
            var returnValue = _prevMakingReturnValue;

            // MatIDをセットする。
            var trnPage = _usingPages[_curPageIndex].TrnMtrPage;
            // The material ID is refreshed on each click because the page may have changed since
            // the last run.
            returnValue.MaterialID = trnPage.MaterialID;

            // ダイアログを作成し、開く。
            var makingDialog = new MakingDialog020(returnValue);
            var ret = makingDialog.ShowDialog(this);
            makingDialog.Dispose();

            // キャンセルされていないなら、指定された行のメイキングを実行する。
            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                SaveScreen();

                var calculation = new Calculation(_dataStore);

                // Only entries equal to 1 are made. With IsMakingRow {1, 0} only row 0 is made,
                // and then the whole page is recalculated once.
                for (int i = 0; i < returnValue.IsMakingRow.Length; i++)
                {
                    // メイキングをするよう指定された行のみ実行
                    if (returnValue.IsMakingRow[i] == 1)
                    {
                        calculation.MakeMtr0200_Density(trnPage.MaterialID, trnPage.PageID, i);
                    }
                }

                // メイキングしたデータの計算を実行。
                calculation.Mtr0200_AllDensity(trnPage.PageID);

                // Shows the made and recalculated values. The next line flags the change, because
                // no ValueModified event fired.
                LoadScreen();

                // 変更あり状態にする
                ControlsModified = true;
            }
        }

        /// <summary>
        /// sfcSheetのDensityでセルを上下に移動するとき、試料ごとの入力順にアクティブセルを移動する。
        /// 逆算の場合は何もしない。
        /// </summary>
        private void sfcSheet_LeaveCell(object sender, GrapeCity.Win.ElTabelle.MLeaveCellEventArgs e)
        {
            // In Reverse mode the sheet's default arrow-key movement is left unchanged.
            if (AppSettings.CalculationMode == CalculationMode.Reverse) return;

            var trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;
            var sampleCount = _usingPages[_curPageIndex].TrnMtr0210.Count;
            int sampleIndex;
            string msIndex;

            string ackName = sheDensity.ActiveCellKey;
            if (e.MoveStatus == GrapeCity.Win.ElTabelle.MoveStatus.Down)
            {
                // Down from the last cell of a sample jumps to the first input cell of the next
                // sample and wraps around. With 2 samples, leaving "DrySampleMass_01" gives
                // (1+1)%2 = 0, so the cursor lands on sample 00.
                if (ackName.StartsWith("DrySampleMass_") || ackName.StartsWith("BulkDensity_") || ackName.StartsWith("FineWaterContentMass") || ackName.StartsWith("ApparentDensity_") || ackName.StartsWith("WaterAbsorptionRate_"))
                {
                    // 行情報を特定する必要があるため、アクティブセルからインデックスを特定しておく。
                    sampleIndex = GetSheetCellIndex(ackName);
                    if (sampleIndex != -1)
                    {
                        sampleIndex = (sampleIndex + 1) % sampleCount;
                        msIndex = SfcConvert.ToString(sampleIndex, "00");

                        switch (trnMtrPage.UsingFlag0200)
                        {
                            case 1: sheDensity.ActiveCellKey = "CoarseSampleCaseMass_" + msIndex; break;
                            case 2: sheDensity.ActiveCellKey = "FineFlaskNo_" + msIndex; break;
                        }

                        // Cancel stops the sheet from also making its own move after the active
                        // cell has been set.
                        e.Cancel = true;
                        return;
                    }
                }
                else if (ackName.StartsWith("AvgBulkDensity") || ackName.StartsWith("AvgApparentDensity") || ackName.StartsWith("AvgWaterAbsorptionRate") || ackName.StartsWith("CalcDensity"))
                {
                    // Down from an average cell goes to the first input cell of sample 00 for the
                    // page's layout.
                    switch (trnMtrPage.UsingFlag0200)
                    {
                        case 1: sheDensity.ActiveCellKey = "CoarseSampleCaseMass_00"; break;
                        case 2: sheDensity.ActiveCellKey = "FineFlaskNo_00"; break;
                    }

                    e.Cancel = true;
                    return;
                }
            }
            else if (e.MoveStatus == GrapeCity.Win.ElTabelle.MoveStatus.Up)
            {
                // Up from a sample's first input cell goes to DrySampleMass of the previous
                // sample. With 2 samples, index 0 gives (0+2-1)%2 = 1, so the cursor lands on
                // "DrySampleMass_01".
                if (ackName.StartsWith("CoarseSampleCaseMass_") || ackName.StartsWith("FineFlaskNo_"))
                {
                    sampleIndex = GetSheetCellIndex(ackName);
                    if (sampleIndex != -1)
                    {
                        sampleIndex = (sampleIndex + sampleCount - 1) % sampleCount;
                        msIndex = SfcConvert.ToString(sampleIndex, "00");

                        sheDensity.ActiveCellKey = "DrySampleMass_" + msIndex;

                        e.Cancel = true;
                        return;
                    }
                }
                else if (ackName.StartsWith("BulkDensity_") || ackName.StartsWith("FineWaterContentMass") || ackName.StartsWith("ApparentDensity_") || ackName.StartsWith("WaterAbsorptionRate_"))
                {
                    // 行情報を特定する必要があるため、アクティブセルからインデックスを特定しておく。
                    sampleIndex = GetSheetCellIndex(ackName);
                    if (sampleIndex != -1)
                    {
                        msIndex = SfcConvert.ToString(sampleIndex, "00");
                        // Up from a result cell returns to DrySampleMass of the same sample rather
                        // than the previous one.
                        sheDensity.ActiveCellKey = "DrySampleMass_" + msIndex;

                        e.Cancel = true;
                        return;
                    }
                }
                else if (ackName.StartsWith("AvgBulkDensity") || ackName.StartsWith("AvgApparentDensity") || ackName.StartsWith("AvgWaterAbsorptionRate") || ackName.StartsWith("CalcDensity"))
                {
                    // Up from an average cell goes to sample 01's DrySampleMass. Keys not matched
                    // by any branch keep the sheet's default movement.
                    sheDensity.ActiveCellKey = "DrySampleMass_01";

                    e.Cancel = true;
                }
            }

        }
        #endregion
    }
}
