/*
 * Backs up and restores the whole SQL Server database, exports and imports one folder's data, and
 * creates both the main database and a temporary working database, through a modal dialog and
 * public static helpers. Backup and export build an archive of three files: Database.bak, a
 * Database.xml DatabaseInfo record and a copy of the settings file. Restore and import unpack that
 * archive and check the recorded mode, database name and Major.Minor version before restoring,
 * then bring the schema up to date with UpdateDatabase. Folder work goes through the temporary
 * database: WriteToTmp copies one folder's rows out of the main database and ReadFromTmp copies
 * them back under a target folder ID, so CreateDatabaseTmp must run before them and
 * DeleteDatabaseTmp after. The dialog only chooses the mode and file path; the operation itself
 * runs in Form_Closing once OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Windows.Controls;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM
{
    /// <summary>
    /// The static methods can be called without showing the dialog; an instance only adds the
    /// mode-specific labels, the confirmation prompt and the file picker.
    /// </summary>
    public class DBManagerDialog : SfcForm
    {
        /// <summary>
        /// Serialized to Database.xml inside every archive. Restore accepts only Backup records,
        /// import only Export records, and both also require a matching DBName and a DBVersion no
        /// newer than the application's Major.Minor.
        /// </summary>
        public class DatabaseInfo
        {
            public DateTime BackupTime { get; set; }
            public DBManageMode DBManageMode { get; set; }
            public string DBName { get; set; }
            public string DBVersion { get; set; }
            public string SQLVersion { get; set; }
        }

        private System.ComponentModel.IContainer components = null;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblMessage;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblTitle;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFilePath;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnFilePath;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblFilePath;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblTargetInfo;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtTargetInfo;

        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        /// <summary>
        /// btnOK and btnCancel close the form through their DialogResult values, and the work
        /// happens in Form_Closing, which is wired here together with Form_Load and the file-path
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblTitle = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtFilePath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.btnFilePath = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblFilePath = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblTargetInfo = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtTargetInfo = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(692, 276);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(588, 276);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "実行";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Cornsilk;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(12, 64);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(780, 56);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMessage.Value = "[メッセージ]";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Cornsilk;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(780, 36);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Value = "[処理タイトル]";
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFilePath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFilePath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFilePath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFilePath.Location = new System.Drawing.Point(12, 220);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(780, 24);
            this.txtFilePath.TabIndex = 6;
            this.txtFilePath.TabStop = false;
            this.txtFilePath.Value = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX-110";
            // 
            // btnFilePath
            // 
            this.btnFilePath.Location = new System.Drawing.Point(180, 196);
            this.btnFilePath.Name = "btnFilePath";
            this.btnFilePath.Size = new System.Drawing.Size(48, 24);
            this.btnFilePath.TabIndex = 5;
            this.btnFilePath.Text = "変更";
            this.btnFilePath.UseVisualStyleBackColor = true;
            this.btnFilePath.Click += new System.EventHandler(this.btnFilePath_Click);
            // 
            // lblFilePath
            // 
            this.lblFilePath.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblFilePath.ForeColor = System.Drawing.Color.White;
            this.lblFilePath.Location = new System.Drawing.Point(12, 196);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(168, 24);
            this.lblFilePath.TabIndex = 4;
            this.lblFilePath.Value = "[ファイルの説明]";
            // 
            // lblTargetInfo
            // 
            this.lblTargetInfo.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblTargetInfo.ForeColor = System.Drawing.Color.White;
            this.lblTargetInfo.Location = new System.Drawing.Point(12, 140);
            this.lblTargetInfo.Name = "lblTargetInfo";
            this.lblTargetInfo.Size = new System.Drawing.Size(168, 24);
            this.lblTargetInfo.TabIndex = 2;
            this.lblTargetInfo.Value = "[対象の説明]";
            // 
            // txtTargetInfo
            // 
            this.txtTargetInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTargetInfo.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtTargetInfo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTargetInfo.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTargetInfo.Location = new System.Drawing.Point(180, 140);
            this.txtTargetInfo.Name = "txtTargetInfo";
            this.txtTargetInfo.ReadOnly = true;
            this.txtTargetInfo.Size = new System.Drawing.Size(288, 24);
            this.txtTargetInfo.TabIndex = 3;
            this.txtTargetInfo.TabStop = false;
            this.txtTargetInfo.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // DBManagerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(804, 316);
            this.Controls.Add(this.lblTargetInfo);
            this.Controls.Add(this.txtTargetInfo);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnFilePath);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBManagerDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "データベースの管理";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #region コンストラクタ

        /// <summary>
        /// The mode decides the title colour, the explanatory text and the two field captions.
        /// There is no default branch, so any other mode value keeps the designer's placeholder
        /// texts.
        /// </summary>
        public DBManagerDialog(DBManageMode dbManageMode)
        {
            InitializeComponent();

            this._dbManageMode = dbManageMode;

            switch (this._dbManageMode)
            {
                case DBManageMode.Backup:
                    this.lblTitle.Text = "データベースのバックアップ";
                    this.lblTitle.BackColor = Color.LightSkyBlue;
                    this.lblMessage.Text = "現在のデータベ－スをバックアップします。\r\n";
                    this.lblMessage.Text += "バックアップした内容は「データベースのリストア」機能で復元することが出来ます。";
                    this.lblTargetInfo.Text = "対象のデータベース";
                    this.lblFilePath.Text = "バックアップファイル";
                    break;
                case DBManageMode.Restore:
                    this.lblTitle.Text = "データベースのリストア";
                    this.lblTitle.BackColor = Color.Pink;
                    this.lblMessage.Text = "データベ－スのバックアップファイルからデータベースを復元します。\r\n";
                    this.lblMessage.Text += "現在のデータベ－スは削除され、復元されたデータベースに置き換わります。";
                    this.lblTargetInfo.Text = "対象のデータベース";
                    this.lblFilePath.Text = "バックアップファイル";
                    break;
                case DBManageMode.Export:
                    this.lblTitle.Text = "データフォルダのエクスポート";
                    this.lblTitle.BackColor = Color.PaleGreen;
                    this.lblMessage.Text = "現在の処理対象フォルダ内の全てのデータをデータファイルに出力します。\r\n";
                    this.lblMessage.Text += "ここで出力されたデータファイルは、「データフォルダのインポート」機能で読み込むことが出来ます。";
                    this.lblTargetInfo.Text = "現在の処理対象フォルダ";
                    this.lblFilePath.Text = "出力するデータファイル";
                    break;
                case DBManageMode.Import:
                    this.lblTitle.Text = "データフォルダのインポート";
                    this.lblTitle.BackColor = Color.Orange;
                    this.lblMessage.Text = "「データフォルダのエクスポート」機能により出力されたデータファイルを読み込みます。\r\n";
                    this.lblMessage.Text += "現在の処理対象フォルダ内のデータは全て削除され、データファイルの内容で上書きされます。";
                    this.lblTargetInfo.Text = "現在の処理対象フォルダ";
                    this.lblFilePath.Text = "読み込むデータファイル";
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Set once in the constructor and read by Form_Load, CheckValidity, Form_Closing and
        /// btnFilePath_Click to pick the path defaults, prompt style, operation and dialog kind.
        /// </summary>
        private DBManageMode _dbManageMode = new DBManageMode();

        /// <summary>
        /// Combines the configured backup folder with the database name plus the backup extension;
        /// for a folder F and database Db this gives F\Db followed by that extension.
        /// </summary>
        public static string DefaultBackupFilePath
        {
            get
            {
                string folderPath = AppSettings.ProFile.Database.BackupFolderPath;
                string fileName = AppSettings.ProFile.Database.DatabaseName + AppConstants.BackupFileExtension;
                return System.IO.Path.Combine(folderPath, fileName);
            }
        }

        #region データベース機能

        /// <summary>
        /// When the database already exists, the user must confirm a warning before anything runs,
        /// and Cancel leaves it untouched. After OK, the create script is run against the master
        /// database, then the table and initial-data scripts against the new database.
        /// </summary>
        public static void CreateDatabase()
        {
            AppDataContext dataContext = new AppDataContext();
            bool exists = dataContext.DatabaseExists;
            // This context is used only for the existence check and is disposed before the SMO
            // connection opens.
            dataContext.Dispose();

            DialogResult dialogResult = DialogResult.OK;
            if (exists)
            {
                string message = string.Empty;
                message += "データベース（" + AppSettings.ProFile.Database.DatabaseName + "）は既に存在します。\n";
                message += "このまま続行すると、保存されてるデータは全て削除され、\n";
                message += "データベースが初期化されます。よろしいですか？";
                dialogResult = SfcMessageBox.Show(message, SfcMessageBoxStyle.OKCancelWarning);
            }
            if (dialogResult == DialogResult.OK)
            {
                Server smoServer = GetNewSmoServer();
                smoServer.ConnectionContext.Connect();
                string assemblyFolder = SfcAssemblyInfo.EntryAssembly.FolderPath;
                string scriptFolder = System.IO.Path.Combine(assemblyFolder, "DBScript");
                string sql = null;

                // Connection pools are cleared before the create script runs, so idle pooled
                // connections from this process are not left open on a database that is being
                // re-created.
                AppDataContext.ClearPool();
                Database database = new Database(smoServer, AppSettings.ProFile.Database.DatabaseNameMaster);
                sql = SfcText.Read(System.IO.Path.Combine(scriptFolder, "MaterialDM_CreateDatabase.sql"), Encoding.UTF8);
                // The raw script text is passed through GetCreateSqlString before execution rather
                // than run as read.
                database.ExecuteNonQuery(AppSettings.ProFile.Database.GetCreateSqlString(sql));

                // The table and initial-data scripts run on a second Database object bound to the
                // newly created database name; the order (database, tables, data) must hold
                // because each script relies on the previous one.
                AppDataContext.CheckExists();
                database = new Database(smoServer, AppSettings.ProFile.Database.DatabaseName);
                sql = SfcText.Read(System.IO.Path.Combine(scriptFolder, "MaterialDM_CreateTable.sql"), Encoding.UTF8);
                database.ExecuteNonQuery(sql);
                sql = SfcText.Read(System.IO.Path.Combine(scriptFolder, "MaterialDM_InsertInitializeData.sql"), Encoding.UTF8);
                database.ExecuteNonQuery(sql);

                // GetNewSmoServer turns off auto-disconnect, so this explicit Disconnect is what
                // closes the SMO connection.
                smoServer.ConnectionContext.Disconnect();
            }
        }

        /// <summary>
        /// Builds the temporary database from the same create and table scripts as the main one but
        /// runs no initial-data script, so it starts empty.
        /// </summary>
        public static void CreateDatabaseTmp()
        {
            Server smoServer = GetNewSmoServer();
            smoServer.ConnectionContext.Connect();

            string assemblyFolder = SfcAssemblyInfo.EntryAssembly.FolderPath;
            string scriptFolder = System.IO.Path.Combine(assemblyFolder, "DBScript");
            string sql = null;

            AppDataContext.ClearPool();
            Database database = new Database(smoServer, AppSettings.ProFile.Database.DatabaseNameMaster);
            sql = SfcText.Read(System.IO.Path.Combine(scriptFolder, "MaterialDM_CreateDatabase.sql"), Encoding.UTF8);
            database.ExecuteNonQuery(AppSettings.ProFile.Database.GetCreateSqlStringTmp(sql));

            AppDataContext.CheckExists();
            database = new Database(smoServer, AppSettings.ProFile.Database.DatabaseNameTmp);
            sql = SfcText.Read(System.IO.Path.Combine(scriptFolder, "MaterialDM_CreateTable.sql"), Encoding.UTF8);
            // Removing IDENTITY from FolderID lets INSERT ... SELECT * copy rows with their
            // existing FolderID values, which SQL Server refuses for an identity column.
            // String.Replace needs this exact text; if the script spells the column differently,
            // the identity stays.
            sql = sql.Replace("[FolderID] [int] IDENTITY(0,1) NOT NULL,", "[FolderID] [int] NOT NULL,");
            database.ExecuteNonQuery(sql);

            smoServer.ConnectionContext.Disconnect();
        }

        /// <summary>
        /// Clears the pool for the temp connection string first, then issues the drop through a
        /// master connection, because a database cannot be dropped from a connection that is using
        /// it.
        /// </summary>
        public static void DeleteDatabaseTmp()
        {
            AppDataContext.ClearPool(AppSettings.ProFile.Database.ConnectionStringTmp);

            AppDataContext dataContext = new AppDataContext(AppSettings.ProFile.Database.ConnectionStringMaster);
            dataContext.ExecuteCommand(AppSettings.ProFile.Database.GetDeleteSqlStringTmp());
            dataContext.Dispose();
        }

        /// <summary>
        /// Names the file with today's date as yyyyMMdd and an _Auto suffix, so one automatic
        /// backup exists per day and a second run on the same day targets the same name. Pruning
        /// runs whatever status BackupDatabase returned.
        /// </summary>
        public static int BackupDatabaseAuto()
        {
            int status = 0;

            string folderPath = AppSettings.ProFile.Database.BackupFolderPath;
            string fileName = AppSettings.ProFile.Database.DatabaseName + "_" + SfcConvert.ToString(DateTime.Today, "yyyyMMdd") + "_Auto.zdb";
            string filePath = System.IO.Path.Combine(folderPath, fileName);
            status = BackupDatabase(filePath);

            string autoPattern = AppSettings.ProFile.Database.DatabaseName + "_????????_Auto.zdb";
            // Every match shares the same prefix and an eight-character date, so sorting the full
            // paths in descending order puts the newest date first.
            List<string> autoFileList = Enumerable.ToList(Enumerable.OrderByDescending(System.IO.Directory.GetFiles(folderPath, autoPattern), item => { return item; }));
            // Starting at index 10 keeps the ten newest automatic backups; with 12 matching files,
            // indices 10 and 11 (the two oldest) are deleted.
            for (int i = 10; i < autoFileList.Count; i++)
            {
                System.IO.File.Delete(autoFileList[i]);
            }

            return status;
        }

        /// <summary>
        /// Returns 0 on success and 1 after showing an error when the destination drive is not
        /// ready or not writable. The temp folder is removed on both of these paths.
        /// </summary>
        public static int BackupDatabase(string zdbFilePath)
        {
            int status = 0;

            string tempFolderPath = SfcFolder.GetTempFolderPath();
            string tempBakFilePath = System.IO.Path.Combine(tempFolderPath, "Database.bak");
            string tempXmlFilePath = System.IO.Path.Combine(tempFolderPath, "Database.xml");
            string tempProFilePath = System.IO.Path.Combine(tempFolderPath, "Settings.xml");

            // The destination folder is created before the readiness checks, so a path that does
            // not exist yet can still pass them.
            SfcFolder.CreateFolder(System.IO.Path.GetDirectoryName(zdbFilePath));

            if (!SfcDrive.IsReadReady(System.IO.Path.GetDirectoryName(zdbFilePath)))
            {
                SfcMessageBox.Show("バックアップ先のドライブが準備されていません。", SfcMessageBoxStyle.OKError);
                status = 1;
            }
            else if (!SfcDrive.IsWriteReady(System.IO.Path.GetDirectoryName(zdbFilePath)))
            {
                SfcMessageBox.Show("バックアップ先のドライブが書き込み禁止状態です。", SfcMessageBoxStyle.OKError);
                status = 1;
            }
            else
            {
                AppDataContext dataContextForRead = new AppDataContext();
                // Enumerable.Single below throws when a key (DBName, DBVersion or SQLVersion) is
                // missing or appears more than once in the Database section of SysSettings.
                List<SysSettings> list = Enumerable.ToList(Queryable.Where(dataContextForRead.Table.SysSettings, item => item.SectionName == "Database"));
                dataContextForRead.Dispose();

                SfcXml.Write(new DatabaseInfo
                {
                    BackupTime = SfcDateTime.NowWithoutMillisecond,
                    DBManageMode = DBManageMode.Backup,
                    DBName = Enumerable.Single(list, item => item.KeyName == "DBName").KeyValue,
                    DBVersion = Enumerable.Single(list, item => item.KeyName == "DBVersion").KeyValue,
                    SQLVersion = Enumerable.Single(list, item => item.KeyName == "SQLVersion").KeyValue
                }, tempXmlFilePath);


                // BACKUP is issued through a master connection. For a local instance the server
                // writes straight into the client's temp folder.
                using (AppDataContext dataContext = new AppDataContext(AppSettings.ProFile.Database.ConnectionStringMaster))
                {
                    if (AppSettings.ProFile.Database.IsLocalInstance)
                    {
                        dataContext.ExecuteCommand(AppSettings.ProFile.Database.GetBackupSqlString(tempBakFilePath));
                    }
                    else
                    {
                        // For a remote instance the server writes into a shared folder using its
                        // own path, and the client reads the same file through its path to that
                        // share, copies it into the temp folder and removes it from the share.
                        string bakFileName = System.IO.Path.GetFileName(tempBakFilePath);
                        string tempBakFilePathServer = System.IO.Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfServer, bakFileName);
                        string tempBakFilePathClient = System.IO.Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfClient, bakFileName);
                        dataContext.ExecuteCommand(AppSettings.ProFile.Database.GetBackupSqlString(tempBakFilePathServer));
                        System.IO.File.Copy(tempBakFilePathClient, tempBakFilePath, true);
                        System.IO.File.Delete(tempBakFilePathClient);
                    }
                }
                // The settings file is stored as Settings.xml. Restore and import extract it but
                // never read it back.
                System.IO.File.Copy(AppSettings.ProFilePath, tempProFilePath, true);

                string[] filePathArray = new string[] { tempBakFilePath, tempXmlFilePath, tempProFilePath };
                SfcZip.Compress(filePathArray, zdbFilePath);
            }

            SfcFolder.DeleteFolder(tempFolderPath);
            return status;
        }

        /// <summary>
        /// Returns 0 on success and 1 after showing an error for a drive that is not ready, a
        /// missing file, a foreign archive or a newer version. The temp folder is removed after
        /// each of these outcomes.
        /// </summary>
        public static int RestoreDatabase(string zdbFilePath)
        {
            int status = 0;

            string tempFolderPath = SfcFolder.GetTempFolderPath();
            string tempBakFilePath = System.IO.Path.Combine(tempFolderPath, "Database.bak");
            string tempXmlFilePath = System.IO.Path.Combine(tempFolderPath, "Database.xml");
            string tempProFilePath = System.IO.Path.Combine(tempFolderPath, "Settings.xml");

            if (!SfcDrive.IsReadReady(System.IO.Path.GetDirectoryName(zdbFilePath)))
            {
                SfcMessageBox.Show("バックアップ先のドライブが準備されていません。", SfcMessageBoxStyle.OKError);
                status = 1;
            }
            else if (false == System.IO.File.Exists(zdbFilePath))
            {
                SfcMessageBox.Show("バックアップファイルが存在しません。", SfcMessageBoxStyle.OKError);
                status = 1;
            }
            else
            {
                SfcZip.Extract(zdbFilePath, tempFolderPath);
                DatabaseInfo info = SfcXml.Read<DatabaseInfo>(tempXmlFilePath);
                // new Version throws if the recorded DBVersion is not a parseable version string.
                Version infoDBVer = new Version(info.DBVersion);
                Version appDBVer = SfcAssemblyInfo.EntryAssembly.FileVersion;
                infoDBVer = new Version(infoDBVer.Major, infoDBVer.Minor);
                appDBVer = new Version(appDBVer.Major, appDBVer.Minor);

                if ((info.DBManageMode != DBManageMode.Backup) || (info.DBName != AppSettings.ProFile.Database.DatabaseName))
                {
                    SfcMessageBox.Show("このファイルは本システム用のバックアップファイルではありません。", SfcMessageBoxStyle.OKError);
                    status = 1;
                }
                else if (infoDBVer > appDBVer)
                {
                    SfcMessageBox.Show("このファイルは本システムのバージョンより新しいため利用できません。", SfcMessageBoxStyle.OKError);
                    status = 1;
                }
                else
                {
                    // Pooled connections to the main database are released first, because RESTORE
                    // cannot replace a database that other connections are still using.
                    AppDataContext.ClearPool();
                    AppDataContext dataContext = new AppDataContext(AppSettings.ProFile.Database.ConnectionStringMaster);
                    if (AppSettings.ProFile.Database.IsLocalInstance)
                    {
                        dataContext.ExecuteCommand(AppSettings.ProFile.Database.GetRestoreSqlString(tempBakFilePath));
                    }
                    else
                    {
                        string bakFileName = System.IO.Path.GetFileName(tempBakFilePath);
                        string tempBakFilePathServer = System.IO.Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfServer, bakFileName);
                        string tempBakFilePathClient = System.IO.Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfClient, bakFileName);
                        // The restore path mirrors the backup path: the client places the .bak on
                        // the share, the server restores from its own path to it, and the client
                        // then deletes it.
                        System.IO.File.Copy(tempBakFilePath, tempBakFilePathClient, true);
                        dataContext.ExecuteCommand(AppSettings.ProFile.Database.GetRestoreSqlString(tempBakFilePathServer));
                        System.IO.File.Delete(tempBakFilePathClient);
                    }
                    dataContext.Dispose();
                    AppDataContext.CheckExists();

                    // The upgrade starts from the version recorded in Database.xml rather than
                    // from the restored SysSettings rows.
                    UpdateDatabase(AppSettings.ProFile.Database.DatabaseName, info.DBVersion);
                }
            }

            SfcFolder.DeleteFolder(tempFolderPath);
            return status;
        }

        /// <summary>
        /// Same archive layout and status codes as BackupDatabase, but the .bak is a backup of the
        /// temporary database holding only the target folder's rows, and the XML is marked Export.
        /// </summary>
        public static int ExportFolder(string zdbFilePath)
        {
            int status = 0;

            string tempFolderPath = SfcFolder.GetTempFolderPath();
            string tempBakFilePath = System.IO.Path.Combine(tempFolderPath, "Database.bak");
            string tempXmlFilePath = System.IO.Path.Combine(tempFolderPath, "Database.xml");
            string tempProFilePath = System.IO.Path.Combine(tempFolderPath, "Settings.xml");

            SfcFolder.CreateFolder(System.IO.Path.GetDirectoryName(zdbFilePath));

            if (!SfcDrive.IsReadReady(System.IO.Path.GetDirectoryName(zdbFilePath)))
            {
                SfcMessageBox.Show("出力先のドライブが準備されていません。", SfcMessageBoxStyle.OKError);
                status = 1;
            }
            else if (!SfcDrive.IsWriteReady(System.IO.Path.GetDirectoryName(zdbFilePath)))
            {
                SfcMessageBox.Show("出力先のドライブが書き込み禁止状態です。", SfcMessageBoxStyle.OKError);
                status = 1;
            }
            else
            {
                AppDataContext dataContextForRead = new AppDataContext();
                List<SysSettings> list = Enumerable.ToList(Queryable.Where(dataContextForRead.Table.SysSettings, item => item.SectionName == "Database"));
                dataContextForRead.Dispose();

                SfcXml.Write(new DatabaseInfo
                {
                    BackupTime = SfcDateTime.NowWithoutMillisecond,
                    DBManageMode = DBManageMode.Export,
                    DBName = Enumerable.Single(list, item => item.KeyName == "DBName").KeyValue,
                    DBVersion = Enumerable.Single(list, item => item.KeyName == "DBVersion").KeyValue,
                    SQLVersion = Enumerable.Single(list, item => item.KeyName == "SQLVersion").KeyValue
                }, tempXmlFilePath);

                // This call sits outside the try, so if creating the temporary database fails, the
                // finally that drops it does not run.
                CreateDatabaseTmp();

                try
                {
                    // The default context connects to the main database, and WriteToTmp reaches
                    // the temporary one through three-part names, so the whole copy runs in this
                    // one transaction.
                    using (AppDataContext dataContext = new AppDataContext())
                    {
                        dataContext.BeginTransaction();
                        // Copies the SysFolder row, all master tables and all transaction tables
                        // for the configured target folder.
                        WriteToTmp(dataContext, AppSettings.ProFile.Database.TargetFolderID, true, true);
                        dataContext.CommitTransaction();
                    }

                    using (AppDataContext dataContext = new AppDataContext(AppSettings.ProFile.Database.ConnectionStringMaster))
                    {
                        if (AppSettings.ProFile.Database.IsLocalInstance)
                        {
                            dataContext.ExecuteCommand(AppSettings.ProFile.Database.GetBackupSqlStringTmp(tempBakFilePath));
                        }
                        else
                        {
                            string bakFileName = System.IO.Path.GetFileName(tempBakFilePath);
                            string tempBakFilePathServer = System.IO.Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfServer, bakFileName);
                            string tempBakFilePathClient = System.IO.Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfClient, bakFileName);
                            dataContext.ExecuteCommand(AppSettings.ProFile.Database.GetBackupSqlStringTmp(tempBakFilePathServer));
                            System.IO.File.Copy(tempBakFilePathClient, tempBakFilePath, true);
                            System.IO.File.Delete(tempBakFilePathClient);
                        }
                    }
                }
                finally
                {
                    // The temp database is dropped after its backup has been copied out, or on a failure.
                    DeleteDatabaseTmp();
                }
                // The settings copy and compression happen only after the temporary database has
                // already been dropped, since only the .bak file is needed by then.
                System.IO.File.Copy(AppSettings.ProFilePath, tempProFilePath, true);

                string[] filePathArray = new string[] { tempBakFilePath, tempXmlFilePath, tempProFilePath };
                SfcZip.Compress(filePathArray, zdbFilePath);
            }

            SfcFolder.DeleteFolder(tempFolderPath);
            return status;
        }

        /// <summary>
        /// Restores the exported .bak into the temporary database, upgrades it, and then replaces
        /// the target folder's data in the main database with it. Return codes match
        /// RestoreDatabase.
        /// </summary>
        public static int ImportFolder(string zdbFilePath)
        {
            int status = 0;

            string tempFolderPath = SfcFolder.GetTempFolderPath();
            string tempBakFilePath = System.IO.Path.Combine(tempFolderPath, "Database.bak");
            string tempXmlFilePath = System.IO.Path.Combine(tempFolderPath, "Database.xml");
            string tempProFilePath = System.IO.Path.Combine(tempFolderPath, "Settings.xml");

            if (!SfcDrive.IsReadReady(System.IO.Path.GetDirectoryName(zdbFilePath)))
            {
                SfcMessageBox.Show("読込先のドライブが準備されていません。", SfcMessageBoxStyle.OKError);
                status = 1;
            }
            else if (false == System.IO.File.Exists(zdbFilePath))
            {
                SfcMessageBox.Show("読込先にデータファイルが存在しません。", SfcMessageBoxStyle.OKError);
                status = 1;
            }
            else
            {
                SfcZip.Extract(zdbFilePath, tempFolderPath);
                DatabaseInfo info = SfcXml.Read<DatabaseInfo>(tempXmlFilePath);
                Version infoDBVer = new Version(info.DBVersion);
                Version appDBVer = SfcAssemblyInfo.EntryAssembly.FileVersion;
                infoDBVer = new Version(infoDBVer.Major, infoDBVer.Minor);
                appDBVer = new Version(appDBVer.Major, appDBVer.Minor);

                // Only archives written by ExportFolder are accepted, so a full backup from
                // BackupDatabase is refused here, and an export is refused by RestoreDatabase.
                if ((info.DBManageMode != DBManageMode.Export) || (info.DBName != AppSettings.ProFile.Database.DatabaseName))
                {
                    SfcMessageBox.Show("このファイルは本システム用のデータファイルではありません。", SfcMessageBoxStyle.OKError);
                    status = 1;
                }
                else if (infoDBVer > appDBVer)
                {
                    SfcMessageBox.Show("このファイルは本システムのバージョンより新しいため利用できません。", SfcMessageBoxStyle.OKError);
                    status = 1;
                }
                else
                {
                    // Only the temp database's pool is cleared, because that is the database the
                    // RESTORE replaces; the main database stays in use.
                    AppDataContext.ClearPool(AppSettings.ProFile.Database.ConnectionStringTmp);
                    AppDataContext dataContext = new AppDataContext(AppSettings.ProFile.Database.ConnectionStringMaster);
                    if (AppSettings.ProFile.Database.IsLocalInstance)
                    {
                        dataContext.ExecuteCommand(AppSettings.ProFile.Database.GetRestoreSqlStringTmp(tempBakFilePath));
                    }
                    else
                    {
                        string bakFileName = System.IO.Path.GetFileName(tempBakFilePath);
                        string tempBakFilePathServer = System.IO.Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfServer, bakFileName);
                        string tempBakFilePathClient = System.IO.Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfClient, bakFileName);
                        System.IO.File.Copy(tempBakFilePath, tempBakFilePathClient, true);
                        dataContext.ExecuteCommand(AppSettings.ProFile.Database.GetRestoreSqlStringTmp(tempBakFilePathServer));
                        System.IO.File.Delete(tempBakFilePathClient);
                    }
                    dataContext.Dispose();
                    AppDataContext.CheckExists(AppSettings.ProFile.Database.ConnectionStringTmp);

                    // The temp copy is upgraded to the current schema before its rows are copied,
                    // so SELECT * column lists line up with the main tables.
                    UpdateDatabase(AppSettings.ProFile.Database.DatabaseNameTmp, info.DBVersion);

                    AppDataContext dataContextForRead = new AppDataContext();
                    try
                    {
                        dataContextForRead.BeginTransaction();
                        // Overwrites the target folder's master and transaction data in the main
                        // database with the imported rows.
                        ReadFromTmp(dataContextForRead, AppSettings.ProFile.Database.TargetFolderID, true, true);
                        dataContextForRead.CommitTransaction();
                    }
                    finally
                    {
                        // Runs whether or not the copy succeeded, then the temporary database is
                        // dropped; if ReadFromTmp throws, CommitTransaction is never reached.
                        dataContextForRead.Dispose();

                        DeleteDatabaseTmp();
                    }
                }
            }

            SfcFolder.DeleteFolder(tempFolderPath);
            return status;
        }

        /// <summary>
        /// Applies upgrade scripts to the named database when its recorded Major.Minor is below the
        /// application's. Callers pass either the main or the temporary database name.
        /// </summary>
        public static void UpdateDatabase(string databaseName, string databaseVersion)
        {
            SfcAssemblyInfo assemblyInfo = SfcAssemblyInfo.EntryAssembly;
            Version dbVer = new Version(databaseVersion);
            Version appVer = assemblyInfo.FileVersion;
            dbVer = new Version(dbVer.Major, dbVer.Minor);
            appVer = new Version(appVer.Major, appVer.Minor);
            // Returns before any connection is made when the database is already at or above the
            // application version. With database 4.1 and application 4.1.5, both reduce to 4.1 and
            // nothing runs.
            if (dbVer >= appVer) { return; }

            Server smoServer = GetNewSmoServer();
            smoServer.ConnectionContext.Connect();
            Database database = new Database(smoServer, databaseName);

            string assemblyFolder = assemblyInfo.FolderPath;
            string scriptFolder = System.IO.Path.Combine(assemblyFolder, "DBScript");

            // Each upgrade step is gated on the starting version; a database at 4.0 under an
            // application at 4.2 runs the v4.1 script, while one at 4.1 connects and runs nothing.
            if (dbVer < new Version(4, 1))
            {
                string sql = SfcText.Read(System.IO.Path.Combine(scriptFolder, "MaterialDM_UpdateDatabase_v4.1.sql"), Encoding.UTF8);
                database.ExecuteNonQuery(sql);
            }

            smoServer.ConnectionContext.Disconnect();
        }

        #endregion

        #region フォルダ機能

        /// <summary>
        /// Creates a new SysFolder row and fills it with a copy of the source folder's master data
        /// and, when withFileData is true, its file data, all in one transaction. The returned
        /// object carries the newly assigned FolderID.
        /// </summary>
        public static SysFolder CreateFolder(string folderName, int sourceFolderID, bool withFileData)
        {
            // The temp database is created before the transaction is opened and dropped once it
            // ends, committed or not.
            CreateDatabaseTmp();

            AppDataContext dataContext = new AppDataContext();
            SysFolder sysFolder = new SysFolder();
            try
            {
                dataContext.BeginTransaction();

                sysFolder.FolderName = folderName;
                dataContext.Table.SysFolder.InsertOnSubmit(sysFolder);
                // SubmitChanges inserts the row so that sysFolder.FolderID holds the
                // database-assigned ID before ReadFromTmp uses it as the target.
                dataContext.SubmitChanges();

                WriteToTmp(dataContext, sourceFolderID, true, withFileData);
                ReadFromTmp(dataContext, sysFolder.FolderID, true, withFileData);

                dataContext.CommitTransaction();
            }
            finally
            {
                dataContext.Dispose();

                DeleteDatabaseTmp();
            }

            return sysFolder;
        }

        /// <summary>
        /// Runs inside the caller's transaction on a main-database context and addresses both
        /// databases by Name.dbo. prefixes. It first empties SysFolder and SysSettings in temp, but
        /// the master and transaction tables in temp are not cleared here, so it relies on a
        /// freshly created temp database.
        /// </summary>
        public static void WriteToTmp(AppDataContext dataContext, int folderID, bool incMaster, bool incFile, int? fileID = null)
        {
            string mainDBName = AppSettings.ProFile.Database.DatabaseName + ".dbo.";
            string tmpDBName = AppSettings.ProFile.Database.DatabaseNameTmp + ".dbo.";

            string fiD = SfcConvert.ToString(folderID);
            string fiD_FileID = SfcSqlString.ConvertSQL(fileID);

            string sql = null;

            sql = string.Empty;
            sql = sql + "DELETE FROM " + tmpDBName + "SysFolder ";
            dataContext.ExecuteCommand(sql);
            sql = sql + "DELETE FROM " + tmpDBName + "SysSettings ";
            dataContext.ExecuteCommand(sql);

            sql = string.Empty;
            sql = sql + "INSERT INTO " + tmpDBName + "SysFolder ";
            sql = sql + "SELECT * FROM " + mainDBName + "SysFolder ";
            sql = sql + "WHERE FolderID = " + fiD + " ";
            dataContext.ExecuteCommand(sql);

            // incMaster copies every table in AppConstants.MstTableNames for the folder. Because
            // temp FolderID has no identity, the rows keep their source values.
            if (incMaster) foreach (string mstTableName in AppConstants.MstTableNames)
                {
                    sql = string.Empty;
                    sql = sql + "INSERT INTO " + tmpDBName + mstTableName + " ";
                    sql = sql + "SELECT * FROM " + mainDBName + mstTableName + " ";
                    sql = sql + "WHERE FolderID = " + fiD + " ";
                    dataContext.ExecuteCommand(sql);
                }

            // incFile copies every table in AppConstants.TrnTableNames, limited to one FileID when
            // fileID is given, or the whole folder when it is null.
            if (incFile) foreach (string trnTableName in AppConstants.TrnTableNames)
                {
                    if (fileID == null)
                    {
                        sql = string.Empty;
                        sql = sql + "INSERT INTO " + tmpDBName + trnTableName + " ";
                        sql = sql + "SELECT * FROM " + mainDBName + trnTableName + " ";
                        sql = sql + "WHERE FolderID = " + fiD + " ";
                        dataContext.ExecuteCommand(sql);
                    }
                    else
                    {
                        sql = string.Empty;
                        sql = sql + "INSERT INTO " + tmpDBName + trnTableName + " ";
                        sql = sql + "SELECT * FROM " + mainDBName + trnTableName + " ";
                        sql = sql + "WHERE FolderID = " + fiD + " ";
                        sql = sql + "AND FileID = " + fiD_FileID + " ";
                        dataContext.ExecuteCommand(sql);
                    }
                }
        }

        /// <summary>
        /// Must run after WriteToTmp in the same temp database lifetime. It replaces the target
        /// folder's rows in the main database with everything currently in the temp tables.
        /// </summary>
        public static void ReadFromTmp(AppDataContext dataContext, int folderID, bool incMaster, bool incFile, int? fileID = null)
        {
            // In this method data flows from the temp database (tmpDBName) into the main one
            // (mainDBName). The temp SysFolder row is renumbered but never copied back, so the
            // target folder's own row stays as it is.
            string mainDBName = AppSettings.ProFile.Database.DatabaseName + ".dbo.";
            string tmpDBName = AppSettings.ProFile.Database.DatabaseNameTmp + ".dbo.";

            string fiD = SfcConvert.ToString(folderID);
            string fiD_FileID = SfcSqlString.ConvertSQL(fileID);

            string sql = null;

            sql = string.Empty;
            sql = sql + "UPDATE " + tmpDBName + "SysFolder ";
            sql = sql + "SET FolderID = " + fiD + " ";
            dataContext.ExecuteCommand(sql);

            // For each master table, the target folder's main rows are deleted before all temp
            // rows are inserted, so running this twice does not duplicate them.
            if (incMaster) foreach (string mstTableName in AppConstants.MstTableNames)
                {
                    sql = string.Empty;
                    sql = sql + "DELETE FROM " + mainDBName + mstTableName + " ";
                    sql = sql + "WHERE FolderID = " + fiD + " ";
                    dataContext.ExecuteCommand(sql);

                    sql = string.Empty;
                    sql = sql + "INSERT INTO " + mainDBName + mstTableName + " ";
                    sql = sql + "SELECT * FROM " + tmpDBName + mstTableName + " ";
                    dataContext.ExecuteCommand(sql);
                }

            // With a fileID, only that file's TrnMtrFile row is deleted and every temp TrnMtrFile
            // row is renumbered to that ID. Without one, all TrnMtrFile rows for the folder are
            // deleted. In both cases every table in TrnTableNames is then inserted in full from
            // temp.
            if (incFile)
            {
                if (fileID == null)
                {
                    sql = string.Empty;
                    sql = sql + "DELETE FROM " + mainDBName + "TrnMtrFile ";
                    sql = sql + "WHERE FolderID = " + fiD + " ";
                    dataContext.ExecuteCommand(sql);
                }
                else
                {
                    sql = string.Empty;
                    sql = sql + "DELETE FROM " + mainDBName + "TrnMtrFile ";
                    sql = sql + "WHERE FolderID = " + fiD + " ";
                    sql = sql + "AND FileID = " + fiD_FileID + " ";
                    dataContext.ExecuteCommand(sql);

                    sql = string.Empty;
                    sql = sql + "UPDATE " + tmpDBName + "TrnMtrFile ";
                    sql = sql + "SET FileID = " + fiD_FileID + " ";
                    dataContext.ExecuteCommand(sql);
                }

                foreach (string trnTableName in AppConstants.TrnTableNames)
                {
                    sql = string.Empty;
                    sql = sql + "INSERT INTO " + mainDBName + trnTableName + " ";
                    sql = sql + "SELECT * FROM " + tmpDBName + trnTableName + " ";
                    dataContext.ExecuteCommand(sql);
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds an SMO server for the configured instance with a non-pooled connection and
        /// auto-disconnect off, so every caller must call Connect and Disconnect itself. SQL
        /// authentication credentials are set only when integrated security is off.
        /// </summary>
        private static Server GetNewSmoServer()
        {
            Server smoServer = new Server(AppSettings.ProFile.Database.InstanceName);
            smoServer.ConnectionContext.AutoDisconnectMode = AutoDisconnectMode.NoAutoDisconnect;
            smoServer.ConnectionContext.NonPooledConnection = true;
            smoServer.ConnectionContext.LoginSecure = AppSettings.ProFile.Database.IntegratedSecurity;
            if (smoServer.ConnectionContext.LoginSecure == false)
            {
                smoServer.ConnectionContext.Login = AppSettings.ProFile.Database.UserID;
                smoServer.ConnectionContext.Password = AppSettings.ProFile.Database.Password;
            }
            return smoServer;
        }

        #region イベント処理

        /// <summary>
        /// Returns Cancel without prompting when file I/O is not allowed. Otherwise the title text
        /// is used in the confirmation prompt, with warning style for Restore and Import because
        /// they overwrite existing data, and question style for Backup and Export.
        /// </summary>
        private DialogResult CheckValidity()
        {
            DialogResult dialogResult = System.Windows.Forms.DialogResult.OK;

            if ((dialogResult == System.Windows.Forms.DialogResult.OK) && (!AppSettings.ProFile.Database.AllowFileIO))
            {
                SfcMessageBox.Show("リモートデータベースに対して実行することはできません。",
                    SfcMessageBoxStyle.OKError);
                dialogResult = DialogResult.Cancel;
            }

            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                string message = this.lblTitle.Text + "を実行します。よろしいですか？";

                switch (this._dbManageMode)
                {
                    case DBManageMode.Backup:
                        dialogResult = SfcMessageBox.Show(message,
                                SfcMessageBoxStyle.OKCancelQuestion);
                        break;
                    case DBManageMode.Restore:
                        dialogResult = SfcMessageBox.Show(message,
                                SfcMessageBoxStyle.OKCancelWarning);
                        break;
                    case DBManageMode.Export:
                        dialogResult = SfcMessageBox.Show(message,
                                SfcMessageBoxStyle.OKCancelQuestion);
                        break;
                    case DBManageMode.Import:
                        dialogResult = SfcMessageBox.Show(message,
                                SfcMessageBoxStyle.OKCancelWarning);
                        break;
                }
            }
            return dialogResult;
        }

        /// <summary>
        /// Backup and Restore default to DefaultBackupFilePath. Export and Import default to the
        /// output folder plus the target folder's name and the backup extension, so each folder
        /// gets its own default file.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            switch (this._dbManageMode)
            {
                case DBManageMode.Backup:
                case DBManageMode.Restore:
                    SfcAssemblyInfo assemblyInfo = SfcAssemblyInfo.EntryAssembly;
                    this.txtTargetInfo.Value = assemblyInfo.Description + " データベース";
                    this.txtFilePath.Value = DefaultBackupFilePath;
                    break;
                case DBManageMode.Export:
                case DBManageMode.Import:
                    this.txtTargetInfo.Value = AppSettings.ProFile.Database.TargetFolderName;
                    string filePath = AppSettings.ProFile.Database.OutputFolderPath;
                    string fileName = AppSettings.ProFile.Database.TargetFolderName + AppConstants.BackupFileExtension;
                    this.txtFilePath.Value = System.IO.Path.Combine(filePath, fileName);
                    break;
            }
        }

        /// <summary>
        /// Only an OK close runs anything. A declined confirmation, a failed check or a nonzero
        /// status sets e.Cancel so the dialog stays open and the user can pick another path; a
        /// Cancel close bypasses all of this.
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (CheckValidity() == DialogResult.OK)
                {
                    // The operation runs synchronously on the UI thread, so the dialog and its
                    // owner are repainted first and the wait cursor is shown while it blocks.
                    this.Refresh();
                    if (Owner != null) { Owner.Refresh(); }
                    this.Cursor = Cursors.WaitCursor;
                    int status = 0;
                    switch (_dbManageMode)
                    {
                        case DBManageMode.Backup:
                            status = DBManagerDialog.BackupDatabase(this.txtFilePath.Value);
                            break;
                        case DBManageMode.Restore:
                            status = DBManagerDialog.RestoreDatabase(this.txtFilePath.Value);
                            break;
                        case DBManageMode.Export:
                            status = DBManagerDialog.ExportFolder(this.txtFilePath.Value);
                            break;
                        case DBManageMode.Import:
                            status = DBManagerDialog.ImportFolder(this.txtFilePath.Value);
                            break;
                    }
                    this.Cursor = Cursors.Default;
                    if (status == 0)
                    {
                        // Success is reported here; failures have already shown their own message
                        // inside the operation.
                        SfcMessageBox.Show(this.lblTitle.Text + "が完了しました。", SfcMessageBoxStyle.OKInformation);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// The filter label names backup files for Backup and Restore and data files for Export and
        /// Import, and both list *.zdb first and all files second.
        /// </summary>
        private void btnFilePath_Click(object sender, EventArgs e)
        {
            //パス
            string initPath = this.txtFilePath.Value;
            //既定の拡張子
            string defaultExt = AppConstants.BackupFileExtensionWithoutSeparator;
            //フィルタ文字列の作成
            string filter;
            switch (this._dbManageMode)
            {
                case DBManageMode.Backup:
                case DBManageMode.Restore:
                    filter = "バックアップファイル ";
                    break;
                case DBManageMode.Export:
                case DBManageMode.Import:
                    filter = "データファイル ";
                    break;
                default:
                    filter = "";
                    break;
            }
            filter += "(*.zdb)|*.zdb|全てのファイル (*.*)|*.*";

            //ﾌｧｲﾙ選択ﾀﾞｲｱﾛｸﾞの表示
            string selectedPath = null;
            // Backup and Export write a file and so use a save dialog, while Restore and Import
            // read one and use an open dialog.
            switch (this._dbManageMode)
            {
                case DBManageMode.Backup:
                case DBManageMode.Export:
                    selectedPath = SfcFile.SaveDialog(initPath, defaultExt, filter, true);
                    break;
                case DBManageMode.Restore:
                case DBManageMode.Import:
                    selectedPath = SfcFile.OpenDialog(initPath, defaultExt, filter, true);
                    break;
            }

            // A null result, taken as the dialog being cancelled, leaves the current path
            // unchanged.
            if (selectedPath != null) { this.txtFilePath.Value = selectedPath; }
        }
        #endregion


    }
}
