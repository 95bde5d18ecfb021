/*
 * Shows a small modal dialog where the user picks which of two rows to include when making density
 * and water-absorption test data. The caller passes in a ReturnValue holding a material ID and one
 * flag per row. Form_Load copies these flags into cells on row 0 of the sheet. When the dialog
 * closes with OK, Form_Closing runs CheckValidity, and only if that passes does SetReturnValue
 * write the cell values back into the same ReturnValue object. The caller then reads the results
 * from the instance it supplied. A failed check cancels the close.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Windows.Drawing;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.DB;

using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    #region 画面  

    /// <summary>密度および吸水率試験のメイキングデータ生成ダイアログ</summary>
    public partial class MakingDialog020 : SfcForm
    {
        /// <summary>行数</summary>
        private const int _rowCount = 2;

        #region メンバ変数

        /// <summary>戻り値</summary>
        private ReturnValue _returnValue;

        #endregion

        #region パブリックプロパティ

        /// <summary>戻り値</summary>
        public class ReturnValue
        {
            /// <summary>材料ID</summary>
            public string MaterialID;

            /// <summary>メイキング設定（行単位）</summary>
            public int[] IsMakingRow = new int[_rowCount];

            /// <summary>コンストラクタ</summary>
            public ReturnValue()
            {
                // A fresh instance starts with both row flags at 0 and no material ID, so no row
                // shows as selected.
                for (int i = 0; i < _rowCount; i++)
                {
                    this.IsMakingRow[i] = 0;
                }
                this.MaterialID = null;
            }
        }

        #endregion

        #region イベント処理

        /// <summary>フォームのロード</summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Redraw stays off while the cells are filled and is turned back on below, so the
            // sheet repaints once.
            this.sheMaking.Redraw = false;

            // メイキング設定
            for (int i = 0; i < _rowCount; i++)
            {
                string strRow = SfcConvert.ToString(i, "00");
                // Each flag maps to a cell on sheet row 0, keyed by a two-digit suffix; for
                // example, i = 1 gives "IsMaking_01".
                this.sheMaking.Cells[0, "IsMaking_" + strRow].Value = this._returnValue.IsMakingRow[i];
            }

            this.sheMaking.Redraw = true;
        }

        /// <summary>フォームのクローズ</summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // 戻り値判定（OKのとき入力チェック）
            if (this.DialogResult == DialogResult.OK)
            {
                // 入力チェック
                if (this.CheckValidity() == DialogResult.OK)
                {
                    // データ生成
                    this.Refresh();
                    // Both windows are repainted before the wait cursor is shown while the flags
                    // are copied back.
                    this.Owner.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    this.SetReturnValue();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // Cancelling the close keeps the dialog open after a failed check, so OK does
                    // not dismiss it.
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        /// <param name="returnValue">戻り値</param>
        public MakingDialog020(ReturnValue returnValue)
        {
            this.InitializeComponent();
            this.sheMaking.Initialize();

            // The caller's object is stored before Load fires, which Form_Load relies on to fill
            // the sheet.
            this._returnValue = returnValue;
        }

        #endregion

        #region 入力チェック

        /// <summary>入力チェック</summary>
        private DialogResult CheckValidity()
        {
            // The checks run in order and each one runs only while the result is still OK, so at
            // most one message appears.
            DialogResult result = DialogResult.OK;

            // メイキング選択チェック
            if (result == DialogResult.OK)
            {
                bool isMakingRow = false;

                for (int i = 0; i < _rowCount; i++)
                {
                    string strRow = SfcConvert.ToString(i, "00");
                    // Only a cell value of exactly 1 counts as selected; the loop stops at the
                    // first such row.
                    if ((int)sheMaking.Cells[0, "IsMaking_" + strRow].Value == 1)
                    {
                        isMakingRow = true;
                        break;
                    }
                }

                if (isMakingRow == false)
                {
                    result = DialogResult.Cancel;
                    SfcMessageBox.Show("メイキング箇所が１つも選択されていません。", SfcMessageBoxStyle.OKInformation);
                }
            }

            // 材料マスタ存在チェック
            if (result == DialogResult.OK)
            {
                // The master record is looked up by the ID the caller supplied; a null result
                // blocks the making.
                MstMaking mstMaking = QueryMstMaking.Single(_returnValue.MaterialID);
                if (mstMaking == null)
                {
                    result = DialogResult.Cancel;
                    SfcMessageBox.Show("材料マスタが存在しないためメイキングを実行できません。", SfcMessageBoxStyle.OKInformation);
                }
            }

            return result;
        }

        #endregion

        #region データ展開

        /// <summary>戻り値設定</summary>
        private void SetReturnValue()
        {
            for (int i = 0; i < _rowCount; i++)
            {
                string strRow = SfcConvert.ToString(i, "00");
                // Every row's flag, 0 or 1, overwrites the value the caller passed in.
                this._returnValue.IsMakingRow[i] = (int)this.sheMaking.Cells[0, "IsMaking_" + strRow].Value;
            }
        }

        #endregion
    }

    #endregion
}
