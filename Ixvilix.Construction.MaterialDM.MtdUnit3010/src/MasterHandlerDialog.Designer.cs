namespace Ixvilix.Construction.MaterialDM.MtdUnit3010
{
    partial class MasterHandlerDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterHandlerDialog));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblDeleteMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtMaterialName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtMaterialID = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.lblHandleMode = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSupplementName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sheStandard = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.pnlRnd = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.sfcGroupBox2 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.sheRnd2 = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcGroupBox1 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.sheRnd1 = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheStandard)).BeginInit();
            this.pnlRnd.SuspendLayout();
            this.sfcGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheRnd2)).BeginInit();
            this.sfcGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheRnd1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(652, 652);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "保存";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Leave += new System.EventHandler(this.sfcControl_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(756, 652);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblDeleteMessage
            // 
            this.lblDeleteMessage.BackColor = System.Drawing.Color.Cornsilk;
            this.lblDeleteMessage.ForeColor = System.Drawing.Color.Red;
            this.lblDeleteMessage.Location = new System.Drawing.Point(400, 652);
            this.lblDeleteMessage.Name = "lblDeleteMessage";
            this.lblDeleteMessage.Size = new System.Drawing.Size(248, 28);
            this.lblDeleteMessage.TabIndex = 9;
            this.lblDeleteMessage.Value = "このマスタを削除します。よろしいですか？";
            // 
            // txtMaterialName
            // 
            this.txtMaterialName.AcceptsNull = false;
            this.txtMaterialName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtMaterialName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaterialName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMaterialName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtMaterialName.InputLength = 20;
            this.txtMaterialName.Location = new System.Drawing.Point(108, 44);
            this.txtMaterialName.Name = "txtMaterialName";
            this.txtMaterialName.Size = new System.Drawing.Size(148, 24);
            this.txtMaterialName.TabIndex = 4;
            this.txtMaterialName.Value = "ＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(12, 12);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel1.TabIndex = 0;
            this.sfcLabel1.Value = "材料コード";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(12, 44);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 3;
            this.sfcLabel2.Value = "材料名";
            // 
            // txtMaterialID
            // 
            this.txtMaterialID.AcceptsNull = false;
            this.txtMaterialID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtMaterialID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaterialID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMaterialID.InputLength = 4;
            this.txtMaterialID.Location = new System.Drawing.Point(108, 12);
            this.txtMaterialID.Name = "txtMaterialID";
            this.txtMaterialID.Size = new System.Drawing.Size(36, 24);
            this.txtMaterialID.TabIndex = 1;
            this.txtMaterialID.Value = "XXXX";
            // 
            // lblHandleMode
            // 
            this.lblHandleMode.BackColor = System.Drawing.Color.Cornsilk;
            this.lblHandleMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHandleMode.ForeColor = System.Drawing.Color.Green;
            this.lblHandleMode.Location = new System.Drawing.Point(760, 12);
            this.lblHandleMode.Name = "lblHandleMode";
            this.lblHandleMode.Size = new System.Drawing.Size(96, 24);
            this.lblHandleMode.TabIndex = 2;
            this.lblHandleMode.Value = "[操作モード]";
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(12, 76);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 5;
            this.sfcLabel3.Value = "補足名称";
            // 
            // txtSupplementName
            // 
            this.txtSupplementName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSupplementName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplementName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSupplementName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSupplementName.InputLength = 20;
            this.txtSupplementName.Location = new System.Drawing.Point(108, 76);
            this.txtSupplementName.Name = "txtSupplementName";
            this.txtSupplementName.Size = new System.Drawing.Size(148, 24);
            this.txtSupplementName.TabIndex = 6;
            this.txtSupplementName.Value = "ＮＮＮＮＮＮＮＮＮＮ";
            this.txtSupplementName.Leave += new System.EventHandler(this.sfcControl_Leave);
            // 
            // sheStandard
            // 
            this.sheStandard.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.sheStandard.ColumnFooters.Highlight = false;
            this.sheStandard.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheStandard.ColumnHeaders.Highlight = false;
            this.sheStandard.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheStandard.Data")));
            this.sheStandard.EditType = GrapeCity.Win.ElTabelle.EditType.Overwrite;
            this.sheStandard.ExitOnArrows = true;
            this.sheStandard.Location = new System.Drawing.Point(12, 136);
            this.sheStandard.Name = "sheStandard";
            this.sheStandard.RowFooters.Highlight = false;
            this.sheStandard.RowFooters.MaxMFooters = 1;
            this.sheStandard.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheStandard.RowHeaders.Highlight = false;
            this.sheStandard.RowHeaders.MaxMHeaders = 1;
            this.sheStandard.Size = new System.Drawing.Size(176, 484);
            this.sheStandard.TabIndex = 7;
            this.sheStandard.LeaveCell += new GrapeCity.Win.ElTabelle.MLeaveCellEventHandler(this.sfcSheet_LeaveCell);
            // 
            // pnlRnd
            // 
            this.pnlRnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRnd.Controls.Add(this.sfcGroupBox2);
            this.pnlRnd.Controls.Add(this.sfcGroupBox1);
            this.pnlRnd.Controls.Add(this.sfcLabel4);
            this.pnlRnd.Location = new System.Drawing.Point(268, 44);
            this.pnlRnd.Name = "pnlRnd";
            this.pnlRnd.Size = new System.Drawing.Size(588, 596);
            this.pnlRnd.TabIndex = 8;
            // 
            // sfcGroupBox2
            // 
            this.sfcGroupBox2.Controls.Add(this.sheRnd2);
            this.sfcGroupBox2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox2.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox2.Location = new System.Drawing.Point(272, 48);
            this.sfcGroupBox2.Name = "sfcGroupBox2";
            this.sfcGroupBox2.Size = new System.Drawing.Size(304, 272);
            this.sfcGroupBox2.TabIndex = 2;
            this.sfcGroupBox2.TabStop = false;
            this.sfcGroupBox2.Text = "密度吸水率試験";
            // 
            // sheRnd2
            // 
            this.sheRnd2.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.sheRnd2.ColumnFooters.Highlight = false;
            this.sheRnd2.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheRnd2.ColumnHeaders.Highlight = false;
            this.sheRnd2.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheRnd2.Data")));
            this.sheRnd2.EditType = GrapeCity.Win.ElTabelle.EditType.Overwrite;
            this.sheRnd2.ExitOnArrows = true;
            this.sheRnd2.Location = new System.Drawing.Point(8, 20);
            this.sheRnd2.Name = "sheRnd2";
            this.sheRnd2.RowFooters.Highlight = false;
            this.sheRnd2.RowFooters.MaxMFooters = 1;
            this.sheRnd2.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheRnd2.RowHeaders.Highlight = false;
            this.sheRnd2.RowHeaders.MaxMHeaders = 1;
            this.sheRnd2.Size = new System.Drawing.Size(288, 244);
            this.sheRnd2.TabIndex = 0;
            this.sheRnd2.LeaveCell += new GrapeCity.Win.ElTabelle.MLeaveCellEventHandler(this.sfcSheet_LeaveCell);
            // 
            // sfcGroupBox1
            // 
            this.sfcGroupBox1.Controls.Add(this.sheRnd1);
            this.sfcGroupBox1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox1.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox1.Location = new System.Drawing.Point(12, 48);
            this.sfcGroupBox1.Name = "sfcGroupBox1";
            this.sfcGroupBox1.Size = new System.Drawing.Size(248, 536);
            this.sfcGroupBox1.TabIndex = 1;
            this.sfcGroupBox1.TabStop = false;
            this.sfcGroupBox1.Text = "ふるい分け試験";
            // 
            // sheRnd1
            // 
            this.sheRnd1.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.sheRnd1.ColumnFooters.Highlight = false;
            this.sheRnd1.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheRnd1.ColumnHeaders.Highlight = false;
            this.sheRnd1.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheRnd1.Data")));
            this.sheRnd1.EditType = GrapeCity.Win.ElTabelle.EditType.Overwrite;
            this.sheRnd1.ExitOnArrows = true;
            this.sheRnd1.Location = new System.Drawing.Point(8, 20);
            this.sheRnd1.Name = "sheRnd1";
            this.sheRnd1.RowFooters.Highlight = false;
            this.sheRnd1.RowFooters.MaxMFooters = 1;
            this.sheRnd1.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheRnd1.RowHeaders.Highlight = false;
            this.sheRnd1.RowHeaders.MaxMHeaders = 1;
            this.sheRnd1.Size = new System.Drawing.Size(232, 508);
            this.sheRnd1.TabIndex = 0;
            this.sheRnd1.LeaveCell += new GrapeCity.Win.ElTabelle.MLeaveCellEventHandler(this.sfcSheet_LeaveCell);
            // 
            // sfcLabel4
            // 
            this.sfcLabel4.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.sfcLabel4.Location = new System.Drawing.Point(12, 12);
            this.sfcLabel4.Name = "sfcLabel4";
            this.sfcLabel4.Size = new System.Drawing.Size(564, 24);
            this.sfcLabel4.TabIndex = 0;
            this.sfcLabel4.Value = "メイキング用乱数範囲";
            // 
            // MasterHandlerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(868, 692);
            this.Controls.Add(this.pnlRnd);
            this.Controls.Add(this.sheStandard);
            this.Controls.Add(this.txtSupplementName);
            this.Controls.Add(this.sfcLabel3);
            this.Controls.Add(this.lblHandleMode);
            this.Controls.Add(this.txtMaterialID);
            this.Controls.Add(this.sfcLabel2);
            this.Controls.Add(this.txtMaterialName);
            this.Controls.Add(this.sfcLabel1);
            this.Controls.Add(this.lblDeleteMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MasterHandlerDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "材料マスタ";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheStandard)).EndInit();
            this.pnlRnd.ResumeLayout(false);
            this.sfcGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sheRnd2)).EndInit();
            this.sfcGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sheRnd1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblDeleteMessage;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtMaterialName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtMaterialID;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblHandleMode;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSupplementName;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheStandard;
        private Ixvilix.Construction.Windows.Controls.SfcPanel pnlRnd;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel4;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheRnd1;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox sfcGroupBox2;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox sfcGroupBox1;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheRnd2;
    }
}
