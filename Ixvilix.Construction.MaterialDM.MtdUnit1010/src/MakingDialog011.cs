/*
 * Modal confirmation dialog that writes its result into a caller-supplied ReturnValue. The caller
 * sets MaterialID, shows the dialog and reads the object afterwards. When the user closes with OK,
 * the closing handler checks that a record exists for that MaterialID. If it does, every
 * IsMakingRow entry is set to 1. If not, a message is shown and the dialog stays open.
 */
namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ixvilix.Construction.MaterialDM.MtdCommon;
    using Ixvilix.Construction.Systems.Utility;
    using Ixvilix.Construction.Windows.Controls;
    public class MakingDialog011 : SfcForm
    {
        /// <summary>
        /// Length of IsMakingRow; with the value 1, a confirmed dialog flags exactly one row.
        /// </summary>
        private const int _rowCount = 1;

        /// <summary>
        /// Shared with the caller: results are written into this object, not returned.
        /// </summary>
        private MakingDialog011.ReturnValue _returnValue;

        private IContainer components;

        private SfcButton btnCancel;

        private SfcButton btnOK;

        private SfcLabel lblMessage;

        private SfcLabel sfcLabel2;

        public class ReturnValue
        {
            /// <summary>
            /// Each entry starts at 0 and becomes 1 only after OK passes validation.
            /// </summary>
            public int[] IsMakingRow = new int[_rowCount];

            public string MaterialID;

            public ReturnValue()
            {
                for (int i = 0; i < _rowCount; i++)
                {
                    this.IsMakingRow[i] = 0;
                }
                this.MaterialID = null;
            }
        }

        /// <summary>
        /// MaterialID on returnValue must be set before OK is pressed, because CheckValidity looks
        /// it up.
        /// </summary>
        public MakingDialog011(MakingDialog011.ReturnValue returnValue)
        {
            this.InitializeComponent();
            this._returnValue = returnValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOK = new SfcButton();
            this.btnCancel = new SfcButton();
            this.lblMessage = new SfcLabel();
            this.sfcLabel2 = new SfcLabel();
            base.SuspendLayout();
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(124, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(228, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.lblMessage.BackColor = Color.Cornsilk;
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(316, 40);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Value = "ふるい分け試験のデータをメイキングします。";
            this.sfcLabel2.BorderStyle = BorderStyle.None;
            this.sfcLabel2.ForeColor = Color.Red;
            this.sfcLabel2.Location = new Point(12, 72);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new Size(316, 40);
            this.sfcLabel2.TabIndex = 1;
            this.sfcLabel2.TextAlign = ContentAlignment.MiddleLeft;
            this.sfcLabel2.Value = "メイキングを行うには乱数範囲の設定が必要となります。\r\n乱数範囲は材料マスタ画面で設定します。";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(340, 164);
            base.Controls.Add(this.sfcLabel2);
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            this.Font = new Font("MS UI Gothic", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 128);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MakingDialog011";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "メイキング";
            this.Load += this.Form_Load;
            this.FormClosing += this.Form_Closing;
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns Cancel, after showing a message, when QueryMstMaking.Single finds no record for
        /// MaterialID; otherwise returns OK.
        /// </summary>
        private DialogResult CheckValidity()
        {
            DialogResult dialogResult = DialogResult.OK;
            if (dialogResult == DialogResult.OK)
            {
                MstMaking mstMaking = QueryMstMaking.Single(this._returnValue.MaterialID);
                if (mstMaking == null)
                {
                    dialogResult = DialogResult.Cancel;
                    SfcMessageBox.Show("材料マスタが存在しないためメイキングを実行できません。", SfcMessageBoxStyle.Information);
                }
            }
            return dialogResult;
        }

        private void SetReturnValue()
        {
            for (int i = 0; i < _rowCount; i++)
            {
                this._returnValue.IsMakingRow[i] = 1;
            }
        }
        private void Form_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Cancel and the close box skip validation and leave the return value untouched.
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (base.DialogResult == DialogResult.OK)
            {
                if (this.CheckValidity() == DialogResult.OK)
                {
                    base.Refresh();
                    // Requires the dialog to have been shown with an owner, since Owner is
                    // dereferenced here.
                    base.Owner.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    this.SetReturnValue();
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Keeps the dialog open after a failed check, so the user can still cancel.
                e.Cancel = true;
            }
        }
    }
}
