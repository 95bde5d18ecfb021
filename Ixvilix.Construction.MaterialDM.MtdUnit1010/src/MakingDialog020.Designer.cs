namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    partial class MakingDialog020
    {
        /// <summary>必要なデザイナ変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>デザイナ サポートに必要なメソッドです。</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MakingDialog020));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sheMaking = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            ((System.ComponentModel.ISupportInitialize)(this.sheMaking)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(124, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(228, 232);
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
            this.lblMessage.Size = new System.Drawing.Size(316, 40);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Value = "密度および吸水率試験のデータをメイキングします。";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel1.Location = new System.Drawing.Point(12, 72);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(252, 20);
            this.sfcLabel1.TabIndex = 1;
            this.sfcLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel1.Value = "メイキングを行う箇所を選択してください。";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel2.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel2.Location = new System.Drawing.Point(12, 180);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(316, 40);
            this.sfcLabel2.TabIndex = 3;
            this.sfcLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel2.Value = "メイキングを行うには乱数範囲の設定が必要となります。\r\n乱数範囲は材料マスタ画面で設定します。";
            // 
            // sheMaking
            // 
            this.sheMaking.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.sheMaking.ColumnFooters.Highlight = false;
            this.sheMaking.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheMaking.ColumnHeaders.Highlight = false;
            this.sheMaking.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheMaking.Data")));
            this.sheMaking.EditType = GrapeCity.Win.ElTabelle.EditType.OverWrite;
            this.sheMaking.ExitOnArrows = true;
            this.sheMaking.Location = new System.Drawing.Point(12, 96);
            this.sheMaking.Name = "sheMaking";
            this.sheMaking.RowFooters.Highlight = false;
            this.sheMaking.RowFooters.MaxMFooters = 1;
            this.sheMaking.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheMaking.RowHeaders.Highlight = false;
            this.sheMaking.RowHeaders.MaxMHeaders = 1;
            this.sheMaking.Size = new System.Drawing.Size(132, 64);
            this.sheMaking.TabIndex = 2;
            // 
            // MakingDialog020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 272);
            this.Controls.Add(this.sheMaking);
            this.Controls.Add(this.sfcLabel2);
            this.Controls.Add(this.sfcLabel1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MakingDialog020";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "メイキング";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.sheMaking)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblMessage;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheMaking;
    }
}
