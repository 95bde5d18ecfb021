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
    public partial class SettingOptionDialog : SfcForm
    {
        /// <summary>
        /// 環境設定画面を初期化します。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sfcTabControl = new Ixvilix.Construction.Windows.Controls.SfcTabControl();
            this.tabPageDatabase = new System.Windows.Forms.TabPage();
            this.txtIoShareFolderPathOfClient = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtIoShareFolderPathOfServer = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel59 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel58 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel33 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboBaseConnectionString = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcGroupBox2 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.txtDBName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel61 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSQLVersion = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtDBVersion = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcGroupBox1 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.numCommandTimeout = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel65 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtPhysicalLogFilePath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel15 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtPhysicalFilePath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel27 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtLogicalLogFileName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel28 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtLogicalFileName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel23 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtDatabaseName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel16 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel22 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtInstanceName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel21 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtBaseRestoreSqlString = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtBaseBackupSqlString = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.tabPageOleDb = new System.Windows.Forms.TabPage();
            this.cboProviderName = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel47 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtOleDbBaseConnectionString = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel48 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.tabPageClientSettings = new System.Windows.Forms.TabPage();
            this.sfcLabel26 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel24 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnDatabaseBackupFolderPath = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.txtDatabaseBackupFolderPath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboDatabaseBackupMode = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel25 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel19 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel18 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnDatabaseOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.txtDatabaseOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel17 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnExcelOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.txtExcelOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel6 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.tabPageDefaultValue = new System.Windows.Forms.TabPage();
            this.sfcGroupBox3 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.txtSievingMethod = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel56 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboSieveTestOutputStyle = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel57 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcGroupBox5 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.txtAggregateTypeName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel30 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.numSpinCount = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.numBallMass = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.numBallQuantity = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.txtGradingTypeName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel9 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel12 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel37 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel29 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcGroupBox4 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.cboDensityDecimalLength = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.numFlaskCapacity = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.numWaterTemp = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel36 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel62 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel35 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtTesterName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel14 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtPlantName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel8 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel7 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtCompanyName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.tabPageCalculation = new System.Windows.Forms.TabPage();
            this.numPI = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel44 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.tabPagePrint = new System.Windows.Forms.TabPage();
            this.sfcLabel13 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboPrintFontType = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel20 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel63 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboPrintDateFormatType = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel64 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel39 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel40 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel41 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel42 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel43 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel45 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel46 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel49 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel50 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtFrontFreeString8 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtFrontFreeString7 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtFrontFreeString6 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtFrontFreeString5 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtFrontFreeString4 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtFrontFreeString3 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtFrontFreeString2 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel52 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtFrontFreeString1 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel53 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel51 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtPrintCompanyName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.tabPageScreen = new System.Windows.Forms.TabPage();
            this.gboHeaderItemName = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.txtFreeTextName2 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel31 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtFreeTextName1 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel32 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSamplingSiteName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel11 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSpecimenNoName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel10 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.chkStartupGroupShowMessage = new Ixvilix.Construction.Windows.Controls.SfcCheckBox();
            this.chkStartupBaseDialog = new Ixvilix.Construction.Windows.Controls.SfcCheckBox();
            this.tabPageRevCalc = new System.Windows.Forms.TabPage();
            this.chkDisableRevCalc = new Ixvilix.Construction.Windows.Controls.SfcCheckBox();
            this.sfcTabControl.SuspendLayout();
            this.tabPageDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaseConnectionString)).BeginInit();
            this.sfcGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBVersion)).BeginInit();
            this.sfcGroupBox1.SuspendLayout();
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
            this.sfcGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSievingMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSieveTestOutputStyle)).BeginInit();
            this.sfcGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAggregateTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpinCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBallMass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBallQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradingTypeName)).BeginInit();
            this.sfcGroupBox4.SuspendLayout();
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
            // sfcTabControl
            // 
            this.sfcTabControl.Controls.Add(this.tabPageDatabase);
            this.sfcTabControl.Controls.Add(this.tabPageOleDb);
            this.sfcTabControl.Controls.Add(this.tabPageClientSettings);
            this.sfcTabControl.Controls.Add(this.tabPageDefaultValue);
            this.sfcTabControl.Controls.Add(this.tabPageCalculation);
            this.sfcTabControl.Controls.Add(this.tabPagePrint);
            this.sfcTabControl.Controls.Add(this.tabPageScreen);
            this.sfcTabControl.Controls.Add(this.tabPageRevCalc);
            this.sfcTabControl.Location = new System.Drawing.Point(8, 8);
            this.sfcTabControl.Name = "sfcTabControl";
            this.sfcTabControl.SelectedIndex = 0;
            this.sfcTabControl.Size = new System.Drawing.Size(820, 564);
            this.sfcTabControl.TabIndex = 0;
            // 
            // tabPageDatabase
            // 
            this.tabPageDatabase.Controls.Add(this.txtIoShareFolderPathOfClient);
            this.tabPageDatabase.Controls.Add(this.txtIoShareFolderPathOfServer);
            this.tabPageDatabase.Controls.Add(this.sfcLabel59);
            this.tabPageDatabase.Controls.Add(this.sfcLabel58);
            this.tabPageDatabase.Controls.Add(this.sfcLabel33);
            this.tabPageDatabase.Controls.Add(this.cboBaseConnectionString);
            this.tabPageDatabase.Controls.Add(this.sfcGroupBox2);
            this.tabPageDatabase.Controls.Add(this.sfcGroupBox1);
            this.tabPageDatabase.Controls.Add(this.sfcLabel22);
            this.tabPageDatabase.Controls.Add(this.txtInstanceName);
            this.tabPageDatabase.Controls.Add(this.sfcLabel21);
            this.tabPageDatabase.Controls.Add(this.txtBaseRestoreSqlString);
            this.tabPageDatabase.Controls.Add(this.sfcLabel1);
            this.tabPageDatabase.Controls.Add(this.txtBaseBackupSqlString);
            this.tabPageDatabase.Controls.Add(this.sfcLabel2);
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
            this.txtIoShareFolderPathOfClient.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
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
            this.txtIoShareFolderPathOfServer.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // sfcLabel59
            // 
            this.sfcLabel59.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel59.Location = new System.Drawing.Point(96, 152);
            this.sfcLabel59.Name = "sfcLabel59";
            this.sfcLabel59.Size = new System.Drawing.Size(68, 24);
            this.sfcLabel59.TabIndex = 10;
            this.sfcLabel59.Value = "Client 側";
            // 
            // sfcLabel58
            // 
            this.sfcLabel58.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel58.Location = new System.Drawing.Point(96, 128);
            this.sfcLabel58.Name = "sfcLabel58";
            this.sfcLabel58.Size = new System.Drawing.Size(68, 24);
            this.sfcLabel58.TabIndex = 9;
            this.sfcLabel58.Value = "Server 側";
            // 
            // sfcLabel33
            // 
            this.sfcLabel33.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel33.ForeColor = System.Drawing.Color.White;
            this.sfcLabel33.Location = new System.Drawing.Point(16, 128);
            this.sfcLabel33.Name = "sfcLabel33";
            this.sfcLabel33.Size = new System.Drawing.Size(80, 48);
            this.sfcLabel33.TabIndex = 8;
            this.sfcLabel33.Value = "I-O 用共有フォルダパス";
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
            // sfcGroupBox2
            // 
            this.sfcGroupBox2.Controls.Add(this.txtDBName);
            this.sfcGroupBox2.Controls.Add(this.sfcLabel61);
            this.sfcGroupBox2.Controls.Add(this.txtSQLVersion);
            this.sfcGroupBox2.Controls.Add(this.sfcLabel4);
            this.sfcGroupBox2.Controls.Add(this.txtDBVersion);
            this.sfcGroupBox2.Controls.Add(this.sfcLabel5);
            this.sfcGroupBox2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox2.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox2.Location = new System.Drawing.Point(8, 420);
            this.sfcGroupBox2.Name = "sfcGroupBox2";
            this.sfcGroupBox2.Size = new System.Drawing.Size(796, 108);
            this.sfcGroupBox2.TabIndex = 14;
            this.sfcGroupBox2.TabStop = false;
            this.sfcGroupBox2.Text = "バージョン情報";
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
            // sfcLabel61
            // 
            this.sfcLabel61.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel61.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel61.ForeColor = System.Drawing.Color.White;
            this.sfcLabel61.Location = new System.Drawing.Point(8, 20);
            this.sfcLabel61.Name = "sfcLabel61";
            this.sfcLabel61.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel61.TabIndex = 0;
            this.sfcLabel61.Value = "データベース名";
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
            // sfcLabel4
            // 
            this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel4.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel4.ForeColor = System.Drawing.Color.White;
            this.sfcLabel4.Location = new System.Drawing.Point(8, 48);
            this.sfcLabel4.Name = "sfcLabel4";
            this.sfcLabel4.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel4.TabIndex = 2;
            this.sfcLabel4.Value = "データベース バージョン";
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
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(8, 76);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel5.TabIndex = 4;
            this.sfcLabel5.Value = "SQL Server バージョン";
            // 
            // sfcGroupBox1
            // 
            this.sfcGroupBox1.Controls.Add(this.numCommandTimeout);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel65);
            this.sfcGroupBox1.Controls.Add(this.txtPhysicalLogFilePath);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel15);
            this.sfcGroupBox1.Controls.Add(this.txtPhysicalFilePath);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel27);
            this.sfcGroupBox1.Controls.Add(this.txtLogicalLogFileName);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel28);
            this.sfcGroupBox1.Controls.Add(this.txtLogicalFileName);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel23);
            this.sfcGroupBox1.Controls.Add(this.txtDatabaseName);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel16);
            this.sfcGroupBox1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox1.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox1.Location = new System.Drawing.Point(8, 188);
            this.sfcGroupBox1.Name = "sfcGroupBox1";
            this.sfcGroupBox1.Size = new System.Drawing.Size(796, 220);
            this.sfcGroupBox1.TabIndex = 13;
            this.sfcGroupBox1.TabStop = false;
            this.sfcGroupBox1.Text = "データベース情報";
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
            // sfcLabel65
            // 
            this.sfcLabel65.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel65.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel65.ForeColor = System.Drawing.Color.White;
            this.sfcLabel65.Location = new System.Drawing.Point(8, 160);
            this.sfcLabel65.Name = "sfcLabel65";
            this.sfcLabel65.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel65.TabIndex = 10;
            this.sfcLabel65.Value = "コマンドタイムアウト（秒）";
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
            // sfcLabel15
            // 
            this.sfcLabel15.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel15.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel15.ForeColor = System.Drawing.Color.White;
            this.sfcLabel15.Location = new System.Drawing.Point(8, 20);
            this.sfcLabel15.Name = "sfcLabel15";
            this.sfcLabel15.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel15.TabIndex = 0;
            this.sfcLabel15.Value = "データベース名";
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
            // sfcLabel27
            // 
            this.sfcLabel27.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel27.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel27.ForeColor = System.Drawing.Color.White;
            this.sfcLabel27.Location = new System.Drawing.Point(8, 104);
            this.sfcLabel27.Name = "sfcLabel27";
            this.sfcLabel27.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel27.TabIndex = 6;
            this.sfcLabel27.Value = "物理ファイルパス";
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
            // sfcLabel28
            // 
            this.sfcLabel28.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel28.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel28.ForeColor = System.Drawing.Color.White;
            this.sfcLabel28.Location = new System.Drawing.Point(8, 132);
            this.sfcLabel28.Name = "sfcLabel28";
            this.sfcLabel28.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel28.TabIndex = 8;
            this.sfcLabel28.Value = "物理ファイルパス（ログ）";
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
            // sfcLabel23
            // 
            this.sfcLabel23.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel23.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel23.ForeColor = System.Drawing.Color.White;
            this.sfcLabel23.Location = new System.Drawing.Point(8, 76);
            this.sfcLabel23.Name = "sfcLabel23";
            this.sfcLabel23.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel23.TabIndex = 4;
            this.sfcLabel23.Value = "論理名（ログ）";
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
            // sfcLabel16
            // 
            this.sfcLabel16.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel16.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel16.ForeColor = System.Drawing.Color.White;
            this.sfcLabel16.Location = new System.Drawing.Point(8, 48);
            this.sfcLabel16.Name = "sfcLabel16";
            this.sfcLabel16.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel16.TabIndex = 2;
            this.sfcLabel16.Value = "論理名";
            // 
            // sfcLabel22
            // 
            this.sfcLabel22.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel22.ForeColor = System.Drawing.Color.White;
            this.sfcLabel22.Location = new System.Drawing.Point(16, 100);
            this.sfcLabel22.Name = "sfcLabel22";
            this.sfcLabel22.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel22.TabIndex = 6;
            this.sfcLabel22.Value = "インスタンス名";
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
            this.txtInstanceName.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // sfcLabel21
            // 
            this.sfcLabel21.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel21.ForeColor = System.Drawing.Color.White;
            this.sfcLabel21.Location = new System.Drawing.Point(16, 72);
            this.sfcLabel21.Name = "sfcLabel21";
            this.sfcLabel21.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel21.TabIndex = 4;
            this.sfcLabel21.Value = "リストア SQL 文字列";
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
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(16, 44);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel1.TabIndex = 2;
            this.sfcLabel1.Value = "バックアップ SQL 文字列";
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
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel2.TabIndex = 0;
            this.sfcLabel2.Value = "データベース接続文字列";
            // 
            // tabPageOleDb
            // 
            this.tabPageOleDb.Controls.Add(this.cboProviderName);
            this.tabPageOleDb.Controls.Add(this.sfcLabel47);
            this.tabPageOleDb.Controls.Add(this.txtOleDbBaseConnectionString);
            this.tabPageOleDb.Controls.Add(this.sfcLabel48);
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
            // sfcLabel47
            // 
            this.sfcLabel47.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel47.ForeColor = System.Drawing.Color.White;
            this.sfcLabel47.Location = new System.Drawing.Point(16, 44);
            this.sfcLabel47.Name = "sfcLabel47";
            this.sfcLabel47.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel47.TabIndex = 2;
            this.sfcLabel47.Value = "プロバイダ名";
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
            // sfcLabel48
            // 
            this.sfcLabel48.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel48.ForeColor = System.Drawing.Color.White;
            this.sfcLabel48.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel48.Name = "sfcLabel48";
            this.sfcLabel48.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel48.TabIndex = 0;
            this.sfcLabel48.Value = "データベース接続文字列";
            // 
            // tabPageClientSettings
            // 
            this.tabPageClientSettings.Controls.Add(this.sfcLabel26);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel24);
            this.tabPageClientSettings.Controls.Add(this.btnDatabaseBackupFolderPath);
            this.tabPageClientSettings.Controls.Add(this.txtDatabaseBackupFolderPath);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel3);
            this.tabPageClientSettings.Controls.Add(this.cboDatabaseBackupMode);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel25);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel19);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel18);
            this.tabPageClientSettings.Controls.Add(this.btnDatabaseOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.txtDatabaseOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel17);
            this.tabPageClientSettings.Controls.Add(this.btnExcelOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.txtExcelOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel6);
            this.tabPageClientSettings.Location = new System.Drawing.Point(4, 24);
            this.tabPageClientSettings.Name = "tabPageClientSettings";
            this.tabPageClientSettings.Size = new System.Drawing.Size(812, 536);
            this.tabPageClientSettings.TabIndex = 2;
            this.tabPageClientSettings.Text = "クライアント設定";
            this.tabPageClientSettings.UseVisualStyleBackColor = true;
            // 
            // sfcLabel26
            // 
            this.sfcLabel26.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel26.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel26.Location = new System.Drawing.Point(32, 44);
            this.sfcLabel26.Name = "sfcLabel26";
            this.sfcLabel26.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel26.TabIndex = 2;
            this.sfcLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel26.Value = "※システム終了時のデータベースのバックアップ方法を指定します";
            // 
            // sfcLabel24
            // 
            this.sfcLabel24.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel24.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel24.Location = new System.Drawing.Point(32, 140);
            this.sfcLabel24.Name = "sfcLabel24";
            this.sfcLabel24.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel24.TabIndex = 6;
            this.sfcLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel24.Value = "※データベースのバックアップファイルを保存するフォルダを指定します";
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
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(212, 24);
            this.sfcLabel3.TabIndex = 0;
            this.sfcLabel3.Value = "終了時のバックアップモード";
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
            // sfcLabel25
            // 
            this.sfcLabel25.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel25.ForeColor = System.Drawing.Color.White;
            this.sfcLabel25.Location = new System.Drawing.Point(16, 88);
            this.sfcLabel25.Name = "sfcLabel25";
            this.sfcLabel25.Size = new System.Drawing.Size(212, 24);
            this.sfcLabel25.TabIndex = 3;
            this.sfcLabel25.Value = "データベースバックアップフォルダのパス";
            // 
            // sfcLabel19
            // 
            this.sfcLabel19.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel19.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel19.Location = new System.Drawing.Point(32, 332);
            this.sfcLabel19.Name = "sfcLabel19";
            this.sfcLabel19.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel19.TabIndex = 14;
            this.sfcLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel19.Value = "※各種帳票の Excel ファイルを出力するフォルダを指定します";
            // 
            // sfcLabel18
            // 
            this.sfcLabel18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel18.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel18.Location = new System.Drawing.Point(32, 236);
            this.sfcLabel18.Name = "sfcLabel18";
            this.sfcLabel18.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel18.TabIndex = 10;
            this.sfcLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel18.Value = "※データのエクスポートでデータファイルを出力するフォルダを指定します";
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
            // sfcLabel17
            // 
            this.sfcLabel17.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel17.ForeColor = System.Drawing.Color.White;
            this.sfcLabel17.Location = new System.Drawing.Point(16, 184);
            this.sfcLabel17.Name = "sfcLabel17";
            this.sfcLabel17.Size = new System.Drawing.Size(212, 24);
            this.sfcLabel17.TabIndex = 7;
            this.sfcLabel17.Value = "データファイル出力フォルダのパス";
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
            // sfcLabel6
            // 
            this.sfcLabel6.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel6.ForeColor = System.Drawing.Color.White;
            this.sfcLabel6.Location = new System.Drawing.Point(16, 280);
            this.sfcLabel6.Name = "sfcLabel6";
            this.sfcLabel6.Size = new System.Drawing.Size(212, 24);
            this.sfcLabel6.TabIndex = 11;
            this.sfcLabel6.Value = "Excel ファイル出力フォルダのパス";
            // 
            // tabPageDefaultValue
            // 
            this.tabPageDefaultValue.Controls.Add(this.sfcGroupBox3);
            this.tabPageDefaultValue.Controls.Add(this.sfcGroupBox5);
            this.tabPageDefaultValue.Controls.Add(this.sfcGroupBox4);
            this.tabPageDefaultValue.Controls.Add(this.txtTesterName);
            this.tabPageDefaultValue.Controls.Add(this.sfcLabel14);
            this.tabPageDefaultValue.Controls.Add(this.txtPlantName);
            this.tabPageDefaultValue.Controls.Add(this.sfcLabel8);
            this.tabPageDefaultValue.Controls.Add(this.sfcLabel7);
            this.tabPageDefaultValue.Controls.Add(this.txtCompanyName);
            this.tabPageDefaultValue.Location = new System.Drawing.Point(4, 24);
            this.tabPageDefaultValue.Name = "tabPageDefaultValue";
            this.tabPageDefaultValue.Size = new System.Drawing.Size(812, 536);
            this.tabPageDefaultValue.TabIndex = 3;
            this.tabPageDefaultValue.Text = "既定値";
            this.tabPageDefaultValue.UseVisualStyleBackColor = true;
            // 
            // sfcGroupBox3
            // 
            this.sfcGroupBox3.Controls.Add(this.txtSievingMethod);
            this.sfcGroupBox3.Controls.Add(this.sfcLabel56);
            this.sfcGroupBox3.Controls.Add(this.cboSieveTestOutputStyle);
            this.sfcGroupBox3.Controls.Add(this.sfcLabel57);
            this.sfcGroupBox3.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox3.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox3.Location = new System.Drawing.Point(16, 172);
            this.sfcGroupBox3.Name = "sfcGroupBox3";
            this.sfcGroupBox3.Size = new System.Drawing.Size(356, 80);
            this.sfcGroupBox3.TabIndex = 6;
            this.sfcGroupBox3.TabStop = false;
            this.sfcGroupBox3.Text = "ふるい分け試験";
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
            // sfcLabel56
            // 
            this.sfcLabel56.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel56.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel56.ForeColor = System.Drawing.Color.White;
            this.sfcLabel56.Location = new System.Drawing.Point(8, 20);
            this.sfcLabel56.Name = "sfcLabel56";
            this.sfcLabel56.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel56.TabIndex = 0;
            this.sfcLabel56.Value = "出力様式";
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
            // sfcLabel57
            // 
            this.sfcLabel57.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel57.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel57.ForeColor = System.Drawing.Color.White;
            this.sfcLabel57.Location = new System.Drawing.Point(8, 48);
            this.sfcLabel57.Name = "sfcLabel57";
            this.sfcLabel57.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel57.TabIndex = 2;
            this.sfcLabel57.Value = "ふるい分け方法";
            // 
            // sfcGroupBox5
            // 
            this.sfcGroupBox5.Controls.Add(this.txtAggregateTypeName);
            this.sfcGroupBox5.Controls.Add(this.sfcLabel30);
            this.sfcGroupBox5.Controls.Add(this.numSpinCount);
            this.sfcGroupBox5.Controls.Add(this.numBallMass);
            this.sfcGroupBox5.Controls.Add(this.numBallQuantity);
            this.sfcGroupBox5.Controls.Add(this.txtGradingTypeName);
            this.sfcGroupBox5.Controls.Add(this.sfcLabel9);
            this.sfcGroupBox5.Controls.Add(this.sfcLabel12);
            this.sfcGroupBox5.Controls.Add(this.sfcLabel37);
            this.sfcGroupBox5.Controls.Add(this.sfcLabel29);
            this.sfcGroupBox5.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox5.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox5.Location = new System.Drawing.Point(388, 172);
            this.sfcGroupBox5.Name = "sfcGroupBox5";
            this.sfcGroupBox5.Size = new System.Drawing.Size(356, 164);
            this.sfcGroupBox5.TabIndex = 8;
            this.sfcGroupBox5.TabStop = false;
            this.sfcGroupBox5.Text = "すり減り試験";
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
            // sfcLabel30
            // 
            this.sfcLabel30.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel30.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel30.ForeColor = System.Drawing.Color.White;
            this.sfcLabel30.Location = new System.Drawing.Point(8, 20);
            this.sfcLabel30.Name = "sfcLabel30";
            this.sfcLabel30.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel30.TabIndex = 0;
            this.sfcLabel30.Value = "骨材の種類";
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
            // sfcLabel9
            // 
            this.sfcLabel9.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel9.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel9.ForeColor = System.Drawing.Color.White;
            this.sfcLabel9.Location = new System.Drawing.Point(8, 132);
            this.sfcLabel9.Name = "sfcLabel9";
            this.sfcLabel9.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel9.TabIndex = 8;
            this.sfcLabel9.Value = "回転数";
            // 
            // sfcLabel12
            // 
            this.sfcLabel12.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel12.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel12.ForeColor = System.Drawing.Color.White;
            this.sfcLabel12.Location = new System.Drawing.Point(8, 104);
            this.sfcLabel12.Name = "sfcLabel12";
            this.sfcLabel12.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel12.TabIndex = 6;
            this.sfcLabel12.Value = "鋼球の質量";
            // 
            // sfcLabel37
            // 
            this.sfcLabel37.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel37.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel37.ForeColor = System.Drawing.Color.White;
            this.sfcLabel37.Location = new System.Drawing.Point(8, 48);
            this.sfcLabel37.Name = "sfcLabel37";
            this.sfcLabel37.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel37.TabIndex = 2;
            this.sfcLabel37.Value = "粒度区分";
            // 
            // sfcLabel29
            // 
            this.sfcLabel29.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel29.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel29.ForeColor = System.Drawing.Color.White;
            this.sfcLabel29.Location = new System.Drawing.Point(8, 76);
            this.sfcLabel29.Name = "sfcLabel29";
            this.sfcLabel29.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel29.TabIndex = 4;
            this.sfcLabel29.Value = "鋼球の数";
            // 
            // sfcGroupBox4
            // 
            this.sfcGroupBox4.Controls.Add(this.cboDensityDecimalLength);
            this.sfcGroupBox4.Controls.Add(this.numFlaskCapacity);
            this.sfcGroupBox4.Controls.Add(this.numWaterTemp);
            this.sfcGroupBox4.Controls.Add(this.sfcLabel36);
            this.sfcGroupBox4.Controls.Add(this.sfcLabel62);
            this.sfcGroupBox4.Controls.Add(this.sfcLabel35);
            this.sfcGroupBox4.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox4.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox4.Location = new System.Drawing.Point(16, 264);
            this.sfcGroupBox4.Name = "sfcGroupBox4";
            this.sfcGroupBox4.Size = new System.Drawing.Size(356, 108);
            this.sfcGroupBox4.TabIndex = 7;
            this.sfcGroupBox4.TabStop = false;
            this.sfcGroupBox4.Text = "密度吸水率試験";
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
            // sfcLabel36
            // 
            this.sfcLabel36.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel36.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel36.ForeColor = System.Drawing.Color.White;
            this.sfcLabel36.Location = new System.Drawing.Point(8, 76);
            this.sfcLabel36.Name = "sfcLabel36";
            this.sfcLabel36.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel36.TabIndex = 4;
            this.sfcLabel36.Value = "フラスコの容積";
            // 
            // sfcLabel62
            // 
            this.sfcLabel62.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel62.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel62.ForeColor = System.Drawing.Color.White;
            this.sfcLabel62.Location = new System.Drawing.Point(8, 20);
            this.sfcLabel62.Name = "sfcLabel62";
            this.sfcLabel62.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel62.TabIndex = 0;
            this.sfcLabel62.Value = "密度小数桁数";
            // 
            // sfcLabel35
            // 
            this.sfcLabel35.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel35.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel35.ForeColor = System.Drawing.Color.White;
            this.sfcLabel35.Location = new System.Drawing.Point(8, 48);
            this.sfcLabel35.Name = "sfcLabel35";
            this.sfcLabel35.Size = new System.Drawing.Size(120, 24);
            this.sfcLabel35.TabIndex = 2;
            this.sfcLabel35.Value = "試験時の水温";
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
            // sfcLabel14
            // 
            this.sfcLabel14.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel14.ForeColor = System.Drawing.Color.White;
            this.sfcLabel14.Location = new System.Drawing.Point(16, 112);
            this.sfcLabel14.Name = "sfcLabel14";
            this.sfcLabel14.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel14.TabIndex = 4;
            this.sfcLabel14.Value = "試験者名";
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
            // sfcLabel8
            // 
            this.sfcLabel8.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel8.ForeColor = System.Drawing.Color.White;
            this.sfcLabel8.Location = new System.Drawing.Point(16, 48);
            this.sfcLabel8.Name = "sfcLabel8";
            this.sfcLabel8.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel8.TabIndex = 2;
            this.sfcLabel8.Value = "プラント名";
            // 
            // sfcLabel7
            // 
            this.sfcLabel7.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel7.ForeColor = System.Drawing.Color.White;
            this.sfcLabel7.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel7.Name = "sfcLabel7";
            this.sfcLabel7.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel7.TabIndex = 0;
            this.sfcLabel7.Value = "会社名";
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
            this.tabPageCalculation.Controls.Add(this.sfcLabel44);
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
            // sfcLabel44
            // 
            this.sfcLabel44.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel44.ForeColor = System.Drawing.Color.White;
            this.sfcLabel44.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel44.Name = "sfcLabel44";
            this.sfcLabel44.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel44.TabIndex = 0;
            this.sfcLabel44.Value = "円周率（π）";
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.sfcLabel13);
            this.tabPagePrint.Controls.Add(this.cboPrintFontType);
            this.tabPagePrint.Controls.Add(this.sfcLabel20);
            this.tabPagePrint.Controls.Add(this.sfcLabel63);
            this.tabPagePrint.Controls.Add(this.cboPrintDateFormatType);
            this.tabPagePrint.Controls.Add(this.sfcLabel64);
            this.tabPagePrint.Controls.Add(this.sfcLabel39);
            this.tabPagePrint.Controls.Add(this.sfcLabel40);
            this.tabPagePrint.Controls.Add(this.sfcLabel41);
            this.tabPagePrint.Controls.Add(this.sfcLabel42);
            this.tabPagePrint.Controls.Add(this.sfcLabel43);
            this.tabPagePrint.Controls.Add(this.sfcLabel45);
            this.tabPagePrint.Controls.Add(this.sfcLabel46);
            this.tabPagePrint.Controls.Add(this.sfcLabel49);
            this.tabPagePrint.Controls.Add(this.sfcLabel50);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString8);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString7);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString6);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString5);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString4);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString3);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString2);
            this.tabPagePrint.Controls.Add(this.sfcLabel52);
            this.tabPagePrint.Controls.Add(this.txtFrontFreeString1);
            this.tabPagePrint.Controls.Add(this.sfcLabel53);
            this.tabPagePrint.Controls.Add(this.sfcLabel51);
            this.tabPagePrint.Controls.Add(this.txtPrintCompanyName);
            this.tabPagePrint.Location = new System.Drawing.Point(4, 24);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Size = new System.Drawing.Size(812, 536);
            this.tabPagePrint.TabIndex = 5;
            this.tabPagePrint.Text = "印刷";
            this.tabPagePrint.UseVisualStyleBackColor = true;
            // 
            // sfcLabel13
            // 
            this.sfcLabel13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel13.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel13.Location = new System.Drawing.Point(32, 108);
            this.sfcLabel13.Name = "sfcLabel13";
            this.sfcLabel13.Size = new System.Drawing.Size(620, 20);
            this.sfcLabel13.TabIndex = 5;
            this.sfcLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel13.Value = "※帳票印刷時の出力データのフォントタイプを指定します。ただし、表紙は、常に「明朝" +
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
            // sfcLabel20
            // 
            this.sfcLabel20.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel20.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel20.ForeColor = System.Drawing.Color.White;
            this.sfcLabel20.Location = new System.Drawing.Point(16, 80);
            this.sfcLabel20.Name = "sfcLabel20";
            this.sfcLabel20.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel20.TabIndex = 3;
            this.sfcLabel20.Value = "印刷用フォント";
            // 
            // sfcLabel63
            // 
            this.sfcLabel63.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel63.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel63.Location = new System.Drawing.Point(32, 172);
            this.sfcLabel63.Name = "sfcLabel63";
            this.sfcLabel63.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel63.TabIndex = 8;
            this.sfcLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel63.Value = "※帳票印刷時の日付（試験日など）の表示書式を指定します";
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
            // sfcLabel64
            // 
            this.sfcLabel64.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel64.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel64.ForeColor = System.Drawing.Color.White;
            this.sfcLabel64.Location = new System.Drawing.Point(16, 144);
            this.sfcLabel64.Name = "sfcLabel64";
            this.sfcLabel64.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel64.TabIndex = 6;
            this.sfcLabel64.Value = "印刷用日付書式";
            // 
            // sfcLabel39
            // 
            this.sfcLabel39.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel39.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel39.Location = new System.Drawing.Point(32, 428);
            this.sfcLabel39.Name = "sfcLabel39";
            this.sfcLabel39.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel39.TabIndex = 26;
            this.sfcLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel39.Value = "※表紙の下部に印刷されます";
            // 
            // sfcLabel40
            // 
            this.sfcLabel40.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel40.Location = new System.Drawing.Point(16, 400);
            this.sfcLabel40.Name = "sfcLabel40";
            this.sfcLabel40.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel40.TabIndex = 24;
            this.sfcLabel40.Value = "8 行目";
            // 
            // sfcLabel41
            // 
            this.sfcLabel41.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel41.Location = new System.Drawing.Point(16, 376);
            this.sfcLabel41.Name = "sfcLabel41";
            this.sfcLabel41.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel41.TabIndex = 22;
            this.sfcLabel41.Value = "7 行目";
            // 
            // sfcLabel42
            // 
            this.sfcLabel42.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel42.Location = new System.Drawing.Point(16, 352);
            this.sfcLabel42.Name = "sfcLabel42";
            this.sfcLabel42.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel42.TabIndex = 20;
            this.sfcLabel42.Value = "6 行目";
            // 
            // sfcLabel43
            // 
            this.sfcLabel43.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel43.Location = new System.Drawing.Point(16, 328);
            this.sfcLabel43.Name = "sfcLabel43";
            this.sfcLabel43.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel43.TabIndex = 18;
            this.sfcLabel43.Value = "5 行目";
            // 
            // sfcLabel45
            // 
            this.sfcLabel45.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel45.Location = new System.Drawing.Point(16, 304);
            this.sfcLabel45.Name = "sfcLabel45";
            this.sfcLabel45.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel45.TabIndex = 16;
            this.sfcLabel45.Value = "4 行目";
            // 
            // sfcLabel46
            // 
            this.sfcLabel46.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel46.Location = new System.Drawing.Point(16, 280);
            this.sfcLabel46.Name = "sfcLabel46";
            this.sfcLabel46.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel46.TabIndex = 14;
            this.sfcLabel46.Value = "3 行目";
            // 
            // sfcLabel49
            // 
            this.sfcLabel49.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel49.Location = new System.Drawing.Point(16, 256);
            this.sfcLabel49.Name = "sfcLabel49";
            this.sfcLabel49.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel49.TabIndex = 12;
            this.sfcLabel49.Value = "2 行目";
            // 
            // sfcLabel50
            // 
            this.sfcLabel50.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel50.Location = new System.Drawing.Point(16, 232);
            this.sfcLabel50.Name = "sfcLabel50";
            this.sfcLabel50.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel50.TabIndex = 10;
            this.sfcLabel50.Value = "1 行目";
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
            // sfcLabel52
            // 
            this.sfcLabel52.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel52.ForeColor = System.Drawing.Color.White;
            this.sfcLabel52.Location = new System.Drawing.Point(16, 208);
            this.sfcLabel52.Name = "sfcLabel52";
            this.sfcLabel52.Size = new System.Drawing.Size(384, 24);
            this.sfcLabel52.TabIndex = 9;
            this.sfcLabel52.Value = "表紙用　社名、住所等のフリー入力欄";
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
            // sfcLabel53
            // 
            this.sfcLabel53.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel53.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel53.Location = new System.Drawing.Point(32, 44);
            this.sfcLabel53.Name = "sfcLabel53";
            this.sfcLabel53.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel53.TabIndex = 2;
            this.sfcLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel53.Value = "※帳票のフッタに印刷される会社名を指定します";
            // 
            // sfcLabel51
            // 
            this.sfcLabel51.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel51.ForeColor = System.Drawing.Color.White;
            this.sfcLabel51.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel51.Name = "sfcLabel51";
            this.sfcLabel51.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel51.TabIndex = 0;
            this.sfcLabel51.Value = "印刷用会社名";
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
            this.gboHeaderItemName.Controls.Add(this.sfcLabel31);
            this.gboHeaderItemName.Controls.Add(this.txtFreeTextName1);
            this.gboHeaderItemName.Controls.Add(this.sfcLabel32);
            this.gboHeaderItemName.Controls.Add(this.txtSamplingSiteName);
            this.gboHeaderItemName.Controls.Add(this.sfcLabel11);
            this.gboHeaderItemName.Controls.Add(this.txtSpecimenNoName);
            this.gboHeaderItemName.Controls.Add(this.sfcLabel10);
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
            // sfcLabel31
            // 
            this.sfcLabel31.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel31.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel31.ForeColor = System.Drawing.Color.White;
            this.sfcLabel31.Location = new System.Drawing.Point(12, 116);
            this.sfcLabel31.Name = "sfcLabel31";
            this.sfcLabel31.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel31.TabIndex = 6;
            this.sfcLabel31.Value = "フリー項目２";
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
            // sfcLabel32
            // 
            this.sfcLabel32.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel32.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel32.ForeColor = System.Drawing.Color.White;
            this.sfcLabel32.Location = new System.Drawing.Point(12, 84);
            this.sfcLabel32.Name = "sfcLabel32";
            this.sfcLabel32.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel32.TabIndex = 4;
            this.sfcLabel32.Value = "フリー項目１";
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
            // sfcLabel11
            // 
            this.sfcLabel11.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel11.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel11.ForeColor = System.Drawing.Color.White;
            this.sfcLabel11.Location = new System.Drawing.Point(12, 52);
            this.sfcLabel11.Name = "sfcLabel11";
            this.sfcLabel11.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel11.TabIndex = 2;
            this.sfcLabel11.Value = "採取場所";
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
            // sfcLabel10
            // 
            this.sfcLabel10.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel10.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel10.ForeColor = System.Drawing.Color.White;
            this.sfcLabel10.Location = new System.Drawing.Point(12, 20);
            this.sfcLabel10.Name = "sfcLabel10";
            this.sfcLabel10.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel10.TabIndex = 0;
            this.sfcLabel10.Value = "試料番号";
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
            this.Controls.Add(this.sfcTabControl);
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
            this.sfcTabControl.ResumeLayout(false);
            this.tabPageDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaseConnectionString)).EndInit();
            this.sfcGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBVersion)).EndInit();
            this.sfcGroupBox1.ResumeLayout(false);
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
            this.sfcGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSievingMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSieveTestOutputStyle)).EndInit();
            this.sfcGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAggregateTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpinCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBallMass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBallQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradingTypeName)).EndInit();
            this.sfcGroupBox4.ResumeLayout(false);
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
