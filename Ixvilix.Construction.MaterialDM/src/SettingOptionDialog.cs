using System;
using System.Windows.Forms;

using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM
{
    /// <summary>
    /// システム設定 ダイアログの表示
    /// </summary>
    public partial class SettingOptionDialog : SfcForm
    {
        // ***********
        // Constructor
        // ***********
        /// <summary>
        /// システム設定 ダイアログの表示
        /// </summary>
        public SettingOptionDialog(int firstTabID)
        {
            InitializeComponent();

            //コンボ
            cboSieveTestOutputStyle.InitializeComboItems<int>();
            cboDensityDecimalLength.InitializeComboItems<int>();
            cboPrintFontType.InitializeComboItems<int>();
            cboPrintDateFormatType.InitializeComboItems<int>();

            //最初に開くタブの ID
            _firstTabID = firstTabID;

            // データベースバックアップ方式コンボの取得
            DatabaseBackupMode[] modeItems = (DatabaseBackupMode[])Enum.GetValues(typeof(DatabaseBackupMode));
            // The combo is rebuilt from every member of DatabaseBackupMode in declaration order.
            // Each item's Value is the enum member itself, which is what allows the cast back in
            // SaveScreen.
            cboDatabaseBackupMode.Items.Clear();
            foreach (DatabaseBackupMode mode in modeItems)
            {
                GrapeCity.Win.Input.ComboItem comboItem = new GrapeCity.Win.Input.ComboItem();
                comboItem.Value = mode;
                comboItem.Content = AppConstants.GetDatabaseBackupModeName(mode);
                this.cboDatabaseBackupMode.Items.Add(comboItem);
            }
        }

        // ************
        // Load Methods
        // ************
        private void LoadScreen()
        {
            cboBaseConnectionString.Value = AppSettings.ProFile.Database.BaseConnectionString;
            txtBaseBackupSqlString.Value = AppSettings.ProFile.Database.BaseBackupSqlString;
            txtBaseRestoreSqlString.Value = AppSettings.ProFile.Database.BaseRestoreSqlString;
            txtInstanceName.Value = AppSettings.ProFile.Database.InstanceName;
            txtIoShareFolderPathOfServer.Value = AppSettings.ProFile.Database.IoShareFolderPathOfServer;
            txtIoShareFolderPathOfClient.Value = AppSettings.ProFile.Database.IoShareFolderPathOfClient;
            txtDatabaseName.Value = AppSettings.ProFile.Database.DatabaseName;
            txtLogicalFileName.Value = AppSettings.ProFile.Database.LogicalFileName;
            txtLogicalLogFileName.Value = AppSettings.ProFile.Database.LogicalLogFileName;
            txtPhysicalFilePath.Value = AppSettings.ProFile.Database.PhysicalFilePath;
            txtPhysicalLogFilePath.Value = AppSettings.ProFile.Database.PhysicalLogFilePath;
            // CommandTimeout is stored as an int, and SaveScreen casts the numeric value back with
            // (int), which drops any fraction.
            numCommandTimeout.Value = AppSettings.ProFile.Database.CommandTimeout;
            txtOleDbBaseConnectionString.Value = AppSettings.ProFile.OleDb.BaseConnectionString;
            cboProviderName.Value = AppSettings.ProFile.OleDb.ProviderName;

            cboDatabaseBackupMode.Value = AppSettings.ProFile.Database.BackupMode;
            txtDatabaseBackupFolderPath.Value = AppSettings.ProFile.Database.BackupFolderPath;
            txtDatabaseOutputFolderPath.Value = AppSettings.ProFile.Database.OutputFolderPath;
            txtExcelOutputFolderPath.Value = AppSettings.ProFile.Excel.OutputFolderPath;

            txtDBName.Value = AppSettings.GetSysSettingsValue<string>("Database", "DBName");
            txtDBVersion.Value = AppSettings.GetSysSettingsValue<string>("Database", "DBVersion");
            txtSQLVersion.Value = AppSettings.GetSysSettingsValue<string>("Database", "SQLVersion");

            //初期値
            txtCompanyName.Value = AppSettings.GetSysSettingsValue<string>("DefaultValue", "CompanyName");
            txtPlantName.Value = AppSettings.GetSysSettingsValue<string>("DefaultValue", "PlantName");
            txtTesterName.Value = AppSettings.GetSysSettingsValue<string>("DefaultValue", "TesterName");
            cboSieveTestOutputStyle.Value = AppSettings.GetSysSettingsValue<int>("DefaultValue", "SieveTestOutputStyle");
            txtSievingMethod.Value = AppSettings.GetSysSettingsValue<string>("DefaultValue", "SievingMethod");
            cboDensityDecimalLength.Value = AppSettings.GetSysSettingsValue<int>("DefaultValue", "DensityDecimalLength");
            // These numeric defaults are read as decimal?, so a missing or empty setting can show
            // as a blank field rather than zero.
            numWaterTemp.Value = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "WaterTemp");
            numFlaskCapacity.Value = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "FlaskCapacity");
            txtAggregateTypeName.Value = AppSettings.GetSysSettingsValue<string>("DefaultValue", "AggregateTypeName");
            txtGradingTypeName.Value = AppSettings.GetSysSettingsValue<string>("DefaultValue", "GradingTypeName");
            numBallQuantity.Value = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "BallQuantity");
            numBallMass.Value = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "BallMass");
            numSpinCount.Value = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "SpinCount");

            //計算
            numPI.Value = AppSettings.GetSysSettingsValue<decimal?>("Calculation", "PI");

            //印刷
            txtPrintCompanyName.Value = AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName");
            cboPrintFontType.Value = AppSettings.GetSysSettingsValue<int>("Print", "PrintFontType");
            cboPrintDateFormatType.Value = AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");
            txtFrontFreeString1.Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString1");
            txtFrontFreeString2.Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString2");
            txtFrontFreeString3.Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString3");
            txtFrontFreeString4.Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString4");
            txtFrontFreeString5.Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString5");
            txtFrontFreeString6.Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString6");
            txtFrontFreeString7.Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString7");
            txtFrontFreeString8.Value = AppSettings.GetSysSettingsValue<string>("Print", "FrontFreeString8");

            //スクリーン
            chkStartupBaseDialog.Value = AppSettings.GetSysSettingsValue<int>("Screen", "StartupBaseDialog");
            chkStartupGroupShowMessage.Value = AppSettings.GetSysSettingsValue<int>("Screen", "StartupGroupShowMessage");

            txtSpecimenNoName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
            txtSamplingSiteName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
            txtFreeTextName1.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
            txtFreeTextName2.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");

            // レビジョン計算
            chkDisableRevCalc.Value = AppSettings.GetSysSettingsValue<int>("RevCalc", "DisableRevCalc");
        }

        // ************
        // Save Methods
        // ************
        private void SaveScreen()
        {
            //接続文字列
            AppSettings.ProFile.Database.BaseConnectionString = (string)cboBaseConnectionString.Value;
            AppSettings.ProFile.Database.BaseBackupSqlString = txtBaseBackupSqlString.Value;
            AppSettings.ProFile.Database.BaseRestoreSqlString = txtBaseRestoreSqlString.Value;
            AppSettings.ProFile.Database.InstanceName = txtInstanceName.Value;
            AppSettings.ProFile.Database.IoShareFolderPathOfServer = txtIoShareFolderPathOfServer.Value;
            AppSettings.ProFile.Database.IoShareFolderPathOfClient = txtIoShareFolderPathOfClient.Value;
            AppSettings.ProFile.Database.DatabaseName = txtDatabaseName.Value;
            AppSettings.ProFile.Database.LogicalFileName = txtLogicalFileName.Value;
            AppSettings.ProFile.Database.LogicalLogFileName = txtLogicalLogFileName.Value;
            AppSettings.ProFile.Database.PhysicalFilePath = txtPhysicalFilePath.Value;
            AppSettings.ProFile.Database.PhysicalLogFilePath = txtPhysicalLogFilePath.Value;
            AppSettings.ProFile.Database.CommandTimeout = (int)numCommandTimeout.Value;
            AppSettings.ProFile.OleDb.BaseConnectionString = (string)txtOleDbBaseConnectionString.Value;
            AppSettings.ProFile.OleDb.ProviderName = (string)cboProviderName.Value;
            // This direct cast throws if the combo has no selection, because its Value is then not
            // a DatabaseBackupMode.
            AppSettings.ProFile.Database.BackupMode = (DatabaseBackupMode)cboDatabaseBackupMode.Value;
            AppSettings.ProFile.Database.BackupFolderPath = txtDatabaseBackupFolderPath.Value;
            AppSettings.ProFile.Database.OutputFolderPath = txtDatabaseOutputFolderPath.Value;
            AppSettings.ProFile.Excel.OutputFolderPath = txtExcelOutputFolderPath.Value;

            // The profile is written here, before any system setting is set. If one of the later
            // casts throws, the profile changes are already saved but the system settings are not.
            AppSettings.SaveProFile();

            //システム設定
            AppSettings.SetSysSettingsValue("Database", "DBName", (string)txtDBName.Value);
            AppSettings.SetSysSettingsValue("Database", "DBVersion", (string)txtDBVersion.Value);
            AppSettings.SetSysSettingsValue("Database", "SQLVersion", (string)txtSQLVersion.Value);

            //初期値
            AppSettings.SetSysSettingsValue("DefaultValue", "CompanyName", (string)txtCompanyName.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "PlantName", (string)txtPlantName.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "TesterName", (string)txtTesterName.Value);
            // The (int) casts on combo values throw if no item is selected. The same applies to
            // the other combo-based integer settings.
            AppSettings.SetSysSettingsValue("DefaultValue", "SieveTestOutputStyle", (int)cboSieveTestOutputStyle.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "SievingMethod", (string)txtSievingMethod.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "DensityDecimalLength", (int)cboDensityDecimalLength.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "WaterTemp", numWaterTemp.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "FlaskCapacity", numFlaskCapacity.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "AggregateTypeName", (string)txtAggregateTypeName.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "GradingTypeName", (string)txtGradingTypeName.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "BallQuantity", numBallQuantity.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "BallMass", numBallMass.Value);
            AppSettings.SetSysSettingsValue("DefaultValue", "SpinCount", numSpinCount.Value);

            //計算
            AppSettings.SetSysSettingsValue("Calculation", "PI", numPI.Value);

            //印刷
            AppSettings.SetSysSettingsValue("Print", "PrintCompanyName", (string)txtPrintCompanyName.Value);
            AppSettings.SetSysSettingsValue("Print", "PrintFontType", (int)cboPrintFontType.Value);
            AppSettings.SetSysSettingsValue("Print", "PrintDateFormatType", (int)cboPrintDateFormatType.Value);
            AppSettings.SetSysSettingsValue("Print", "FrontFreeString1", (string)txtFrontFreeString1.Value);
            AppSettings.SetSysSettingsValue("Print", "FrontFreeString2", (string)txtFrontFreeString2.Value);
            AppSettings.SetSysSettingsValue("Print", "FrontFreeString3", (string)txtFrontFreeString3.Value);
            AppSettings.SetSysSettingsValue("Print", "FrontFreeString4", (string)txtFrontFreeString4.Value);
            AppSettings.SetSysSettingsValue("Print", "FrontFreeString5", (string)txtFrontFreeString5.Value);
            AppSettings.SetSysSettingsValue("Print", "FrontFreeString6", (string)txtFrontFreeString6.Value);
            AppSettings.SetSysSettingsValue("Print", "FrontFreeString7", (string)txtFrontFreeString7.Value);
            AppSettings.SetSysSettingsValue("Print", "FrontFreeString8", (string)txtFrontFreeString8.Value);

            //スクリーン
            AppSettings.SetSysSettingsValue("Screen", "StartupBaseDialog", chkStartupBaseDialog.Value.Value);
            AppSettings.SetSysSettingsValue("Screen", "StartupGroupShowMessage", chkStartupGroupShowMessage.Value.Value);

            AppSettings.SetSysSettingsValue("Screen", "SpecimenNoName", (string)txtSpecimenNoName.Value);
            AppSettings.SetSysSettingsValue("Screen", "SamplingSiteName", (string)txtSamplingSiteName.Value);
            AppSettings.SetSysSettingsValue("Screen", "FreeTextName1", (string)txtFreeTextName1.Value);
            AppSettings.SetSysSettingsValue("Screen", "FreeTextName2", (string)txtFreeTextName2.Value);

            // レビジョン計算
            AppSettings.SetSysSettingsValue("RevCalc", "DisableRevCalc", chkDisableRevCalc.Value.Value);

            AppSettings.SaveSysSettings();
        }

        /// <summary>
        /// This enables or disables the backup mode and backup folder controls. Backup is allowed
        /// for a local instance, or when both the server-side and client-side shared folder paths
        /// are filled in.
        /// </summary>
        private void DatabaseBackupSetting()
        {
            // データベースのバックアップ及び復元ができる状態かを判定
            if (txtInstanceName.Value != null)
            {
                bool canBackup = false;

                // The "(local)" prefix is matched ignoring case under the current culture, so
                // "(LOCAL)\SQLEXPRESS" also counts as a local server.
                if (txtInstanceName.Value.StartsWith("(local)", StringComparison.CurrentCultureIgnoreCase))
                {
                    // (local) で始まる場合は、ローカルサーバインスタンスのためバックアップ可能（インスタンスが一つの場合）
                    canBackup = true;
                }
                else if (txtIoShareFolderPathOfServer.Value != null && txtIoShareFolderPathOfClient.Value != null)
                {
                    // 『データベースサーバ上のフォルダパス』と『クライアント上のフォルダパス』が入力済みであればバックアップ可能
                    canBackup = true;
                }

                // バックアップ及び復元ができる条件を満たす場合は設定画面を有効に、できない場合は無効にする
                cboDatabaseBackupMode.Enabled = canBackup;
                btnDatabaseBackupFolderPath.Enabled = canBackup;
                txtDatabaseBackupFolderPath.Enabled = canBackup;

                // サーバ側でバックアップ及び復元ができない場合は『バックアップモード』を自動で変更
                if (!canBackup)
                {
                    // If backup is not possible, the mode is forced to NonBackup. That value is
                    // then written to the profile by SaveScreen when the dialog is confirmed with
                    // OK.
                    cboDatabaseBackupMode.Value = DatabaseBackupMode.NonBackup;
                }
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // Without Ctrl held at load time, the database, OLE DB and revision-calculation tabs
            // are removed from the tab control, so their controls never appear to the user.
            // LoadScreen and SaveScreen still read and write every field on those tabs, so their
            // stored values are carried through unchanged.
            if ((ModifierKeys & Keys.Control) != Keys.Control)
            {
                sfcTabControl.TabPages.Remove(tabPageDatabase);
                sfcTabControl.TabPages.Remove(tabPageOleDb);
                sfcTabControl.TabPages.Remove(tabPageRevCalc);
                sfcTabControl.Select();

                chkStartupBaseDialog.Visible = false;
                chkStartupGroupShowMessage.Visible = false;
                // The header-name group moves into the spot of the hidden startup check box, so no
                // blank space is left above it.
                gboHeaderItemName.Location = chkStartupBaseDialog.Location;
            }

            //表示するタブの判定
            if (_firstTabID == 1)
            {
                // A tab ID of 1 opens the default-value tab. Any other ID keeps the tab control's
                // own initial selection.
                sfcTabControl.SelectedTab = tabPageDefaultValue;
                sfcTabControl.Select();
            }

            LoadScreen();
            // This must run after LoadScreen, because it reads the instance name and shared-folder
            // paths that LoadScreen fills in. Run earlier, it would judge empty fields and could
            // wrongly force NonBackup.
            DatabaseBackupSetting();
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved only when the dialog closes with OK. Any other close discards the
            // edits, because nothing is written to AppSettings before this point.
            if (DialogResult == DialogResult.OK)
            {
                SaveScreen();
            }
        }

        private void btnFolderPath_Click(object sender, EventArgs e)
        {
            // This handler is shared by the three folder buttons; sender picks the target text box
            // and the prompt. For a sender that matches none of them, txt stays null and nothing
            // happens.
            SfcTextBox txt = null;
            string msg = string.Empty;

            if (sender == btnDatabaseBackupFolderPath)
            {
                txt = txtDatabaseBackupFolderPath;
                msg = "データベースをバックアップするフォルダを選択してください。";
            }
            else if (sender == btnDatabaseOutputFolderPath)
            {
                txt = txtDatabaseOutputFolderPath;
                msg = "データファイルを出力するフォルダを選択してください。";
            }
            else if (sender == btnExcelOutputFolderPath)
            {
                txt = txtExcelOutputFolderPath;
                msg = "Excel ファイルを出力するフォルダを選択してください。";
            }

            if (txt != null)
            {
                string folderPath = SfcFolder.BrowserDialog(msg, txt.Value, true);
                // An empty return means the folder browser was cancelled, so the current path is
                // kept.
                if (folderPath != string.Empty)
                {
                    txt.Value = folderPath;
                }
            }
        }

        private void sfcControl_ValueModified(object sender, EventArgs e)
        {
            // データベースのバックアップ設定に関する項目は、変更したタイミングで状態を判定する
            if (sender == txtInstanceName || sender == txtIoShareFolderPathOfServer || sender == txtIoShareFolderPathOfClient)
            {
                // The backup availability is re-checked whenever one of its three inputs changes,
                // so the backup controls track what is typed.
                DatabaseBackupSetting();
            }
        }
    }
}
