/*
 * Creates, copies or deletes a data file record (TrnMtrFile) in the profile's target folder,
 * depending on the FileHandleMode given to the constructor. The constructor sets captions and
 * layout for the mode, and Form_Load fills the fields from the shared _targetFile holder and loads
 * the category and group choices. Form_Closing runs the operation only when the dialog closes with
 * OK and CheckValidity passes. CreateFile and CopyFile put the new record back into
 * _targetFile.Value for the caller to read; DeleteFile leaves the holder unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GrapeCity.Win.Input;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM
{
    public partial class FileHandlerDialog : SfcForm
    {
        /// <summary>
        /// InitializeComponent must run first because every mode branch changes controls it
        /// creates. For New and Delete, one group box is hidden and the height shrinks from the
        /// designer's 368 to 248. The buttons are anchored to the bottom so they keep their
        /// 12-pixel bottom margin: 368 − 328 − 28 = 12, so each button's top moves to 248 − 12 − 28
        /// = 208.
        /// </summary>
        public FileHandlerDialog(FileHandleMode fileHandleMode, SfcCapsular<TrnMtrFile> targetFile)
        {
            InitializeComponent();

            #region メンバ変数を初期化
            _fileHandleMode = fileHandleMode;
            _targetFile = targetFile;
            #endregion

            #region 操作モードごとの共通コントロール確定
            switch (_fileHandleMode) {
                case FileHandleMode.New: {
                    // 新規作成モードの場合
                    this.Text = "データファイルの新規作成";
                    lblMessage.Text = "新しいデータファイルを作成します。";
                    gboTargetFile.Text = string.Empty;
                    gboNewFile.Text = "新規";
                    // The hidden target box's slot at (12, 56) is reused so the new-file box sits
                    // directly under the message label, above the moved buttons.
                    gboNewFile.Location = gboTargetFile.Location;
                    gboTargetFile.Visible = false;
                    btnOK.Anchor = AnchorStyles.Bottom;
                    btnCancel.Anchor = AnchorStyles.Bottom;
                    ClientSize = new Size(ClientSize.Width, 248);
                    break;
                }
                case FileHandleMode.Copy: {
                    // 複写新規作成モードの場合
                    this.Text = "データファイルの複写新規";
                    lblMessage.Text = "複写元をコピーして新しいデータファイルを作成します。";
                    gboTargetFile.Text = "複写元";
                    gboNewFile.Text = "複写先";
                    break;
                }
                case FileHandleMode.Delete: {
                    // 削除モードの場合
                    this.Text = "データファイルの削除";
                    lblMessage.Text = "データファイルを削除します。よろしいですか？";
                    gboTargetFile.Text = "削除";
                    gboNewFile.Text = string.Empty;
                    gboNewFile.Visible = false;
                    btnOK.Anchor = AnchorStyles.Bottom;
                    btnCancel.Anchor = AnchorStyles.Bottom;
                    ClientSize = new Size(ClientSize.Width, 248);
                    lblMessage.ForeColor = Color.Red;
                    // Delete mode puts the initial focus on Cancel rather than OK.
                    btnCancel.Select();
                    break;
                }
            }
            #endregion
        }

        #region メンバ変数
        /// <summary>
        /// Chosen once in the constructor and read by Form_Load, CheckValidity and Form_Closing to
        /// pick their branch.
        /// </summary>
        private FileHandleMode _fileHandleMode;
        /// <summary>
        /// Holder shared with the caller: for Copy and Delete its Value is the source or target
        /// record read here; for New and Copy it receives the created record.
        /// </summary>
        private SfcCapsular<TrnMtrFile> _targetFile;
        #endregion

        #region プライベートファンクション
        #region - データファイル作成サポート関数 -
        /// <summary>
        /// 作成する新しいデータファイルのＩＤを取得する。
        /// </summary>
        /// <param name="dataContext"></param>
        /// <returns></returns>
        private int GetNewFileID(AppDataContext dataContext)
        {
            // Returns one more than the largest FileID in the target folder, or 1 when the folder
            // has no files. For example, IDs 1, 2 and 5 give 6, so gaps are not reused.
            int result = 1;
            var q = dataContext.Table.TrnMtrFile
                .Where(item => item.FolderID == AppSettings.ProFile.Database.TargetFolderID)
                .Select(item => item.FileID);
            // Any is checked first because Max over an empty sequence of int throws instead of
            // returning a value.
            if (q.Any()) {
                result = q.Max() + 1;
            }
            return result;
        }
        #endregion
        #region - 新規データファイル作成処理 -
        /// <summary>
        /// 新規データファイルの作成処理。
        /// </summary>
        private void CreateFile()
        {
            // Builds the new record, queues it together with a default page 1 and that page's
            // child rows, and writes all of them in one SubmitChanges.
            AppDataContext dataContext = new AppDataContext();
            TrnMtrFile targetFile = new TrnMtrFile();

            // 作成する新しいデータファイルのＩＤを取得
            targetFile.FolderID = AppSettings.ProFile.Database.TargetFolderID;
            // The ID is read through the same context that inserts the record, before anything is
            // submitted.
            targetFile.FileID = GetNewFileID(dataContext);
            // 他のプロパティの初期値設定（新規作成ダイアログで操作できるコントロールのみ
            targetFile.FileName = this.txtNewFileName.Value;
            // The combo Value is cast to string, so an empty combo stores null as the category or
            // group.
            targetFile.CategoryName = (string)this.cboNewCategoryName.Value;
            targetFile.GroupName = (string)this.cboNewGroupName.Value;
            // 他のプロパティの初期値設定（ダイアログ操作できないコントロールのみ
            targetFile.SettingStatus = SettingStatus.Default;
            // Company, plant, sieve output style and density decimals come from the "DefaultValue"
            // section of the system settings, not from the dialog.
            targetFile.CompanyName = AppSettings.GetSysSettingsValue<string>("DefaultValue", "CompanyName");
            targetFile.PlantName = AppSettings.GetSysSettingsValue<string>("DefaultValue", "PlantName");
            targetFile.SieveTestOutputStyle = AppSettings.GetSysSettingsValue<int>("DefaultValue", "SieveTestOutputStyle");
            targetFile.DensityDecimalLength = AppSettings.GetSysSettingsValue<int>("DefaultValue", "DensityDecimalLength");
            // Both optional sieve flags start as No for a new file.
            targetFile.UsingSieve009500 = (int)YesNoType.No;
            targetFile.UsingSieve001180 = (int)YesNoType.No;
            // データファイルをデータコンテキストに登録
            dataContext.Table.TrnMtrFile.InsertOnSubmit(targetFile);

            // 既定のページデータを作成
            StoreTrnMtrPage storeTrnMtrPage = new StoreTrnMtrPage(targetFile.FileID, 1);
            // 既定のページデータをデータコンテキストに登録
            dataContext.Table.TrnMtrPage.InsertOnSubmit(storeTrnMtrPage.TrnMtrPage);
            // Single-row child tables use InsertOnSubmit, and the collections for 0110, 0210 and
            // 0310 use InsertAllOnSubmit.
            dataContext.Table.TrnMtr0010.InsertOnSubmit(storeTrnMtrPage.TrnMtr0010);
            dataContext.Table.TrnMtr0100.InsertOnSubmit(storeTrnMtrPage.TrnMtr0100);
            dataContext.Table.TrnMtr0110.InsertAllOnSubmit(storeTrnMtrPage.TrnMtr0110);
            dataContext.Table.TrnMtr0200.InsertOnSubmit(storeTrnMtrPage.TrnMtr0200);
            dataContext.Table.TrnMtr0210.InsertAllOnSubmit(storeTrnMtrPage.TrnMtr0210);
            dataContext.Table.TrnMtr0300.InsertOnSubmit(storeTrnMtrPage.TrnMtr0300);
            dataContext.Table.TrnMtr0310.InsertAllOnSubmit(storeTrnMtrPage.TrnMtr0310);

            // データコンテキストを確定
            dataContext.SubmitChanges();

            // DBテーブルの参照オブジェクト解放
            dataContext.Dispose();

            // 作成された新規データファイルを参照渡しで返す
            _targetFile.Value = targetFile;
        }
        #endregion
        #region - データファイル複写新規作成処理 -
        /// <summary>
        /// 複写データファイルの作成処理。
        /// </summary>
        private void CopyFile()
        {
            // ワーク用データベースを作成
            DBManagerDialog.CreateDatabaseTmp();


            // データコンテキストを生成
            AppDataContext dataContext = new AppDataContext();
            // Declared outside the try block so it can be handed to _targetFile after the finally
            // block. If any step throws, the exception leaves the method before that assignment,
            // and the caller's holder keeps the source record.
            TrnMtrFile result;
            try {
                // データベースの更新を一時停止して正確なＩＤを求める
                dataContext.BeginTransaction();
                // Computed after BeginTransaction, so the ID and the rows copied under it come
                // from the same transaction.
                int newFileID = GetNewFileID(dataContext);

                // ワーク用データベースへ被複写対象のデータファイルを書き出し
                DBManagerDialog.WriteToTmp(
                    dataContext: dataContext,
                    folderID: AppSettings.ProFile.Database.TargetFolderID,
                    incMaster: false,
                    incFile: true,
                    fileID: _targetFile.Value.FileID
                );

                // ワーク用データベースから新規作成相当で複写
                DBManagerDialog.ReadFromTmp(
                    dataContext: dataContext,
                    folderID: AppSettings.ProFile.Database.TargetFolderID,
                    incMaster: false,
                    incFile: true,
                    fileID: newFileID
                );

                // 現在編集中のデータベースで複写新規作成したファイルを参照
                var q = dataContext.Table.TrnMtrFile.Where(
                    item => item.FolderID == AppSettings.ProFile.Database.TargetFolderID
                            && item.FileID == newFileID
                );
                // 複写新規作成したデータファイルインスタンスを参照渡しで返す用に参照する
                result = q.Single();
                // ファイル名・分類名・グループ名の設定
                result.FileName = this.txtNewFileName.Value;
                result.CategoryName = (string)this.cboNewCategoryName.Value;
                result.GroupName = (string)this.cboNewGroupName.Value;
                // データコンテキストを確定
                dataContext.SubmitChanges();
                // Commit is reached only after SubmitChanges succeeds. The finally block disposes
                // the context and deletes the work database whether or not an exception occurred.
                dataContext.CommitTransaction();
            } finally {
                // 参照オブジェクト解放
                dataContext.Dispose();

                // ワーク用データベースを破棄
                DBManagerDialog.DeleteDatabaseTmp();
            }


            // 作成された複写新規作成データファイルを参照渡しで返す
            _targetFile.Value = result;
        }
        #endregion
        #region - 削除データファイル削除処理 -
        /// <summary>
        /// データファイルの削除処理
        /// </summary>
        private void DeleteFile()
        {
            // Deletes only the record whose folder and FileID match the passed-in file.
            AppDataContext dataContext = new AppDataContext();

            var q = dataContext.Table.TrnMtrFile.Where(
                item => item.FolderID == AppSettings.ProFile.Database.TargetFolderID
                        && item.FileID == _targetFile.Value.FileID
            );
            // Single throws if no row, or more than one row, matches.
            TrnMtrFile targetFile = q.Single();

            dataContext.Table.TrnMtrFile.DeleteOnSubmit(targetFile);
            dataContext.SubmitChanges();
            dataContext.Dispose();
        }
        #endregion
        #region - ダイアログのフォーム・データファイル参照渡しの整合性チェック -
        /// <summary>
        /// ダイアログのフォーム・データファイル参照渡しの整合性チェック
        /// </summary>
        /// <returns></returns>
        private DialogResult CheckValidity()
        {
            // Delete mode always passes. New and Copy fail only when the new file name is null.
            DialogResult result = DialogResult.OK;

            if (result == DialogResult.OK) {
                if (_fileHandleMode == FileHandleMode.New || _fileHandleMode == FileHandleMode.Copy) {
                    if (txtNewFileName.Value == null) {
                        SfcMessageBox.Show("ファイル名が設定されていません。",
                            SfcMessageBoxStyle.OK | SfcMessageBoxStyle.IconWarning);
                        // Cancel here makes Form_Closing keep the dialog open, and focus goes back
                        // to the name box so it can be corrected.
                        result = DialogResult.Cancel;
                        txtNewFileName.Select();
                    }
                }
            }

            return result;
        }
        #endregion
        #region - エントリの分類名・グループ名の選択肢を最新化 -
        /// <summary>
        /// エントリの分類名・グループ名の選択肢を最新化
        /// </summary>
        private void RefreshCategoryAndGroupComboItems()
        {
            // 分類名の選択肢を最新化
            List<string> categoryNameList;
            // Categories are reloaded first because the group list is filtered by whatever value
            // the category combo holds at this point.
            categoryNameList = QueryTrnMtrFile.GetCategoryNameList();
            cboNewCategoryName.Items.Clear();
            foreach (string categoryName in categoryNameList) {
                ComboItem comboItem = new ComboItem();
                comboItem.Content = categoryName;
                cboNewCategoryName.Items.Add(comboItem);
            }
            // グループ名の選択肢を最新化
            List<string> GroupNameList;
            // A null category is passed through unchanged to the group query.
            GroupNameList = QueryTrnMtrFile.GetGroupNameList((string)cboNewCategoryName.Value);
            cboNewGroupName.Items.Clear();
            foreach (string GroupName in GroupNameList) {
                ComboItem comboItem = new ComboItem();
                comboItem.Content = GroupName;
                cboNewGroupName.Items.Add(comboItem);
            }
        }
        #endregion
        #endregion

        #region ウィンドウ・コントロールイベント
        /// <summary>
        /// Fills the fields for the mode. In Copy mode the new name, category and group are
        /// pre-filled with the source's values so they can be edited.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            #region 受け取った参照渡し変数の値をフォームに反映
            switch (_fileHandleMode) {
                // 新規データファイル作成モードの場合
                case FileHandleMode.New: {
                    // 複写元のデータファイルインスタンスはフォームに反映しない
                    txtTargetFileName.Value = null;
                    txtTargetCategoryName.Value = null;
                    txtTargetGroupName.Value = null;
                    // FileIDは受け取らない（データファイル作成処理で初期値をセット
                    // 新規データファイル作成ダイアログにて操作できる項目
                    txtNewFileName.Value = null;
                    // A new file starts in the profile's current target category and group.
                    cboNewCategoryName.Value = AppSettings.ProFile.Database.TargetCategoryName;
                    cboNewGroupName.Value = AppSettings.ProFile.Database.TargetGroupName;
                    break;
                }
                // 新規複写データファイル作成モードの場合
                case FileHandleMode.Copy: {
                    // 複写元のデータファイルインスタンスの値
                    txtTargetFileName.Value = _targetFile.Value.FileName;
                    txtTargetCategoryName.Value = _targetFile.Value.CategoryName;
                    txtTargetGroupName.Value = _targetFile.Value.GroupName;
                    // FileIDは受け取らない（データファイル作成処理で初期値をセット
                    // 新規データファイル作成ダイアログにて操作できる項目
                    txtNewFileName.Value = _targetFile.Value.FileName;
                    cboNewCategoryName.Value = _targetFile.Value.CategoryName;
                    cboNewGroupName.Value = _targetFile.Value.GroupName;
                    break;
                }
                // データファイル削除モードの場合
                case FileHandleMode.Delete: {
                    // 削除対象のデータファイルインスタンスの値
                    txtTargetFileName.Value = _targetFile.Value.FileName;
                    txtTargetCategoryName.Value = _targetFile.Value.CategoryName;
                    txtTargetGroupName.Value = _targetFile.Value.GroupName;
                    // 新規データファイル作成ダイアログにて操作できる項目（すべてnull）
                    txtNewFileName.Value = null;
                    cboNewCategoryName.Value = null;
                    cboNewGroupName.Value = null;
                    break;
                }
            }
            #endregion
            #region - エントリの分類名・グループ名の選択肢を最新化 -
            // This must run after the values above are set, because the group choices depend on
            // the category value.
            RefreshCategoryAndGroupComboItems();
            #endregion
            #region - エントリのコントロールへのフォーカス設定 -
            // When both category and group are set, focus goes to the file name. When only the
            // category is set, focus goes to the group. Otherwise the designer's tab order
            // decides.
            if (_fileHandleMode == FileHandleMode.New || _fileHandleMode == FileHandleMode.Copy) {
                if (cboNewCategoryName.Value != null && cboNewGroupName.Value != null) {
                    txtNewFileName.Select(); // ファイル名エントリにフォーカス設定
                } else {
                    if (cboNewCategoryName.Value != null && cboNewGroupName.Value == null) {
                        cboNewGroupName.Select(); // グループ名エントリにフォーカス設定
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// The OK button sets DialogResult to OK. Closing by Cancel or any other way skips
        /// validation and the operation entirely.
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK) {
                if (CheckValidity() == DialogResult.OK) {

                    #region - 処理中のフォーム表示状態を更新 -
                    // Repaints this dialog and its owner before the wait cursor and the database
                    // work, so neither window is left half-drawn while the operation blocks.
                    this.Refresh();
                    Owner.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    #endregion

                    switch (_fileHandleMode) {
                        // データファイルの新規作成処理
                        case FileHandleMode.New: {
                            CreateFile();
                            break;
                        }
                        // データファイルの複写新作成処理
                        case FileHandleMode.Copy: {
                            CopyFile();
                            break;
                        }
                        // データファイルの削除処理
                        case FileHandleMode.Delete: {
                            DeleteFile();
                            break;
                        }
                    }

                    #region - 処理終わりのフォーム表示状態を更新 -
                    this.Cursor = Cursors.Default;
                    #endregion

                } else {
                    // ダイアログのクローズを阻止
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Wired in the designer only to the category combo's ValueModified event. The sender check
        /// makes only category edits rebuild the group choices.
        /// </summary>
        private void sfcControls_ValueModified(object sender, EventArgs e)
        {
            if (sender == cboNewCategoryName) {
                // エントリの分類名・グループ名の選択肢を最新化
                RefreshCategoryAndGroupComboItems();
            }
        }
        #endregion
    }
}
