/*
 * Lets the user switch the active data folder, or create, rename or delete data folders, from a
 * list in a modal dialog. Form_Load loads the SysFolder rows above DefaultMasterFolderID into
 * _folderList, and the virtual sheet reads each row's name from that list by row index. Pressing
 * OK runs CheckValidity inside Form_Closing and then carries out the chosen mode. Only a folder
 * switch lets the dialog close. Create, rename and delete cancel the close, refresh the list and
 * keep the dialog open. _isEdited makes the final DialogResult OK once a rename has been saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.MaterialDM
{
  /// <summary>操作するデータフォルダを切り替える為のダイアログ</summary>
  public class FolderManagerDialog : SfcForm
  {
    // 操作モード
    private static class FunctionMode
    {
      /// <summary>
      /// These values match the Value of each rdoFunction radio item set in InitializeComponent,
      /// and every switch on rdoFunction.Value depends on that match.
      /// </summary>
      public const int FolderSelect = 0;  // フォルダ切替
      public const int FolderNew    = 1;  // フォルダ新規作成
      public const int FolderEdit   = 2;  // フォルダ名編集
      public const int FolderDelete = 3;  // フォルダ削除
    }

    // 作成モード
    private static class CreateMode
    {
      /// <summary>
      /// These values match the rdoCreateMode radio items, so InsertFolder's switch picks the
      /// source folder and copy flag straight from the selected item.
      /// </summary>
      public const int AddNew      = 0;  // 新規作成
      public const int CopyMaster  = 1;  // マスタのみコピー
      public const int CopyAll     = 2;  // 全データをコピー
    }

    // 編集モードフラグ
    private bool _isEdited = false;

    // フォルダリスト
    private List<SysFolder> _folderList;



    #region 初期化

    /// <summary>コンストラクタ</summary>
    public FolderManagerDialog()
    {
      this.InitializeComponent();

      // セルマップ生成
      this.sheFolderList.Initialize();
      // The designer sets MaxMRows to 35. Setting it to 0 here stops the sheet from asking for
      // rows before RefreshFolderList has filled _folderList.
      this.sheFolderList.MaxMRows = 0;
      // In virtual mode the sheet stores no data itself and gets each cell through
      // sheFolderList_CellValueNeeded.
      this.sheFolderList.VirtualMode = true;
    }

    /// <summary>操作モードに対する画面レイアウト更新</summary>
    private void ChangeLayoutScreen()
    {
      switch (this.rdoFunction.Value)
      {
        case FunctionMode.FolderSelect:
          this.lblMessage.BackColor = Color.Cornsilk;
          this.lblMessage.Text = "フォルダ一覧から切り替えるフォルダを選択してください。";
          this.sheFolderList.Enabled = true;
          this.lblFolderName.Visible = false;
          this.lblCreateMode.Visible = false;
          this.txtFolderName.Visible = false;
          this.rdoCreateMode.Visible = false;
          this.txtFolderName.Value = null;
          this.rdoCreateMode.Value = null;
          this.sheFolderList.Select();
          break;

        case FunctionMode.FolderNew:
          this.lblMessage.BackColor = Color.Cornsilk;
          this.lblMessage.Text = "フォルダ名を入力してください。コピーして作成する場合はフォルダ一覧からコピー元のフォルダを選択してください。";
          this.sheFolderList.Enabled = false;
          this.lblFolderName.Visible = true;
          this.lblCreateMode.Visible = true;
          this.txtFolderName.Visible = true;
          this.rdoCreateMode.Visible = true;
          this.txtFolderName.Value = null;
          this.rdoCreateMode.Value = CreateMode.AddNew;
          this.txtFolderName.Select();
          break;

        // This branch indexes _folderList at the active row, so it needs the list to be loaded and
        // to have a row selected. Form_Load can call this method before RefreshFolderList only
        // because the FolderSelect branch does not touch the list.
        case FunctionMode.FolderEdit:
          this.lblMessage.BackColor = Color.Cornsilk;
          this.lblMessage.Text = "フォルダ一覧から編集するフォルダを選択し、フォルダ名を入力してください。";
          this.sheFolderList.Enabled = true;
          this.lblFolderName.Visible = true;
          this.lblCreateMode.Visible = false;
          this.txtFolderName.Visible = true;
          this.rdoCreateMode.Visible = false;
          this.txtFolderName.Value = this._folderList[this.sheFolderList.ActiveMRowIndex].FolderName;
          this.rdoCreateMode.Value = null;
          this.sheFolderList.Select();
          break;

        case FunctionMode.FolderDelete:
          this.lblMessage.BackColor = Color.Pink;
          this.lblMessage.Text = "フォルダ一覧から削除するフォルダを選択してください。";
          this.sheFolderList.Enabled = true;
          this.lblFolderName.Visible = false;
          this.lblCreateMode.Visible = false;
          this.txtFolderName.Visible = false;
          this.rdoCreateMode.Visible = false;
          this.txtFolderName.Value = null;
          this.rdoCreateMode.Value = null;
          this.sheFolderList.Select();
          break;
      }
    }

    /// <summary>操作ハイライトバーの設定</summary>
    /// <param name="position">ハイライトバーの位置</param>
    private void SettingHighlightBar(HighlightPosition position)
    {
      switch (position)
      {
        case HighlightPosition.Keep:  // 現在選択フォルダに位置へセット
          // This is a linear search for the row whose FolderID equals the saved target folder. If
          // no row matches, for example when the target is the master folder, which the list
          // filters out, the highlight and scroll position stay as they are.
          for (int i = 0; i < this._folderList.Count; i++)
          {
            if (this._folderList[i].FolderID == AppSettings.ProFile.Database.TargetFolderID)
            {
              this.sheFolderList.ActiveMRowIndex = i;
              this.sheFolderList.TopLeft = new GrapeCity.Win.ElTabelle.MPosition(this.sheFolderList.ActiveMRowIndex, 0, 0);
              break;
            }
          }
          break;

        case HighlightPosition.Last:  // 一番下にセット
          // The list is sorted by ascending FolderID, so the last row holds the highest ID. This
          // uses MRows.Count, so RefreshFolderList must run first to update the row count.
          this.sheFolderList.ActiveMRowIndex = this.sheFolderList.MRows.Count - 1;
          this.sheFolderList.TopLeft = new GrapeCity.Win.ElTabelle.MPosition(this.sheFolderList.ActiveMRowIndex, 0, 0);
          break;
      }
    }

    /// <summary>フォルダ一覧を更新</summary>
    private void RefreshFolderList()
    {
      using (AppDataContext data = new AppDataContext())
      {
        // フォルダ一覧を取得
        var query = data.Table.SysFolder
                              .Where(item => item.FolderID > AppConstants.DefaultMasterFolderID)
                              .OrderBy(item => item.FolderID);
        // Only folders whose ID is above DefaultMasterFolderID are listed, which keeps the master
        // folder and any lower IDs out of every mode. Sheet row i always shows _folderList[i].
        this._folderList = query.ToList();

        // 読み取り行数を更新してデータ再描画
        this.sheFolderList.MaxMRows = this._folderList.Count;
      }
    }

    #endregion


    #region フォルダ処理

    /// <summary>フォルダの新規作成</summary>
    private void InsertFolder()
    {
      switch (this.rdoCreateMode.Value)
      {
        // A plain new folder uses DefaultMasterFolderID as the source. The two copy modes use the
        // folder at the active sheet row instead, and only CopyAll passes true as the last
        // argument.
        case CreateMode.AddNew:  
          // 新規フォルダ作成（コピー処理無し）
          DBManagerDialog.CreateFolder(this.txtFolderName.Value, AppConstants.DefaultMasterFolderID, false);
          break;

        case CreateMode.CopyMaster:  
          // マスタのみコピー
          DBManagerDialog.CreateFolder(this.txtFolderName.Value, this._folderList[this.sheFolderList.ActiveMRowIndex].FolderID, false);
          break;

        case CreateMode.CopyAll:
          // 全データフォルダコピー
          DBManagerDialog.CreateFolder(this.txtFolderName.Value, this._folderList[this.sheFolderList.ActiveMRowIndex].FolderID, true);
          break;
      }
    }

    /// <summary>フォルダ名を編集</summary>
    private void UpdateFolder()
    {
      using (AppDataContext data = new AppDataContext())
      {
        // The folder is looked up again by ID in a new context rather than through the cached
        // SysFolder, so SubmitChanges updates a tracked entity. Single throws if no row or more
        // than one row matches.
        SysFolder info = data.Table.SysFolder.Where(item => item.FolderID == this._folderList[this.sheFolderList.ActiveMRowIndex].FolderID).Single();
        info.FolderName = this.txtFolderName.Value;
        data.SubmitChanges();
      }
    }

    /// <summary>フォルダを削除</summary>
    private void DeleteFolder()
    {
      using (AppDataContext data = new AppDataContext())
      {
        // Deletion also goes through a fresh lookup by ID. The check that prevents deleting the
        // current target folder happens earlier, in CheckValidity.
        SysFolder info = data.Table.SysFolder.Where(item => item.FolderID == this._folderList[this.sheFolderList.ActiveMRowIndex].FolderID).Single();
        data.Table.SysFolder.DeleteOnSubmit(info);
        data.SubmitChanges();
      }
    }

    /// <summary>妥当性チェック</summary>
    /// <returns>妥当性OKならDialogResult.OKを返す</returns>
    private DialogResult CheckValidity()
    {
      // データ入力チェック
      if (this.DialogResult == DialogResult.OK)
      {
        // フォルダ名が入力されているか
        if (this.rdoFunction.Value == FunctionMode.FolderNew || this.rdoFunction.Value == FunctionMode.FolderEdit)
        {
          // Every following check is guarded by DialogResult == OK, so the first check that fails
          // sets Cancel and all later checks and prompts are skipped. Each failed check shows an
          // error and moves focus back to the input where that applies.
          if (this.txtFolderName.Value == null)
          {
            SfcMessageBox.Show("フォルダ名が設定されていません。", SfcMessageBoxStyle.OKError);
            this.DialogResult = DialogResult.Cancel;
            this.txtFolderName.Select();
          }
        }
      }

      // 新規フォルダ作成だった場合
      if (this.DialogResult == DialogResult.OK)
      {
        // The duplicate check covers all listed folders. For example, if "A" already exists above
        // the master ID, creating another "A" is rejected.
        if (this.rdoFunction.Value == FunctionMode.FolderNew)
        {
          using (AppDataContext data = new AppDataContext())
          {
            // 作成フォルダ名の事前チェック 
            int count = data.Table.SysFolder
                                  .Where(item => item.FolderName == this.txtFolderName.Value && item.FolderID > AppConstants.DefaultMasterFolderID)
                                  .Count();
            if (count > 0)
            {
              SfcMessageBox.Show("フォルダ名が重複しています。", SfcMessageBoxStyle.OKError);
              this.DialogResult = DialogResult.Cancel;
              this.txtFolderName.Select();
            }
          }
        }
      }

      // 編集の場合
      if (this.DialogResult == DialogResult.OK)
      {
        // The folder being renamed is left out of the count, so saving a rename without changing
        // the name still passes.
        if (this.rdoFunction.Value == FunctionMode.FolderEdit)
        {
          using (AppDataContext data = new AppDataContext())
          {
            // 作成フォルダ名の事前チェック 
            int count = data.Table.SysFolder
                                  .Where(item => item.FolderName == this.txtFolderName.Value && item.FolderID > AppConstants.DefaultMasterFolderID && item.FolderID != this._folderList[this.sheFolderList.ActiveMRowIndex].FolderID)
                                  .Count();
            if (count > 0)
            {
              SfcMessageBox.Show("フォルダ名が重複しています。", SfcMessageBoxStyle.OKError);
              this.DialogResult = DialogResult.Cancel;
              this.txtFolderName.Select();
            }
          }
        }
      }

      // 削除対象のフォルダが処理対象のフォルダでないか
      if (this.DialogResult == DialogResult.OK)
      {
        if (this.rdoFunction.Value == FunctionMode.FolderDelete 
          && this._folderList[this.sheFolderList.ActiveMRowIndex].FolderID == AppSettings.ProFile.Database.TargetFolderID)
        {
          SfcMessageBox.Show("現在の処理対象フォルダは削除できません。", SfcMessageBoxStyle.OKError);
          this.DialogResult = DialogResult.Cancel;
        }
      }

      // 削除モードの場合警告
      if (this.DialogResult == DialogResult.OK)
      {
        if (this.rdoFunction.Value == FunctionMode.FolderDelete)
        {
          // The confirmation's result becomes DialogResult, so choosing Cancel in the warning
          // cancels the close in Form_Closing, just like a failed check.
          this.DialogResult = SfcMessageBox.Show("選択されているフォルダを削除します。よろしいですか？", SfcMessageBoxStyle.OKCancelWarning);
        }
      }

      // フォルダ切り替えの場合警告
      if (this.DialogResult == DialogResult.OK)
      {
        if (this.rdoFunction.Value == FunctionMode.FolderSelect)
        {
          this.DialogResult = SfcMessageBox.Show("選択されているフォルダに切り替えます。よろしいですか？", SfcMessageBoxStyle.OKCancelQuestion);
        }
      }

      // OK is returned only when every check passed and the user confirmed any prompt.
      return this.DialogResult;
    }

    #endregion
    

    #region イベントハンドル

    /// <summary>イベントハンドル：画面初期化</summary>
    private void Form_Load(object sender, EventArgs e)
    {
      // 操作モード「フォルダ切替」を選択
      this.rdoFunction.Value = FunctionMode.FolderSelect;

      // 処理モードに対する画面レイアウトを更新
      this.ChangeLayoutScreen();

      // フォルダ一覧更新
      this.RefreshFolderList();

      // 処理対象のフォルダにハイライトバーをセット
      SettingHighlightBar(HighlightPosition.Keep);
    }

    /// <summary>イベントハンドル：フォーム終了時</summary>
    private void Form_Closing(object sender, FormClosingEventArgs e)
    {
      // Validation and folder changes run only for an OK close. Closing with Cancel or the
      // window's close button skips them and goes straight to the _isEdited check below.
      if (this.DialogResult == DialogResult.OK)
      {
        // 妥当性チェック
        if (this.CheckValidity() == DialogResult.OK)
        {
          // 操作モードによる分岐処理
          switch (this.rdoFunction.Value)
          {
            case FunctionMode.FolderSelect:  // フォルダ選択
              // Switching writes the selected folder's ID to the profile. This is the only mode
              // that lets the dialog close.
              AppSettings.ProFile.Database.TargetFolderID = this._folderList[this.sheFolderList.ActiveMRowIndex].FolderID;
              break;

            case FunctionMode.FolderNew:  // フォルダ新規作成
              this.InsertFolder();
              // After creating a folder the dialog returns to switch mode and refreshes the list
              // before moving the highlight to the last row. That row holds the highest FolderID.
              this.rdoFunction.Value = FunctionMode.FolderSelect;
              this.ChangeLayoutScreen();
              this.RefreshFolderList();
              SettingHighlightBar(HighlightPosition.Last);
              e.Cancel = true;
              break;

            case FunctionMode.FolderEdit:  // フォルダ名編集
              this.UpdateFolder();
              this.RefreshFolderList();
              e.Cancel = true;
              // The flag stays set for the rest of the dialog's life, so any later close reports
              // OK.
              this._isEdited = true;
              break;

            case FunctionMode.FolderDelete:  // フォルダ削除
              this.DeleteFolder();
              this.RefreshFolderList();
              e.Cancel = true;
              break;
          }
        }
        else
        {
          // A failed check or a declined confirmation keeps the dialog open so the user can
          // correct the input.
          e.Cancel = true;
        }
      }

      // フォルダ名編集の場合にダイアログの戻り値をOKに変更
      if (this._isEdited)
      {
        // This runs on every close, including Cancel, so a caller sees OK after any saved rename
        // even if the user then leaves with Cancel.
        this.DialogResult = DialogResult.OK;
      }
    }

    /// <summary>イベントハンドル：ラジオボタン値変更時</summary>
    private void rdoFunction_ValueModified(object sender, EventArgs e)
    {
      this.ChangeLayoutScreen();
    }

    /// <summary>イベントハンドル：作成モードのコントローラ値変更時</summary>
    private void rdoCreateMode_ValueModified(object sender, EventArgs e)
    {
      if (this.rdoCreateMode.Value == CreateMode.AddNew)
      {
        // The list is needed only to choose a copy source. Plain creation ignores the selection,
        // so the list is disabled for it.
        this.sheFolderList.Enabled = false;
      }
      else
      {
        this.sheFolderList.Enabled = true;
      }
    }

    /// <summary>編集対象のフォルダ選択 または 切り替えるフォルダを選択</summary>
    private void sheFolderList_CellDoubleClick(object sender, GrapeCity.Win.ElTabelle.MClickEventArgs e)
    {
      if (this.rdoFunction.Value == FunctionMode.FolderSelect)
      {
        // Double-clicking a row works like OK, but only in switch mode. It goes through the same
        // validation and confirmation in Form_Closing.
        this.btnOK.PerformClick();
      }
    }

    /// <summary>フォルダ一覧セルから離れる時</summary>
    private void sheFolderList_LeaveCell(object sender, GrapeCity.Win.ElTabelle.MLeaveCellEventArgs e)
    {
      // ハイライトバーを動かした時に編集の場合はフォルダ名の表示を変更
      if (this.rdoFunction.Value == FunctionMode.FolderEdit)
      {
        // This uses the row being moved to, not the current ActiveMRowIndex, so the name box shows
        // the folder that will become active.
        this.txtFolderName.Value = this._folderList[e.NewPosition.MRow].FolderName;
      }
    }

    /// <summary>フォルダ一覧データ要求</summary>
    private void sheFolderList_CellValueNeeded(object sender, GrapeCity.Win.ElTabelle.MCellValueEventArgs e)
    {
      // Only the column keyed "FolderName" is filled. Any other column gets no value from this
      // handler.
      switch(this.sheFolderList[e.Position].Key)
      {
        case "FolderName":  // フォルダ名
          e.Value = this._folderList[e.Position.MRow].FolderName;
          break;
      }
    }




    #endregion


    #region デザイナ

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// This is a read-only sheet of folder names in virtual mode. Its active row selects the folder
    /// that every mode works on.
    /// </summary>
    private SfcSheet sheFolderList;
    /// <summary>
    /// This radio group selects the operation mode. Its item values are 0 to 3, matching
    /// FunctionMode.
    /// </summary>
    private SfcRadioGroup rdoFunction;
    private SfcLabel lblFolderName;
    private SfcTextBox txtFolderName;
    private SfcButton btnCancel;
    private SfcButton btnOK;
    private SfcLabel lblCreateMode;
    /// <summary>
    /// This radio group selects the creation mode. Its item values are 0 to 2, matching CreateMode.
    /// </summary>
    private SfcRadioGroup rdoCreateMode;
    private SfcLabel sfcLabel3;
    private SfcLabel lblMessage;

    /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
    protected override void Dispose(bool disposing)
    {
      // components holds designer-created components and is disposed only on an explicit Dispose,
      // not on finalization.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>デザイナ サポートに必要なメソッド</summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderManagerDialog));
      SfcRadioGroup.RadioItem radioItem1 = new SfcRadioGroup.RadioItem();
      SfcRadioGroup.RadioItem radioItem2 = new SfcRadioGroup.RadioItem();
      SfcRadioGroup.RadioItem radioItem3 = new SfcRadioGroup.RadioItem();
      SfcRadioGroup.RadioItem radioItem4 = new SfcRadioGroup.RadioItem();
      SfcRadioGroup.RadioItem radioItem5 = new SfcRadioGroup.RadioItem();
      SfcRadioGroup.RadioItem radioItem6 = new SfcRadioGroup.RadioItem();
      SfcRadioGroup.RadioItem radioItem7 = new SfcRadioGroup.RadioItem();
      this.sheFolderList = new SfcSheet();
      this.rdoFunction = new SfcRadioGroup();
      this.lblFolderName = new SfcLabel();
      this.txtFolderName = new SfcTextBox();
      this.rdoCreateMode = new SfcRadioGroup();
      this.lblCreateMode = new SfcLabel();
      this.btnCancel = new SfcButton();
      this.btnOK = new SfcButton();
      this.sfcLabel3 = new SfcLabel();
      this.lblMessage = new SfcLabel();
      ((System.ComponentModel.ISupportInitialize)(this.sheFolderList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).BeginInit();
      this.SuspendLayout();
      // 
      // sheFolderList
      // 
      this.sheFolderList.ColumnFooters.Highlight = false;
      this.sheFolderList.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
      this.sheFolderList.ColumnHeaders.Highlight = false;
      this.sheFolderList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheFolderList.Data")));
      this.sheFolderList.EditType = GrapeCity.Win.ElTabelle.EditType.ReadOnly;
      this.sheFolderList.KeepHighlighted = true;
      this.sheFolderList.Location = new Point(12, 108);
      this.sheFolderList.MaxMRows = 35;
      this.sheFolderList.Name = "sheFolderList";
      this.sheFolderList.ProcessReturnKey = false;
      this.sheFolderList.ProcessTabKey = false;
      this.sheFolderList.RowFooters.Highlight = false;
      this.sheFolderList.RowFooters.MaxMFooters = 35;
      this.sheFolderList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
      this.sheFolderList.RowHeaders.Highlight = false;
      this.sheFolderList.RowHeaders.MaxMHeaders = 35;
      this.sheFolderList.Size = new Size(348, 520);
      this.sheFolderList.TabIndex = 3;
      this.sheFolderList.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.Row;
      this.sheFolderList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheFolderList_CellValueNeeded);
      this.sheFolderList.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.sheFolderList_CellDoubleClick);
      this.sheFolderList.LeaveCell += new GrapeCity.Win.ElTabelle.MLeaveCellEventHandler(this.sheFolderList_LeaveCell);
      // 
      // rdoFunction
      // 
      this.rdoFunction.Appearance = Appearance.Button;
      this.rdoFunction.BackColor = Color.Honeydew;
      this.rdoFunction.ItemAutoSize = false;
      this.rdoFunction.ItemMargin = new Padding(3, 3, 0, 0);
      radioItem1.CheckedBackColor = Color.Gold;
      radioItem1.Text = "処理フォルダ切替";
      radioItem1.Value = 0;
      radioItem2.CheckedBackColor = Color.Gold;
      radioItem2.Text = "フォルダ新規作成";
      radioItem2.Value = 1;
      radioItem3.CheckedBackColor = Color.Gold;
      radioItem3.Text = "フォルダ名の編集";
      radioItem3.Value = 2;
      radioItem4.CheckedBackColor = Color.Gold;
      radioItem4.Text = "フォルダの削除";
      radioItem4.Value = 3;
      this.rdoFunction.Items.Add(radioItem1);
      this.rdoFunction.Items.Add(radioItem2);
      this.rdoFunction.Items.Add(radioItem3);
      this.rdoFunction.Items.Add(radioItem4);
      this.rdoFunction.ItemSize = new Size(116, 28);
      this.rdoFunction.Location = new Point(116, 12);
      this.rdoFunction.Name = "rdoFunction";
      this.rdoFunction.Size = new Size(644, 36);
      this.rdoFunction.TabIndex = 1;
      this.rdoFunction.TextAlign = ContentAlignment.MiddleCenter;
      this.rdoFunction.ValueModified += new EventHandler(this.rdoFunction_ValueModified);
      // 
      // lblFolderName
      // 
      this.lblFolderName.BackColor = Color.RoyalBlue;
      this.lblFolderName.ForeColor = Color.White;
      this.lblFolderName.Location = new Point(376, 108);
      this.lblFolderName.Name = "lblFolderName";
      this.lblFolderName.Size = new Size(96, 24);
      this.lblFolderName.TabIndex = 4;
      this.lblFolderName.Value = "フォルダ名";
      // 
      // txtFolderName
      // 
      this.txtFolderName.AcceptsNull = false;
      this.txtFolderName.DisabledBackColor = Color.LightGray;
      this.txtFolderName.DisabledForeColor = SystemColors.WindowText;
      this.txtFolderName.Font = new Font("ＭＳ ゴシック", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
      this.txtFolderName.ImeMode = ImeMode.On;
      this.txtFolderName.InputLength = 40;
      this.txtFolderName.InvalidCharsType = InvalidCharsType.FileName;
      this.txtFolderName.Location = new Point(472, 108);
      this.txtFolderName.Name = "txtFolderName";
      this.txtFolderName.Size = new Size(288, 24);
      this.txtFolderName.TabIndex = 5;
      this.txtFolderName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
      // 
      // rdoCreateMode
      // 
      this.rdoCreateMode.DisabledBackColor = Color.LightGray;
      this.rdoCreateMode.DisabledForeColor = SystemColors.WindowText;
      this.rdoCreateMode.FlowDirection = FlowDirection.TopDown;
      this.rdoCreateMode.ItemMargin = new Padding(2, 2, 0, 0);
      radioItem5.Text = "新規作成";
      radioItem5.Value = 0;
      radioItem6.Text = "既存フォルダからマスタをコピーして作成";
      radioItem6.Value = 1;
      radioItem7.Text = "既存フォルダからマスタとデータをコピーして作成";
      radioItem7.Value = 2;
      this.rdoCreateMode.Items.Add(radioItem5);
      this.rdoCreateMode.Items.Add(radioItem6);
      this.rdoCreateMode.Items.Add(radioItem7);
      this.rdoCreateMode.Location = new Point(472, 148);
      this.rdoCreateMode.Name = "rdoCreateMode";
      this.rdoCreateMode.Size = new Size(288, 64);
      this.rdoCreateMode.TabIndex = 7;
      this.rdoCreateMode.ValueModified += new EventHandler(this.rdoCreateMode_ValueModified);
      // 
      // lblCreateMode
      // 
      this.lblCreateMode.BackColor = Color.RoyalBlue;
      this.lblCreateMode.ForeColor = Color.White;
      this.lblCreateMode.Location = new Point(376, 148);
      this.lblCreateMode.Name = "lblCreateMode";
      this.lblCreateMode.Size = new Size(96, 64);
      this.lblCreateMode.TabIndex = 6;
      this.lblCreateMode.Value = "作成モード";
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new Point(660, 636);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(100, 28);
      this.btnCancel.TabIndex = 9;
      this.btnCancel.Text = "キャンセル";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = DialogResult.OK;
      this.btnOK.Location = new Point(556, 636);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new Size(100, 28);
      this.btnOK.TabIndex = 8;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // sfcLabel3
      // 
      this.sfcLabel3.BackColor = Color.Green;
      this.sfcLabel3.ForeColor = Color.White;
      this.sfcLabel3.Location = new Point(12, 12);
      this.sfcLabel3.Name = "sfcLabel3";
      this.sfcLabel3.Size = new Size(104, 36);
      this.sfcLabel3.TabIndex = 0;
      this.sfcLabel3.Value = "操作モード選択";
      // 
      // lblMessage
      // 
      this.lblMessage.BackColor = Color.Cornsilk;
      this.lblMessage.Location = new Point(12, 64);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new Size(748, 27);
      this.lblMessage.TabIndex = 2;
      this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
      this.lblMessage.Value = "[メッセージ]";
      // 
      // FolderManagerDialog
      // 
      this.AutoScaleDimensions = new SizeF(7F, 14F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(772, 676);
      this.Controls.Add(this.rdoCreateMode);
      this.Controls.Add(this.lblFolderName);
      this.Controls.Add(this.lblCreateMode);
      this.Controls.Add(this.txtFolderName);
      this.Controls.Add(this.lblMessage);
      this.Controls.Add(this.sfcLabel3);
      this.Controls.Add(this.sheFolderList);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.rdoFunction);
      this.Font = new Font("MS UI Gothic", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FolderManagerDialog";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "データフォルダの管理";
      this.Load += new EventHandler(this.Form_Load);
      this.FormClosing += new FormClosingEventHandler(this.Form_Closing);
      ((System.ComponentModel.ISupportInitialize)(this.sheFolderList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
