using System;
using System.Windows.Forms;
using System.Drawing;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.MaterialDM.Properties;

namespace Ixvilix.Construction.MaterialDM
{
    #region コンポーネント設定
    public partial class SettingOptionDialog : SelriniaForm
    {
        /// <summary>
        /// 環境設定画面を初期化します。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SelriniaButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SelriniaButton();
            this.selriniaTabControl = new Ixvilix.Construction.Windows.Controls.SelriniaTabControl();
            this.tabPageDatabase = new System.Windows.Forms.TabPage();
            this.txtIoShareFolderPathOfClient = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.txtIoShareFolderPathOfServer = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel59 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel58 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel33 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.cboBaseConnectionString = new Ixvilix.Construction.Windows.Controls.SelriniaComboBox();
            this.selriniaGroupBox2 = new Ixvilix.Construction.Windows.Controls.SelriniaGroupBox();
            this.txtDBName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel61 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtSQLVersion = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel4 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtDBVersion = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel5 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaGroupBox1 = new Ixvilix.Construction.Windows.Controls.SelriniaGroupBox();
            this.numCommandTimeout = new Ixvilix.Construction.Windows.Controls.SelriniaNumberBox();
            this.selriniaLabel65 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtPhysicalLogFilePath = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel15 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtPhysicalFilePath = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel27 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtLogicalLogFileName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel28 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtLogicalFileName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel23 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtDatabaseName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel16 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel22 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtInstanceName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel21 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtBaseRestoreSqlString = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel1 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtBaseBackupSqlString = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel2 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.tabPageOleDb = new System.Windows.Forms.TabPage();
            this.cboProviderName = new Ixvilix.Construction.Windows.Controls.SelriniaComboBox();
            this.selriniaLabel47 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtOleDbBaseConnectionString = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel48 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.tabPageClientSettings = new System.Windows.Forms.TabPage();
            this.selriniaLabel26 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel24 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.btnDatabaseBackupFolderPath = new Ixvilix.Construction.Windows.Controls.SelriniaButton();
            this.txtDatabaseBackupFolderPath = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel3 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.cboDatabaseBackupMode = new Ixvilix.Construction.Windows.Controls.SelriniaComboBox();
            this.selriniaLabel25 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel19 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel18 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.btnDatabaseOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SelriniaButton();
            this.txtDatabaseOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel17 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.btnExcelOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SelriniaButton();
            this.txtExcelOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel6 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.tabPageDefaultValue = new System.Windows.Forms.TabPage();
            this.selriniaGroupBox3 = new Ixvilix.Construction.Windows.Controls.SelriniaGroupBox();
            this.txtSievingMethod = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel56 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.cboSieveTestOutputStyle = new Ixvilix.Construction.Windows.Controls.SelriniaComboBox();
            this.selriniaLabel57 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaGroupBox5 = new Ixvilix.Construction.Windows.Controls.SelriniaGroupBox();
            this.txtAggregateTypeName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel30 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.numSpinCount = new Ixvilix.Construction.Windows.Controls.SelriniaNumberBox();
            this.numBallMass = new Ixvilix.Construction.Windows.Controls.SelriniaNumberBox();
            this.numBallQuantity = new Ixvilix.Construction.Windows.Controls.SelriniaNumberBox();
            this.txtGradingTypeName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel9 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel12 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel37 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel29 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaGroupBox4 = new Ixvilix.Construction.Windows.Controls.SelriniaGroupBox();
            this.cboDensityDecimalLength = new Ixvilix.Construction.Windows.Controls.SelriniaComboBox();
            this.numFlaskCapacity = new Ixvilix.Construction.Windows.Controls.SelriniaNumberBox();
            this.numWaterTemp = new Ixvilix.Construction.Windows.Controls.SelriniaNumberBox();
            this.selriniaLabel36 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel62 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel35 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtTesterName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel14 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtPlantName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel8 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel7 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtCompanyName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.tabPageCalculation = new System.Windows.Forms.TabPage();
            this.numPI = new Ixvilix.Construction.Windows.Controls.SelriniaNumberBox();
            this.selriniaLabel44 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.tabPagePrint = new System.Windows.Forms.TabPage();
            this.selriniaLabel13 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.cboPrintFontType = new Ixvilix.Construction.Windows.Controls.SelriniaComboBox();
            this.selriniaLabel20 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel63 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.cboPrintDateFormatType = new Ixvilix.Construction.Windows.Controls.SelriniaComboBox();
            this.selriniaLabel64 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel39 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel40 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel41 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel42 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel43 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel45 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel46 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel49 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel50 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtFrontFreeString8 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.txtFrontFreeString7 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.txtFrontFreeString6 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.txtFrontFreeString5 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.txtFrontFreeString4 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.txtFrontFreeString3 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.txtFrontFreeString2 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel52 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtFrontFreeString1 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel53 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.selriniaLabel51 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtPrintCompanyName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.tabPageScreen = new System.Windows.Forms.TabPage();
            this.gboHeaderItemName = new Ixvilix.Construction.Windows.Controls.SelriniaGroupBox();
            this.txtFreeTextName2 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel31 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtFreeTextName1 = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel32 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtSamplingSiteName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel11 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.txtSpecimenNoName = new Ixvilix.Construction.Windows.Controls.SelriniaTextBox();
            this.selriniaLabel10 = new Ixvilix.Construction.Windows.Controls.SelriniaLabel();
            this.chkStartupGroupShowMessage = new Ixvilix.Construction.Windows.Controls.SelriniaCheckBox();
            this.chkStartupBaseDialog = new Ixvilix.Construction.Windows.Controls.SelriniaCheckBox();
            this.tabPageRevCalc = new System.Windows.Forms.TabPage();
            this.chkDisableRevCalc = new Ixvilix.Construction.Windows.Controls.SelriniaCheckBox();
            this.selriniaTabControl.SuspendLayout();
            this.tabPageDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaseConnectionString)).BeginInit();
            this.selriniaGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBVersion)).BeginInit();
            this.selriniaGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCommandTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhysicalLogFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhysicalFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogicalLogFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogicalFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseRestoreSqlString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseBackupSqlString)).BeginInit();
            this.tabPageOleDb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProviderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOleDbBaseConnectionString)).BeginInit();
            this.tabPageClientSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseBackupFolderPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseBackupMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseOutputFolderPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelOutputFolderPath)).BeginInit();
            this.tabPageDefaultValue.SuspendLayout();
            this.selriniaGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSievingMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSieveTestOutputStyle)).BeginInit();
            this.selriniaGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAggregateTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpinCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBallMass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBallQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradingTypeName)).BeginInit();
            this.selriniaGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDensityDecimalLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlaskCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWaterTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTesterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlantName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
            this.tabPageCalculation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPI)).BeginInit();
            this.tabPagePrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintFontType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintDateFormatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCompanyName)).BeginInit();
            this.tabPageScreen.SuspendLayout();
            this.gboHeaderItemName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeTextName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeTextName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSamplingSiteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecimenNoName)).BeginInit();
            this.tabPageRevCalc.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(620, 584);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(724, 584);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // selriniaTabControl
            // 
            this.selriniaTabControl.Controls.Add(this.tabPageDatabase);
            this.selriniaTabControl.Controls.Add(this.tabPageOleDb);
            this.selriniaTabControl.Controls.Add(this.tabPageClientSettings);
            this.selriniaTabControl.Controls.Add(this.tabPageDefaultValue);
            this.selriniaTabControl.Controls.Add(this.tabPageCalculation);
            this.selriniaTabControl.Controls.Add(this.tabPagePrint);
            this.selriniaTabControl.Controls.Add(this.tabPageScreen);
            this.selriniaTabControl.Controls.Add(this.tabPageRevCalc);
            this.selriniaTabControl.Location = new System.Drawing.Point(8, 8);
            this.selriniaTabControl.Name = "selriniaTabControl";
            this.selriniaTabControl.SelectedIndex = 0;
            this.selriniaTabControl.Size = new System.Drawing.Size(820, 564);
            this.selriniaTabControl.TabIndex = 0;
            // 
            // tabPageDatabase
            // 
            this.tabPageDatabase.Controls.Add(this.txtIoShareFolderPathOfClient);
            this.tabPageDatabase.Controls.Add(this.txtIoShareFolderPathOfServer);
            this.tabPageDatabase.Controls.Add(this.selriniaLabel59);
            this.tabPageDatabase.Controls.Add(this.selriniaLabel58);
            this.tabPageDatabase.Controls.Add(this.selriniaLabel33);
            this.tabPageDatabase.Controls.Add(this.cboBaseConnectionString);
            this.tabPageDatabase.Controls.Add(this.selriniaGroupBox2);
            this.tabPageDatabase.Controls.Add(this.selriniaGroupBox1);
            this.tabPageDatabase.Controls.Add(this.selriniaLabel22);
            this.tabPageDatabase.Controls.Add(this.txtInstanceName);
            this.tabPageDatabase.Controls.Add(this.selriniaLabel21);
            this.tabPageDatabase.Controls.Add(this.txtBaseRestoreSqlString);
            this.tabPageDatabase.Controls.Add(this.selriniaLabel1);
            this.tabPageDatabase.Controls.Add(this.txtBaseBackupSqlString);
            this.tabPageDatabase.Controls.Add(this.selriniaLabel2);
            this.tabPageDatabase.Location = new System.Drawing.Point(4, 24);
            this.tabPageDatabase.Name = "tabPageDatabase";
            this.tabPageDatabase.Size = new System.Drawing.Size(812, 536);
            this.tabPageDatabase.TabIndex = 0;
            this.tabPageDatabase.Text = "Database";
            this.tabPageDatabase.UseVisualStyleBackColor = true;
            // 
            // txtIoShareFolderPathOfClient
            // 
            this.txtIoShareFolderPathOfClient.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtIoShareFolderPathOfClient.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIoShareFolderPathOfClient.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtIoShareFolderPathOfClient.InputLength = 1024;
            this.txtIoShareFolderPathOfClient.Location = new System.Drawing.Point(164, 152);
            this.txtIoShareFolderPathOfClient.Name = "txtIoShareFolderPathOfClient";
            this.txtIoShareFolderPathOfClient.Size = new System.Drawing.Size(632, 24);
            this.txtIoShareFolderPathOfClient.TabIndex = 12;
            this.txtIoShareFolderPathOfClient.Value = "MAX = X(1024)";
            this.txtIoShareFolderPathOfClient.ValueModified += new System.EventHandler(this.selriniaControl_ValueModified);
            // 
            // txtIoShareFolderPathOfServer
            // 
            this.txtIoShareFolderPathOfServer.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtIoShareFolderPathOfServer.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIoShareFolderPathOfServer.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtIoShareFolderPathOfServer.InputLength = 1024;
            this.txtIoShareFolderPathOfServer.Location = new System.Drawing.Point(164, 128);
            this.txtIoShareFolderPathOfServer.Name = "txtIoShareFolderPathOfServer";
            this.txtIoShareFolderPathOfServer.Size = new System.Drawing.Size(632, 24);
            this.txtIoShareFolderPathOfServer.TabIndex = 11;
            this.txtIoShareFolderPathOfServer.Value = "MAX = X(1024)";
            this.txtIoShareFolderPathOfServer.ValueModified += new System.EventHandler(this.selriniaControl_ValueModified);
            // 
            // selriniaLabel59
            // 
            this.selriniaLabel59.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel59.Location = new System.Drawing.Point(96, 152);
            this.selriniaLabel59.Name = "selriniaLabel59";
            this.selriniaLabel59.Size = new System.Drawing.Size(68, 24);
            this.selriniaLabel59.TabIndex = 10;
            this.selriniaLabel59.Value = "Client 側";
            // 
            // selriniaLabel58
            // 
            this.selriniaLabel58.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel58.Location = new System.Drawing.Point(96, 128);
            this.selriniaLabel58.Name = "selriniaLabel58";
            this.selriniaLabel58.Size = new System.Drawing.Size(68, 24);
            this.selriniaLabel58.TabIndex = 9;
            this.selriniaLabel58.Value = "Server 側";
            // 
            // selriniaLabel33
            // 
            this.selriniaLabel33.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel33.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel33.Location = new System.Drawing.Point(16, 128);
            this.selriniaLabel33.Name = "selriniaLabel33";
            this.selriniaLabel33.Size = new System.Drawing.Size(80, 48);
            this.selriniaLabel33.TabIndex = 8;
            this.selriniaLabel33.Value = "I-O 用共有フォルダパス";
            // 
            // cboBaseConnectionString
            // 
            this.cboBaseConnectionString.DescriptionAutoFit = false;
            this.cboBaseConnectionString.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboBaseConnectionString.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBaseConnectionString.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboBaseConnectionString.InputLength = 1024;
            this.cboBaseConnectionString.ItemHeight = 20;
            this.cboBaseConnectionString.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "Data Source=%InstanceName%;Initial Catalog=%DatabaseName%;Integrated Security=True", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "Data Source=%InstanceName%;Initial Catalog=%DatabaseName%;User ID=sa;Password=YOUR_PASSWORD", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboBaseConnectionString.Location = new System.Drawing.Point(164, 16);
            this.cboBaseConnectionString.Name = "cboBaseConnectionString";
            this.cboBaseConnectionString.Size = new System.Drawing.Size(632, 24);
            this.cboBaseConnectionString.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.cboBaseConnectionString.TabIndex = 1;
            this.cboBaseConnectionString.Value = "MAX = X(1024)";
            // 
            // selriniaGroupBox2
            // 
            this.selriniaGroupBox2.Controls.Add(this.txtDBName);
            this.selriniaGroupBox2.Controls.Add(this.selriniaLabel61);
            this.selriniaGroupBox2.Controls.Add(this.txtSQLVersion);
            this.selriniaGroupBox2.Controls.Add(this.selriniaLabel4);
            this.selriniaGroupBox2.Controls.Add(this.txtDBVersion);
            this.selriniaGroupBox2.Controls.Add(this.selriniaLabel5);
            this.selriniaGroupBox2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaGroupBox2.ForeColor = System.Drawing.Color.Green;
            this.selriniaGroupBox2.Location = new System.Drawing.Point(8, 420);
            this.selriniaGroupBox2.Name = "selriniaGroupBox2";
            this.selriniaGroupBox2.Size = new System.Drawing.Size(796, 108);
            this.selriniaGroupBox2.TabIndex = 14;
            this.selriniaGroupBox2.TabStop = false;
            this.selriniaGroupBox2.Text = "バージョン情報";
            // 
            // txtDBName
            // 
            this.txtDBName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDBName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtDBName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDBName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDBName.Location = new System.Drawing.Point(156, 20);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.ReadOnly = true;
            this.txtDBName.Size = new System.Drawing.Size(632, 24);
            this.txtDBName.TabIndex = 1;
            this.txtDBName.TabStop = false;
            this.txtDBName.Value = "X～";
            // 
            // selriniaLabel61
            // 
            this.selriniaLabel61.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel61.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel61.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel61.Location = new System.Drawing.Point(8, 20);
            this.selriniaLabel61.Name = "selriniaLabel61";
            this.selriniaLabel61.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel61.TabIndex = 0;
            this.selriniaLabel61.Value = "データベース名";
            // 
            // txtSQLVersion
            // 
            this.txtSQLVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSQLVersion.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSQLVersion.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSQLVersion.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSQLVersion.Location = new System.Drawing.Point(156, 76);
            this.txtSQLVersion.Name = "txtSQLVersion";
            this.txtSQLVersion.ReadOnly = true;
            this.txtSQLVersion.Size = new System.Drawing.Size(632, 24);
            this.txtSQLVersion.TabIndex = 5;
            this.txtSQLVersion.TabStop = false;
            this.txtSQLVersion.Value = "X～";
            // 
            // selriniaLabel4
            // 
            this.selriniaLabel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel4.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel4.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel4.Location = new System.Drawing.Point(8, 48);
            this.selriniaLabel4.Name = "selriniaLabel4";
            this.selriniaLabel4.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel4.TabIndex = 2;
            this.selriniaLabel4.Value = "データベース バージョン";
            // 
            // txtDBVersion
            // 
            this.txtDBVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDBVersion.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtDBVersion.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDBVersion.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDBVersion.Location = new System.Drawing.Point(156, 48);
            this.txtDBVersion.Name = "txtDBVersion";
            this.txtDBVersion.ReadOnly = true;
            this.txtDBVersion.Size = new System.Drawing.Size(632, 24);
            this.txtDBVersion.TabIndex = 3;
            this.txtDBVersion.TabStop = false;
            this.txtDBVersion.Value = "X～";
            // 
            // selriniaLabel5
            // 
            this.selriniaLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel5.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel5.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel5.Location = new System.Drawing.Point(8, 76);
            this.selriniaLabel5.Name = "selriniaLabel5";
            this.selriniaLabel5.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel5.TabIndex = 4;
            this.selriniaLabel5.Value = "SQL Server バージョン";
            // 
            // selriniaGroupBox1
            // 
            this.selriniaGroupBox1.Controls.Add(this.numCommandTimeout);
            this.selriniaGroupBox1.Controls.Add(this.selriniaLabel65);
            this.selriniaGroupBox1.Controls.Add(this.txtPhysicalLogFilePath);
            this.selriniaGroupBox1.Controls.Add(this.selriniaLabel15);
            this.selriniaGroupBox1.Controls.Add(this.txtPhysicalFilePath);
            this.selriniaGroupBox1.Controls.Add(this.selriniaLabel27);
            this.selriniaGroupBox1.Controls.Add(this.txtLogicalLogFileName);
            this.selriniaGroupBox1.Controls.Add(this.selriniaLabel28);
            this.selriniaGroupBox1.Controls.Add(this.txtLogicalFileName);
            this.selriniaGroupBox1.Controls.Add(this.selriniaLabel23);
            this.selriniaGroupBox1.Controls.Add(this.txtDatabaseName);
            this.selriniaGroupBox1.Controls.Add(this.selriniaLabel16);
            this.selriniaGroupBox1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaGroupBox1.ForeColor = System.Drawing.Color.Green;
            this.selriniaGroupBox1.Location = new System.Drawing.Point(8, 188);
            this.selriniaGroupBox1.Name = "selriniaGroupBox1";
            this.selriniaGroupBox1.Size = new System.Drawing.Size(796, 220);
            this.selriniaGroupBox1.TabIndex = 13;
            this.selriniaGroupBox1.TabStop = false;
            this.selriniaGroupBox1.Text = "データベース情報";
            // 
            // numCommandTimeout
            // 
            this.numCommandTimeout.AcceptsNull = false;
            this.numCommandTimeout.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numCommandTimeout.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numCommandTimeout.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("##0", "", "", "-", "", "", "");
            this.numCommandTimeout.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numCommandTimeout.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numCommandTimeout.Location = new System.Drawing.Point(156, 160);
            this.numCommandTimeout.Name = "numCommandTimeout";
            this.numCommandTimeout.Size = new System.Drawing.Size(36, 24);
            this.numCommandTimeout.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numCommandTimeout.TabIndex = 11;
            this.numCommandTimeout.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // selriniaLabel65
            // 
            this.selriniaLabel65.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel65.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel65.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel65.Location = new System.Drawing.Point(8, 160);
            this.selriniaLabel65.Name = "selriniaLabel65";
            this.selriniaLabel65.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel65.TabIndex = 10;
            this.selriniaLabel65.Value = "コマンドタイムアウト（秒）";
            // 
            // txtPhysicalLogFilePath
            // 
            this.txtPhysicalLogFilePath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtPhysicalLogFilePath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPhysicalLogFilePath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPhysicalLogFilePath.InputLength = 1024;
            this.txtPhysicalLogFilePath.Location = new System.Drawing.Point(156, 132);
            this.txtPhysicalLogFilePath.Name = "txtPhysicalLogFilePath";
            this.txtPhysicalLogFilePath.Size = new System.Drawing.Size(632, 24);
            this.txtPhysicalLogFilePath.TabIndex = 9;
            this.txtPhysicalLogFilePath.Value = "MAX = X(1024)";
            // 
            // selriniaLabel15
            // 
            this.selriniaLabel15.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel15.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel15.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel15.Location = new System.Drawing.Point(8, 20);
            this.selriniaLabel15.Name = "selriniaLabel15";
            this.selriniaLabel15.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel15.TabIndex = 0;
            this.selriniaLabel15.Value = "データベース名";
            // 
            // txtPhysicalFilePath
            // 
            this.txtPhysicalFilePath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtPhysicalFilePath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPhysicalFilePath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPhysicalFilePath.InputLength = 1024;
            this.txtPhysicalFilePath.Location = new System.Drawing.Point(156, 104);
            this.txtPhysicalFilePath.Name = "txtPhysicalFilePath";
            this.txtPhysicalFilePath.Size = new System.Drawing.Size(632, 24);
            this.txtPhysicalFilePath.TabIndex = 7;
            this.txtPhysicalFilePath.Value = "MAX = X(1024)";
            // 
            // selriniaLabel27
            // 
            this.selriniaLabel27.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel27.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel27.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel27.Location = new System.Drawing.Point(8, 104);
            this.selriniaLabel27.Name = "selriniaLabel27";
            this.selriniaLabel27.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel27.TabIndex = 6;
            this.selriniaLabel27.Value = "物理ファイルパス";
            // 
            // txtLogicalLogFileName
            // 
            this.txtLogicalLogFileName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtLogicalLogFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLogicalLogFileName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLogicalLogFileName.InputLength = 1024;
            this.txtLogicalLogFileName.Location = new System.Drawing.Point(156, 76);
            this.txtLogicalLogFileName.Name = "txtLogicalLogFileName";
            this.txtLogicalLogFileName.Size = new System.Drawing.Size(632, 24);
            this.txtLogicalLogFileName.TabIndex = 5;
            this.txtLogicalLogFileName.Value = "MAX = X(1024)";
            // 
            // selriniaLabel28
            // 
            this.selriniaLabel28.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel28.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel28.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel28.Location = new System.Drawing.Point(8, 132);
            this.selriniaLabel28.Name = "selriniaLabel28";
            this.selriniaLabel28.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel28.TabIndex = 8;
            this.selriniaLabel28.Value = "物理ファイルパス（ログ）";
            // 
            // txtLogicalFileName
            // 
            this.txtLogicalFileName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtLogicalFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLogicalFileName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLogicalFileName.InputLength = 1024;
            this.txtLogicalFileName.Location = new System.Drawing.Point(156, 48);
            this.txtLogicalFileName.Name = "txtLogicalFileName";
            this.txtLogicalFileName.Size = new System.Drawing.Size(632, 24);
            this.txtLogicalFileName.TabIndex = 3;
            this.txtLogicalFileName.Value = "MAX = X(1024)";
            // 
            // selriniaLabel23
            // 
            this.selriniaLabel23.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel23.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel23.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel23.Location = new System.Drawing.Point(8, 76);
            this.selriniaLabel23.Name = "selriniaLabel23";
            this.selriniaLabel23.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel23.TabIndex = 4;
            this.selriniaLabel23.Value = "論理名（ログ）";
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtDatabaseName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDatabaseName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDatabaseName.InputLength = 1024;
            this.txtDatabaseName.Location = new System.Drawing.Point(156, 20);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(632, 24);
            this.txtDatabaseName.TabIndex = 1;
            this.txtDatabaseName.Value = "MAX = X(1024)";
            // 
            // selriniaLabel16
            // 
            this.selriniaLabel16.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel16.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel16.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel16.Location = new System.Drawing.Point(8, 48);
            this.selriniaLabel16.Name = "selriniaLabel16";
            this.selriniaLabel16.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel16.TabIndex = 2;
            this.selriniaLabel16.Value = "論理名";
            // 
            // selriniaLabel22
            // 
            this.selriniaLabel22.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel22.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel22.Location = new System.Drawing.Point(16, 100);
            this.selriniaLabel22.Name = "selriniaLabel22";
            this.selriniaLabel22.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel22.TabIndex = 6;
            this.selriniaLabel22.Value = "インスタンス名";
            // 
            // txtInstanceName
            // 
            this.txtInstanceName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtInstanceName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInstanceName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtInstanceName.InputLength = 1024;
            this.txtInstanceName.Location = new System.Drawing.Point(164, 100);
            this.txtInstanceName.Name = "txtInstanceName";
            this.txtInstanceName.Size = new System.Drawing.Size(632, 24);
            this.txtInstanceName.TabIndex = 7;
            this.txtInstanceName.Value = "MAX = X(1024)";
            this.txtInstanceName.ValueModified += new System.EventHandler(this.selriniaControl_ValueModified);
            // 
            // selriniaLabel21
            // 
            this.selriniaLabel21.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel21.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel21.Location = new System.Drawing.Point(16, 72);
            this.selriniaLabel21.Name = "selriniaLabel21";
            this.selriniaLabel21.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel21.TabIndex = 4;
            this.selriniaLabel21.Value = "リストア SQL 文字列";
            // 
            // txtBaseRestoreSqlString
            // 
            this.txtBaseRestoreSqlString.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtBaseRestoreSqlString.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBaseRestoreSqlString.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBaseRestoreSqlString.InputLength = 1024;
            this.txtBaseRestoreSqlString.Location = new System.Drawing.Point(164, 72);
            this.txtBaseRestoreSqlString.Name = "txtBaseRestoreSqlString";
            this.txtBaseRestoreSqlString.Size = new System.Drawing.Size(632, 24);
            this.txtBaseRestoreSqlString.TabIndex = 5;
            this.txtBaseRestoreSqlString.Value = "MAX = X(1024)";
            // 
            // selriniaLabel1
            // 
            this.selriniaLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel1.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel1.Location = new System.Drawing.Point(16, 44);
            this.selriniaLabel1.Name = "selriniaLabel1";
            this.selriniaLabel1.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel1.TabIndex = 2;
            this.selriniaLabel1.Value = "バックアップ SQL 文字列";
            // 
            // txtBaseBackupSqlString
            // 
            this.txtBaseBackupSqlString.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtBaseBackupSqlString.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBaseBackupSqlString.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBaseBackupSqlString.InputLength = 1024;
            this.txtBaseBackupSqlString.Location = new System.Drawing.Point(164, 44);
            this.txtBaseBackupSqlString.Name = "txtBaseBackupSqlString";
            this.txtBaseBackupSqlString.Size = new System.Drawing.Size(632, 24);
            this.txtBaseBackupSqlString.TabIndex = 3;
            this.txtBaseBackupSqlString.Value = "MAX = X(1024)";
            // 
            // selriniaLabel2
            // 
            this.selriniaLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel2.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel2.Location = new System.Drawing.Point(16, 16);
            this.selriniaLabel2.Name = "selriniaLabel2";
            this.selriniaLabel2.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel2.TabIndex = 0;
            this.selriniaLabel2.Value = "データベース接続文字列";
            // 
            // tabPageOleDb
            // 
            this.tabPageOleDb.Controls.Add(this.cboProviderName);
            this.tabPageOleDb.Controls.Add(this.selriniaLabel47);
            this.tabPageOleDb.Controls.Add(this.txtOleDbBaseConnectionString);
            this.tabPageOleDb.Controls.Add(this.selriniaLabel48);
            this.tabPageOleDb.Location = new System.Drawing.Point(4, 24);
            this.tabPageOleDb.Name = "tabPageOleDb";
            this.tabPageOleDb.Size = new System.Drawing.Size(812, 536);
            this.tabPageOleDb.TabIndex = 1;
            this.tabPageOleDb.Text = "OLE DB";
            this.tabPageOleDb.UseVisualStyleBackColor = true;
            // 
            // cboProviderName
            // 
            this.cboProviderName.DescriptionAutoFit = false;
            this.cboProviderName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboProviderName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboProviderName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboProviderName.InputLength = 1024;
            this.cboProviderName.ItemHeight = 20;
            this.cboProviderName.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "Microsoft.Jet.OLEDB.4.0", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "Microsoft.ACE.OLEDB.12.0", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboProviderName.Location = new System.Drawing.Point(164, 44);
            this.cboProviderName.Name = "cboProviderName";
            this.cboProviderName.Size = new System.Drawing.Size(632, 24);
            this.cboProviderName.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.cboProviderName.TabIndex = 3;
            this.cboProviderName.Value = "MAX = X(1024)";
            // 
            // selriniaLabel47
            // 
            this.selriniaLabel47.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel47.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel47.Location = new System.Drawing.Point(16, 44);
            this.selriniaLabel47.Name = "selriniaLabel47";
            this.selriniaLabel47.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel47.TabIndex = 2;
            this.selriniaLabel47.Value = "プロバイダ名";
            // 
            // txtOleDbBaseConnectionString
            // 
            this.txtOleDbBaseConnectionString.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOleDbBaseConnectionString.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOleDbBaseConnectionString.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOleDbBaseConnectionString.InputLength = 1024;
            this.txtOleDbBaseConnectionString.Location = new System.Drawing.Point(164, 16);
            this.txtOleDbBaseConnectionString.Name = "txtOleDbBaseConnectionString";
            this.txtOleDbBaseConnectionString.Size = new System.Drawing.Size(632, 24);
            this.txtOleDbBaseConnectionString.TabIndex = 1;
            this.txtOleDbBaseConnectionString.Value = "MAX = X(1024)";
            // 
            // selriniaLabel48
            // 
            this.selriniaLabel48.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel48.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel48.Location = new System.Drawing.Point(16, 16);
            this.selriniaLabel48.Name = "selriniaLabel48";
            this.selriniaLabel48.Size = new System.Drawing.Size(148, 24);
            this.selriniaLabel48.TabIndex = 0;
            this.selriniaLabel48.Value = "データベース接続文字列";
            // 
            // tabPageClientSettings
            // 
            this.tabPageClientSettings.Controls.Add(this.selriniaLabel26);
            this.tabPageClientSettings.Controls.Add(this.selriniaLabel24);
            this.tabPageClientSettings.Controls.Add(this.btnDatabaseBackupFolderPath);
            this.tabPageClientSettings.Controls.Add(this.txtDatabaseBackupFolderPath);
            this.tabPageClientSettings.Controls.Add(this.selriniaLabel3);
            this.tabPageClientSettings.Controls.Add(this.cboDatabaseBackupMode);
            this.tabPageClientSettings.Controls.Add(this.selriniaLabel25);
            this.tabPageClientSettings.Controls.Add(this.selriniaLabel19);
            this.tabPageClientSettings.Controls.Add(this.selriniaLabel18);
            this.tabPageClientSettings.Controls.Add(this.btnDatabaseOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.txtDatabaseOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.selriniaLabel17);
            this.tabPageClientSettings.Controls.Add(this.btnExcelOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.txtExcelOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.selriniaLabel6);
            this.tabPageClientSettings.Location = new System.Drawing.Point(4, 24);
            this.tabPageClientSettings.Name = "tabPageClientSettings";
            this.tabPageClientSettings.Size = new System.Drawing.Size(812, 536);
            this.tabPageClientSettings.TabIndex = 2;
            this.tabPageClientSettings.Text = "クライアント設定";
            this.tabPageClientSettings.UseVisualStyleBackColor = true;
            // 
            // selriniaLabel26
            // 
            this.selriniaLabel26.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selriniaLabel26.ForeColor = System.Drawing.Color.Red;
            this.selriniaLabel26.Location = new System.Drawing.Point(32, 44);
            this.selriniaLabel26.Name = "selriniaLabel26";
            this.selriniaLabel26.Size = new System.Drawing.Size(416, 20);
            this.selriniaLabel26.TabIndex = 2;
            this.selriniaLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selriniaLabel26.Value = "※システム終了時のデータベースのバックアップ方法を指定します";
            // 
            // selriniaLabel24
            // 
            this.selriniaLabel24.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selriniaLabel24.ForeColor = System.Drawing.Color.Red;
            this.selriniaLabel24.Location = new System.Drawing.Point(32, 140);
            this.selriniaLabel24.Name = "selriniaLabel24";
            this.selriniaLabel24.Size = new System.Drawing.Size(416, 20);
            this.selriniaLabel24.TabIndex = 6;
            this.selriniaLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selriniaLabel24.Value = "※データベースのバックアップファイルを保存するフォルダを指定します";
            // 
            // btnDatabaseBackupFolderPath
            // 
            this.btnDatabaseBackupFolderPath.Location = new System.Drawing.Point(228, 88);
            this.btnDatabaseBackupFolderPath.Name = "btnDatabaseBackupFolderPath";
            this.btnDatabaseBackupFolderPath.Size = new System.Drawing.Size(100, 24);
            this.btnDatabaseBackupFolderPath.TabIndex = 5;
            this.btnDatabaseBackupFolderPath.Text = "フォルダの変更";
            this.btnDatabaseBackupFolderPath.UseVisualStyleBackColor = true;
            this.btnDatabaseBackupFolderPath.Click += new System.EventHandler(this.btnFolderPath_Click);
            // 
            // txtDatabaseBackupFolderPath
            // 
            this.txtDatabaseBackupFolderPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDatabaseBackupFolderPath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtDatabaseBackupFolderPath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDatabaseBackupFolderPath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDatabaseBackupFolderPath.Location = new System.Drawing.Point(16, 112);
            this.txtDatabaseBackupFolderPath.Name = "txtDatabaseBackupFolderPath";
            this.txtDatabaseBackupFolderPath.ReadOnly = true;
            this.txtDatabaseBackupFolderPath.Size = new System.Drawing.Size(780, 24);
            this.txtDatabaseBackupFolderPath.TabIndex = 4;
            this.txtDatabaseBackupFolderPath.TabStop = false;
            this.txtDatabaseBackupFolderPath.Value = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX-110";
            // 
            // selriniaLabel3
            // 
            this.selriniaLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel3.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel3.Location = new System.Drawing.Point(16, 16);
            this.selriniaLabel3.Name = "selriniaLabel3";
            this.selriniaLabel3.Size = new System.Drawing.Size(212, 24);
            this.selriniaLabel3.TabIndex = 0;
            this.selriniaLabel3.Value = "終了時のバックアップモード";
            // 
            // cboDatabaseBackupMode
            // 
            this.cboDatabaseBackupMode.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDatabaseBackupMode.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDatabaseBackupMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDatabaseBackupMode.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDatabaseBackupMode.HighlightText = GrapeCity.Win.Input.HighlightText.Always;
            this.cboDatabaseBackupMode.ItemHeight = 20;
            this.cboDatabaseBackupMode.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "ＮＮＮＮＮＮＮＮＮＮＮＮ", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDatabaseBackupMode.Location = new System.Drawing.Point(228, 16);
            this.cboDatabaseBackupMode.Name = "cboDatabaseBackupMode";
            this.cboDatabaseBackupMode.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "ＮＮＮＮＮＮＮＮＮＮＮＮ", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDatabaseBackupMode.Size = new System.Drawing.Size(196, 24);
            this.cboDatabaseBackupMode.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.cboDatabaseBackupMode.TabIndex = 1;
            this.cboDatabaseBackupMode.Value = "0";
            // 
            // selriniaLabel25
            // 
            this.selriniaLabel25.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel25.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel25.Location = new System.Drawing.Point(16, 88);
            this.selriniaLabel25.Name = "selriniaLabel25";
            this.selriniaLabel25.Size = new System.Drawing.Size(212, 24);
            this.selriniaLabel25.TabIndex = 3;
            this.selriniaLabel25.Value = "データベースバックアップフォルダのパス";
            // 
            // selriniaLabel19
            // 
            this.selriniaLabel19.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selriniaLabel19.ForeColor = System.Drawing.Color.Red;
            this.selriniaLabel19.Location = new System.Drawing.Point(32, 332);
            this.selriniaLabel19.Name = "selriniaLabel19";
            this.selriniaLabel19.Size = new System.Drawing.Size(416, 20);
            this.selriniaLabel19.TabIndex = 14;
            this.selriniaLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selriniaLabel19.Value = "※各種帳票の Excel ファイルを出力するフォルダを指定します";
            // 
            // selriniaLabel18
            // 
            this.selriniaLabel18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selriniaLabel18.ForeColor = System.Drawing.Color.Red;
            this.selriniaLabel18.Location = new System.Drawing.Point(32, 236);
            this.selriniaLabel18.Name = "selriniaLabel18";
            this.selriniaLabel18.Size = new System.Drawing.Size(416, 20);
            this.selriniaLabel18.TabIndex = 10;
            this.selriniaLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selriniaLabel18.Value = "※データのエクスポートでデータファイルを出力するフォルダを指定します";
            // 
            // btnDatabaseOutputFolderPath
            // 
            this.btnDatabaseOutputFolderPath.Location = new System.Drawing.Point(228, 184);
            this.btnDatabaseOutputFolderPath.Name = "btnDatabaseOutputFolderPath";
            this.btnDatabaseOutputFolderPath.Size = new System.Drawing.Size(100, 24);
            this.btnDatabaseOutputFolderPath.TabIndex = 9;
            this.btnDatabaseOutputFolderPath.Text = "フォルダの変更";
            this.btnDatabaseOutputFolderPath.UseVisualStyleBackColor = true;
            this.btnDatabaseOutputFolderPath.Click += new System.EventHandler(this.btnFolderPath_Click);
            // 
            // txtDatabaseOutputFolderPath
            // 
            this.txtDatabaseOutputFolderPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDatabaseOutputFolderPath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtDatabaseOutputFolderPath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDatabaseOutputFolderPath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDatabaseOutputFolderPath.Location = new System.Drawing.Point(16, 208);
            this.txtDatabaseOutputFolderPath.Name = "txtDatabaseOutputFolderPath";
            this.txtDatabaseOutputFolderPath.ReadOnly = true;
            this.txtDatabaseOutputFolderPath.Size = new System.Drawing.Size(780, 24);
            this.txtDatabaseOutputFolderPath.TabIndex = 8;
            this.txtDatabaseOutputFolderPath.TabStop = false;
            this.txtDatabaseOutputFolderPath.Value = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX-110";
            // 
            // selriniaLabel17
            // 
            this.selriniaLabel17.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel17.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel17.Location = new System.Drawing.Point(16, 184);
            this.selriniaLabel17.Name = "selriniaLabel17";
            this.selriniaLabel17.Size = new System.Drawing.Size(212, 24);
            this.selriniaLabel17.TabIndex = 7;
            this.selriniaLabel17.Value = "データファイル出力フォルダのパス";
            // 
            // btnExcelOutputFolderPath
            // 
            this.btnExcelOutputFolderPath.Location = new System.Drawing.Point(228, 280);
            this.btnExcelOutputFolderPath.Name = "btnExcelOutputFolderPath";
            this.btnExcelOutputFolderPath.Size = new System.Drawing.Size(100, 24);
            this.btnExcelOutputFolderPath.TabIndex = 13;
            this.btnExcelOutputFolderPath.Text = "フォルダの変更";
            this.btnExcelOutputFolderPath.UseVisualStyleBackColor = true;
            this.btnExcelOutputFolderPath.Click += new System.EventHandler(this.btnFolderPath_Click);
            // 
            // txtExcelOutputFolderPath
            // 
            this.txtExcelOutputFolderPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExcelOutputFolderPath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtExcelOutputFolderPath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtExcelOutputFolderPath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtExcelOutputFolderPath.Location = new System.Drawing.Point(16, 304);
            this.txtExcelOutputFolderPath.Name = "txtExcelOutputFolderPath";
            this.txtExcelOutputFolderPath.ReadOnly = true;
            this.txtExcelOutputFolderPath.Size = new System.Drawing.Size(780, 24);
            this.txtExcelOutputFolderPath.TabIndex = 12;
            this.txtExcelOutputFolderPath.TabStop = false;
            this.txtExcelOutputFolderPath.Value = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX-110";
            // 
            // selriniaLabel6
            // 
            this.selriniaLabel6.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel6.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel6.Location = new System.Drawing.Point(16, 280);
            this.selriniaLabel6.Name = "selriniaLabel6";
            this.selriniaLabel6.Size = new System.Drawing.Size(212, 24);
            this.selriniaLabel6.TabIndex = 11;
            this.selriniaLabel6.Value = "Excel ファイル出力フォルダのパス";
            // 
            // tabPageDefaultValue
            // 
            this.tabPageDefaultValue.Controls.Add(this.selriniaGroupBox3);
            this.tabPageDefaultValue.Controls.Add(this.selriniaGroupBox5);
            this.tabPageDefaultValue.Controls.Add(this.selriniaGroupBox4);
            this.tabPageDefaultValue.Controls.Add(this.txtTesterName);
            this.tabPageDefaultValue.Controls.Add(this.selriniaLabel14);
            this.tabPageDefaultValue.Controls.Add(this.txtPlantName);
            this.tabPageDefaultValue.Controls.Add(this.selriniaLabel8);
            this.tabPageDefaultValue.Controls.Add(this.selriniaLabel7);
            this.tabPageDefaultValue.Controls.Add(this.txtCompanyName);
            this.tabPageDefaultValue.Location = new System.Drawing.Point(4, 24);
            this.tabPageDefaultValue.Name = "tabPageDefaultValue";
            this.tabPageDefaultValue.Size = new System.Drawing.Size(812, 536);
            this.tabPageDefaultValue.TabIndex = 3;
            this.tabPageDefaultValue.Text = "既定値";
            this.tabPageDefaultValue.UseVisualStyleBackColor = true;
            // 
            // selriniaGroupBox3
            // 
            this.selriniaGroupBox3.Controls.Add(this.txtSievingMethod);
            this.selriniaGroupBox3.Controls.Add(this.selriniaLabel56);
            this.selriniaGroupBox3.Controls.Add(this.cboSieveTestOutputStyle);
            this.selriniaGroupBox3.Controls.Add(this.selriniaLabel57);
            this.selriniaGroupBox3.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaGroupBox3.ForeColor = System.Drawing.Color.Green;
            this.selriniaGroupBox3.Location = new System.Drawing.Point(16, 172);
            this.selriniaGroupBox3.Name = "selriniaGroupBox3";
            this.selriniaGroupBox3.Size = new System.Drawing.Size(356, 80);
            this.selriniaGroupBox3.TabIndex = 6;
            this.selriniaGroupBox3.TabStop = false;
            this.selriniaGroupBox3.Text = "ふるい分け試験";
            // 
            // txtSievingMethod
            // 
            this.txtSievingMethod.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSievingMethod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSievingMethod.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSievingMethod.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSievingMethod.InputLength = 10;
            this.txtSievingMethod.Location = new System.Drawing.Point(128, 48);
            this.txtSievingMethod.Name = "txtSievingMethod";
            this.txtSievingMethod.Size = new System.Drawing.Size(76, 24);
            this.txtSievingMethod.TabIndex = 3;
            this.txtSievingMethod.Value = "ＮＮＮＮＮ";
            // 
            // selriniaLabel56
            // 
            this.selriniaLabel56.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel56.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel56.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel56.Location = new System.Drawing.Point(8, 20);
            this.selriniaLabel56.Name = "selriniaLabel56";
            this.selriniaLabel56.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel56.TabIndex = 0;
            this.selriniaLabel56.Value = "出力様式";
            // 
            // cboSieveTestOutputStyle
            // 
            this.cboSieveTestOutputStyle.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboSieveTestOutputStyle.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSieveTestOutputStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSieveTestOutputStyle.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboSieveTestOutputStyle.HighlightText = GrapeCity.Win.Input.HighlightText.Always;
            this.cboSieveTestOutputStyle.IntegralHeight = false;
            this.cboSieveTestOutputStyle.ItemHeight = 20;
            this.cboSieveTestOutputStyle.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "舗装用", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "一般用", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboSieveTestOutputStyle.Location = new System.Drawing.Point(128, 20);
            this.cboSieveTestOutputStyle.Name = "cboSieveTestOutputStyle";
            this.cboSieveTestOutputStyle.Size = new System.Drawing.Size(76, 24);
            this.cboSieveTestOutputStyle.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.cboSieveTestOutputStyle.TabIndex = 1;
            // 
            // selriniaLabel57
            // 
            this.selriniaLabel57.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel57.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel57.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel57.Location = new System.Drawing.Point(8, 48);
            this.selriniaLabel57.Name = "selriniaLabel57";
            this.selriniaLabel57.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel57.TabIndex = 2;
            this.selriniaLabel57.Value = "ふるい分け方法";
            // 
            // selriniaGroupBox5
            // 
            this.selriniaGroupBox5.Controls.Add(this.txtAggregateTypeName);
            this.selriniaGroupBox5.Controls.Add(this.selriniaLabel30);
            this.selriniaGroupBox5.Controls.Add(this.numSpinCount);
            this.selriniaGroupBox5.Controls.Add(this.numBallMass);
            this.selriniaGroupBox5.Controls.Add(this.numBallQuantity);
            this.selriniaGroupBox5.Controls.Add(this.txtGradingTypeName);
            this.selriniaGroupBox5.Controls.Add(this.selriniaLabel9);
            this.selriniaGroupBox5.Controls.Add(this.selriniaLabel12);
            this.selriniaGroupBox5.Controls.Add(this.selriniaLabel37);
            this.selriniaGroupBox5.Controls.Add(this.selriniaLabel29);
            this.selriniaGroupBox5.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaGroupBox5.ForeColor = System.Drawing.Color.Green;
            this.selriniaGroupBox5.Location = new System.Drawing.Point(388, 172);
            this.selriniaGroupBox5.Name = "selriniaGroupBox5";
            this.selriniaGroupBox5.Size = new System.Drawing.Size(356, 164);
            this.selriniaGroupBox5.TabIndex = 8;
            this.selriniaGroupBox5.TabStop = false;
            this.selriniaGroupBox5.Text = "すり減り試験";
            // 
            // txtAggregateTypeName
            // 
            this.txtAggregateTypeName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtAggregateTypeName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAggregateTypeName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAggregateTypeName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAggregateTypeName.InputLength = 30;
            this.txtAggregateTypeName.Location = new System.Drawing.Point(128, 20);
            this.txtAggregateTypeName.Name = "txtAggregateTypeName";
            this.txtAggregateTypeName.Size = new System.Drawing.Size(220, 24);
            this.txtAggregateTypeName.TabIndex = 1;
            this.txtAggregateTypeName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // selriniaLabel30
            // 
            this.selriniaLabel30.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel30.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel30.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel30.Location = new System.Drawing.Point(8, 20);
            this.selriniaLabel30.Name = "selriniaLabel30";
            this.selriniaLabel30.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel30.TabIndex = 0;
            this.selriniaLabel30.Value = "骨材の種類";
            // 
            // numSpinCount
            // 
            this.numSpinCount.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numSpinCount.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numSpinCount.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("###0", "", "", "-", "", "", "");
            this.numSpinCount.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numSpinCount.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numSpinCount.Location = new System.Drawing.Point(128, 132);
            this.numSpinCount.Name = "numSpinCount";
            this.numSpinCount.Size = new System.Drawing.Size(60, 24);
            this.numSpinCount.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numSpinCount.TabIndex = 9;
            this.numSpinCount.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // numBallMass
            // 
            this.numBallMass.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numBallMass.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numBallMass.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("####0.0", "", "", "-", "", "", "");
            this.numBallMass.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numBallMass.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numBallMass.Location = new System.Drawing.Point(128, 104);
            this.numBallMass.Name = "numBallMass";
            this.numBallMass.Size = new System.Drawing.Size(60, 24);
            this.numBallMass.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numBallMass.TabIndex = 7;
            this.numBallMass.Value = new decimal(new int[] {
            999999,
            0,
            0,
            65536});
            // 
            // numBallQuantity
            // 
            this.numBallQuantity.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numBallQuantity.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numBallQuantity.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#0", "", "", "-", "", "", "");
            this.numBallQuantity.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numBallQuantity.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numBallQuantity.Location = new System.Drawing.Point(128, 76);
            this.numBallQuantity.Name = "numBallQuantity";
            this.numBallQuantity.Size = new System.Drawing.Size(60, 24);
            this.numBallQuantity.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numBallQuantity.TabIndex = 5;
            this.numBallQuantity.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // txtGradingTypeName
            // 
            this.txtGradingTypeName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtGradingTypeName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGradingTypeName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtGradingTypeName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtGradingTypeName.InputLength = 30;
            this.txtGradingTypeName.Location = new System.Drawing.Point(128, 48);
            this.txtGradingTypeName.Name = "txtGradingTypeName";
            this.txtGradingTypeName.Size = new System.Drawing.Size(218, 24);
            this.txtGradingTypeName.TabIndex = 3;
            this.txtGradingTypeName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // selriniaLabel9
            // 
            this.selriniaLabel9.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel9.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel9.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel9.Location = new System.Drawing.Point(8, 132);
            this.selriniaLabel9.Name = "selriniaLabel9";
            this.selriniaLabel9.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel9.TabIndex = 8;
            this.selriniaLabel9.Value = "回転数";
            // 
            // selriniaLabel12
            // 
            this.selriniaLabel12.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel12.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel12.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel12.Location = new System.Drawing.Point(8, 104);
            this.selriniaLabel12.Name = "selriniaLabel12";
            this.selriniaLabel12.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel12.TabIndex = 6;
            this.selriniaLabel12.Value = "鋼球の質量";
            // 
            // selriniaLabel37
            // 
            this.selriniaLabel37.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel37.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel37.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel37.Location = new System.Drawing.Point(8, 48);
            this.selriniaLabel37.Name = "selriniaLabel37";
            this.selriniaLabel37.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel37.TabIndex = 2;
            this.selriniaLabel37.Value = "粒度区分";
            // 
            // selriniaLabel29
            // 
            this.selriniaLabel29.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel29.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel29.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel29.Location = new System.Drawing.Point(8, 76);
            this.selriniaLabel29.Name = "selriniaLabel29";
            this.selriniaLabel29.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel29.TabIndex = 4;
            this.selriniaLabel29.Value = "鋼球の数";
            // 
            // selriniaGroupBox4
            // 
            this.selriniaGroupBox4.Controls.Add(this.cboDensityDecimalLength);
            this.selriniaGroupBox4.Controls.Add(this.numFlaskCapacity);
            this.selriniaGroupBox4.Controls.Add(this.numWaterTemp);
            this.selriniaGroupBox4.Controls.Add(this.selriniaLabel36);
            this.selriniaGroupBox4.Controls.Add(this.selriniaLabel62);
            this.selriniaGroupBox4.Controls.Add(this.selriniaLabel35);
            this.selriniaGroupBox4.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaGroupBox4.ForeColor = System.Drawing.Color.Green;
            this.selriniaGroupBox4.Location = new System.Drawing.Point(16, 264);
            this.selriniaGroupBox4.Name = "selriniaGroupBox4";
            this.selriniaGroupBox4.Size = new System.Drawing.Size(356, 108);
            this.selriniaGroupBox4.TabIndex = 7;
            this.selriniaGroupBox4.TabStop = false;
            this.selriniaGroupBox4.Text = "密度吸水率試験";
            // 
            // cboDensityDecimalLength
            // 
            this.cboDensityDecimalLength.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDensityDecimalLength.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDensityDecimalLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDensityDecimalLength.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDensityDecimalLength.HighlightText = GrapeCity.Win.Input.HighlightText.Always;
            this.cboDensityDecimalLength.ItemHeight = 20;
            this.cboDensityDecimalLength.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "２桁", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "３桁", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDensityDecimalLength.Location = new System.Drawing.Point(128, 20);
            this.cboDensityDecimalLength.Name = "cboDensityDecimalLength";
            this.cboDensityDecimalLength.Size = new System.Drawing.Size(56, 24);
            this.cboDensityDecimalLength.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.cboDensityDecimalLength.TabIndex = 1;
            // 
            // numFlaskCapacity
            // 
            this.numFlaskCapacity.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numFlaskCapacity.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numFlaskCapacity.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("###0", "", "", "-", "", "", "");
            this.numFlaskCapacity.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numFlaskCapacity.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numFlaskCapacity.Location = new System.Drawing.Point(128, 76);
            this.numFlaskCapacity.Name = "numFlaskCapacity";
            this.numFlaskCapacity.Size = new System.Drawing.Size(56, 24);
            this.numFlaskCapacity.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numFlaskCapacity.TabIndex = 5;
            this.numFlaskCapacity.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // numWaterTemp
            // 
            this.numWaterTemp.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numWaterTemp.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numWaterTemp.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("##0", "", "", "-", "", "", "");
            this.numWaterTemp.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numWaterTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numWaterTemp.Location = new System.Drawing.Point(128, 48);
            this.numWaterTemp.Name = "numWaterTemp";
            this.numWaterTemp.Size = new System.Drawing.Size(56, 24);
            this.numWaterTemp.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numWaterTemp.TabIndex = 3;
            this.numWaterTemp.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // selriniaLabel36
            // 
            this.selriniaLabel36.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel36.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel36.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel36.Location = new System.Drawing.Point(8, 76);
            this.selriniaLabel36.Name = "selriniaLabel36";
            this.selriniaLabel36.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel36.TabIndex = 4;
            this.selriniaLabel36.Value = "フラスコの容積";
            // 
            // selriniaLabel62
            // 
            this.selriniaLabel62.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel62.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel62.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel62.Location = new System.Drawing.Point(8, 20);
            this.selriniaLabel62.Name = "selriniaLabel62";
            this.selriniaLabel62.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel62.TabIndex = 0;
            this.selriniaLabel62.Value = "密度小数桁数";
            // 
            // selriniaLabel35
            // 
            this.selriniaLabel35.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel35.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel35.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel35.Location = new System.Drawing.Point(8, 48);
            this.selriniaLabel35.Name = "selriniaLabel35";
            this.selriniaLabel35.Size = new System.Drawing.Size(120, 24);
            this.selriniaLabel35.TabIndex = 2;
            this.selriniaLabel35.Value = "試験時の水温";
            // 
            // txtTesterName
            // 
            this.txtTesterName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtTesterName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTesterName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTesterName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtTesterName.InputLength = 20;
            this.txtTesterName.Location = new System.Drawing.Point(124, 112);
            this.txtTesterName.Name = "txtTesterName";
            this.txtTesterName.Size = new System.Drawing.Size(148, 24);
            this.txtTesterName.TabIndex = 5;
            this.txtTesterName.Value = "ＮＮＮＮＮＮＮＮＮＮ";
            // 
            // selriniaLabel14
            // 
            this.selriniaLabel14.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel14.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel14.Location = new System.Drawing.Point(16, 112);
            this.selriniaLabel14.Name = "selriniaLabel14";
            this.selriniaLabel14.Size = new System.Drawing.Size(108, 24);
            this.selriniaLabel14.TabIndex = 4;
            this.selriniaLabel14.Value = "試験者名";
            // 
            // txtPlantName
            // 
            this.txtPlantName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtPlantName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPlantName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPlantName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPlantName.InputLength = 40;
            this.txtPlantName.Location = new System.Drawing.Point(124, 48);
            this.txtPlantName.Name = "txtPlantName";
            this.txtPlantName.Size = new System.Drawing.Size(288, 24);
            this.txtPlantName.TabIndex = 3;
            this.txtPlantName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // selriniaLabel8
            // 
            this.selriniaLabel8.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel8.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel8.Location = new System.Drawing.Point(16, 48);
            this.selriniaLabel8.Name = "selriniaLabel8";
            this.selriniaLabel8.Size = new System.Drawing.Size(108, 24);
            this.selriniaLabel8.TabIndex = 2;
            this.selriniaLabel8.Value = "プラント名";
            // 
            // selriniaLabel7
            // 
            this.selriniaLabel7.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel7.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel7.Location = new System.Drawing.Point(16, 16);
            this.selriniaLabel7.Name = "selriniaLabel7";
            this.selriniaLabel7.Size = new System.Drawing.Size(108, 24);
            this.selriniaLabel7.TabIndex = 0;
            this.selriniaLabel7.Value = "会社名";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtCompanyName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtCompanyName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCompanyName.InputLength = 40;
            this.txtCompanyName.Location = new System.Drawing.Point(124, 16);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(288, 24);
            this.txtCompanyName.TabIndex = 1;
            this.txtCompanyName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // tabPageCalculation
            // 
            this.tabPageCalculation.Controls.Add(this.numPI);
            this.tabPageCalculation.Controls.Add(this.selriniaLabel44);
            this.tabPageCalculation.Location = new System.Drawing.Point(4, 24);
            this.tabPageCalculation.Name = "tabPageCalculation";
            this.tabPageCalculation.Size = new System.Drawing.Size(812, 536);
            this.tabPageCalculation.TabIndex = 4;
            this.tabPageCalculation.Text = "計算";
            this.tabPageCalculation.UseVisualStyleBackColor = true;
            // 
            // numPI
            // 
            this.numPI.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numPI.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numPI.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("", "", "", "-", "", "", "");
            this.numPI.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numPI.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numPI.InputLength = 10;
            this.numPI.Location = new System.Drawing.Point(112, 16);
            this.numPI.Name = "numPI";
            this.numPI.Size = new System.Drawing.Size(80, 24);
            this.numPI.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numPI.TabIndex = 1;
            this.numPI.Value = new decimal(new int[] {
            1234567890,
            0,
            0,
            0});
            // 
            // selriniaLabel44
            // 
            this.selriniaLabel44.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel44.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel44.Location = new System.Drawing.Point(16, 16);
            this.selriniaLabel44.Name = "selriniaLabel44";
            this.selriniaLabel44.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel44.TabIndex = 0;
            this.selriniaLabel44.Value = "円周率（π）";
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.selriniaLabel13);
            this.tabPagePrint.Controls.Add(this.cboPrintFontType);
            this.tabPagePrint.Controls.Add(this.selriniaLabel20);
            this.tabPagePrint.Controls.Add(this.selriniaLabel63);
            this.tabPagePrint.Controls.Add(this.cboPrintDateFormatType);
            this.tabPagePrint.Controls.Add(this.selriniaLabel64);
            this.tabPagePrint.Controls.Add(this.selriniaLabel39);
            this.tabPagePrint.Controls.Add(this.selriniaLabel40);
            this.tabPagePrint.Controls.Add(this.selriniaLabel41);
            this.tabPagePrint.Controls.Add(this.selriniaLabel42);
            this.tabPagePrint.Controls.Add(this.selriniaLabel43);
            this.tabPagePrint.Controls.Add(this.selriniaLabel45);
            this.tabPagePrint.Controls.Add(this.selriniaLabel46);
            this.tabPagePrint.Controls.Add(this.selriniaLabel49);
            this.tabPagePrint.Controls.Add(this.selriniaLabel50);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString8);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString7);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString6);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString5);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString4);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString3);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString2);
            this.tabPagePrint.Controls.Add(this.selriniaLabel52);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString1);
            this.tabPagePrint.Controls.Add(this.selriniaLabel53);
            this.tabPagePrint.Controls.Add(this.selriniaLabel51);
            this.tabPagePrint.Controls.Add(this.txtPrintCompanyName);
            this.tabPagePrint.Location = new System.Drawing.Point(4, 24);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Size = new System.Drawing.Size(812, 536);
            this.tabPagePrint.TabIndex = 5;
            this.tabPagePrint.Text = "印刷";
            this.tabPagePrint.UseVisualStyleBackColor = true;
            // 
            // selriniaLabel13
            // 
            this.selriniaLabel13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selriniaLabel13.ForeColor = System.Drawing.Color.Red;
            this.selriniaLabel13.Location = new System.Drawing.Point(32, 108);
            this.selriniaLabel13.Name = "selriniaLabel13";
            this.selriniaLabel13.Size = new System.Drawing.Size(620, 20);
            this.selriniaLabel13.TabIndex = 5;
            this.selriniaLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selriniaLabel13.Value = "※帳票印刷時の出力データのフォントタイプを指定します。ただし、表紙は、常に「明朝" +
                "体」で出力されます";
            // 
            // cboPrintFontType
            // 
            this.cboPrintFontType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboPrintFontType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPrintFontType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrintFontType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboPrintFontType.HighlightText = GrapeCity.Win.Input.HighlightText.Always;
            this.cboPrintFontType.ItemHeight = 20;
            this.cboPrintFontType.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "ゴシック体", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "明朝体", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboPrintFontType.Location = new System.Drawing.Point(132, 80);
            this.cboPrintFontType.Name = "cboPrintFontType";
            this.cboPrintFontType.Size = new System.Drawing.Size(84, 24);
            this.cboPrintFontType.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.cboPrintFontType.TabIndex = 4;
            // 
            // selriniaLabel20
            // 
            this.selriniaLabel20.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel20.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel20.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel20.Location = new System.Drawing.Point(16, 80);
            this.selriniaLabel20.Name = "selriniaLabel20";
            this.selriniaLabel20.Size = new System.Drawing.Size(116, 24);
            this.selriniaLabel20.TabIndex = 3;
            this.selriniaLabel20.Value = "印刷用フォント";
            // 
            // selriniaLabel63
            // 
            this.selriniaLabel63.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selriniaLabel63.ForeColor = System.Drawing.Color.Red;
            this.selriniaLabel63.Location = new System.Drawing.Point(32, 172);
            this.selriniaLabel63.Name = "selriniaLabel63";
            this.selriniaLabel63.Size = new System.Drawing.Size(416, 20);
            this.selriniaLabel63.TabIndex = 8;
            this.selriniaLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selriniaLabel63.Value = "※帳票印刷時の日付（試験日など）の表示書式を指定します";
            // 
            // cboPrintDateFormatType
            // 
            this.cboPrintDateFormatType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboPrintDateFormatType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPrintDateFormatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrintDateFormatType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboPrintDateFormatType.HighlightText = GrapeCity.Win.Input.HighlightText.Always;
            this.cboPrintDateFormatType.ItemHeight = 20;
            this.cboPrintDateFormatType.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "西暦", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "和暦", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboPrintDateFormatType.Location = new System.Drawing.Point(132, 144);
            this.cboPrintDateFormatType.Name = "cboPrintDateFormatType";
            this.cboPrintDateFormatType.Size = new System.Drawing.Size(56, 24);
            this.cboPrintDateFormatType.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.cboPrintDateFormatType.TabIndex = 7;
            // 
            // selriniaLabel64
            // 
            this.selriniaLabel64.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel64.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel64.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel64.Location = new System.Drawing.Point(16, 144);
            this.selriniaLabel64.Name = "selriniaLabel64";
            this.selriniaLabel64.Size = new System.Drawing.Size(116, 24);
            this.selriniaLabel64.TabIndex = 6;
            this.selriniaLabel64.Value = "印刷用日付書式";
            // 
            // selriniaLabel39
            // 
            this.selriniaLabel39.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selriniaLabel39.ForeColor = System.Drawing.Color.Red;
            this.selriniaLabel39.Location = new System.Drawing.Point(32, 428);
            this.selriniaLabel39.Name = "selriniaLabel39";
            this.selriniaLabel39.Size = new System.Drawing.Size(416, 20);
            this.selriniaLabel39.TabIndex = 26;
            this.selriniaLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selriniaLabel39.Value = "※表紙の下部に印刷されます";
            // 
            // selriniaLabel40
            // 
            this.selriniaLabel40.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel40.Location = new System.Drawing.Point(16, 400);
            this.selriniaLabel40.Name = "selriniaLabel40";
            this.selriniaLabel40.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel40.TabIndex = 24;
            this.selriniaLabel40.Value = "8 行目";
            // 
            // selriniaLabel41
            // 
            this.selriniaLabel41.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel41.Location = new System.Drawing.Point(16, 376);
            this.selriniaLabel41.Name = "selriniaLabel41";
            this.selriniaLabel41.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel41.TabIndex = 22;
            this.selriniaLabel41.Value = "7 行目";
            // 
            // selriniaLabel42
            // 
            this.selriniaLabel42.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel42.Location = new System.Drawing.Point(16, 352);
            this.selriniaLabel42.Name = "selriniaLabel42";
            this.selriniaLabel42.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel42.TabIndex = 20;
            this.selriniaLabel42.Value = "6 行目";
            // 
            // selriniaLabel43
            // 
            this.selriniaLabel43.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel43.Location = new System.Drawing.Point(16, 328);
            this.selriniaLabel43.Name = "selriniaLabel43";
            this.selriniaLabel43.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel43.TabIndex = 18;
            this.selriniaLabel43.Value = "5 行目";
            // 
            // selriniaLabel45
            // 
            this.selriniaLabel45.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel45.Location = new System.Drawing.Point(16, 304);
            this.selriniaLabel45.Name = "selriniaLabel45";
            this.selriniaLabel45.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel45.TabIndex = 16;
            this.selriniaLabel45.Value = "4 行目";
            // 
            // selriniaLabel46
            // 
            this.selriniaLabel46.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel46.Location = new System.Drawing.Point(16, 280);
            this.selriniaLabel46.Name = "selriniaLabel46";
            this.selriniaLabel46.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel46.TabIndex = 14;
            this.selriniaLabel46.Value = "3 行目";
            // 
            // selriniaLabel49
            // 
            this.selriniaLabel49.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel49.Location = new System.Drawing.Point(16, 256);
            this.selriniaLabel49.Name = "selriniaLabel49";
            this.selriniaLabel49.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel49.TabIndex = 12;
            this.selriniaLabel49.Value = "2 行目";
            // 
            // selriniaLabel50
            // 
            this.selriniaLabel50.BackColor = System.Drawing.Color.Lavender;
            this.selriniaLabel50.Location = new System.Drawing.Point(16, 232);
            this.selriniaLabel50.Name = "selriniaLabel50";
            this.selriniaLabel50.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel50.TabIndex = 10;
            this.selriniaLabel50.Value = "1 行目";
            // 
            // txtFrontFreeString8
            // 
            this.txtFrontFreeString8.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFrontFreeString8.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFrontFreeString8.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFrontFreeString8.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrontFreeString8.InputLength = 40;
            this.txtFrontFreeString8.Location = new System.Drawing.Point(112, 400);
            this.txtFrontFreeString8.Name = "txtFrontFreeString8";
            this.txtFrontFreeString8.Size = new System.Drawing.Size(288, 24);
            this.txtFrontFreeString8.TabIndex = 25;
            this.txtFrontFreeString8.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // txtFrontFreeString7
            // 
            this.txtFrontFreeString7.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFrontFreeString7.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFrontFreeString7.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFrontFreeString7.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrontFreeString7.InputLength = 40;
            this.txtFrontFreeString7.Location = new System.Drawing.Point(112, 376);
            this.txtFrontFreeString7.Name = "txtFrontFreeString7";
            this.txtFrontFreeString7.Size = new System.Drawing.Size(288, 24);
            this.txtFrontFreeString7.TabIndex = 23;
            this.txtFrontFreeString7.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // txtFrontFreeString6
            // 
            this.txtFrontFreeString6.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFrontFreeString6.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFrontFreeString6.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFrontFreeString6.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrontFreeString6.InputLength = 40;
            this.txtFrontFreeString6.Location = new System.Drawing.Point(112, 352);
            this.txtFrontFreeString6.Name = "txtFrontFreeString6";
            this.txtFrontFreeString6.Size = new System.Drawing.Size(288, 24);
            this.txtFrontFreeString6.TabIndex = 21;
            this.txtFrontFreeString6.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // txtFrontFreeString5
            // 
            this.txtFrontFreeString5.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFrontFreeString5.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFrontFreeString5.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFrontFreeString5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrontFreeString5.InputLength = 40;
            this.txtFrontFreeString5.Location = new System.Drawing.Point(112, 328);
            this.txtFrontFreeString5.Name = "txtFrontFreeString5";
            this.txtFrontFreeString5.Size = new System.Drawing.Size(288, 24);
            this.txtFrontFreeString5.TabIndex = 19;
            this.txtFrontFreeString5.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // txtFrontFreeString4
            // 
            this.txtFrontFreeString4.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFrontFreeString4.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFrontFreeString4.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFrontFreeString4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrontFreeString4.InputLength = 40;
            this.txtFrontFreeString4.Location = new System.Drawing.Point(112, 304);
            this.txtFrontFreeString4.Name = "txtFrontFreeString4";
            this.txtFrontFreeString4.Size = new System.Drawing.Size(288, 24);
            this.txtFrontFreeString4.TabIndex = 17;
            this.txtFrontFreeString4.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // txtFrontFreeString3
            // 
            this.txtFrontFreeString3.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFrontFreeString3.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFrontFreeString3.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFrontFreeString3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrontFreeString3.InputLength = 40;
            this.txtFrontFreeString3.Location = new System.Drawing.Point(112, 280);
            this.txtFrontFreeString3.Name = "txtFrontFreeString3";
            this.txtFrontFreeString3.Size = new System.Drawing.Size(288, 24);
            this.txtFrontFreeString3.TabIndex = 15;
            this.txtFrontFreeString3.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // txtFrontFreeString2
            // 
            this.txtFrontFreeString2.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFrontFreeString2.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFrontFreeString2.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFrontFreeString2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrontFreeString2.InputLength = 40;
            this.txtFrontFreeString2.Location = new System.Drawing.Point(112, 256);
            this.txtFrontFreeString2.Name = "txtFrontFreeString2";
            this.txtFrontFreeString2.Size = new System.Drawing.Size(288, 24);
            this.txtFrontFreeString2.TabIndex = 13;
            this.txtFrontFreeString2.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // selriniaLabel52
            // 
            this.selriniaLabel52.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel52.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel52.Location = new System.Drawing.Point(16, 208);
            this.selriniaLabel52.Name = "selriniaLabel52";
            this.selriniaLabel52.Size = new System.Drawing.Size(384, 24);
            this.selriniaLabel52.TabIndex = 9;
            this.selriniaLabel52.Value = "表紙用　社名、住所等のフリー入力欄";
            // 
            // txtFrontFreeString1
            // 
            this.txtFrontFreeString1.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFrontFreeString1.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFrontFreeString1.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFrontFreeString1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrontFreeString1.InputLength = 40;
            this.txtFrontFreeString1.Location = new System.Drawing.Point(112, 232);
            this.txtFrontFreeString1.Name = "txtFrontFreeString1";
            this.txtFrontFreeString1.Size = new System.Drawing.Size(288, 24);
            this.txtFrontFreeString1.TabIndex = 11;
            this.txtFrontFreeString1.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // selriniaLabel53
            // 
            this.selriniaLabel53.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selriniaLabel53.ForeColor = System.Drawing.Color.Red;
            this.selriniaLabel53.Location = new System.Drawing.Point(32, 44);
            this.selriniaLabel53.Name = "selriniaLabel53";
            this.selriniaLabel53.Size = new System.Drawing.Size(416, 20);
            this.selriniaLabel53.TabIndex = 2;
            this.selriniaLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selriniaLabel53.Value = "※帳票のフッタに印刷される会社名を指定します";
            // 
            // selriniaLabel51
            // 
            this.selriniaLabel51.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel51.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel51.Location = new System.Drawing.Point(16, 16);
            this.selriniaLabel51.Name = "selriniaLabel51";
            this.selriniaLabel51.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel51.TabIndex = 0;
            this.selriniaLabel51.Value = "印刷用会社名";
            // 
            // txtPrintCompanyName
            // 
            this.txtPrintCompanyName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtPrintCompanyName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrintCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPrintCompanyName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPrintCompanyName.InputLength = 40;
            this.txtPrintCompanyName.Location = new System.Drawing.Point(112, 16);
            this.txtPrintCompanyName.Name = "txtPrintCompanyName";
            this.txtPrintCompanyName.Size = new System.Drawing.Size(288, 24);
            this.txtPrintCompanyName.TabIndex = 1;
            this.txtPrintCompanyName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // tabPageScreen
            // 
            this.tabPageScreen.Controls.Add(this.gboHeaderItemName);
            this.tabPageScreen.Controls.Add(this.chkStartupGroupShowMessage);
            this.tabPageScreen.Controls.Add(this.chkStartupBaseDialog);
            this.tabPageScreen.Location = new System.Drawing.Point(4, 24);
            this.tabPageScreen.Name = "tabPageScreen";
            this.tabPageScreen.Size = new System.Drawing.Size(812, 536);
            this.tabPageScreen.TabIndex = 6;
            this.tabPageScreen.Text = "画面";
            this.tabPageScreen.UseVisualStyleBackColor = true;
            // 
            // gboHeaderItemName
            // 
            this.gboHeaderItemName.Controls.Add(this.txtFreeTextName2);
            this.gboHeaderItemName.Controls.Add(this.selriniaLabel31);
            this.gboHeaderItemName.Controls.Add(this.txtFreeTextName1);
            this.gboHeaderItemName.Controls.Add(this.selriniaLabel32);
            this.gboHeaderItemName.Controls.Add(this.txtSamplingSiteName);
            this.gboHeaderItemName.Controls.Add(this.selriniaLabel11);
            this.gboHeaderItemName.Controls.Add(this.txtSpecimenNoName);
            this.gboHeaderItemName.Controls.Add(this.selriniaLabel10);
            this.gboHeaderItemName.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gboHeaderItemName.ForeColor = System.Drawing.Color.Green;
            this.gboHeaderItemName.Location = new System.Drawing.Point(16, 84);
            this.gboHeaderItemName.Name = "gboHeaderItemName";
            this.gboHeaderItemName.Size = new System.Drawing.Size(212, 152);
            this.gboHeaderItemName.TabIndex = 2;
            this.gboHeaderItemName.TabStop = false;
            this.gboHeaderItemName.Text = "ヘッダ項目名称";
            // 
            // txtFreeTextName2
            // 
            this.txtFreeTextName2.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFreeTextName2.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFreeTextName2.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFreeTextName2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFreeTextName2.InputLength = 10;
            this.txtFreeTextName2.Location = new System.Drawing.Point(120, 116);
            this.txtFreeTextName2.Name = "txtFreeTextName2";
            this.txtFreeTextName2.Size = new System.Drawing.Size(80, 24);
            this.txtFreeTextName2.TabIndex = 7;
            this.txtFreeTextName2.Value = "ＮＮＮＮＮ";
            // 
            // selriniaLabel31
            // 
            this.selriniaLabel31.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel31.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel31.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel31.Location = new System.Drawing.Point(12, 116);
            this.selriniaLabel31.Name = "selriniaLabel31";
            this.selriniaLabel31.Size = new System.Drawing.Size(108, 24);
            this.selriniaLabel31.TabIndex = 6;
            this.selriniaLabel31.Value = "フリー項目２";
            // 
            // txtFreeTextName1
            // 
            this.txtFreeTextName1.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFreeTextName1.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFreeTextName1.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFreeTextName1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFreeTextName1.InputLength = 10;
            this.txtFreeTextName1.Location = new System.Drawing.Point(120, 84);
            this.txtFreeTextName1.Name = "txtFreeTextName1";
            this.txtFreeTextName1.Size = new System.Drawing.Size(80, 24);
            this.txtFreeTextName1.TabIndex = 5;
            this.txtFreeTextName1.Value = "ＮＮＮＮＮ";
            // 
            // selriniaLabel32
            // 
            this.selriniaLabel32.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel32.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel32.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel32.Location = new System.Drawing.Point(12, 84);
            this.selriniaLabel32.Name = "selriniaLabel32";
            this.selriniaLabel32.Size = new System.Drawing.Size(108, 24);
            this.selriniaLabel32.TabIndex = 4;
            this.selriniaLabel32.Value = "フリー項目１";
            // 
            // txtSamplingSiteName
            // 
            this.txtSamplingSiteName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSamplingSiteName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSamplingSiteName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSamplingSiteName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSamplingSiteName.InputLength = 10;
            this.txtSamplingSiteName.Location = new System.Drawing.Point(120, 52);
            this.txtSamplingSiteName.Name = "txtSamplingSiteName";
            this.txtSamplingSiteName.Size = new System.Drawing.Size(80, 24);
            this.txtSamplingSiteName.TabIndex = 3;
            this.txtSamplingSiteName.Value = "ＮＮＮＮＮ";
            // 
            // selriniaLabel11
            // 
            this.selriniaLabel11.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel11.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel11.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel11.Location = new System.Drawing.Point(12, 52);
            this.selriniaLabel11.Name = "selriniaLabel11";
            this.selriniaLabel11.Size = new System.Drawing.Size(108, 24);
            this.selriniaLabel11.TabIndex = 2;
            this.selriniaLabel11.Value = "採取場所";
            // 
            // txtSpecimenNoName
            // 
            this.txtSpecimenNoName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSpecimenNoName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSpecimenNoName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSpecimenNoName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSpecimenNoName.InputLength = 10;
            this.txtSpecimenNoName.Location = new System.Drawing.Point(120, 20);
            this.txtSpecimenNoName.Name = "txtSpecimenNoName";
            this.txtSpecimenNoName.Size = new System.Drawing.Size(80, 24);
            this.txtSpecimenNoName.TabIndex = 1;
            this.txtSpecimenNoName.Value = "ＮＮＮＮＮ";
            // 
            // selriniaLabel10
            // 
            this.selriniaLabel10.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel10.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.selriniaLabel10.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel10.Location = new System.Drawing.Point(12, 20);
            this.selriniaLabel10.Name = "selriniaLabel10";
            this.selriniaLabel10.Size = new System.Drawing.Size(108, 24);
            this.selriniaLabel10.TabIndex = 0;
            this.selriniaLabel10.Value = "試料番号";
            // 
            // chkStartupGroupShowMessage
            // 
            this.chkStartupGroupShowMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkStartupGroupShowMessage.Location = new System.Drawing.Point(16, 48);
            this.chkStartupGroupShowMessage.Name = "chkStartupGroupShowMessage";
            this.chkStartupGroupShowMessage.Size = new System.Drawing.Size(440, 23);
            this.chkStartupGroupShowMessage.TabIndex = 1;
            this.chkStartupGroupShowMessage.Text = "システム起動時に現在選択されてるグループ名をメッセージ表示する";
            // 
            // chkStartupBaseDialog
            // 
            this.chkStartupBaseDialog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkStartupBaseDialog.Location = new System.Drawing.Point(16, 16);
            this.chkStartupBaseDialog.Name = "chkStartupBaseDialog";
            this.chkStartupBaseDialog.Size = new System.Drawing.Size(440, 23);
            this.chkStartupBaseDialog.TabIndex = 0;
            this.chkStartupBaseDialog.Text = "「材料試験データ編集」画面の起動時に基本設定画面を常に表示する";
            // 
            // tabPageRevCalc
            // 
            this.tabPageRevCalc.Controls.Add(this.chkDisableRevCalc);
            this.tabPageRevCalc.Location = new System.Drawing.Point(4, 24);
            this.tabPageRevCalc.Name = "tabPageRevCalc";
            this.tabPageRevCalc.Size = new System.Drawing.Size(812, 536);
            this.tabPageRevCalc.TabIndex = 7;
            this.tabPageRevCalc.Text = "逆算";
            this.tabPageRevCalc.UseVisualStyleBackColor = true;
            // 
            // chkDisableRevCalc
            // 
            this.chkDisableRevCalc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkDisableRevCalc.Location = new System.Drawing.Point(16, 16);
            this.chkDisableRevCalc.Name = "chkDisableRevCalc";
            this.chkDisableRevCalc.Size = new System.Drawing.Size(184, 23);
            this.chkDisableRevCalc.TabIndex = 0;
            this.chkDisableRevCalc.Text = "逆算モードを無効化する";
            // 
            // SettingOptionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(832, 620);
            this.Controls.Add(this.selriniaTabControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingOptionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "環境設定";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.selriniaTabControl.ResumeLayout(false);
            this.tabPageDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaseConnectionString)).EndInit();
            this.selriniaGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBVersion)).EndInit();
            this.selriniaGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCommandTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhysicalLogFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhysicalFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogicalLogFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogicalFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseRestoreSqlString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseBackupSqlString)).EndInit();
            this.tabPageOleDb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboProviderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOleDbBaseConnectionString)).EndInit();
            this.tabPageClientSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseBackupFolderPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseBackupMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseOutputFolderPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelOutputFolderPath)).EndInit();
            this.tabPageDefaultValue.ResumeLayout(false);
            this.selriniaGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSievingMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSieveTestOutputStyle)).EndInit();
            this.selriniaGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAggregateTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpinCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBallMass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBallQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradingTypeName)).EndInit();
            this.selriniaGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDensityDecimalLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlaskCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWaterTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTesterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlantName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
            this.tabPageCalculation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPI)).EndInit();
            this.tabPagePrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintFontType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintDateFormatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrontFreeString1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCompanyName)).EndInit();
            this.tabPageScreen.ResumeLayout(false);
            this.gboHeaderItemName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeTextName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeTextName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSamplingSiteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecimenNoName)).EndInit();
            this.tabPageRevCalc.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
    #endregion
}
