using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.MaterialDM
{
	partial class AppMainForm
	{
		/// <summary>
		/// 必要なデザイナ変数。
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

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainForm));
			this.pnlTitleBar = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.btnExitRevCalc = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.pnlBackupMessage = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.lblBackupMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnUnitClose = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.lblUnitTitle = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnUnitOpen3010 = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnFileNew = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.txtFolderName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnFileCopy = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnFileEdit = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnFileDelete = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.sheFileList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
			this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.btnDBRestore = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnFaq = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnCheckVersion = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnDBBackup = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnVersionInfo = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnSettingDefault = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnFolderExport = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnFolderImport = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnFolderManager = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnSettingOption = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.pnlMainMenu = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.cboCategoryName = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.cboGroupName = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnRefreshFileList = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.pnlTitleBar.SuspendLayout();
			this.pnlBackupMessage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sheFileList)).BeginInit();
			this.sfcPanel1.SuspendLayout();
			this.pnlMainMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboCategoryName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGroupName)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlTitleBar
			// 
			this.pnlTitleBar.BackColor = System.Drawing.Color.Navy;
			this.pnlTitleBar.Controls.Add(this.btnExitRevCalc);
			this.pnlTitleBar.Controls.Add(this.pnlBackupMessage);
			this.pnlTitleBar.Controls.Add(this.btnUnitClose);
			this.pnlTitleBar.Controls.Add(this.lblUnitTitle);
			this.pnlTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTitleBar.ForeColor = System.Drawing.Color.White;
			this.pnlTitleBar.Location = new System.Drawing.Point(0, 0);
			this.pnlTitleBar.Name = "pnlTitleBar";
			this.pnlTitleBar.Size = new System.Drawing.Size(1084, 36);
			this.pnlTitleBar.TabIndex = 0;
			this.pnlTitleBar.Click += new System.EventHandler(this.btnChangeCalcMode_Click);
			// 
			// btnExitRevCalc
			// 
			this.btnExitRevCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExitRevCalc.BackColor = System.Drawing.SystemColors.Control;
			this.btnExitRevCalc.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnExitRevCalc.Location = new System.Drawing.Point(672, 4);
			this.btnExitRevCalc.Name = "btnExitRevCalc";
			this.btnExitRevCalc.Size = new System.Drawing.Size(112, 28);
			this.btnExitRevCalc.TabIndex = 3;
			this.btnExitRevCalc.TabStop = false;
			this.btnExitRevCalc.Text = "逆算モード解除";
			this.btnExitRevCalc.UseVisualStyleBackColor = true;
			this.btnExitRevCalc.Click += new System.EventHandler(this.btnChangeCalcMode_Click);
			// 
			// pnlBackupMessage
			// 
			this.pnlBackupMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlBackupMessage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBackupMessage.BackgroundImage")));
			this.pnlBackupMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlBackupMessage.Controls.Add(this.lblBackupMessage);
			this.pnlBackupMessage.Location = new System.Drawing.Point(792, 4);
			this.pnlBackupMessage.Name = "pnlBackupMessage";
			this.pnlBackupMessage.Size = new System.Drawing.Size(184, 32);
			this.pnlBackupMessage.TabIndex = 1;
			// 
			// lblBackupMessage
			// 
			this.lblBackupMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblBackupMessage.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblBackupMessage.ForeColor = System.Drawing.Color.Yellow;
			this.lblBackupMessage.Location = new System.Drawing.Point(36, 2);
			this.lblBackupMessage.Name = "lblBackupMessage";
			this.lblBackupMessage.Size = new System.Drawing.Size(144, 28);
			this.lblBackupMessage.TabIndex = 0;
			this.lblBackupMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBackupMessage.Value = "バックアップ中です。\r\nしばらくお待ちください。";
			// 
			// btnUnitClose
			// 
			this.btnUnitClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUnitClose.BackColor = System.Drawing.SystemColors.Control;
			this.btnUnitClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnUnitClose.Image = ((System.Drawing.Image)(resources.GetObject("btnUnitClose.Image")));
			this.btnUnitClose.Location = new System.Drawing.Point(980, 4);
			this.btnUnitClose.Name = "btnUnitClose";
			this.btnUnitClose.Size = new System.Drawing.Size(100, 28);
			this.btnUnitClose.TabIndex = 2;
			this.btnUnitClose.TabStop = false;
			this.btnUnitClose.Text = "閉じる";
			this.btnUnitClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnUnitClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnUnitClose.UseVisualStyleBackColor = true;
			this.btnUnitClose.Click += new System.EventHandler(this.btnUnitClose_Click);
			// 
			// lblUnitTitle
			// 
			this.lblUnitTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblUnitTitle.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnitTitle.Location = new System.Drawing.Point(4, 4);
			this.lblUnitTitle.Name = "lblUnitTitle";
			this.lblUnitTitle.Size = new System.Drawing.Size(500, 28);
			this.lblUnitTitle.TabIndex = 0;
			this.lblUnitTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnitTitle.Value = "[機能説明]";
			this.lblUnitTitle.Click += new System.EventHandler(this.btnChangeCalcMode_Click);
			// 
			// btnUnitOpen3010
			// 
			this.btnUnitOpen3010.Location = new System.Drawing.Point(40, 12);
			this.btnUnitOpen3010.Name = "btnUnitOpen3010";
			this.btnUnitOpen3010.Size = new System.Drawing.Size(180, 28);
			this.btnUnitOpen3010.TabIndex = 0;
			this.btnUnitOpen3010.Text = "材料マスタ登録";
			this.btnUnitOpen3010.UseVisualStyleBackColor = true;
			this.btnUnitOpen3010.Click += new System.EventHandler(this.btnUnitOpen_Click);
			// 
			// btnFileNew
			// 
			this.btnFileNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFileNew.Image")));
			this.btnFileNew.Location = new System.Drawing.Point(4, 40);
			this.btnFileNew.Name = "btnFileNew";
			this.btnFileNew.Size = new System.Drawing.Size(100, 28);
			this.btnFileNew.TabIndex = 2;
			this.btnFileNew.Text = "新規作成";
			this.btnFileNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnFileNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnFileNew.UseVisualStyleBackColor = true;
			this.btnFileNew.Click += new System.EventHandler(this.btnFileHandler_Click);
			// 
			// txtFolderName
			// 
			this.txtFolderName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtFolderName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtFolderName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFolderName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtFolderName.Location = new System.Drawing.Point(100, 4);
			this.txtFolderName.Name = "txtFolderName";
			this.txtFolderName.ReadOnly = true;
			this.txtFolderName.Size = new System.Drawing.Size(288, 24);
			this.txtFolderName.TabIndex = 1;
			this.txtFolderName.TabStop = false;
			this.txtFolderName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// sfcLabel1
			// 
			this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel1.ForeColor = System.Drawing.Color.White;
			this.sfcLabel1.Location = new System.Drawing.Point(4, 4);
			this.sfcLabel1.Name = "sfcLabel1";
			this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
			this.sfcLabel1.TabIndex = 0;
			this.sfcLabel1.Value = "データフォルダ";
			// 
			// btnFileCopy
			// 
			this.btnFileCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnFileCopy.Image")));
			this.btnFileCopy.Location = new System.Drawing.Point(108, 40);
			this.btnFileCopy.Name = "btnFileCopy";
			this.btnFileCopy.Size = new System.Drawing.Size(100, 28);
			this.btnFileCopy.TabIndex = 3;
			this.btnFileCopy.Text = "複写新規";
			this.btnFileCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnFileCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnFileCopy.UseVisualStyleBackColor = true;
			this.btnFileCopy.Click += new System.EventHandler(this.btnFileHandler_Click);
			// 
			// btnFileEdit
			// 
			this.btnFileEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnFileEdit.Image")));
			this.btnFileEdit.Location = new System.Drawing.Point(212, 40);
			this.btnFileEdit.Name = "btnFileEdit";
			this.btnFileEdit.Size = new System.Drawing.Size(100, 28);
			this.btnFileEdit.TabIndex = 4;
			this.btnFileEdit.Text = "編集";
			this.btnFileEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnFileEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnFileEdit.UseVisualStyleBackColor = true;
			this.btnFileEdit.Click += new System.EventHandler(this.btnUnitOpen_Click);
			// 
			// btnFileDelete
			// 
			this.btnFileDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnFileDelete.Image")));
			this.btnFileDelete.Location = new System.Drawing.Point(316, 40);
			this.btnFileDelete.Name = "btnFileDelete";
			this.btnFileDelete.Size = new System.Drawing.Size(100, 28);
			this.btnFileDelete.TabIndex = 5;
			this.btnFileDelete.Text = "削除";
			this.btnFileDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnFileDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnFileDelete.UseVisualStyleBackColor = true;
			this.btnFileDelete.Click += new System.EventHandler(this.btnFileHandler_Click);
			// 
			// sheFileList
			// 
			this.sheFileList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.sheFileList.ColumnFooters.Highlight = false;
			this.sheFileList.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheFileList.ColumnHeaders.Highlight = false;
			this.sheFileList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheFileList.Data")));
			this.sheFileList.EditType = GrapeCity.Win.ElTabelle.EditType.Simple;
			this.sheFileList.KeepHighlighted = true;
			this.sheFileList.Location = new System.Drawing.Point(0, 72);
			this.sheFileList.MaxMRows = 35;
			this.sheFileList.Name = "sheFileList";
			this.sheFileList.ProcessReturnKey = false;
			this.sheFileList.ProcessTabKey = false;
			this.sheFileList.RowFooters.Highlight = false;
			this.sheFileList.RowFooters.MaxMFooters = 35;
			this.sheFileList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheFileList.RowHeaders.Highlight = false;
			this.sheFileList.RowHeaders.MaxMHeaders = 35;
			this.sheFileList.Size = new System.Drawing.Size(824, 772);
			this.sheFileList.TabIndex = 10;
			this.sheFileList.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.TilePerMRow;
			this.sheFileList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheFileList_CellValueNeeded);
			this.sheFileList.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.sheFileList_CellDoubleClick);
			// 
			// sfcPanel1
			// 
			this.sfcPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sfcPanel1.AutoScroll = true;
			this.sfcPanel1.BackColor = System.Drawing.Color.AliceBlue;
			this.sfcPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sfcPanel1.Controls.Add(this.btnDBRestore);
			this.sfcPanel1.Controls.Add(this.btnFaq);
			this.sfcPanel1.Controls.Add(this.btnCheckVersion);
			this.sfcPanel1.Controls.Add(this.btnDBBackup);
			this.sfcPanel1.Controls.Add(this.btnVersionInfo);
			this.sfcPanel1.Controls.Add(this.btnSettingDefault);
			this.sfcPanel1.Controls.Add(this.btnFolderExport);
			this.sfcPanel1.Controls.Add(this.btnFolderImport);
			this.sfcPanel1.Controls.Add(this.btnFolderManager);
			this.sfcPanel1.Controls.Add(this.btnSettingOption);
			this.sfcPanel1.Controls.Add(this.btnUnitOpen3010);
			this.sfcPanel1.Location = new System.Drawing.Point(824, 72);
			this.sfcPanel1.Name = "sfcPanel1";
			this.sfcPanel1.Size = new System.Drawing.Size(260, 772);
			this.sfcPanel1.TabIndex = 11;
			// 
			// btnDBRestore
			// 
			this.btnDBRestore.Location = new System.Drawing.Point(40, 660);
			this.btnDBRestore.Name = "btnDBRestore";
			this.btnDBRestore.Size = new System.Drawing.Size(180, 28);
			this.btnDBRestore.TabIndex = 10;
			this.btnDBRestore.Text = "データベースのリストア";
			this.btnDBRestore.UseVisualStyleBackColor = true;
			this.btnDBRestore.Click += new System.EventHandler(this.btnDBManager_Click);
			// 
			// btnFaq
			// 
			this.btnFaq.Location = new System.Drawing.Point(40, 552);
			this.btnFaq.Name = "btnFaq";
			this.btnFaq.Size = new System.Drawing.Size(180, 28);
			this.btnFaq.TabIndex = 8;
			this.btnFaq.Text = "よくある質問(FAQ)";
			this.btnFaq.UseVisualStyleBackColor = true;
			this.btnFaq.Click += new System.EventHandler(this.btnFaq_Click);
			// 
			// btnCheckVersion
			// 
			this.btnCheckVersion.Location = new System.Drawing.Point(40, 516);
			this.btnCheckVersion.Name = "btnCheckVersion";
			this.btnCheckVersion.Size = new System.Drawing.Size(180, 28);
			this.btnCheckVersion.TabIndex = 7;
			this.btnCheckVersion.Text = "最新バージョンの確認";
			this.btnCheckVersion.UseVisualStyleBackColor = true;
			this.btnCheckVersion.Click += new System.EventHandler(this.btnCheckVersion_Click);
			// 
			// btnDBBackup
			// 
			this.btnDBBackup.Location = new System.Drawing.Point(40, 624);
			this.btnDBBackup.Name = "btnDBBackup";
			this.btnDBBackup.Size = new System.Drawing.Size(180, 28);
			this.btnDBBackup.TabIndex = 9;
			this.btnDBBackup.Text = "データベースのバックアップ";
			this.btnDBBackup.UseVisualStyleBackColor = true;
			this.btnDBBackup.Click += new System.EventHandler(this.btnDBManager_Click);
			// 
			// btnVersionInfo
			// 
			this.btnVersionInfo.Location = new System.Drawing.Point(40, 480);
			this.btnVersionInfo.Name = "btnVersionInfo";
			this.btnVersionInfo.Size = new System.Drawing.Size(180, 28);
			this.btnVersionInfo.TabIndex = 6;
			this.btnVersionInfo.Text = "バージョン情報";
			this.btnVersionInfo.UseVisualStyleBackColor = true;
			this.btnVersionInfo.Click += new System.EventHandler(this.btnVersionInfo_Click);
			// 
			// btnSettingDefault
			// 
			this.btnSettingDefault.Location = new System.Drawing.Point(40, 444);
			this.btnSettingDefault.Name = "btnSettingDefault";
			this.btnSettingDefault.Size = new System.Drawing.Size(180, 28);
			this.btnSettingDefault.TabIndex = 5;
			this.btnSettingDefault.Text = "既定値設定";
			this.btnSettingDefault.UseVisualStyleBackColor = true;
			this.btnSettingDefault.Click += new System.EventHandler(this.btnSettingOption_Click);
			// 
			// btnFolderExport
			// 
			this.btnFolderExport.Location = new System.Drawing.Point(40, 300);
			this.btnFolderExport.Name = "btnFolderExport";
			this.btnFolderExport.Size = new System.Drawing.Size(180, 28);
			this.btnFolderExport.TabIndex = 2;
			this.btnFolderExport.Text = "データフォルダのエクスポート";
			this.btnFolderExport.UseVisualStyleBackColor = true;
			this.btnFolderExport.Click += new System.EventHandler(this.btnDBManager_Click);
			// 
			// btnFolderImport
			// 
			this.btnFolderImport.Location = new System.Drawing.Point(40, 336);
			this.btnFolderImport.Name = "btnFolderImport";
			this.btnFolderImport.Size = new System.Drawing.Size(180, 28);
			this.btnFolderImport.TabIndex = 3;
			this.btnFolderImport.Text = "データフォルダのインポート";
			this.btnFolderImport.UseVisualStyleBackColor = true;
			this.btnFolderImport.Click += new System.EventHandler(this.btnDBManager_Click);
			// 
			// btnFolderManager
			// 
			this.btnFolderManager.Location = new System.Drawing.Point(40, 264);
			this.btnFolderManager.Name = "btnFolderManager";
			this.btnFolderManager.Size = new System.Drawing.Size(180, 28);
			this.btnFolderManager.TabIndex = 1;
			this.btnFolderManager.Text = "データフォルダの管理";
			this.btnFolderManager.UseVisualStyleBackColor = true;
			this.btnFolderManager.Click += new System.EventHandler(this.btnFolderManager_Click);
			// 
			// btnSettingOption
			// 
			this.btnSettingOption.Location = new System.Drawing.Point(40, 408);
			this.btnSettingOption.Name = "btnSettingOption";
			this.btnSettingOption.Size = new System.Drawing.Size(180, 28);
			this.btnSettingOption.TabIndex = 4;
			this.btnSettingOption.Text = "環境設定";
			this.btnSettingOption.UseVisualStyleBackColor = true;
			this.btnSettingOption.Click += new System.EventHandler(this.btnSettingOption_Click);
			// 
			// pnlMainMenu
			// 
			this.pnlMainMenu.Controls.Add(this.cboCategoryName);
			this.pnlMainMenu.Controls.Add(this.cboGroupName);
			this.pnlMainMenu.Controls.Add(this.sfcLabel2);
			this.pnlMainMenu.Controls.Add(this.btnRefreshFileList);
			this.pnlMainMenu.Controls.Add(this.sheFileList);
			this.pnlMainMenu.Controls.Add(this.sfcLabel1);
			this.pnlMainMenu.Controls.Add(this.sfcPanel1);
			this.pnlMainMenu.Controls.Add(this.btnFileNew);
			this.pnlMainMenu.Controls.Add(this.txtFolderName);
			this.pnlMainMenu.Controls.Add(this.btnFileDelete);
			this.pnlMainMenu.Controls.Add(this.btnFileCopy);
			this.pnlMainMenu.Controls.Add(this.btnFileEdit);
			this.pnlMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMainMenu.Location = new System.Drawing.Point(0, 36);
			this.pnlMainMenu.Name = "pnlMainMenu";
			this.pnlMainMenu.Size = new System.Drawing.Size(1084, 844);
			this.pnlMainMenu.TabIndex = 1;
			//
			// cboCategoryName
			// 
			this.cboCategoryName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboCategoryName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboCategoryName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboCategoryName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.cboCategoryName.InputLength = 10;
			this.cboCategoryName.ItemHeight = 20;
			this.cboCategoryName.Location = new System.Drawing.Point(668, 44);
			this.cboCategoryName.Name = "cboCategoryName";
			this.cboCategoryName.ScrollBarMode = GrapeCity.Win.Input.ScrollBarMode.None;
			this.cboCategoryName.Size = new System.Drawing.Size(96, 24);
			this.cboCategoryName.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Left, false, GrapeCity.Win.Input.Visibility.Automatic, System.Windows.Forms.FlatStyle.System);
			this.cboCategoryName.TabIndex = 8;
			this.cboCategoryName.Value = "ＮＮＮＮＮ";
			this.cboCategoryName.ValueModified += new System.EventHandler(this.cboSearchItem_ValueModified);
			// 
			// cboGroupName
			// 
			this.cboGroupName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboGroupName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboGroupName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboGroupName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.cboGroupName.InputLength = 40;
			this.cboGroupName.ItemHeight = 20;
			this.cboGroupName.Location = new System.Drawing.Point(764, 44);
			this.cboGroupName.Name = "cboGroupName";
			this.cboGroupName.ScrollBarMode = GrapeCity.Win.Input.ScrollBarMode.None;
			this.cboGroupName.Size = new System.Drawing.Size(308, 24);
			this.cboGroupName.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Left, false, GrapeCity.Win.Input.Visibility.Automatic, System.Windows.Forms.FlatStyle.System);
			this.cboGroupName.TabIndex = 9;
			this.cboGroupName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			this.cboGroupName.ValueModified += new System.EventHandler(this.cboSearchItem_ValueModified);
			// 
			// sfcLabel2
			// 
			this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel2.ForeColor = System.Drawing.Color.White;
			this.sfcLabel2.Location = new System.Drawing.Point(548, 44);
			this.sfcLabel2.Name = "sfcLabel2";
			this.sfcLabel2.Size = new System.Drawing.Size(120, 24);
			this.sfcLabel2.TabIndex = 7;
			this.sfcLabel2.Value = "表示分類・グループ";
			// 
			// btnRefreshFileList
			// 
			this.btnRefreshFileList.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFileList.Image")));
			this.btnRefreshFileList.Location = new System.Drawing.Point(420, 40);
			this.btnRefreshFileList.Name = "btnRefreshFileList";
			this.btnRefreshFileList.Size = new System.Drawing.Size(100, 28);
			this.btnRefreshFileList.TabIndex = 6;
			this.btnRefreshFileList.Text = "最新表示";
			this.btnRefreshFileList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRefreshFileList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnRefreshFileList.UseVisualStyleBackColor = true;
			this.btnRefreshFileList.Click += new System.EventHandler(this.btnRefreshFileList_Click);
			// 
			// AppMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1084, 880);
			this.Controls.Add(this.pnlMainMenu);
			this.Controls.Add(this.pnlTitleBar);
			this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AppMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "[製品名] - [製品説明]";
			this.Load += new System.EventHandler(this.Form_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
			this.pnlTitleBar.ResumeLayout(false);
			this.pnlBackupMessage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sheFileList)).EndInit();
			this.sfcPanel1.ResumeLayout(false);
			this.pnlMainMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboCategoryName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGroupName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private SfcPanel pnlTitleBar;
		private SfcLabel lblUnitTitle;
		private SfcButton btnUnitClose;
		private SfcButton btnUnitOpen3010;
		private SfcButton btnFileNew;
		private SfcPanel pnlBackupMessage;
		private SfcLabel lblBackupMessage;
		private SfcTextBox txtFolderName;
		private SfcLabel sfcLabel1;
		private SfcButton btnFileCopy;
		private SfcButton btnFileEdit;
		private SfcButton btnFileDelete;
		private SfcSheet sheFileList;
		private SfcPanel sfcPanel1;
		private SfcPanel pnlMainMenu;
		private SfcButton btnSettingOption;
		private SfcButton btnFolderImport;
		private SfcButton btnFolderManager;
		private SfcButton btnFolderExport;
		private SfcButton btnRefreshFileList;
		private SfcButton btnSettingDefault;
		private SfcButton btnVersionInfo;
		private SfcButton btnDBRestore;
		private SfcButton btnDBBackup;
		private SfcButton btnFaq;
		private SfcButton btnCheckVersion;
		private SfcButton btnExitRevCalc;
		private SfcComboBox cboGroupName;
		private SfcLabel sfcLabel2;
		private SfcComboBox cboCategoryName;
	}
}
