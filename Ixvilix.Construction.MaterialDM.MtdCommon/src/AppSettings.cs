/*
 * Static entry point for application state. Its constructor fixes the data folder (common
 * application data\Ixvilix\<entry assembly name>) and the profile path, which the first
 * command-line argument can override. LoadProFile must run before ProFile is used, because ProFile
 * starts as null; AppProFile's defaults also read AppDataFolderPath from here. LoadSysSettings
 * must run before GetSysSettingsValue, SetSysSettingsValue or SaveSysSettings, because those
 * methods loop over the list it fills and a null list throws. Setting values changes only the
 * in-memory list, and SaveSysSettings writes the list back as an upsert keyed by section and key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
    /// <summary>アプリケーションの情報を管理するクラスです。</summary>
    public static class AppSettings
    {
        // クラス変数の宣言

        /// <summary>システム設定情報のリストを取得または設定します。</summary>
        private static List<SysSettings> _sysSettingsList;




        /// <summary>静的アプリケーション設定プロパティを初期化します。</summary>
        static AppSettings()
        {
            // アプリケーションの情報を初期化します。
            SfcAssemblyInfo entryAssembly = SfcAssemblyInfo.EntryAssembly;  // 実行中のアセンブリ
            string commonApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);  // 《盤ルート》コモンアプリケーションデータ（共通ユーザー用）
            // The data folder is CommonApplicationData, then "Ixvilix", then the entry assembly's
            // name, and the default profile file is "<assembly name>.Settings.xml" inside it.
            AppDataFolderPath = Path.Combine(commonApplicationData, "Ixvilix\\" + entryAssembly.AssemblyName); // アプリケーションデータの《盤フォルダ》取得
            ProFilePath = Path.Combine(AppDataFolderPath, entryAssembly.AssemblyName + ".Settings.xml");   // プロファイルのファイルパス初期値（アプリケーションデータフォルダにある）
            ProFile = null; // プロファイルの値
            License = new AppLicenseInfo(); //ライセンス情報
            CalculationMode = CalculationMode.Normal; // 計算方法

            // 起動時のコマンドライン引数が設定されている場合には、プロファイルのファイルパスをコマンドライン引数にセットする。
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            // Index 0 of GetCommandLineArgs is the program itself, so the first real argument
            // replaces the profile path.
            if (commandLineArgs.Length >= 2)
                ProFilePath = commandLineArgs[1];
        }


        //----------------------------------------------------------------------
        // プロパティ
        //----------------------------------------------------------------------

        /// <summary>アプリケーションのデータフォルダパスを取得します。</summary>
        public static string AppDataFolderPath { get; private set; }

        /// <summary>プロファイルのファイルパスを取得します。</summary>
        public static string ProFilePath { get; private set; }

        /// <summary>プロファイルの値を取得します。</summary>
        public static AppProFile ProFile { get; private set; }

        /// <summary>ライセンス情報を取得します。</summary>
        public static AppLicenseInfo License { get; private set; }

        public static CalculationMode CalculationMode { get; set; }


        //----------------------------------------------------------------------
        // クラスメソッド
        //----------------------------------------------------------------------

        /// <summary>プロファイルを読み込みます。</summary>
        public static void LoadProFile()
        {
            // プロファイルのファイルがなければ、新しいプロファイルとして保存します。
            if (!File.Exists(ProFilePath))
            {
                // A missing file produces default values, which are saved straight away. No
                // correction is needed because the defaults already set the share path.
                ProFile = new AppProFile();
                SaveProFile();
                return;
            }

            // プロファイル情報を読み込む
            ProFile = SfcXml.Read<AppProFile>(ProFilePath, true);

            //--- ここから補正項目

            // もし、IoShareFolderPathOfServerがnullの場合
            if (ProFile.Database.IoShareFolderPathOfServer == null)
            {
                // データフォルダの１つ上に"SQLFileIO"フォルダを追加
                string parentFolderPath = Path.GetDirectoryName(AppDataFolderPath);
                // Applies the same SQLFileIO default as the AppProFile constructor and clears the
                // client path, so a remote instance reports AllowFileIO false until a client path
                // is configured.
                ProFile.Database.IoShareFolderPathOfServer = Path.Combine(parentFolderPath, "SQLFileIO");
                ProFile.Database.IoShareFolderPathOfClient = null;
            }
        }

        /// <summary>プロファイルを保存します。</summary>
        public static void SaveProFile()
        {
            // データフォルダがなければ作成します。
            if (!Directory.Exists(AppDataFolderPath))
            {
                // CreateDirectory also creates missing parent folders, so a first run with no
                // Ixvilix folder works.
                Directory.CreateDirectory(AppDataFolderPath);
            }

            // プロファイルのシリアル化して保存します。
            SfcXml.Write(ProFile, ProFilePath);
        }

        /// <summary>システム設定情報を読み込みます。</summary>
        public static void LoadSysSettings()
        {
            using (AppDataContext dbAppData = new AppDataContext())
            {
                // Copies every SysSettings row into memory, and the context is disposed once the
                // list is built.
                _sysSettingsList = dbAppData.Table.SysSettings.Select(item => item).ToList();
            }
        }

        /// <summary>システム設定情報を保存します。</summary>
        public static void SaveSysSettings()
        {
            using (AppDataContext dbAppData = new AppDataContext())
            {
                foreach (SysSettings listItem in _sysSettingsList)
                {
                    // Each list item is matched to a database row by section and key. An existing
                    // row gets its value overwritten, and a missing one is inserted.
                    SysSettings entityObj = dbAppData.Table.SysSettings.
                        Where(item => item.SectionName == listItem.SectionName && item.KeyName == listItem.KeyName).SingleOrDefault();
                    if (entityObj != null)
                    {
                        entityObj.KeyValue = listItem.KeyValue;
                    }
                    else
                    {
                        dbAppData.Table.SysSettings.InsertOnSubmit(listItem);
                    }
                }
                // All updates and inserts are sent in a single SubmitChanges after the loop.
                dbAppData.SubmitChanges();
            }
        }

        /// <summary>システム設定情報から値を取得します。</summary>
        public static T GetSysSettingsValue<T>(string sectionName, string keyName)
        {
            string strValue = null;

            // システム設定情報リストから検索
            foreach (SysSettings listItem in _sysSettingsList)
            {
                // Names are compared with SfcSqlString.Equals, and the first match wins. When no
                // row matches, null is passed on to the conversion.
                if (SfcSqlString.Equals(listItem.SectionName, sectionName) && SfcSqlString.Equals(listItem.KeyName, keyName))
                {
                    strValue = listItem.KeyValue;
                    break;
                }
            }

            // 変換して返します。
            return SfcConvert.ChangeType<T>(strValue);
        }

        /// <summary>システム設定情報へ値を設定します。</summary>
        public static void SetSysSettingsValue<T>(string sectionName, string keyName, T value)
        {
            // 変換方法をセットする
            string strValue = null;
            // DateTime values are stored as text in the "yyyy/MM/dd HH:mm:ss" format, and every
            // other type uses the default conversion.
            if (SfcConvert.GetUnderlyingType(typeof(T)) == typeof(DateTime))
            {
                strValue = SfcConvert.ChangeType<string>(value, "yyyy/MM/dd HH:mm:ss");
            }
            else
            {
                strValue = SfcConvert.ChangeType<string>(value);
            }

            // システム設定情報リストから検索
            bool existValue = false;
            foreach (SysSettings listItem in _sysSettingsList)
            {
                if (SfcSqlString.Equals(listItem.SectionName, sectionName) && SfcSqlString.Equals(listItem.KeyName, keyName))
                {
                    listItem.KeyValue = strValue;
                    existValue = true;
                    break;
                }
            }

            // システム設定情報に該当しないものは追加する。
            if (!existValue)
            {
                // An unknown section and key pair is only added to the list, and it reaches the
                // database on the next SaveSysSettings call.
                SysSettings addItem = new SysSettings();
                addItem.SectionName = sectionName;
                addItem.KeyName = keyName;
                addItem.KeyValue = strValue;
                addItem.Comment = null;
                _sysSettingsList.Add(addItem);
            }
        }

        /// <summary>Excel出力用のグラフ見本の図を取得します。</summary>
        public static Image GetExcelGraphImage(int graphImageID)
        {
            Image graphImage = null;

            // 埋め込みリソースから該当するファイル名を取得
            string manifestFileName = (typeof(AppSettings).Namespace + ".Resources.");
            // Only IDs 10 and 11 map to embedded PNG resources. Any other ID returns null, and the
            // resource name is this namespace plus ".Resources." plus the file name.
            switch (graphImageID)
            {
                case 10: manifestFileName += "ExcelGraphImage010.png"; break;
                case 11: manifestFileName += "ExcelGraphImage011.png"; break;
                default: manifestFileName = null; break;
            }
            if (manifestFileName != null)
            {
                var manifestFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestFileName);
                graphImage = new Bitmap(manifestFile);
            }

            // 図の情報を返します。
            return graphImage;
        }
    }
}
