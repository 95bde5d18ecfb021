namespace Ixvilix.Construction.MaterialDM
{
    partial class FileHandlerDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合
        /// (ファイナライザー) は false を返します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtTargetFileName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtNewFileName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.gboTargetFile = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.txtTargetCategoryName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtTargetGroupName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel7 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.gboNewFile = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.sfcLabel8 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboNewCategoryName = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel6 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboNewGroupName = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFileName)).BeginInit();
            this.gboTargetFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetCategoryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetGroupName)).BeginInit();
            this.gboNewFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewCategoryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewGroupName)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(340, 328);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(236, 328);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Cornsilk;
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(428, 24);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Value = "[メッセージ]";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(12, 88);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 4;
            this.sfcLabel2.Value = "ファイル名";
            // 
            // txtTargetFileName
            // 
            this.txtTargetFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTargetFileName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtTargetFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTargetFileName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTargetFileName.Location = new System.Drawing.Point(108, 88);
            this.txtTargetFileName.Name = "txtTargetFileName";
            this.txtTargetFileName.ReadOnly = true;
            this.txtTargetFileName.Size = new System.Drawing.Size(288, 24);
            this.txtTargetFileName.TabIndex = 5;
            this.txtTargetFileName.TabStop = false;
            this.txtTargetFileName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel4
            // 
            this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel4.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel4.ForeColor = System.Drawing.Color.White;
            this.sfcLabel4.Location = new System.Drawing.Point(12, 88);
            this.sfcLabel4.Name = "sfcLabel4";
            this.sfcLabel4.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel4.TabIndex = 4;
            this.sfcLabel4.Value = "ファイル名";
            // 
            // txtNewFileName
            // 
            this.txtNewFileName.AcceptsNull = false;
            this.txtNewFileName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtNewFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNewFileName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtNewFileName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtNewFileName.InputLength = 40;
            this.txtNewFileName.InvalidCharsType = global::Ixvilix.Construction.Windows.Controls.InvalidCharsType.Validation;
            this.txtNewFileName.Location = new System.Drawing.Point(108, 88);
            this.txtNewFileName.Name = "txtNewFileName";
            this.txtNewFileName.Size = new System.Drawing.Size(288, 24);
            this.txtNewFileName.TabIndex = 5;
            this.txtNewFileName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // gboTargetFile
            // 
            this.gboTargetFile.Controls.Add(this.txtTargetCategoryName);
            this.gboTargetFile.Controls.Add(this.txtTargetGroupName);
            this.gboTargetFile.Controls.Add(this.sfcLabel7);
            this.gboTargetFile.Controls.Add(this.sfcLabel5);
            this.gboTargetFile.Controls.Add(this.sfcLabel2);
            this.gboTargetFile.Controls.Add(this.txtTargetFileName);
            this.gboTargetFile.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gboTargetFile.ForeColor = System.Drawing.Color.Green;
            this.gboTargetFile.Location = new System.Drawing.Point(12, 56);
            this.gboTargetFile.Name = "gboTargetFile";
            this.gboTargetFile.Size = new System.Drawing.Size(428, 124);
            this.gboTargetFile.TabIndex = 1;
            this.gboTargetFile.TabStop = false;
            this.gboTargetFile.Text = "削除・複写元";
            // 
            // txtTargetCategoryName
            // 
            this.txtTargetCategoryName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTargetCategoryName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtTargetCategoryName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTargetCategoryName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTargetCategoryName.Location = new System.Drawing.Point(108, 24);
            this.txtTargetCategoryName.Name = "txtTargetCategoryName";
            this.txtTargetCategoryName.ReadOnly = true;
            this.txtTargetCategoryName.Size = new System.Drawing.Size(80, 24);
            this.txtTargetCategoryName.TabIndex = 1;
            this.txtTargetCategoryName.TabStop = false;
            this.txtTargetCategoryName.Value = "ＮＮＮＮＮ";
            // 
            // txtTargetGroupName
            // 
            this.txtTargetGroupName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTargetGroupName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtTargetGroupName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTargetGroupName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTargetGroupName.Location = new System.Drawing.Point(108, 56);
            this.txtTargetGroupName.Name = "txtTargetGroupName";
            this.txtTargetGroupName.ReadOnly = true;
            this.txtTargetGroupName.Size = new System.Drawing.Size(288, 24);
            this.txtTargetGroupName.TabIndex = 3;
            this.txtTargetGroupName.TabStop = false;
            this.txtTargetGroupName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel7
            // 
            this.sfcLabel7.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel7.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel7.ForeColor = System.Drawing.Color.White;
            this.sfcLabel7.Location = new System.Drawing.Point(12, 24);
            this.sfcLabel7.Name = "sfcLabel7";
            this.sfcLabel7.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel7.TabIndex = 0;
            this.sfcLabel7.Value = "分類名";
            // 
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(12, 56);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel5.TabIndex = 2;
            this.sfcLabel5.Value = "グループ名";
            // 
            // gboNewFile
            // 
            this.gboNewFile.Controls.Add(this.sfcLabel8);
            this.gboNewFile.Controls.Add(this.cboNewCategoryName);
            this.gboNewFile.Controls.Add(this.sfcLabel6);
            this.gboNewFile.Controls.Add(this.cboNewGroupName);
            this.gboNewFile.Controls.Add(this.sfcLabel4);
            this.gboNewFile.Controls.Add(this.txtNewFileName);
            this.gboNewFile.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gboNewFile.ForeColor = System.Drawing.Color.Green;
            this.gboNewFile.Location = new System.Drawing.Point(12, 192);
            this.gboNewFile.Name = "gboNewFile";
            this.gboNewFile.Size = new System.Drawing.Size(428, 124);
            this.gboNewFile.TabIndex = 2;
            this.gboNewFile.TabStop = false;
            this.gboNewFile.Text = "新規・複写先";
            // 
            // sfcLabel8
            // 
            this.sfcLabel8.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel8.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel8.ForeColor = System.Drawing.Color.White;
            this.sfcLabel8.Location = new System.Drawing.Point(12, 24);
            this.sfcLabel8.Name = "sfcLabel8";
            this.sfcLabel8.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel8.TabIndex = 0;
            this.sfcLabel8.Value = "分類名";
            // 
            // cboNewCategoryName
            // 
            this.cboNewCategoryName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboNewCategoryName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboNewCategoryName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboNewCategoryName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cboNewCategoryName.InputLength = 40;
            this.cboNewCategoryName.InvalidCharsType = global::Ixvilix.Construction.Windows.Controls.InvalidCharsType.Validation;
            this.cboNewCategoryName.ItemHeight = 20;
            this.cboNewCategoryName.Location = new System.Drawing.Point(108, 24);
            this.cboNewCategoryName.Name = "cboNewCategoryName";
            this.cboNewCategoryName.ScrollBarMode = global::GrapeCity.Win.Input.ScrollBarMode.Automatic;
            this.cboNewCategoryName.Size = new System.Drawing.Size(96, 24);
            this.cboNewCategoryName.Spin = new global::GrapeCity.Win.Input.Spin(0, 1, false, true, global::GrapeCity.Win.Input.ButtonPosition.Inside, false, global::GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.cboNewCategoryName.TabIndex = 1;
            this.cboNewCategoryName.Value = "ＮＮＮＮＮ";
            this.cboNewCategoryName.ValueModified += new System.EventHandler(this.sfcControls_ValueModified);
            // 
            // sfcLabel6
            // 
            this.sfcLabel6.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel6.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel6.ForeColor = System.Drawing.Color.White;
            this.sfcLabel6.Location = new System.Drawing.Point(12, 56);
            this.sfcLabel6.Name = "sfcLabel6";
            this.sfcLabel6.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel6.TabIndex = 2;
            this.sfcLabel6.Value = "グループ名";
            // 
            // cboNewGroupName
            // 
            this.cboNewGroupName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboNewGroupName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboNewGroupName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboNewGroupName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cboNewGroupName.InputLength = 40;
            this.cboNewGroupName.InvalidCharsType = global::Ixvilix.Construction.Windows.Controls.InvalidCharsType.Validation;
            this.cboNewGroupName.ItemHeight = 20;
            this.cboNewGroupName.Location = new System.Drawing.Point(108, 56);
            this.cboNewGroupName.Name = "cboNewGroupName";
            this.cboNewGroupName.ScrollBarMode = global::GrapeCity.Win.Input.ScrollBarMode.Automatic;
            this.cboNewGroupName.Size = new System.Drawing.Size(308, 24);
            this.cboNewGroupName.Spin = new global::GrapeCity.Win.Input.Spin(0, 1, false, true, global::GrapeCity.Win.Input.ButtonPosition.Inside, false, global::GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.cboNewGroupName.TabIndex = 3;
            this.cboNewGroupName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // FileHandlerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(452, 368);
            this.Controls.Add(this.gboNewFile);
            this.Controls.Add(this.gboTargetFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileHandlerDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "データファイルの操作";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFileName)).EndInit();
            this.gboTargetFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetCategoryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetGroupName)).EndInit();
            this.gboNewFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboNewCategoryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewGroupName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblMessage;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtTargetFileName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel4;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtNewFileName;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox gboTargetFile;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox gboNewFile;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel5;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtTargetGroupName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel6;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboNewGroupName;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtTargetCategoryName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel7;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel8;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboNewCategoryName;
    }
}
