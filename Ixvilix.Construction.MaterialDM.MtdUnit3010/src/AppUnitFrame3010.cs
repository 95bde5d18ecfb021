/*
 * Shows material master records in a read-only sheet and lets the user create, copy, edit or
 * delete them through a modal dialog. On load and on refresh, the whole list is read from the
 * database into _masterList, and the sheet's row count is set to match. The sheet then pulls each
 * cell value from that list through CellValueNeeded. After a dialog returns OK, the list is
 * patched in place rather than reloaded, so the row count and active row must be kept in step with
 * it by hand. Copy, edit and delete act on the active row and are switched on or off from the
 * sheet's row count.
 */
namespace Ixvilix.Construction.MaterialDM.MtdUnit3010
{
  using System;
  using System.Linq;
  using System.Windows.Forms;
  using System.Collections.Generic;
  using System.ComponentModel;
  using Ixvilix.Construction.Windows.Controls;
  using Ixvilix.Construction.Systems.DB;
  using Ixvilix.Construction.Systems.Utility;
  using Ixvilix.Construction.MaterialDM.MtdCommon;
  using MtdCommon = Ixvilix.Construction.MaterialDM.MtdCommon;

  //材料マスタ登録ウィンドゥ
  public partial class AppUnitFrame3010 : SfcFrame
  {
    #region 初期設定

    //データリスト
    List<MstMaterial> _masterList;

    //コンストラクタ
    public AppUnitFrame3010()
    {
      //初期化（デザイナが作成）
      InitializeComponent();

      //表の初期化（既存の行ヘッダを有効）
      sheMasterList.Initialize(autoRunSwitch: false, useMultiHeader: true);
      //スプレッドの表示行数は 0 にしておく
      sheMasterList.MaxMRows = 0;
    }

    /// <summary>
    /// Replaces the list wholesale rather than merging, and resizes the sheet to it; row 0 is
    /// selected only when rows exist, since an empty list has no index 0.
    /// </summary>
    private void RefreshMasterList()
    {
      //データベースコンテキストオブジェクトを作成（直接 Dispose メソッドでリソースを解放）
      using (var db = new AppDataContext())
      {
        //データベースから検索してリストに格納
        _masterList = QueryMstMaterial.ToList(db);

        //データグリッド表示行数
        sheMasterList.MaxMRows = _masterList.Count;
      }

      //先頭行を選択
      if (sheMasterList.MaxMRows > 0)
      {
        sheMasterList.ActiveMRowIndex = 0;
      }
    }

    /// <summary>
    /// Must run after every change to the row count so that copy, edit and delete follow it; new
    /// and refresh are never touched here.
    /// </summary>
    private void HandleButtonSetting()
    {
      btnMasterCopy.Enabled = sheMasterList.MaxMRows.ToBoolean();
      btnMasterEdit.Enabled = sheMasterList.MaxMRows.ToBoolean();
      btnMasterDelete.Enabled = sheMasterList.MaxMRows.ToBoolean();
    }
    #endregion


    #region イベントレシーバ

    void Frame_Load(object sender, EventArgs e)
    {
      //表示するデータファイルが存在するディレクトリ名
      txtFolderName.Value = AppSettings.ProFile.Database.TargetFolderName;

      //マスタ情報リストを更新する
      RefreshMasterList();

      //ボタンを適切な状態に設定
      HandleButtonSetting();
    }

    void Frame_Closing(object sender, CancelEventArgs e)
    {
    }

    void btnRefreshMasterList_Click(object sender, EventArgs e)
    {
      RefreshMasterList();
      HandleButtonSetting();
    }

    /// <summary>
    /// One handler serves all four buttons, and the sender picks the dialog mode; dataObject is
    /// shared with the dialog, whose Value is read back once it returns OK.
    /// </summary>
    void btnMasterHandler_Click(object sender, EventArgs e)
    {
      SfcForm childFrame = null;

      SfcCapsular<MstMaterial> dataObject =
        new SfcCapsular<MstMaterial>();

      if (sender == btnMasterCopy || sender == btnMasterEdit || sender == btnMasterDelete)
      {
        // The active row is captured before the dialog opens, so a row must exist for these three
        // buttons.
        dataObject.Value = _masterList[ sheMasterList.ActiveMRowIndex ];
      }

      if (sender == btnMasterNew)
      {
        childFrame = new MasterHandlerDialog(
          MasterHandleMode.New, dataObject);
      }

      if (sender == btnMasterCopy)
      {
        childFrame = new MasterHandlerDialog(
          MasterHandleMode.Copy, dataObject);
      }

      if (sender == btnMasterEdit)
      {
        childFrame = new MasterHandlerDialog(
          MasterHandleMode.Edit, dataObject);
      }

      if (sender == btnMasterDelete)
      {
        childFrame = new MasterHandlerDialog(
          MasterHandleMode.Delete, dataObject);
      }

      DialogResult result = DialogResult.None;

      //処理があるボタンの押下
      if (childFrame != null)
      {
        //モーダルダイアログとして子ウィンドゥを表示して結果を待つ
        result = childFrame.ShowDialog(this);

        //子ウィンドゥのリソース解放
        childFrame.Dispose();
      }

      //フォーム表示でキャンセルされた時は再表示しない
      if (result == DialogResult.OK)
      {
        //新規作成・複写新規・編集モードの時の各データ処理
        if (sender == btnMasterNew || sender == btnMasterCopy)
        {
          // The new record is appended at the end, e.g. 5 rows become 6 and the active index
          // becomes 5, selecting it.
          _masterList.Add(dataObject.Value);
          sheMasterList.MaxMRows = _masterList.Count;
          sheMasterList.ActiveMRowIndex = _masterList.Count - 1;
        }

        if (sender == btnMasterEdit)
        {
          // Writes back to whichever row is active now, relying on the modal dialog keeping the
          // selection unchanged.
          _masterList[sheMasterList.ActiveMRowIndex] = dataObject.Value;
          sheMasterList.Refresh();
        }

        //削除モードの時は1行取り除かれる形になる
        if (sender == btnMasterDelete)
        {
          _masterList.Remove(dataObject.Value);
          sheMasterList.MaxMRows = _masterList.Count;
        }

        HandleButtonSetting();
      }
    }

    void sheMasterList_CellValueNeeded(
        object sender, GrapeCity.Win.ElTabelle.MCellValueEventArgs e)
    {
      // The sheet's Key for the cell selects the column, and MRow indexes _masterList; any other
      // key leaves e.Value unset.
      switch (sheMasterList[e.Position].Key)
      {
        //実データ表示列
        case "MaterialID":
          {
            e.Value = _masterList[e.Position.MRow].MaterialID;
            break;
          }
        case "MaterialName":
          {
            e.Value = _masterList[e.Position.MRow].MaterialName;
            break;
          }
        case "SupplementName":
          {
            e.Value = _masterList[e.Position.MRow].SupplementName;
            break;
          }
        default:
          {
            break;
          }
      }
    }

    private void sheMasterList_CellDoubleClick(
        object sender, GrapeCity.Win.ElTabelle.MClickEventArgs e)
    {
      // Double-click reuses the edit path, so it edits the active row.
      btnMasterEdit.PerformClick();
    }

    #endregion
  }
}
