/*
 * A modal settings dialog that edits the file-level settings of a material test data store and a
 * grid with one row per page. It works through the store's page edit session. On load it opens the
 * session and copies the file fields and page rows into controls. It also copies each page's
 * grading minimum and maximum values into a list of material records that runs parallel to the
 * grid. Adding, inserting and deleting rows change the store's edit pages, the grid and that list
 * together, so all three must keep the same order and count. Closing with OK writes everything
 * back, commits the edit and reruns calculations if the sieve style or density digits were
 * changed; any other close cancels the edit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    /// <summary>
    /// 基本設定ダイアログ
    /// </summary>
    public class SettingBaseDialog : SfcForm
    {

        #region フィールド・プロパティ

        /// <summary>コレクションクラス</summary>
        private StoreTrnMtrFile _dataStore;

        /// <summary>追加したページのコレクション</summary>
        private List<StoreTrnMtrPage> _newPageList;

        /// <summary>ページに関連付いた採用品</summary>
        private List<MstMaterial> _tmpMaterials;

        /// <summary>印刷ダイアログ</summary>
        private PrintDialog _printDialog;

        /// <summary>0100の再計算が必要</summary>
        private bool _needReCalc010;

        /// <summary>0200の再計算が必要</summary>
        private bool _needReCalc020;

        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// The constructor builds the controls and prepares the combo items before it stores the
        /// data store and print dialog. Rows appear only when Form_Load fills the grid from the
        /// store's edit pages.
        /// </summary>
        public SettingBaseDialog(StoreTrnMtrFile dataStore, PrintDialog printDialog)
        {
            InitializeComponent();
            AdjustFormSize();

            shePages.Initialize(false, false);
            cboSieveTestOutputStyle.InitializeComboItems<int>();
            cboUsingSieve009500.InitializeComboItems<int>();
            cboUsingSieve001180.InitializeComboItems<int>();
            cboDensityDecimalLength.InitializeComboItems<int>();

            // The dialog works directly on this data store through its page edit session; it keeps
            // no separate copy of the file fields.
            _dataStore = dataStore;
            _printDialog = printDialog;
            _newPageList = new List<StoreTrnMtrPage>();
            _tmpMaterials = new List<MstMaterial>();

            // 最大入力文字数を制限
            shePages.TCells["PageName"].InputLength = 4;
            shePages.TCells["MaterialID"].InputLength = 4;
            shePages.TCells["MaterialName"].InputLength = 20;
            shePages.TCells["SupplementName"].InputLength = 20;

            // [UNIT1010] 非表示列
            shePages.SetColumnWidth(6, 0);

            // The group list is filtered by the category value in the combo at this point, which
            // is the one InitializeComponent set. It is rebuilt whenever the category value is
            // modified.
            RefreshCategoryAndGroupComboItems();
            InitializeMaterialComboItems();

            // The grid starts with no rows; LoadScreen sizes it to the number of edit pages.
            shePages.MaxMRows = 0;
        }

        #endregion

        #region コレクションストアとの値の受け渡し

        /// <summary>
        /// 全体の表示
        /// </summary>
        private void LoadScreen()
        {
            // File-level fields go straight into their controls. The grid rows below are then
            // filled index by index from EditPages, so row i always shows EditPages[i].
            txtFileName.Value = _dataStore.TrnMtrFile.FileName;
            cboCategoryName.Value = _dataStore.TrnMtrFile.CategoryName;
            cboGroupName.Value = _dataStore.TrnMtrFile.GroupName;
            txtMemo.Value = _dataStore.TrnMtrFile.Memo;
            txtCompanyName.Value = _dataStore.TrnMtrFile.CompanyName;
            txtPlantName.Value = _dataStore.TrnMtrFile.PlantName;
            dteReportDate.Value = _dataStore.TrnMtrFile.ReportDate;
            txtCoverSheetComments.Value = _dataStore.TrnMtrFile.CoverSheetComments;
            txtSubjectPurpose.Value = _dataStore.TrnMtrFile.SubjectPurpose;
            cboSieveTestOutputStyle.Value = _dataStore.TrnMtrFile.SieveTestOutputStyle;
            cboUsingSieve009500.Value = _dataStore.TrnMtrFile.UsingSieve009500;
            cboUsingSieve001180.Value = _dataStore.TrnMtrFile.UsingSieve001180;
            cboDensityDecimalLength.Value = _dataStore.TrnMtrFile.DensityDecimalLength;

            // 各ページのシート表示
            shePages.Redraw = false;
            // The row count is set to the edit page count. For example, 3 pages give rows 0 to 2,
            // and every loop below uses the same index for the grid and EditPages.
            shePages.MaxMRows = _dataStore.EditPages.Count;
            for (int i = 0; i < shePages.MRows.Count; i++)
            {
                var pageStore = _dataStore.EditPages[i];
                shePages.Cells[i, "PageDate"].Value = pageStore.TrnMtrPage.PageDate;
                shePages.Cells[i, "PageName"].Value = pageStore.TrnMtrPage.PageName;
                shePages.Cells[i, "MaterialID"].Value = pageStore.TrnMtrPage.MaterialID;
                shePages.Cells[i, "MaterialName"].Value = pageStore.TrnMtrPage.MaterialName;
                shePages.Cells[i, "SupplementName"].Value = pageStore.TrnMtrPage.SupplementName;
                shePages.Cells[i, "UsingFlag0100"].Value = pageStore.TrnMtrPage.UsingFlag0100;
                shePages.Cells[i, "UsingFlag0300"].Value = pageStore.TrnMtrPage.UsingFlag0300;

                // [電技] 0:使用しない 1:電技 2:日技 を UsingFlag0200 と UsingFlag0210 に分割
                if (pageStore.TrnMtrPage.UsingFlag0200 == 1)
                {
                    // The single stored UsingFlag0200 value is split across two check cells. A
                    // value of 1 checks only the 0200 cell, 2 checks only the 0210 cell (below),
                    // and anything else, including null, clears both.
                    shePages.Cells[i, "UsingFlag0200"].Value = 1;
                    shePages.Cells[i, "UsingFlag0210"].Value = 0;
                }
                else if (pageStore.TrnMtrPage.UsingFlag0200 == 2)
                {
                    shePages.Cells[i, "UsingFlag0200"].Value = 0;
                    shePages.Cells[i, "UsingFlag0210"].Value = 1;
                }
                else
                {
                    shePages.Cells[i, "UsingFlag0200"].Value = 0;
                    shePages.Cells[i, "UsingFlag0210"].Value = 0;
                }
            }
            // Drawing is turned back on only after all rows are filled, so the grid repaints once.
            shePages.Redraw = true;

            // 採用品の読み込み
            _tmpMaterials.Clear();
            // The list is rebuilt with exactly one entry per grid row. SaveScreen and
            // LoadMstMaterial index it by row and depend on it staying the same length as the
            // grid.
            for (int i = 0; i < shePages.MRows.Count; i++)
            {
                // Only the grading limit fields of each new record are filled from the page's
                // TrnMtr0010; its other fields stay as the constructor left them.
                _tmpMaterials.Add(new MstMaterial());

                var pageStore = _dataStore.EditPages[i];
                var mstMaterial = _tmpMaterials[i];
                // Each of nineteen sieve sizes has a minimum and a maximum. SaveScreen copies the
                // same thirty-eight fields back, so adding or removing a sieve means editing both
                // lists.
                mstMaterial.GradingMin106000 = pageStore.TrnMtr0010.GradingMin106000;
                mstMaterial.GradingMin075000 = pageStore.TrnMtr0010.GradingMin075000;
                mstMaterial.GradingMin063000 = pageStore.TrnMtr0010.GradingMin063000;
                mstMaterial.GradingMin053000 = pageStore.TrnMtr0010.GradingMin053000;
                mstMaterial.GradingMin037500 = pageStore.TrnMtr0010.GradingMin037500;
                mstMaterial.GradingMin031500 = pageStore.TrnMtr0010.GradingMin031500;
                mstMaterial.GradingMin026500 = pageStore.TrnMtr0010.GradingMin026500;
                mstMaterial.GradingMin019000 = pageStore.TrnMtr0010.GradingMin019000;
                mstMaterial.GradingMin016000 = pageStore.TrnMtr0010.GradingMin016000;
                mstMaterial.GradingMin013200 = pageStore.TrnMtr0010.GradingMin013200;
                mstMaterial.GradingMin009500 = pageStore.TrnMtr0010.GradingMin009500;
                mstMaterial.GradingMin004750 = pageStore.TrnMtr0010.GradingMin004750;
                mstMaterial.GradingMin002360 = pageStore.TrnMtr0010.GradingMin002360;
                mstMaterial.GradingMin001180 = pageStore.TrnMtr0010.GradingMin001180;
                mstMaterial.GradingMin000600 = pageStore.TrnMtr0010.GradingMin000600;
                mstMaterial.GradingMin000425 = pageStore.TrnMtr0010.GradingMin000425;
                mstMaterial.GradingMin000300 = pageStore.TrnMtr0010.GradingMin000300;
                mstMaterial.GradingMin000150 = pageStore.TrnMtr0010.GradingMin000150;
                mstMaterial.GradingMin000075 = pageStore.TrnMtr0010.GradingMin000075;
                mstMaterial.GradingMax106000 = pageStore.TrnMtr0010.GradingMax106000;
                mstMaterial.GradingMax075000 = pageStore.TrnMtr0010.GradingMax075000;
                mstMaterial.GradingMax063000 = pageStore.TrnMtr0010.GradingMax063000;
                mstMaterial.GradingMax053000 = pageStore.TrnMtr0010.GradingMax053000;
                mstMaterial.GradingMax037500 = pageStore.TrnMtr0010.GradingMax037500;
                mstMaterial.GradingMax031500 = pageStore.TrnMtr0010.GradingMax031500;
                mstMaterial.GradingMax026500 = pageStore.TrnMtr0010.GradingMax026500;
                mstMaterial.GradingMax019000 = pageStore.TrnMtr0010.GradingMax019000;
                mstMaterial.GradingMax016000 = pageStore.TrnMtr0010.GradingMax016000;
                mstMaterial.GradingMax013200 = pageStore.TrnMtr0010.GradingMax013200;
                mstMaterial.GradingMax009500 = pageStore.TrnMtr0010.GradingMax009500;
                mstMaterial.GradingMax004750 = pageStore.TrnMtr0010.GradingMax004750;
                mstMaterial.GradingMax002360 = pageStore.TrnMtr0010.GradingMax002360;
                mstMaterial.GradingMax001180 = pageStore.TrnMtr0010.GradingMax001180;
                mstMaterial.GradingMax000600 = pageStore.TrnMtr0010.GradingMax000600;
                mstMaterial.GradingMax000425 = pageStore.TrnMtr0010.GradingMax000425;
                mstMaterial.GradingMax000300 = pageStore.TrnMtr0010.GradingMax000300;
                mstMaterial.GradingMax000150 = pageStore.TrnMtr0010.GradingMax000150;
                mstMaterial.GradingMax000075 = pageStore.TrnMtr0010.GradingMax000075;
            }

            // Colours are applied after all rows exist, because SetEditedPageColor visits every
            // row.
            SetEditedPageColor();

            // While the file's setting status is Default, every current page counts as new, so
            // SaveScreen stamps its test dates. SaveScreen sets the status to Finished, so this
            // applies only until the first OK.
            if (_dataStore.TrnMtrFile.SettingStatus == SettingStatus.Default)
            {
                _newPageList.AddRange(_dataStore.EditPages);
            }
        }

        /// <summary>
        /// 全体の入力値をコレクションストアに渡す
        /// </summary>
        private void SaveScreen()
        {
            // This is the reverse of LoadScreen: combo values are cast to the store's string and
            // int? types, and grid cells are read back row by row.
            _dataStore.TrnMtrFile.FileName = txtFileName.Value;
            _dataStore.TrnMtrFile.CategoryName = (string)cboCategoryName.Value;
            _dataStore.TrnMtrFile.GroupName = (string)cboGroupName.Value;
            _dataStore.TrnMtrFile.Memo = txtMemo.Value;
            _dataStore.TrnMtrFile.CompanyName = txtCompanyName.Value;
            _dataStore.TrnMtrFile.PlantName = txtPlantName.Value;
            _dataStore.TrnMtrFile.ReportDate = dteReportDate.Value;
            _dataStore.TrnMtrFile.CoverSheetComments = txtCoverSheetComments.Value;
            _dataStore.TrnMtrFile.SubjectPurpose = txtSubjectPurpose.Value;
            _dataStore.TrnMtrFile.SieveTestOutputStyle = (int?)cboSieveTestOutputStyle.Value;
            _dataStore.TrnMtrFile.UsingSieve009500 = (int?)cboUsingSieve009500.Value;
            _dataStore.TrnMtrFile.UsingSieve001180 = (int?)cboUsingSieve001180.Value;
            _dataStore.TrnMtrFile.DensityDecimalLength = (int?)cboDensityDecimalLength.Value;

            // 各ページの入力値
            for (int i = 0; i < shePages.MRows.Count; i++)
            {
                // The loop is bounded by the grid's row count. Adding, inserting and deleting rows
                // keep EditPages in step so that this index stays valid.
                var pageStore = _dataStore.EditPages[i];
                pageStore.TrnMtrPage.PageDate = (DateTime?)(shePages.Cells[i, "PageDate"].Value);
                pageStore.TrnMtrPage.PageName = (string)(shePages.Cells[i, "PageName"].Value);
                pageStore.TrnMtrPage.MaterialID = (string)(shePages.Cells[i, "MaterialID"].Value);
                pageStore.TrnMtrPage.MaterialName = (string)(shePages.Cells[i, "MaterialName"].Value);
                pageStore.TrnMtrPage.SupplementName = (string)(shePages.Cells[i, "SupplementName"].Value);
                pageStore.TrnMtrPage.UsingFlag0100 = (int?)(shePages.Cells[i, "UsingFlag0100"].Value);
                pageStore.TrnMtrPage.UsingFlag0300 = (int?)(shePages.Cells[i, "UsingFlag0300"].Value);

                // [電技] 0:使用しない 1:電技 2:日技 を UsingFlag0200 と UsingFlag0210 に分割
                if ((int?)(shePages.Cells[i, "UsingFlag0200"].Value) == 1)
                {
                    // The two check cells are folded back into one value. 0200 checked gives 1,
                    // otherwise 0210 checked gives 2, otherwise 0. If both were checked, 1 wins,
                    // but ValueModified unchecks one whenever the other is checked.
                    pageStore.TrnMtrPage.UsingFlag0200 = 1;
                }
                else if ((int?)(shePages.Cells[i, "UsingFlag0210"].Value) == 1)
                {
                    pageStore.TrnMtrPage.UsingFlag0200 = 2;
                }
                else
                {
                    pageStore.TrnMtrPage.UsingFlag0200 = 0;
                }
            }

            // 採用品の登録
            for (var i = 0; i < shePages.MRows.Count; i++)
            {
                // The grading limits are copied from _tmpMaterials. These are either the values
                // loaded at start or those of a master record chosen through LoadMstMaterial, so
                // choosing a material replaces the page's limits on OK.
                var pageStore = _dataStore.EditPages[i];
                var mstMaterial = _tmpMaterials[i];
                pageStore.TrnMtr0010.GradingMin106000 = mstMaterial.GradingMin106000;
                pageStore.TrnMtr0010.GradingMin075000 = mstMaterial.GradingMin075000;
                pageStore.TrnMtr0010.GradingMin063000 = mstMaterial.GradingMin063000;
                pageStore.TrnMtr0010.GradingMin053000 = mstMaterial.GradingMin053000;
                pageStore.TrnMtr0010.GradingMin037500 = mstMaterial.GradingMin037500;
                pageStore.TrnMtr0010.GradingMin031500 = mstMaterial.GradingMin031500;
                pageStore.TrnMtr0010.GradingMin026500 = mstMaterial.GradingMin026500;
                pageStore.TrnMtr0010.GradingMin019000 = mstMaterial.GradingMin019000;
                pageStore.TrnMtr0010.GradingMin016000 = mstMaterial.GradingMin016000;
                pageStore.TrnMtr0010.GradingMin013200 = mstMaterial.GradingMin013200;
                pageStore.TrnMtr0010.GradingMin009500 = mstMaterial.GradingMin009500;
                pageStore.TrnMtr0010.GradingMin004750 = mstMaterial.GradingMin004750;
                pageStore.TrnMtr0010.GradingMin002360 = mstMaterial.GradingMin002360;
                pageStore.TrnMtr0010.GradingMin001180 = mstMaterial.GradingMin001180;
                pageStore.TrnMtr0010.GradingMin000600 = mstMaterial.GradingMin000600;
                pageStore.TrnMtr0010.GradingMin000425 = mstMaterial.GradingMin000425;
                pageStore.TrnMtr0010.GradingMin000300 = mstMaterial.GradingMin000300;
                pageStore.TrnMtr0010.GradingMin000150 = mstMaterial.GradingMin000150;
                pageStore.TrnMtr0010.GradingMin000075 = mstMaterial.GradingMin000075;
                pageStore.TrnMtr0010.GradingMax106000 = mstMaterial.GradingMax106000;
                pageStore.TrnMtr0010.GradingMax075000 = mstMaterial.GradingMax075000;
                pageStore.TrnMtr0010.GradingMax063000 = mstMaterial.GradingMax063000;
                pageStore.TrnMtr0010.GradingMax053000 = mstMaterial.GradingMax053000;
                pageStore.TrnMtr0010.GradingMax037500 = mstMaterial.GradingMax037500;
                pageStore.TrnMtr0010.GradingMax031500 = mstMaterial.GradingMax031500;
                pageStore.TrnMtr0010.GradingMax026500 = mstMaterial.GradingMax026500;
                pageStore.TrnMtr0010.GradingMax019000 = mstMaterial.GradingMax019000;
                pageStore.TrnMtr0010.GradingMax016000 = mstMaterial.GradingMax016000;
                pageStore.TrnMtr0010.GradingMax013200 = mstMaterial.GradingMax013200;
                pageStore.TrnMtr0010.GradingMax009500 = mstMaterial.GradingMax009500;
                pageStore.TrnMtr0010.GradingMax004750 = mstMaterial.GradingMax004750;
                pageStore.TrnMtr0010.GradingMax002360 = mstMaterial.GradingMax002360;
                pageStore.TrnMtr0010.GradingMax001180 = mstMaterial.GradingMax001180;
                pageStore.TrnMtr0010.GradingMax000600 = mstMaterial.GradingMax000600;
                pageStore.TrnMtr0010.GradingMax000425 = mstMaterial.GradingMax000425;
                pageStore.TrnMtr0010.GradingMax000300 = mstMaterial.GradingMax000300;
                pageStore.TrnMtr0010.GradingMax000150 = mstMaterial.GradingMax000150;
                pageStore.TrnMtr0010.GradingMax000075 = mstMaterial.GradingMax000075;
            }

            // 新規ページの試験日にページの日付を設定する
            foreach (var pageStore in _newPageList)
            {
                // Only pages recorded as new have their three test dates set from the page date;
                // pages that were already present keep their dates.
                pageStore.TrnMtr0100.TestDate = pageStore.TrnMtrPage.PageDate;
                pageStore.TrnMtr0200.TestDate = pageStore.TrnMtrPage.PageDate;
                pageStore.TrnMtr0300.TestDate = pageStore.TrnMtrPage.PageDate;
            }

            // Marking the settings as finished stops LoadScreen from treating all pages as new the
            // next time the dialog opens.
            _dataStore.TrnMtrFile.SettingStatus = SettingStatus.Finished;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private DialogResult CheckValidity()
        {
            // Returns OK unconditionally; Form_Closing cancels the close only when this returns
            // another value.
            return DialogResult.OK;
        }

        /// <summary>
        /// 採用品コンボボックス初期化
        /// </summary>
        private void InitializeMaterialComboItems()
        {
            // All master materials are listed in the MaterialID editor of row 0. Each item's
            // content is the ID. Its description is the name, adjusted to width 20 with right
            // padding, then a space and the supplement name, so the descriptions line up.
            var materials = QueryMstMaterial.ToList();

            // 採用品IDのコンボボックスの初期化
            var editor = (GrapeCity.Win.ElTabelle.Editors.SuperiorComboEditor)shePages[0, "MaterialID"].Editor;
            // The items are cleared before refilling, so calling this again does not duplicate
            // entries.
            editor.Items.Clear();
            foreach (var material in materials)
            {
                var comboItem = new GrapeCity.Win.ElTabelle.Editors.ComboItem();
                comboItem.Content = material.MaterialID;
                comboItem.Description = SfcString.AdjustString(material.MaterialName, 20,
                    SfcString.PadMode.PadRight) + " " + material.SupplementName;
                editor.Items.Add(comboItem);
            }
        }

        /// <summary>
        /// ページごとの背景色変更
        /// </summary>
        private void SetEditedPageColor()
        {
            // Each flag cell is shaded AppColors.EditedData when the page already holds the
            // matching test record, and the window colour otherwise. The 0200 and 0210 cells both
            // follow Exists_TrnMtr0200 because both map to the single UsingFlag0200 value.
            for (int i = 0; i < shePages.MRows.Count; i++)
            {
                var pageStore = _dataStore.EditPages[i];
                shePages[i, "UsingFlag0100"].BackColor =
                    pageStore.Exists_TrnMtr0100() ? AppColors.EditedData : SystemColors.Window;
                shePages[i, "UsingFlag0200"].BackColor =
                    pageStore.Exists_TrnMtr0200() ? AppColors.EditedData : SystemColors.Window;
                shePages[i, "UsingFlag0210"].BackColor =
                    pageStore.Exists_TrnMtr0200() ? AppColors.EditedData : SystemColors.Window;
                shePages[i, "UsingFlag0300"].BackColor =
                    pageStore.Exists_TrnMtr0300() ? AppColors.EditedData : SystemColors.Window;
            }
        }

        /// <summary>
        /// 分類・グループコンボボックスの再作成
        /// </summary>
        private void RefreshCategoryAndGroupComboItems()
        {
            // 分類コンボの再作成
            var catNames = QueryTrnMtrFile.GetCategoryNameList();
            // The category list is rebuilt first, and then the group list is fetched for whatever
            // category value the combo holds after that rebuild.
            cboCategoryName.Items.Clear();
            foreach (var catName in catNames)
            {
                var comboItem = new GrapeCity.Win.Input.ComboItem();
                comboItem.Content = catName;
                cboCategoryName.Items.Add(comboItem);
            }

            // グループコンボの再作成
            var groupNames = QueryTrnMtrFile.GetGroupNameList((string)cboCategoryName.Value);
            // Group names depend on the selected category, so this list is rebuilt each time the
            // category changes.
            cboGroupName.Items.Clear();
            foreach (var groupName in groupNames)
            {
                var comboItem = new GrapeCity.Win.Input.ComboItem();
                comboItem.Content = groupName;
                cboGroupName.Items.Add(comboItem);
            }
        }

        /// <summary>
        /// スプレッドの指定行に値を設定する
        /// </summary>
        private void SetPageSheetData(int mRowIndex, StoreTrnMtrPage pageStore)
        {
            // This fills one row with the same mapping LoadScreen uses. It serves rows added by
            // the button and rows inserted from the grid.
            shePages.Cells[mRowIndex, "PageDate"].Value = pageStore.TrnMtrPage.PageDate;
            shePages.Cells[mRowIndex, "PageName"].Value = pageStore.TrnMtrPage.PageName;
            shePages.Cells[mRowIndex, "MaterialID"].Value = pageStore.TrnMtrPage.MaterialID;
            shePages.Cells[mRowIndex, "MaterialName"].Value = pageStore.TrnMtrPage.MaterialName;
            shePages.Cells[mRowIndex, "SupplementName"].Value = pageStore.TrnMtrPage.SupplementName;
            shePages.Cells[mRowIndex, "UsingFlag0100"].Value = pageStore.TrnMtrPage.UsingFlag0100;
            shePages.Cells[mRowIndex, "UsingFlag0300"].Value = pageStore.TrnMtrPage.UsingFlag0300;

            // [電技] 0:使用しない 1:電技 2:日技 を UsingFlag0200 と UsingFlag0210 に分割
            if (pageStore.TrnMtrPage.UsingFlag0200 == 1)
            {
                // This is the same split as in LoadScreen: 1 checks 0200, 2 checks 0210, any other
                // value clears both.
                shePages.Cells[mRowIndex, "UsingFlag0200"].Value = 1;
                shePages.Cells[mRowIndex, "UsingFlag0210"].Value = 0;
            }
            else if (pageStore.TrnMtrPage.UsingFlag0200 == 2)
            {
                shePages.Cells[mRowIndex, "UsingFlag0200"].Value = 0;
                shePages.Cells[mRowIndex, "UsingFlag0210"].Value = 1;
            }
            else
            {
                shePages.Cells[mRowIndex, "UsingFlag0200"].Value = 0;
                shePages.Cells[mRowIndex, "UsingFlag0210"].Value = 0;
            }
        }

        /// <summary>
        /// スプレッドの指定行からページの採用品情報を取得・設定する
        /// </summary>
        /// <param name="mRowIndex">シートのインデックス</param>
        private void LoadMstMaterial(int mRowIndex)
        {
            // The typed ID is looked up in the material master. If nothing is found, a record is
            // created with QueryMstMaterial.New for that ID. The row then shows the record's ID,
            // name and supplement, and the record is held for SaveScreen.
            var materialID = (string)shePages.Cells[mRowIndex, "MaterialID"].Value;

            // 採用品マスタの検索
            MstMaterial material = QueryMstMaterial.Single(materialID);
            if (material == null)
            {
                // 採用品マスタの新規作成
                material = QueryMstMaterial.New(materialID);
            }

            shePages.Cells[mRowIndex, "MaterialID"].Value = material.MaterialID;
            shePages.Cells[mRowIndex, "MaterialName"].Value = material.MaterialName;
            shePages.Cells[mRowIndex, "SupplementName"].Value = material.SupplementName;

            // The entry is replaced, not added, so the list length stays equal to the row count.
            _tmpMaterials[mRowIndex] = material;
        }

        /// <summary>
        /// 表紙シートの項目の一時保存
        /// 
        /// コレクション編集に直接反映するとキャンセル時もに反映されるデータがあるため
        /// </summary>
        private void SaveCoverSheetItem()
        {
            // Before printing, only the report date and cover comments are written straight into
            // the store. Every other on-screen edit reaches the store only through SaveScreen on
            // OK.
            _dataStore.TrnMtrFile.ReportDate = dteReportDate.Value;
            _dataStore.TrnMtrFile.CoverSheetComments = txtCoverSheetComments.Value;
        }

        #endregion

        #region イベントハンドラの処理

        /// <summary>
        /// Load： 画面ロード
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // The edit session must begin before LoadScreen reads EditPages.
            Cursor oldCursor = Cursor;
            Cursor = Cursors.WaitCursor;
            _dataStore.BeginPageEdit();

            LoadScreen();
            // Initial focus goes to the company name box.
            txtCompanyName.Select();

            Cursor = oldCursor;
            // Both flags are cleared after loading, so any value changes raised while the controls
            // are filled do not count as user changes that need recalculation.
            _needReCalc010 = false;
            _needReCalc020 = false;
        }

        /// <summary>
        /// FormClosing： ﾌｫｰﾑクローズ
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // On OK the dialog validates, saves, commits and recalculates. Any other DialogResult,
            // such as Cancel or the close box, drops the edit session instead.
            if (DialogResult == DialogResult.OK)
            {
                if (CheckValidity() == DialogResult.OK)
                {
                    // The dialog and its owner are repainted before the wait cursor is shown and
                    // the longer save starts.
                    Refresh();
                    Owner.Refresh();
                    Cursor = Cursors.WaitCursor;
                    // SaveScreen must run before CommitPageEdit so that the committed pages carry
                    // the dialog's values.
                    SaveScreen();
                    _dataStore.CommitPageEdit();

                    Calculation calculation;
                    // The loop walks Pages, the committed list, rather than EditPages. It creates
                    // a Calculation per page, and each set flag runs its recalculation for every
                    // page.
                    foreach (StoreTrnMtrPage pageStore in _dataStore.Pages)
                    {
                        calculation = new Calculation(_dataStore);

                        if (_needReCalc010)
                        {
                            // A changed sieve test output style recalculates all passage rates of
                            // the page.
                            calculation.Mtr0100_AllPassageRate(pageStore.TrnMtrPage.PageID);
                        }
                        if (_needReCalc020)
                        {
                            // A changed density decimal length recalculates all densities of the
                            // page.
                            calculation.Mtr0200_AllDensity(pageStore.TrnMtrPage.PageID);
                        }
                    }
                    // The cursor returns to Default rather than to the cursor in use before the
                    // wait cursor.
                    Cursor = Cursors.Default;
                }
                else
                {
                    // Setting Cancel keeps the dialog open with its inputs intact.
                    e.Cancel = true;
                }
            }
            else
            {
                // Cancelling the edit session discards the page additions, insertions and
                // deletions made in the grid.
                _dataStore.CancelPageEdit();
            }
        }

        /// <summary>
        /// クイック印刷ボタン クリック
        /// </summary>
        private void btnQuickPrint_Click(object sender, EventArgs e)
        {
            // These settings are made on the print dialog passed in by the caller, so they stay on
            // that object after this dialog closes. Only a page range is offered: no selection,
            // current page or print to file.
            _printDialog.AllowCurrentPage = false;
            _printDialog.AllowSelection = false;
            _printDialog.AllowSomePages = true;
            _printDialog.AllowPrintToFile = false;
            _printDialog.PrintToFile = false;
            _printDialog.ShowHelp = false;
            _printDialog.ShowNetwork = false;
            _printDialog.UseEXDialog = true;

            // 印刷ページ情報の設定
            var pageInfo = new PrintPageInfo { PaperID = 100 };

            // プリンタ設定情報を取得
            System.Drawing.Printing.PrinterSettings printer = _printDialog.PrinterSettings;
            // The range runs from 1 to PageCount of a PrintPageInfo with PaperID 100, with all
            // pages preselected. For example, a PageCount of 4 gives From 1 and To 4.
            printer.MinimumPage = 1;
            printer.MaximumPage = pageInfo.PageCount;
            printer.FromPage = 1;
            printer.ToPage = pageInfo.PageCount;
            printer.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
            // Nothing is saved or printed unless the user confirms the print dialog with OK.
            DialogResult retDlg = _printDialog.ShowDialog(this);
            if (retDlg == DialogResult.OK)
            {
                // 表紙シートの項目を保存
                SaveCoverSheetItem();

                // 印刷
                Cursor = Cursors.WaitCursor;
                // Printing reads the data store as it stands now, so apart from the two cover
                // sheet fields, unsaved edits in this dialog are not printed.
                OutputExcelDialog.PrintExcel(pageInfo, printer, _dataStore);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 行追加ボタン クリック
        /// </summary>
        private void btnAddPage_Click(object sender, EventArgs e)
        {
            // The new page is inserted with a null position and then added as the last grid row.
            // It is also recorded in _newPageList so SaveScreen stamps its test dates.
            var pageStore = _dataStore.CreatePage();
            _dataStore.InsertEditPage(pageStore, null);
            _newPageList.Add(pageStore);

            // シートのページを追加
            shePages.Redraw = false;
            // One row is added at the end, and the new row index is the row count minus 1.
            shePages.MaxMRows++;
            shePages.ActiveMRowIndex = shePages.MRows.Count - 1;
            SetPageSheetData(shePages.ActiveMRowIndex, pageStore);

            SetEditedPageColor();

            // The new row opens with its date cell active and the grid focused.
            shePages.ActiveCellKey = "PageDate";
            shePages.Redraw = true;
            shePages.Focus();

            // A blank material record is appended so _tmpMaterials keeps one entry per row.
            _tmpMaterials.Add(new MstMaterial());
        }

        /// <summary>
        /// CellNotify
        /// ------------------------------
        /// 　スプレッドからのイベント通知を受け取る
        /// 【備考】
        ///  ･どのイベントか調べられる
        /// </summary>
        /// <param name="sender">スプレッドシートオブジェクト</param>
        private void shePages_CellNotify(object sender, GrapeCity.Win.ElTabelle.MCellNotifyEventArgs e)
        {
            // This handles the InsertPage and DeletePage cells of the active row.
            var mRowIndex = shePages.ActiveMRowIndex;
            string key = shePages.ActiveCellKey;

            if (key == "InsertPage")
            {
                // 行挿入
                var pageStore = _dataStore.CreatePage();
                // An insert puts the new page at the active row index, in the store and the grid.
                // For example, with the active row at 2 of 5, the new page becomes index 2 and the
                // old index 2 moves to 3.
                _dataStore.InsertEditPage(pageStore, mRowIndex);
                _newPageList.Add(pageStore);

                // シートのページを挿入
                shePages.Redraw = false;
                shePages.InsertMRow(mRowIndex, false);
                SetPageSheetData(mRowIndex, pageStore);

                SetEditedPageColor();

                shePages.ActiveCellKey = "PageDate";
                shePages.Redraw = true;

                // A blank record is inserted at the same index so later rows keep their matching
                // material entries.
                _tmpMaterials.Insert(mRowIndex, new MstMaterial());
            }
            else if (key == "DeletePage")
            {
                // 行削除
                var pageStore = _dataStore.EditPages[mRowIndex];
                // A delete removes the page from the edit set and the grid, and the material entry
                // at the same index. It is also removed from _newPageList, which has no effect if
                // the page was not new.
                _dataStore.DeleteEditPage(pageStore);
                _newPageList.Remove(pageStore);

                // シートのページを削除
                shePages.RemoveMRow(mRowIndex, false);

                _tmpMaterials.RemoveAt(mRowIndex);
            }
        }

        /// <summary>
        /// 入力項目の入力イベント
        /// </summary>
        /// <remarks>
        /// 全てのコントロールに入力の都度、発生
        /// </remarks>
        private void sfcControl_ValueModified(object sender, EventArgs e)
        {
            // Category changes rebuild both lists. Sieve style and density length changes set
            // flags that Form_Closing reads. Once set, a flag stays set for the life of the
            // dialog, so changing a value and changing it back still triggers the recalculation.
            if (sender == cboCategoryName)
            {
                RefreshCategoryAndGroupComboItems();
            }
            else if (sender == cboSieveTestOutputStyle)
            {
                _needReCalc010 = true;
            }
            else if (sender == cboDensityDecimalLength)
            {
                _needReCalc020 = true;
            }
            else if (sender == shePages)
            {
                // For the grid, the active cell key decides what happens. MaterialID loads the
                // master record for the typed ID.
                var mRowIndex = shePages.ActiveMRowIndex;
                string key = shePages.ActiveCellKey;

                if (key == "MaterialID")
                {
                    LoadMstMaterial(mRowIndex);
                }
                else if (key == "UsingFlag0200")
                {
                    // The 0200 and 0210 cells are mutually exclusive. Checking one clears the
                    // other, and unchecking one leaves the other unchanged. For example, with 0200
                    // at 1, checking 0210 sets 0200 to 0.
                    if ((int?)(shePages.Cells[mRowIndex, "UsingFlag0200"].Value) == 1)
                    {
                        shePages.Cells[mRowIndex, "UsingFlag0210"].Value = 0;
                    }
                }
                else if (key == "UsingFlag0210")
                {
                    if ((int?)(shePages.Cells[mRowIndex, "UsingFlag0210"].Value) == 1)
                    {
                        shePages.Cells[mRowIndex, "UsingFlag0200"].Value = 0;
                    }
                }
            }
        }

        #endregion

        #region Designer生成コード

        /// <summary>
        /// This container holds the designer components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel13;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboSieveTestOutputStyle;
        private Ixvilix.Construction.Windows.Controls.SfcTabControl sfcTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnAddPage;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblMaterialInfo;
        /// <summary>
        /// This is the page grid; the code addresses its cells by row index and by column keys such
        /// as PageDate and MaterialID.
        /// </summary>
        private Ixvilix.Construction.Windows.Controls.SfcSheet shePages;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel21;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel22;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboUsingSieve009500;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboUsingSieve001180;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel6;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtCoverSheetComments;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboGroupName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel5;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel4;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel17;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFileName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtMemo;
        private Ixvilix.Construction.Windows.Controls.SfcDateBox dteReportDate;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtPlantName;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtCompanyName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel30;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboCategoryName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel9;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSubjectPurpose;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel7;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboDensityDecimalLength;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel8;
        private Ixvilix.Construction.Windows.Controls.SfcPanel sfcPanel1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel38;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnQuickPrint;

        /// <summary>
        /// Disposing： デストラクタ
        /// </summary>
        /// <param name="disposing">true:マネージド、アンマネージ リソースを共に解放する。 false:アンマネージド リソースだけを解放する。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not during
            // finalization; the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent： ｺﾝﾎﾟｰﾈﾝﾄの設定
        /// ---------------------------------------------------
        /// コンポーネントの初期化に必要なﾃﾞｻﾞｲﾅのｻﾎﾟｰﾄ ﾒｿｯﾄﾞです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (SettingBaseDialog));
			this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.sfcLabel13 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.cboSieveTestOutputStyle = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.sfcTabControl1 = new Ixvilix.Construction.Windows.Controls.SfcTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.btnAddPage = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.lblMaterialInfo = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.shePages = new Ixvilix.Construction.Windows.Controls.SfcSheet();
			this.sfcLabel21 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel22 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.cboUsingSieve009500 = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.cboUsingSieve001180 = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.sfcLabel6 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.txtCoverSheetComments = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.cboGroupName = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel17 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.txtFileName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.txtMemo = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.dteReportDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
			this.txtPlantName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.txtCompanyName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.sfcLabel30 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.cboCategoryName = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.sfcLabel9 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.txtSubjectPurpose = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.sfcLabel7 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.cboDensityDecimalLength = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.sfcLabel8 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.sfcLabel38 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnQuickPrint = new Ixvilix.Construction.Windows.Controls.SfcButton();
			((System.ComponentModel.ISupportInitialize)(this.cboSieveTestOutputStyle)).BeginInit();
			this.sfcTabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.shePages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboUsingSieve009500)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboUsingSieve001180)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCoverSheetComments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGroupName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteReportDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlantName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCategoryName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubjectPurpose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDensityDecimalLength)).BeginInit();
			this.sfcPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(1004, 856);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 28);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(1108, 856);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 28);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// sfcLabel13
			// 
			this.sfcLabel13.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel13.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel13.ForeColor = System.Drawing.Color.White;
			this.sfcLabel13.Location = new System.Drawing.Point(12, 336);
			this.sfcLabel13.Name = "sfcLabel13";
			this.sfcLabel13.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel13.TabIndex = 18;
			this.sfcLabel13.Value = "ふるい分け様式";
			// 
			// cboSieveTestOutputStyle
			// 
			this.cboSieveTestOutputStyle.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboSieveTestOutputStyle.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboSieveTestOutputStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSieveTestOutputStyle.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboSieveTestOutputStyle.HighlightText = GrapeCity.Win.Input.HighlightText.Auto;
			this.cboSieveTestOutputStyle.IntegralHeight = false;
			this.cboSieveTestOutputStyle.ItemHeight = 20;
			this.cboSieveTestOutputStyle.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "舗装用", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "一般用", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
			this.cboSieveTestOutputStyle.Location = new System.Drawing.Point(120, 336);
			this.cboSieveTestOutputStyle.Name = "cboSieveTestOutputStyle";
			this.cboSieveTestOutputStyle.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "舗装用", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
			this.cboSieveTestOutputStyle.Size = new System.Drawing.Size(92, 24);
			this.cboSieveTestOutputStyle.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Exist, System.Windows.Forms.FlatStyle.System);
			this.cboSieveTestOutputStyle.TabIndex = 19;
			this.cboSieveTestOutputStyle.Value = "0";
			this.cboSieveTestOutputStyle.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
			// 
			// sfcTabControl1
			// 
			this.sfcTabControl1.Controls.Add(this.tabPage1);
			this.sfcTabControl1.Location = new System.Drawing.Point(428, 12);
			this.sfcTabControl1.Name = "sfcTabControl1";
			this.sfcTabControl1.SelectedIndex = 0;
			this.sfcTabControl1.Size = new System.Drawing.Size(772, 836);
			this.sfcTabControl1.TabIndex = 27;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.btnAddPage);
			this.tabPage1.Controls.Add(this.lblMaterialInfo);
			this.tabPage1.Controls.Add(this.shePages);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(764, 808);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "ページ設定";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// btnAddPage
			// 
			this.btnAddPage.Location = new System.Drawing.Point(152, 336);
			this.btnAddPage.Name = "btnAddPage";
			this.btnAddPage.Size = new System.Drawing.Size(60, 24);
			this.btnAddPage.TabIndex = 2;
			this.btnAddPage.Text = "行追加";
			this.btnAddPage.UseVisualStyleBackColor = true;
			this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
			// 
			// lblMaterialInfo
			// 
			this.lblMaterialInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMaterialInfo.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMaterialInfo.ForeColor = System.Drawing.Color.Green;
			this.lblMaterialInfo.Location = new System.Drawing.Point(384, 16);
			this.lblMaterialInfo.Name = "lblMaterialInfo";
			this.lblMaterialInfo.Size = new System.Drawing.Size(368, 20);
			this.lblMaterialInfo.TabIndex = 0;
			this.lblMaterialInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMaterialInfo.Value = "※データが登録されている箇所は背景が緑色で表示されます。";
			// 
			// shePages
			// 
			this.shePages.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
			this.shePages.ColumnFooters.Highlight = false;
			this.shePages.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.shePages.ColumnHeaders.Highlight = false;
			this.shePages.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("shePages.Data")));
			this.shePages.EditType = GrapeCity.Win.ElTabelle.EditType.Click;
			this.shePages.ExitOnArrows = true;
			this.shePages.Location = new System.Drawing.Point(8, 40);
			this.shePages.MaxMRows = 40;
			this.shePages.Name = "shePages";
			this.shePages.RowFooters.Highlight = false;
			this.shePages.RowFooters.MaxMFooters = 40;
			this.shePages.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.shePages.RowHeaders.Highlight = false;
			this.shePages.RowHeaders.MaxMHeaders = 40;
			this.shePages.Size = new System.Drawing.Size(748, 292);
			this.shePages.TabIndex = 1;
			this.shePages.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
			this.shePages.CellNotify += new GrapeCity.Win.ElTabelle.MCellNotifyEventHandler(this.shePages_CellNotify);
			// 
			// sfcLabel21
			// 
			this.sfcLabel21.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel21.ForeColor = System.Drawing.Color.White;
			this.sfcLabel21.Location = new System.Drawing.Point(12, 364);
			this.sfcLabel21.Name = "sfcLabel21";
			this.sfcLabel21.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel21.TabIndex = 20;
			this.sfcLabel21.Value = "9.5㎜ふるい";
			// 
			// sfcLabel22
			// 
			this.sfcLabel22.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel22.ForeColor = System.Drawing.Color.White;
			this.sfcLabel22.Location = new System.Drawing.Point(12, 392);
			this.sfcLabel22.Name = "sfcLabel22";
			this.sfcLabel22.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel22.TabIndex = 22;
			this.sfcLabel22.Value = "1.18㎜ふるい";
			// 
			// cboUsingSieve009500
			// 
			this.cboUsingSieve009500.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboUsingSieve009500.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboUsingSieve009500.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUsingSieve009500.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboUsingSieve009500.HighlightText = GrapeCity.Win.Input.HighlightText.Auto;
			this.cboUsingSieve009500.ItemHeight = 20;
			this.cboUsingSieve009500.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "使用しない", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "使用する", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
			this.cboUsingSieve009500.Location = new System.Drawing.Point(120, 364);
			this.cboUsingSieve009500.Name = "cboUsingSieve009500";
			this.cboUsingSieve009500.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "使用しない", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
			this.cboUsingSieve009500.Size = new System.Drawing.Size(92, 24);
			this.cboUsingSieve009500.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Exist, System.Windows.Forms.FlatStyle.System);
			this.cboUsingSieve009500.TabIndex = 21;
			this.cboUsingSieve009500.Value = "0";
			// 
			// cboUsingSieve001180
			// 
			this.cboUsingSieve001180.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboUsingSieve001180.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboUsingSieve001180.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUsingSieve001180.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboUsingSieve001180.HighlightText = GrapeCity.Win.Input.HighlightText.Auto;
			this.cboUsingSieve001180.ItemHeight = 20;
			this.cboUsingSieve001180.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "使用しない", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "使用する", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
			this.cboUsingSieve001180.Location = new System.Drawing.Point(120, 392);
			this.cboUsingSieve001180.Name = "cboUsingSieve001180";
			this.cboUsingSieve001180.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "使用しない", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
			this.cboUsingSieve001180.Size = new System.Drawing.Size(92, 24);
			this.cboUsingSieve001180.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Exist, System.Windows.Forms.FlatStyle.System);
			this.cboUsingSieve001180.TabIndex = 23;
			this.cboUsingSieve001180.Value = "0";
			// 
			// sfcLabel6
			// 
			this.sfcLabel6.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel6.ForeColor = System.Drawing.Color.White;
			this.sfcLabel6.Location = new System.Drawing.Point(12, 224);
			this.sfcLabel6.Name = "sfcLabel6";
			this.sfcLabel6.Size = new System.Drawing.Size(108, 36);
			this.sfcLabel6.TabIndex = 14;
			this.sfcLabel6.Value = "表紙用コメント";
			// 
			// txtCoverSheetComments
			// 
			this.txtCoverSheetComments.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtCoverSheetComments.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCoverSheetComments.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtCoverSheetComments.GridLine = new GrapeCity.Win.Input.Line(GrapeCity.Win.Input.LineStyle.Solid, System.Drawing.SystemColors.ControlDark);
			this.txtCoverSheetComments.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtCoverSheetComments.InputLength = 40;
			this.txtCoverSheetComments.InputLineCount = 2;
			this.txtCoverSheetComments.Location = new System.Drawing.Point(120, 224);
			this.txtCoverSheetComments.Multiline = true;
			this.txtCoverSheetComments.Name = "txtCoverSheetComments";
			this.txtCoverSheetComments.Size = new System.Drawing.Size(288, 36);
			this.txtCoverSheetComments.TabIndex = 15;
			this.txtCoverSheetComments.TextVAlign = GrapeCity.Win.Input.AlignVertical.Top;
			this.txtCoverSheetComments.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// cboGroupName
			// 
			this.cboGroupName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboGroupName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboGroupName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboGroupName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.cboGroupName.InputLength = 40;
			this.cboGroupName.InvalidCharsType = Ixvilix.Construction.Windows.Controls.InvalidCharsType.SJisOnly;
			this.cboGroupName.ItemHeight = 20;
			this.cboGroupName.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "△△工事", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "○○○○現場", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "日常管理", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
			this.cboGroupName.Location = new System.Drawing.Point(96, 68);
			this.cboGroupName.Name = "cboGroupName";
			this.cboGroupName.Size = new System.Drawing.Size(304, 24);
			this.cboGroupName.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Exist, System.Windows.Forms.FlatStyle.System);
			this.cboGroupName.TabIndex = 5;
			this.cboGroupName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// sfcLabel5
			// 
			this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel5.ForeColor = System.Drawing.Color.White;
			this.sfcLabel5.Location = new System.Drawing.Point(12, 68);
			this.sfcLabel5.Name = "sfcLabel5";
			this.sfcLabel5.Size = new System.Drawing.Size(84, 24);
			this.sfcLabel5.TabIndex = 4;
			this.sfcLabel5.Value = "グループ名";
			// 
			// sfcLabel2
			// 
			this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel2.ForeColor = System.Drawing.Color.White;
			this.sfcLabel2.Location = new System.Drawing.Point(12, 196);
			this.sfcLabel2.Name = "sfcLabel2";
			this.sfcLabel2.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel2.TabIndex = 12;
			this.sfcLabel2.Value = "報告日";
			// 
			// sfcLabel3
			// 
			this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel3.ForeColor = System.Drawing.Color.White;
			this.sfcLabel3.Location = new System.Drawing.Point(12, 168);
			this.sfcLabel3.Name = "sfcLabel3";
			this.sfcLabel3.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel3.TabIndex = 10;
			this.sfcLabel3.Value = "プラント名";
			// 
			// sfcLabel4
			// 
			this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel4.ForeColor = System.Drawing.Color.White;
			this.sfcLabel4.Location = new System.Drawing.Point(12, 140);
			this.sfcLabel4.Name = "sfcLabel4";
			this.sfcLabel4.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel4.TabIndex = 8;
			this.sfcLabel4.Value = "会社名";
			// 
			// sfcLabel17
			// 
			this.sfcLabel17.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel17.ForeColor = System.Drawing.Color.White;
			this.sfcLabel17.Location = new System.Drawing.Point(12, 96);
			this.sfcLabel17.Name = "sfcLabel17";
			this.sfcLabel17.Size = new System.Drawing.Size(84, 24);
			this.sfcLabel17.TabIndex = 6;
			this.sfcLabel17.Value = "メモ";
			// 
			// txtFileName
			// 
			this.txtFileName.AcceptsNull = false;
			this.txtFileName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFileName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtFileName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtFileName.InputLength = 40;
			this.txtFileName.InvalidCharsType = Ixvilix.Construction.Windows.Controls.InvalidCharsType.SJisOnly;
			this.txtFileName.Location = new System.Drawing.Point(96, 12);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(288, 24);
			this.txtFileName.TabIndex = 1;
			this.txtFileName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// sfcLabel1
			// 
			this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel1.ForeColor = System.Drawing.Color.White;
			this.sfcLabel1.Location = new System.Drawing.Point(12, 12);
			this.sfcLabel1.Name = "sfcLabel1";
			this.sfcLabel1.Size = new System.Drawing.Size(84, 24);
			this.sfcLabel1.TabIndex = 0;
			this.sfcLabel1.Value = "データファイル";
			// 
			// txtMemo
			// 
			this.txtMemo.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtMemo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMemo.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtMemo.InputLength = 40;
			this.txtMemo.Location = new System.Drawing.Point(96, 96);
			this.txtMemo.Name = "txtMemo";
			this.txtMemo.Size = new System.Drawing.Size(288, 24);
			this.txtMemo.TabIndex = 7;
			this.txtMemo.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// dteReportDate
			// 
			this.dteReportDate.DisabledBackColor = System.Drawing.Color.LightGray;
			this.dteReportDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.dteReportDate.DisplayFormat = new GrapeCity.Win.Input.DateDisplayFormat("yyyy年MM月dd日", "    年  月  日", "");
			this.dteReportDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteReportDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteReportDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
			this.dteReportDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dteReportDate.Format = new GrapeCity.Win.Input.DateFormat("yyyy年MM月dd日", "", "");
			this.dteReportDate.Location = new System.Drawing.Point(120, 196);
			this.dteReportDate.Name = "dteReportDate";
			this.dteReportDate.Size = new System.Drawing.Size(124, 24);
			this.dteReportDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Exist, System.Windows.Forms.FlatStyle.System);
			this.dteReportDate.TabIndex = 13;
			this.dteReportDate.Value = new System.DateTime(2010, 6, 30, 0, 0, 0, 0);
			// 
			// txtPlantName
			// 
			this.txtPlantName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtPlantName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPlantName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtPlantName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtPlantName.InputLength = 40;
			this.txtPlantName.Location = new System.Drawing.Point(120, 168);
			this.txtPlantName.Name = "txtPlantName";
			this.txtPlantName.Size = new System.Drawing.Size(288, 24);
			this.txtPlantName.TabIndex = 11;
			this.txtPlantName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtCompanyName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtCompanyName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtCompanyName.InputLength = 40;
			this.txtCompanyName.Location = new System.Drawing.Point(120, 140);
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Size = new System.Drawing.Size(288, 24);
			this.txtCompanyName.TabIndex = 9;
			this.txtCompanyName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// sfcLabel30
			// 
			this.sfcLabel30.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel30.ForeColor = System.Drawing.Color.White;
			this.sfcLabel30.Location = new System.Drawing.Point(12, 40);
			this.sfcLabel30.Name = "sfcLabel30";
			this.sfcLabel30.Size = new System.Drawing.Size(84, 24);
			this.sfcLabel30.TabIndex = 2;
			this.sfcLabel30.Value = "分類名";
			// 
			// cboCategoryName
			// 
			this.cboCategoryName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboCategoryName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboCategoryName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboCategoryName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.cboCategoryName.InputLength = 10;
			this.cboCategoryName.InvalidCharsType = Ixvilix.Construction.Windows.Controls.InvalidCharsType.SJisOnly;
			this.cboCategoryName.ItemHeight = 20;
			this.cboCategoryName.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "△△工事", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "○○○○現場", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "日常管理", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
			this.cboCategoryName.Location = new System.Drawing.Point(96, 40);
			this.cboCategoryName.Name = "cboCategoryName";
			this.cboCategoryName.Size = new System.Drawing.Size(96, 24);
			this.cboCategoryName.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Exist, System.Windows.Forms.FlatStyle.System);
			this.cboCategoryName.TabIndex = 3;
			this.cboCategoryName.Value = "ＮＮＮＮＮ";
			this.cboCategoryName.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
			// 
			// sfcLabel9
			// 
			this.sfcLabel9.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel9.ForeColor = System.Drawing.Color.White;
			this.sfcLabel9.Location = new System.Drawing.Point(12, 280);
			this.sfcLabel9.Name = "sfcLabel9";
			this.sfcLabel9.Size = new System.Drawing.Size(108, 36);
			this.sfcLabel9.TabIndex = 16;
			this.sfcLabel9.Value = "調査名・目的";
			// 
			// txtSubjectPurpose
			// 
			this.txtSubjectPurpose.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtSubjectPurpose.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtSubjectPurpose.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtSubjectPurpose.GridLine = new GrapeCity.Win.Input.Line(GrapeCity.Win.Input.LineStyle.Solid, System.Drawing.SystemColors.ControlDark);
			this.txtSubjectPurpose.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtSubjectPurpose.InputLength = 40;
			this.txtSubjectPurpose.InputLineCount = 2;
			this.txtSubjectPurpose.Location = new System.Drawing.Point(120, 280);
			this.txtSubjectPurpose.Multiline = true;
			this.txtSubjectPurpose.Name = "txtSubjectPurpose";
			this.txtSubjectPurpose.Size = new System.Drawing.Size(288, 36);
			this.txtSubjectPurpose.TabIndex = 17;
			this.txtSubjectPurpose.TextVAlign = GrapeCity.Win.Input.AlignVertical.Top;
			this.txtSubjectPurpose.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// sfcLabel7
			// 
			this.sfcLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.sfcLabel7.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel7.ForeColor = System.Drawing.Color.Red;
			this.sfcLabel7.Location = new System.Drawing.Point(216, 376);
			this.sfcLabel7.Name = "sfcLabel7";
			this.sfcLabel7.Size = new System.Drawing.Size(140, 28);
			this.sfcLabel7.TabIndex = 24;
			this.sfcLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.sfcLabel7.Value = "※舗装用のふるい分け試験の場合に有効";
			// 
			// cboDensityDecimalLength
			// 
			this.cboDensityDecimalLength.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboDensityDecimalLength.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboDensityDecimalLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDensityDecimalLength.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboDensityDecimalLength.HighlightText = GrapeCity.Win.Input.HighlightText.Auto;
			this.cboDensityDecimalLength.ItemHeight = 20;
			this.cboDensityDecimalLength.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "２桁", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "３桁", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
			this.cboDensityDecimalLength.Location = new System.Drawing.Point(120, 436);
			this.cboDensityDecimalLength.Name = "cboDensityDecimalLength";
			this.cboDensityDecimalLength.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "２桁", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
			this.cboDensityDecimalLength.Size = new System.Drawing.Size(92, 24);
			this.cboDensityDecimalLength.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Exist, System.Windows.Forms.FlatStyle.System);
			this.cboDensityDecimalLength.TabIndex = 26;
			this.cboDensityDecimalLength.Value = "2";
			this.cboDensityDecimalLength.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
			// 
			// sfcLabel8
			// 
			this.sfcLabel8.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel8.ForeColor = System.Drawing.Color.White;
			this.sfcLabel8.Location = new System.Drawing.Point(12, 436);
			this.sfcLabel8.Name = "sfcLabel8";
			this.sfcLabel8.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel8.TabIndex = 25;
			this.sfcLabel8.Value = "密度小数桁数";
			// 
			// sfcPanel1
			// 
			this.sfcPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.sfcPanel1.AutoScroll = true;
			this.sfcPanel1.Controls.Add(this.cboDensityDecimalLength);
			this.sfcPanel1.Controls.Add(this.txtFileName);
			this.sfcPanel1.Controls.Add(this.sfcLabel8);
			this.sfcPanel1.Controls.Add(this.sfcLabel17);
			this.sfcPanel1.Controls.Add(this.sfcLabel7);
			this.sfcPanel1.Controls.Add(this.sfcLabel4);
			this.sfcPanel1.Controls.Add(this.sfcLabel9);
			this.sfcPanel1.Controls.Add(this.sfcLabel3);
			this.sfcPanel1.Controls.Add(this.cboUsingSieve001180);
			this.sfcPanel1.Controls.Add(this.sfcLabel2);
			this.sfcPanel1.Controls.Add(this.txtSubjectPurpose);
			this.sfcPanel1.Controls.Add(this.sfcLabel5);
			this.sfcPanel1.Controls.Add(this.cboUsingSieve009500);
			this.sfcPanel1.Controls.Add(this.cboGroupName);
			this.sfcPanel1.Controls.Add(this.sfcLabel13);
			this.sfcPanel1.Controls.Add(this.sfcLabel30);
			this.sfcPanel1.Controls.Add(this.sfcLabel22);
			this.sfcPanel1.Controls.Add(this.cboCategoryName);
			this.sfcPanel1.Controls.Add(this.sfcLabel21);
			this.sfcPanel1.Controls.Add(this.txtCoverSheetComments);
			this.sfcPanel1.Controls.Add(this.sfcTabControl1);
			this.sfcPanel1.Controls.Add(this.sfcLabel6);
			this.sfcPanel1.Controls.Add(this.dteReportDate);
			this.sfcPanel1.Controls.Add(this.cboSieveTestOutputStyle);
			this.sfcPanel1.Controls.Add(this.txtPlantName);
			this.sfcPanel1.Controls.Add(this.sfcLabel1);
			this.sfcPanel1.Controls.Add(this.txtCompanyName);
			this.sfcPanel1.Controls.Add(this.txtMemo);
			this.sfcPanel1.Location = new System.Drawing.Point(0, 0);
			this.sfcPanel1.Name = "sfcPanel1";
			this.sfcPanel1.Size = new System.Drawing.Size(1220, 848);
			this.sfcPanel1.TabIndex = 0;
			// 
			// sfcLabel38
			// 
			this.sfcLabel38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.sfcLabel38.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sfcLabel38.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.sfcLabel38.Location = new System.Drawing.Point(0, 848);
			this.sfcLabel38.Name = "sfcLabel38";
			this.sfcLabel38.Size = new System.Drawing.Size(1220, 1);
			this.sfcLabel38.TabIndex = 1;
			// 
			// btnQuickPrint
			// 
			this.btnQuickPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnQuickPrint.Image")));
			this.btnQuickPrint.Location = new System.Drawing.Point(836, 856);
			this.btnQuickPrint.Name = "btnQuickPrint";
			this.btnQuickPrint.Size = new System.Drawing.Size(100, 28);
			this.btnQuickPrint.TabIndex = 4;
			this.btnQuickPrint.Text = "クイック印刷";
			this.btnQuickPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnQuickPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnQuickPrint.UseVisualStyleBackColor = true;
			this.btnQuickPrint.Click += new System.EventHandler(this.btnQuickPrint_Click);
			// 
			// SettingBaseDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(1220, 896);
			this.Controls.Add(this.btnQuickPrint);
			this.Controls.Add(this.sfcLabel38);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.sfcPanel1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingBaseDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "基本設定";
			this.Load += new System.EventHandler(this.Form_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
			((System.ComponentModel.ISupportInitialize)(this.cboSieveTestOutputStyle)).EndInit();
			this.sfcTabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.shePages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboUsingSieve009500)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboUsingSieve001180)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCoverSheetComments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGroupName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteReportDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlantName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCategoryName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubjectPurpose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDensityDecimalLength)).EndInit();
			this.sfcPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		#endregion
    }
}
