namespace Ixvilix.Construction.MaterialDM {
    partial class SettingOptionDialog : Ixvilix.Construction.Windows.Controls.SfcForm {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcTabControl sfcTabControl;
        private System.Windows.Forms.TabPage tabPageDatabase;
        private System.Windows.Forms.TabPage tabPageClientSettings;
        private System.Windows.Forms.TabPage tabPageDefaultValue;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboDatabaseBackupMode;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtBaseBackupSqlString;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSQLVersion;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtDBVersion;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel5;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel4;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtExcelOutputFolderPath;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel6;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnExcelOutputFolderPath;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnDatabaseOutputFolderPath;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtDatabaseOutputFolderPath;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel17;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel18;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel19;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel21;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtBaseRestoreSqlString;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel22;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtInstanceName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel24;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnDatabaseBackupFolderPath;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtDatabaseBackupFolderPath;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel25;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel26;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel28;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel27;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel23;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel16;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel15;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtPhysicalLogFilePath;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtPhysicalFilePath;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtLogicalLogFileName;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtLogicalFileName;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtDatabaseName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel7;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtCompanyName;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtPlantName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel8;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtTesterName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel14;
        private System.Windows.Forms.TabPage tabPageCalculation;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numPI;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel44;
        private System.Windows.Forms.TabPage tabPageOleDb;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel47;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtOleDbBaseConnectionString;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel48;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboProviderName;
        private System.Windows.Forms.TabPage tabPagePrint;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel51;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtPrintCompanyName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel53;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtDBName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel61;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox sfcGroupBox2;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox sfcGroupBox1;
        private System.Windows.Forms.TabPage tabPageScreen;
        private Ixvilix.Construction.Windows.Controls.SfcCheckBox chkStartupBaseDialog;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel39;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel40;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel41;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel42;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel43;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel45;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel46;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel49;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel50;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFrontFreeString8;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFrontFreeString7;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFrontFreeString6;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFrontFreeString5;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFrontFreeString4;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFrontFreeString3;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFrontFreeString2;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel52;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFrontFreeString1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel56;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel57;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel62;
        private Ixvilix.Construction.Windows.Controls.SfcCheckBox chkStartupGroupShowMessage;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel63;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboPrintDateFormatType;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel64;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox gboHeaderItemName;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSamplingSiteName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel11;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSpecimenNoName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel10;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numCommandTimeout;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel65;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel13;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboPrintFontType;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel20;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox sfcGroupBox3;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox sfcGroupBox5;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numSpinCount;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numBallMass;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numBallQuantity;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtGradingTypeName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel9;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel12;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel37;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel29;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox sfcGroupBox4;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numFlaskCapacity;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numWaterTemp;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel36;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel35;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel30;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboSieveTestOutputStyle;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboDensityDecimalLength;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSievingMethod;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtAggregateTypeName;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFreeTextName2;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel31;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFreeTextName1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel32;
        private System.Windows.Forms.TabPage tabPageRevCalc;
        private Ixvilix.Construction.Windows.Controls.SfcCheckBox chkDisableRevCalc;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtIoShareFolderPathOfClient;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtIoShareFolderPathOfServer;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel59;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel58;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel33;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboBaseConnectionString;

        private int _firstTabID;
    }
}
