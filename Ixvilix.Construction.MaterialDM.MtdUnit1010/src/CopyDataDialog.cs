/*
 * Shows the caller's pages in a read-only multi-row sheet and lets the user choose a source page
 * to copy into the current page. The caller fills ViewPages and InitMRowIndex in a ReturnValue,
 * passes it to the constructor, and reads SourcePageID from that same object after the dialog
 * closes with OK. On load the sheet gets one row per entry in ViewPages and the current page's row
 * is selected. Cell values are supplied on demand from ViewPages. Closing with OK first checks
 * that a different row was chosen; only then is the chosen page's ID written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.Win.ElTabelle;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Windows.Drawing;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    /// <summary>
    /// 「データコピー」ダイアログクラスです。
    /// </summary>
    public class CopyDataDialog : SfcForm
    {
        /// <summary>
        /// 「データコピー」ダイアログが返す値です。
        /// </summary>
        public class ReturnValue
        {
            /// <summary>
            /// 一部のデータを格納している訂正ページ一覧です。
            /// </summary>
            public List<StoreTrnMtrPage> ViewPages;
            /// <summary>
            /// 初期選択するページのシートインデックスです。
            /// </summary>
            public int InitMRowIndex;

            /// <summary>
            /// 選択された訂正表のページIDです。
            /// </summary>
            public int SourcePageID;

            /// <summary>
            /// インスタンスを初期化します。
            /// </summary>
            public ReturnValue()
            {
                // SourcePageID stays 0 unless the dialog closes through OK and passes validation.
                this.ViewPages = new List<StoreTrnMtrPage>();
                this.InitMRowIndex = -1;
                this.SourcePageID = 0;
            }
        }

        /// <summary>
        /// 画面デザイナコンポーネントを格納する変数です。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 「OK」ボタンオブジェクトです。
        /// </summary>
        private SfcButton btnOK;
        /// <summary>
        /// 「キャンセル」ボタンオブジェクトです。
        /// </summary>
        private SfcButton btnCancel;
        /// <summary>
        /// メッセージ表示ラベルオブジェクトです。
        /// </summary>
        private SfcLabel lblMessage;
        /// <summary>
        /// ラベル1のオブジェクトです。
        /// </summary>
        private SfcLabel sfcLabel1;
        /// <summary>
        /// 表示シートオブジェクトです。
        /// </summary>
        private SfcSheet shePages;

        /// <summary>
        /// 返り値情報オブジェクトです。
        /// </summary>
        private ReturnValue _returnValue;


        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面デザイナサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyDataDialog));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.shePages = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            ((System.ComponentModel.ISupportInitialize)(this.shePages)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(168, 616);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(272, 616);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Cornsilk;
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(360, 40);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Value = "指定したコピー元のページ内容を現在のページにコピーします。";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel1.Location = new System.Drawing.Point(12, 72);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(252, 20);
            this.sfcLabel1.TabIndex = 1;
            this.sfcLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel1.Value = "コピー元のページを選択してください。";
            // 
            // shePages
            // 
            this.shePages.ColumnFooters.Highlight = false;
            this.shePages.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.shePages.ColumnHeaders.Highlight = false;
            this.shePages.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("shePages.Data")));
            this.shePages.EditType = GrapeCity.Win.ElTabelle.EditType.ReadOnly;
            this.shePages.KeepHighlighted = true;
            this.shePages.Location = new System.Drawing.Point(12, 96);
            this.shePages.MaxMRows = 25;
            this.shePages.Name = "shePages";
            this.shePages.ProcessReturnKey = false;
            this.shePages.ProcessTabKey = false;
            this.shePages.RowFooters.Highlight = false;
            this.shePages.RowFooters.MaxMFooters = 25;
            this.shePages.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.shePages.RowHeaders.Highlight = false;
            this.shePages.RowHeaders.MaxMHeaders = 25;
            this.shePages.Size = new System.Drawing.Size(360, 508);
            this.shePages.TabIndex = 10;
            this.shePages.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.MMultiRow;
            this.shePages.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.shePages_CellValueNeeded);
            this.shePages.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.shePages_CellDoubleClick);
            // 
            // CopyDataDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 656);
            this.Controls.Add(this.shePages);
            this.Controls.Add(this.sfcLabel1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyDataDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "データコピー";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.shePages)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// クラスを初期化します。
        /// </summary>
        public CopyDataDialog(ReturnValue returnValue)
        {
            this.InitializeComponent();

            // Only the reference to the caller's object is stored, so SourcePageID is written into
            // the instance the caller still holds.
            this.shePages.Initialize(false, true);

            _returnValue = returnValue;
        }

        /// <summary>
        /// 入力値の妥当性をチェックします。
        /// </summary>
        private DialogResult CheckValidity()
        {
            // Only one rule is checked: the active row must not be InitMRowIndex, the current page
            // itself. For example, with InitMRowIndex 3, leaving row 3 selected gives Cancel and a
            // warning, while row 2 gives OK.
            DialogResult dr = DialogResult.OK;

            // 現在のページを選択している場合はNG
            if ((dr == DialogResult.OK) && (_returnValue.InitMRowIndex == shePages.ActiveMRowIndex))
            {
                dr = DialogResult.Cancel;
                SfcMessageBox.Show("現在の処理対象ページは選択できません。", SfcMessageBoxStyle.OKWarning);
            }

            return dr;
        }

        /// <summary>
        /// 返り値を設定します。
        /// </summary>
        private void SetReturnValue()
        {
            // コピー元のページID
            _returnValue.SourcePageID = _returnValue.ViewPages[shePages.ActiveMRowIndex].TrnMtrPage.PageID;
        }

        /// <summary>
        /// フォームのLoadイベントを処理します。
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // One sheet row per page, so a row index can be used directly as an index into
            // ViewPages in SetReturnValue and shePages_CellValueNeeded.
            this.shePages.MaxMRows = _returnValue.ViewPages.Count;
            // The current page's row starts selected, so pressing OK without choosing another row
            // fails validation.
            this.shePages.ActiveMRowIndex = _returnValue.InitMRowIndex;
        }

        /// <summary>
        /// フォームのClosingイベントを処理します。
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Validation runs only for OK; Cancel or the close box closes with no checks and
            // leaves SourcePageID unchanged.
            if (this.DialogResult == DialogResult.OK)
            {
                if (this.CheckValidity() == DialogResult.OK)
                {
                    // Repaints this dialog and its owner before the return value is set under a
                    // wait cursor.
                    this.Refresh();
                    this.Owner.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    this.SetReturnValue();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // Cancelling the close keeps the dialog open after the warning so the user can
                    // pick another row.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 一覧表示のCellDoubleClickイベントを処理します。
        /// </summary>
        private void shePages_CellDoubleClick(object sender, MClickEventArgs e)
        {
            // A double-click behaves like OK, so it passes through the same validation in
            // Form_Closing.
            this.btnOK.PerformClick();
        }

        /// <summary>
        /// 一覧表示のデータソース設定イベントを処理します。
        /// </summary>
        private void shePages_CellValueNeeded(object sender, MCellValueEventArgs e)
        {
            // The sheet asks for each cell's value by its column key. Keys other than the four
            // below leave e.Value unset.
            switch (this.shePages[e.Position].Key)
            {
                case "PageDate":
                    e.Value = _returnValue.ViewPages[e.Position.MRow].TrnMtrPage.PageDate;
                    break;

                case "PageName":
                    e.Value = _returnValue.ViewPages[e.Position.MRow].TrnMtrPage.PageName;
                    break;

                case "MaterialID":
                    e.Value = _returnValue.ViewPages[e.Position.MRow].TrnMtrPage.MaterialID;
                    break;

                case "MaterialName":
                    e.Value = _returnValue.ViewPages[e.Position.MRow].TrnMtrPage.MaterialName;
                    break;
            }
        }

    }
}
