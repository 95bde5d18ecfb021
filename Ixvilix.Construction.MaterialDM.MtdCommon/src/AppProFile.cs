/*
 * Holds the user profile that AppSettings either creates with defaults or reads from and writes to
 * XML. It covers window startup placement, SQL Server connection, backup and restore settings, OLE
 * DB settings and the Excel output folder. The constructor fills defaults from
 * AppSettings.AppDataFolderPath. The stored base strings contain %Name% tokens, and the computed
 * properties and Get…SqlString methods replace those tokens with the current property values on
 * every call, so edited values take effect on the next read. The …Tmp members build the same
 * strings for a second database named DatabaseName plus "Tmp", with its files kept in the data
 * folder.
 */
using System;
using System.Linq;
using Ixvilix.Construction.Systems.DB;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
    /// <summary>アプリケーションのプロファイルを管理するクラスです。</summary>
    public class AppProFile
    {
        // クラス定数の宣言

        private const string _baseInstanceName      = "%InstanceName%";             // データベースの接続文字列内のインスタンス名
        /// <summary>
        /// Each token is replaced with string.Replace, which is ordinal and case-sensitive and
        /// replaces every occurrence. If a user-edited base string lacks a token, that value is
        /// simply left out of the result.
        /// </summary>
        private const string _baseDatabaseName      = "%DatabaseName%";             // データベースの接続文字列内のデータベース名
        private const string _baseBackupFilePath    = "%BackupFilePath%";           // データベースのバックアップファイル名
        private const string _baseLogicalFileName   = "%LogicalFileName%";          // SQL文内の論理データベース名
        private const string _baseLogicalLogFileName = "%LogicalLogFileName%";      // SQL文内の論理ログファイル名
        private const string _basePhysicalFilePath  = "%PhysicalFilePath%";         // SQL文内のデータファイルパス
        private const string _basePhysicalLogFilePath = "%PhysicalLogFilePath%";    // SQL文内のログファイルパス
        private const string _baseProviderName      = "%ProviderName%";             // OLE DBの接続文字列内のプロバイダ名
        private const string _baseDatabaseFilePath  = "%DatabaseFilePath%";         // OLE DBの接続文字列内のデータベースファイル名

        //----------------------------------------------------------------------
        // コンストラクタ
        //----------------------------------------------------------------------

        /// <summary>アプリケーションのプロファイルの初期化します。</summary>
        internal AppProFile()
        {
            // スタートアップのデフォルト設定値
            Startup = new StartupCategory();
            // The default window covers the working area of the primary display (the screen
            // without the taskbar), in normal state.
            Startup.WindowLocation = SystemInformation.WorkingArea.Location;
            Startup.WindowSize = SystemInformation.WorkingArea.Size;
            Startup.WindowState = FormWindowState.Normal;

            // データベースのデフォルト設定値
            Database = new DatabaseCategory();
            // With the defaults, ConnectionString becomes "Data Source=<InstanceName>;Initial
            // Catalog=MaterialDM_DB;Integrated Security=True". IntegratedSecurity, UserID and
            // Password later parse this same base string.
            Database.BaseConnectionString = ("Data Source=" + _baseInstanceName + ";Initial Catalog=" + _baseDatabaseName + ";Integrated Security=True");
            // In T-SQL, INIT overwrites the backup sets already in the target file, and SKIP skips
            // the backup-set expiration checks.
            Database.BaseBackupSqlString = ("BACKUP DATABASE " + _baseDatabaseName + " TO DISK = " + _baseBackupFilePath + " WITH INIT, SKIP");
            // MOVE relocates each logical file to the given physical path, and REPLACE lets the
            // restore overwrite an existing database of the same name.
            Database.BaseRestoreSqlString = ("RESTORE DATABASE " + _baseDatabaseName +
                " FROM DISK = " + _baseBackupFilePath +
                " WITH MOVE " + _baseLogicalFileName + " TO " + _basePhysicalFilePath +
                ", MOVE " + _baseLogicalLogFileName + " TO " + _basePhysicalLogFilePath +
                ", REPLACE");
            Database.InstanceName = (@"(local)\SFCSQL2008");
            // The server share defaults to a "SQLFileIO" folder beside the data folder, in its
            // parent. LoadProFile applies the same rule when a loaded profile has no value here.
            Database.IoShareFolderPathOfServer = (Path.Combine(Path.GetDirectoryName(AppSettings.AppDataFolderPath), "SQLFileIO"));
            // A null client path makes AllowFileIO false for any non-local instance until a client
            // path is set.
            Database.IoShareFolderPathOfClient = null;
            Database.DatabaseName = ("MaterialDM_DB");
            // The logical names and physical paths are derived from DatabaseName only here.
            // Changing DatabaseName later does not update them.
            Database.LogicalFileName = (Database.DatabaseName);
            Database.LogicalLogFileName = (Database.DatabaseName + "_log");
            // With the defaults, this gives "MaterialDM_DB.mdf" and "MaterialDM_DB_log.ldf" in
            // AppDataFolderPath.
            Database.PhysicalFilePath = (Path.Combine(AppSettings.AppDataFolderPath, Database.LogicalFileName + ".mdf"));
            Database.PhysicalLogFilePath = (Path.Combine(AppSettings.AppDataFolderPath, Database.LogicalLogFileName + ".ldf"));
            // Measured in seconds.
            Database.CommandTimeout = (60);

            Database.BackupMode = (DatabaseBackupMode.QueryBackup);
            Database.BackupFolderPath = Path.Combine(AppSettings.AppDataFolderPath, "DBBackup");
            Database.OutputFolderPath = Path.Combine(AppSettings.AppDataFolderPath, "OutputData");

            // With -1, TargetFolderName returns null unless a SysFolder row has FolderID -1.
            Database.TargetFolderID     = (-1);
            Database.TargetCategoryName = (null);
            Database.TargetGroupName    = (null);

            // プロバイダOLE DBのデフォルト設定値
            OleDb = new OleDbCategory();
            // Both tokens are filled in by OleDbCategory.GetConnectionString, which takes the file
            // path from the caller.
            OleDb.BaseConnectionString = ("Provider=" + _baseProviderName + ";Data Source=" + _baseDatabaseFilePath);
            OleDb.ProviderName = ("Microsoft.ACE.OLEDB.12.0");

            // Excelファイルのデフォルト設定値
            Excel = new ExcelCategory();
            Excel.OutputFolderPath = Path.Combine(AppSettings.AppDataFolderPath, "OutputExcel");
        }




        //----------------------------------------------------------------------
        // プロパティ、メソッド
        //----------------------------------------------------------------------

        /// <summary>スタートアップの設定情報を取得または設定します。</summary>
        public StartupCategory Startup { get; set; }

        /// <summary>データベースの設定情報を取得または設定します。</summary>
        public DatabaseCategory Database { get; set; }

        /// <summary>OLE DBプロバイダの設定情報を取得または設定します。</summary>
        public OleDbCategory OleDb { get; set; }

        /// <summary>Excelファイルの設定情報を取得または設定します。</summary>
        public ExcelCategory Excel { get; set; }



        //----------------------------------------------------------------------
        // ネスト型
        //----------------------------------------------------------------------

        /// <summary>アプリケーションのスタートアップにおける、プロファイルの値を管理するクラスです。</summary>
        public class StartupCategory
        {
            internal StartupCategory() { }
            public Point WindowLocation { get; set; }
            public Size WindowSize { get; set; }
            public FormWindowState WindowState { get; set; }
        }

        /// <summary>データベースの設定される値を管理するクラスです。</summary>
        public class DatabaseCategory
        {
            internal DatabaseCategory() { }


            /// <summary>データベースの基本接続文字列を取得または設定します。</summary>
            /// <remarks>
            /// データベースの基本接続文字列は、ユーザーの環境で利用できる設定をプロファイルに登録します。
            /// 初期値は「ADO.NETの接続文字列-SQLクライアント」を元に、アプリケーション用のデータベース名へ変更したものです。
            /// </remarks>
            public string BaseConnectionString { get; set; }

            /// <summary>データベースの基本バックアップ用のSQL文字列を取得または設定します。</summary>
            public string BaseBackupSqlString { get; set; }

            /// <summary>データベースの基本復元用のSQL文字列を取得または設定します。</summary>
            public string BaseRestoreSqlString { get; set; }

            /// <summary>入力または出力のインスタンス名を取得または設定します。</summary>
            public string InstanceName { get; set; }

            /// <summary>サーバーのファイルI/O共有フォルダパスを取得または設定します。</summary>
            public string IoShareFolderPathOfServer { get; set; }

            /// <summary>クライアントのファイルI/O共有フォルダパスを取得または設定します。</summary>
            public string IoShareFolderPathOfClient { get; set; }

            /// <summary>入力または出力のデータベース名を取得または設定します。</summary>
            public string DatabaseName { get; set; }

            /// <summary>データベース作成用の論理データベース名を取得または設定します。</summary>
            public string LogicalFileName { get; set; }

            /// <summary>データベース作成用の論理ログファイル名を取得または設定します。</summary>
            public string LogicalLogFileName { get; set; }

            /// <summary>データベース作成用の物理データベースのパスを取得または設定します。</summary>
            public string PhysicalFilePath { get; set; }

            /// <summary>データベース作成用の物理ログのパスを取得または設定します。</summary>
            public string PhysicalLogFilePath { get; set; }

            /// <summary>タイムアウト時間を秒単位で取得または設定します。</summary>
            public int CommandTimeout { get; set; }

            /// <summary>バックアップのモードを取得または設定します。</summary>
            public DatabaseBackupMode BackupMode { get; set; }

            /// <summary>バックアップを保存するフォルダのパスを取得または設定します。</summary>
            public string BackupFolderPath { get; set; }

            /// <summary>データベースに出力するフォルダのパスを取得または設定します。</summary>
            public string OutputFolderPath { get; set; }

            /// <summary>演算対象とするファイルのフォルダIDを取得または設定します。。</summary>
            public int TargetFolderID { get; set; }

            /// <summary>配置演算と比較演算の実行時の対象集計区分名を取得または設定します。</summary>
            public string TargetCategoryName { get; set; }

            /// <summary>配置演算と比較演算の実行時の対象集計グループ名を取得または設定します。</summary>
            public string TargetGroupName { get; set; }

            /// <summary>
            /// Each read opens a new AppDataContext and queries SysFolder by TargetFolderID, so the
            /// result reflects the current database contents rather than a cached value.
            /// </summary>
            public string TargetFolderName
            {
                get
                {
                    string folderName = null;

                    // フォルダIDに位置するフォルダ名を取得
                    AppDataContext db = new AppDataContext();
                    // SingleOrDefault gives null when no row matches and throws
                    // InvalidOperationException when more than one row has this FolderID.
                    SysFolder entityObj = db.Table.SysFolder.Where(item => item.FolderID == TargetFolderID).SingleOrDefault();
                    db.Dispose();
                    // When no folder matches, the property returns null.
                    if (entityObj != null)
                    {
                        folderName = entityObj.FolderName;
                    }

                    return folderName;
                }
            }

            /// <summary>データベースのインスタンスがローカルであるかを取得します。</summary>
            public bool IsLocalInstance
            {
                get
                {
                    // InstanceName must be non-null. The prefix check ignores case, so "(LOCAL)\X"
                    // counts as local, while "." or a machine name does not.
                    return InstanceName.StartsWith("(local)", StringComparison.CurrentCultureIgnoreCase);
                }
            }

            /// <summary>SQLサーバーでのファイルI/Oが可能であるかを取得します。</summary>
            public bool AllowFileIO
            {
                // A local instance always allows file I/O. A remote one needs both share paths to
                // be non-null, and empty strings count as set.
                get
                {
                    bool allowFileIO = false;
                    if (IsLocalInstance)
                    {
                        allowFileIO = true;
                    }
                    else
                    {
                        if (IoShareFolderPathOfServer != null && IoShareFolderPathOfClient != null)
                        {
                            allowFileIO = true;
                        }
                    }
                    return allowFileIO;
                }
            }

            /// <summary>統合認証がオンであるかを取得します。</summary>
            public bool IntegratedSecurity
            {
                get
                {
                    bool integratedSecurity = false;
                    // Only the base string is parsed, not ConnectionString, so the result does not
                    // depend on the token values.
                    string[] keyValuePairs = BaseConnectionString.Split(';');
                    foreach (string keyValuePair in keyValuePairs)
                    {
                        string[] keyAndValue = keyValuePair.Split('=');
                        // A pair counts only when it splits into exactly two parts. Keys are
                        // trimmed and compared ignoring case.
                        if (keyAndValue.Length == 2 && keyAndValue[0].Trim().Equals("Integrated Security", StringComparison.OrdinalIgnoreCase))
                        {
                            // Scanning stops at the first "Integrated Security" key. Only the
                            // value "True" (any case) returns true, so "SSPI" or "yes" return
                            // false.
                            if (!keyAndValue[1].Trim().Equals("True", StringComparison.OrdinalIgnoreCase))
                                break;
                            integratedSecurity = true;
                            break;
                        }
                    }
                    return integratedSecurity;
                }
            }

            /// <summary>資格情報のユーザー名を取得します。</summary>
            public string UserID
            {
                get
                {
                    // Returns an empty string, not null, when no "User ID" key exists. Aliases
                    // such as "UID" are not recognised.
                    string userID = string.Empty;
                    string[] keyValuePairs = BaseConnectionString.Split(';');
                    foreach (string keyValuePair in keyValuePairs)
                    {
                        string[] keyAndValue = keyValuePair.Split('=');
                        // The first matching key wins, and its value is returned trimmed.
                        if (keyAndValue.Length == 2 && keyAndValue[0].Trim().Equals("User ID", StringComparison.OrdinalIgnoreCase))
                        {
                            userID = keyAndValue[1].Trim();
                            break;
                        }
                    }
                    return userID;
                }
            }

            /// <summary>資格情報のパスワードを取得します。</summary>
            public string Password
            {
                get
                {
                    // Returns an empty string when no "Password" key exists. A value that itself
                    // contains '=' splits into more than two parts and is passed over.
                    string password = string.Empty;
                    string[] keyValuePairs = BaseConnectionString.Split(';');
                    foreach (string keyValuePair in keyValuePairs)
                    {
                        string[] keyAndValue = keyValuePair.Split('=');
                        if (keyAndValue.Length == 2 && keyAndValue[0].Trim().Equals("Password", StringComparison.OrdinalIgnoreCase))
                        {
                            password = keyAndValue[1].Trim();
                            break;
                        }
                    }
                    return password;
                }
            }

            /// <summary>一時保存用のDB名「MaterialDM_DB→MaterialDM_DBTmp」を取得します。</summary>
            public string DatabaseNameTmp { get { return DatabaseName + "Tmp"; } }

            /// <summary>マスターデータベースのDB名「master」を取得します。</summary>
            public string DatabaseNameMaster { get { return "master"; } }

            /// <summary>データベースの接続文字列を取得します。</summary>
            public string ConnectionString
            {
                get
                {
                    // Only the instance and database tokens are replaced. Any other token in the
                    // base string stays as it is.
                    string connectionString = BaseConnectionString;
                    connectionString = connectionString.Replace(_baseInstanceName, InstanceName);
                    connectionString = connectionString.Replace(_baseDatabaseName, DatabaseName);
                    return connectionString;
                }
            }

            /// <summary>一時的なデータベースの接続文字列を取得します。</summary>
            public string ConnectionStringTmp
            {
                get
                {
                    string connectionString = BaseConnectionString;
                    connectionString = connectionString.Replace(_baseInstanceName, InstanceName);
                    // Only the catalog differs from ConnectionString. With the defaults, it
                    // becomes Initial Catalog=MaterialDM_DBTmp.
                    connectionString = connectionString.Replace(_baseDatabaseName, DatabaseNameTmp);
                    return connectionString;
                }
            }

            /// <summary>「マスターデータベース」の接続文字列を取得します。</summary>
            public string ConnectionStringMaster
            {
                get
                {
                    string connectionString = BaseConnectionString;
                    connectionString = connectionString.Replace(_baseInstanceName, InstanceName);
                    // Points the catalog at the server's master database, with the same instance
                    // and credentials as ConnectionString.
                    connectionString = connectionString.Replace(_baseDatabaseName, DatabaseNameMaster);
                    return connectionString;
                }
            }

            /// <summary>作成用のSQL文を取得します。</summary>
            public string GetCreateSqlString(string baseCreateSqlScript)
            {
                // 作成用SQL文を取得
                string createSql = baseCreateSqlScript;
                // The caller supplies a script containing the tokens. The database name is
                // inserted as it stands, while the logical names and physical paths pass through
                // SfcSqlString.SanitizeSQL first.
                createSql = createSql.Replace(_baseDatabaseName, DatabaseName);
                createSql = createSql.Replace(_baseLogicalFileName, SfcSqlString.SanitizeSQL(LogicalFileName));
                createSql = createSql.Replace(_basePhysicalFilePath, SfcSqlString.SanitizeSQL(PhysicalFilePath));
                createSql = createSql.Replace(_baseLogicalLogFileName, SfcSqlString.SanitizeSQL(LogicalLogFileName));
                createSql = createSql.Replace(_basePhysicalLogFilePath, SfcSqlString.SanitizeSQL(PhysicalLogFilePath));
                return createSql;
            }

            /// <summary>バックアップ用のSQL文を取得します。</summary>
            public string GetBackupSqlString(string backupFilePath)
            {
                // 実行用SQL文を取得
                string backupSql = BaseBackupSqlString;
                backupSql = backupSql.Replace(_baseDatabaseName, DatabaseName);
                // The caller's backup path goes through SanitizeSQL before it replaces
                // %BackupFilePath%.
                backupSql = backupSql.Replace(_baseBackupFilePath, SfcSqlString.SanitizeSQL(backupFilePath));
                return backupSql;
            }

            /// <summary>復元用のSQL文を取得します。</summary>
            public string GetRestoreSqlString(string backupFilePath)
            {
                // 復元用SQL文を取得
                string restoreSql = BaseRestoreSqlString;
                // All six tokens of the default restore template are filled, so the restored files
                // land on PhysicalFilePath and PhysicalLogFilePath.
                restoreSql = restoreSql.Replace(_baseDatabaseName, DatabaseName);
                restoreSql = restoreSql.Replace(_baseBackupFilePath, SfcSqlString.SanitizeSQL(backupFilePath));
                restoreSql = restoreSql.Replace(_baseLogicalFileName, SfcSqlString.SanitizeSQL(LogicalFileName));
                restoreSql = restoreSql.Replace(_basePhysicalFilePath, SfcSqlString.SanitizeSQL(PhysicalFilePath));
                restoreSql = restoreSql.Replace(_baseLogicalLogFileName, SfcSqlString.SanitizeSQL(LogicalLogFileName));
                restoreSql = restoreSql.Replace(_basePhysicalLogFilePath, SfcSqlString.SanitizeSQL(PhysicalLogFilePath));
                return restoreSql;
            }




            //--------------------------------------------------
            // 一時保存用

            /// <summary>作成用のSQL文を取得します。</summary>
            public string GetCreateSqlStringTmp(string baseCreateSqlScript)
            {
                // 作成用SQL文を取得
                string physicalFilePath = Path.Combine(AppSettings.AppDataFolderPath, DatabaseNameTmp + ".mdf");
                // The temporary files are built fresh from AppDataFolderPath on each call, not
                // from PhysicalFilePath. With the defaults, they are MaterialDM_DBTmp.mdf and
                // MaterialDM_DBTmp_log.ldf, and the logical names stay the same as the main
                // database's.
                string physicalLogFilePath = Path.Combine(AppSettings.AppDataFolderPath, DatabaseNameTmp + "_log.ldf");
                string createSql = baseCreateSqlScript;
                createSql = createSql.Replace(_baseDatabaseName, DatabaseNameTmp);
                createSql = createSql.Replace(_baseLogicalFileName, SfcSqlString.SanitizeSQL(LogicalFileName));
                createSql = createSql.Replace(_basePhysicalFilePath, SfcSqlString.SanitizeSQL(physicalFilePath));
                createSql = createSql.Replace(_baseLogicalLogFileName, SfcSqlString.SanitizeSQL(LogicalLogFileName));
                createSql = createSql.Replace(_basePhysicalLogFilePath, SfcSqlString.SanitizeSQL(physicalLogFilePath));
                return createSql;
            }

            /// <summary>削除用のSQL文を取得します。</summary>
            public string GetDeleteSqlStringTmp()
            {
                // The name is written as a bracketed identifier, with each ']' doubled. With the
                // defaults, the result is "DROP DATABASE [MaterialDM_DBTmp]".
                return "DROP DATABASE [" + DatabaseNameTmp.Replace("]", "]]") + "]";
            }

            /// <summary>バックアップ用のSQL文を取得します。</summary>
            public string GetBackupSqlStringTmp(string backupFilePath)
            {
                // 実行用SQL文を取得
                string backupSql = BaseBackupSqlString;
                // Only the database token differs from GetBackupSqlString.
                backupSql = backupSql.Replace(_baseDatabaseName, DatabaseNameTmp);
                backupSql = backupSql.Replace(_baseBackupFilePath, SfcSqlString.SanitizeSQL(backupFilePath));
                return backupSql;
            }

            /// <summary>復元用のSQL文を取得します。</summary>
            public string GetRestoreSqlStringTmp(string backupFilePath)
            {
                // 復元用SQL文を取得
                string physicalFilePath = Path.Combine(AppSettings.AppDataFolderPath, DatabaseNameTmp + ".mdf");
                // These paths are the same ones GetCreateSqlStringTmp uses, so a temporary restore
                // moves its files onto the temporary database's files.
                string physicalLogFilePath = Path.Combine(AppSettings.AppDataFolderPath, DatabaseNameTmp + "_log.ldf");
                string restoreSql = BaseRestoreSqlString;
                restoreSql = restoreSql.Replace(_baseDatabaseName, DatabaseNameTmp);
                restoreSql = restoreSql.Replace(_baseBackupFilePath, SfcSqlString.SanitizeSQL(backupFilePath));
                restoreSql = restoreSql.Replace(_baseLogicalFileName, SfcSqlString.SanitizeSQL(LogicalFileName));
                restoreSql = restoreSql.Replace(_basePhysicalFilePath, SfcSqlString.SanitizeSQL(physicalFilePath));
                restoreSql = restoreSql.Replace(_baseLogicalLogFileName, SfcSqlString.SanitizeSQL(LogicalLogFileName));
                restoreSql = restoreSql.Replace(_basePhysicalLogFilePath, SfcSqlString.SanitizeSQL(physicalLogFilePath));
                return restoreSql;
            }
        }

        /// <summary>プロバイダOLE DBの設定される値を管理するクラスです。</summary>
        public class OleDbCategory
        {
            internal OleDbCategory() { }

            /// <summary>OLE DBの基本接続文字列を取得または設定します。</summary>
            /// <remarks>
            /// 基本接続文字列は、MS Access の接続文字列への入力用です。
            /// 初期値は、ADO.NET の接続文字列を元にプロバイダ名をセットしています。
            /// </remarks>
            public string BaseConnectionString { get; set; }

            /// <summary>入力または出力のプロバイダを取得または設定します。</summary>
            /// <remarks>
            /// 初期値の「Microsoft.ACE.OLEDB.12.0」は、ADO.NET の接続文字列の基本となるプロバイダです。
            /// </remarks>
            public string ProviderName { get; set; }

            /// <summary>データベースの接続文字列を取得します。</summary>
            public string GetConnectionString(string databaseFilePath)
            {
                // The file path is inserted verbatim, with no escaping. For example, "C:\a.accdb"
                // yields "Provider=<ProviderName>;Data Source=C:\a.accdb".
                string connectionString = BaseConnectionString;
                connectionString = connectionString.Replace(_baseProviderName, ProviderName);
                connectionString = connectionString.Replace(_baseDatabaseFilePath, databaseFilePath);
                return connectionString;
            }
        }

        /// <summary>Excelファイルの設定される値を管理するクラスです。</summary>
        public class ExcelCategory
        {
            internal ExcelCategory() { }

            /// <summary>Excelの出力フォルダのパスを取得または設定します。</summary>
            public string OutputFolderPath { get; set; }

            /// <summary>ExcelのテンプレートファイルNAME「MaterialDM_ETF10.xlsx」を取得します。</summary>
            public string TemplateFileName10 { get { return "MaterialDM_ETF10.xlsx"; } }
        }
    }
}
