/*
 * Starts the Windows Forms application through a fixed series of gates: environment setup, a
 * duplicate-instance check, loading the profile, an optional restore dialog, a splash, reading the
 * stored database version, a license and OS check, and a database upgrade. Only then does the main
 * form run. Any gate that returns false ends Main before the main form is created. UI-thread
 * exceptions reach Application_ThreadException through the event, and exceptions escaping Main's
 * body are passed to it directly, so both paths show a message, write an event log entry and call
 * Application.Exit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.License;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM
{
    /// <summary>
    /// このアプリケーションの設定などを取り扱います。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Subscribed before any dialog is shown, so exceptions raised on the UI thread
                // during the startup dialogs are reported the same way as those from the main
                // form.
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);


                // アプリケーション環境をチェックして、不足していればシステムを構築する
                if (!InitApplicationEnvironment())
                {
                    // Main returns here whether setup has just run (the user must restart) or the
                    // user declined or elevation failed.
                    return;
                }

                // アプリケーション重複起動をチェックする
                if (DuplicateProcessExists())
                {
                    return;
                }
                // Loaded only after the duplicate check, so an instance that exits there never
                // reads the profile; UpdateDatabase later takes the database name from it.
                AppSettings.LoadProFile();


                // DBマネージャダイアログを表示する
                ShowRestoreDialog();


                // スプラッシュを表示する
                SplashScreen.ShowSplash();


                // DB Version
                string dbVersion = GetDatabaseVersion();


                // ライセンスをチェックする
                if (!CheckLicense(dbVersion))
                {
                    // A failed license or OS check ends startup before the database is upgraded or
                    // the main form exists.
                    return;
                }


                // Database Upgrade
                UpdateDatabase(dbVersion);


                // メインフォームを起動する
                Application.Run(new AppMainForm());


                // Reached only when the main form's message loop returns normally; if an exception
                // escapes, the catch runs instead and the profile is not saved.
                AppSettings.SaveProFile();
            }
            catch (Exception ex)
            {
                // The sender is null because the call comes from Main, not from the Application
                // event.
                Application_ThreadException(null, new System.Threading.ThreadExceptionEventArgs(ex));
            }
        }


        /// <summary>
        /// DBマネージャダイアログを表示する
        /// </summary>
        static void ShowRestoreDialog()
        {
            // Holding Ctrl while the application starts opens the DB manager in restore mode;
            // without Ctrl nothing is shown. This runs before the version is read, so
            // GetDatabaseVersion sees the result of a restore.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                var dialog = new DBManagerDialog(DBManageMode.Restore);
                dialog.ShowInTaskbar = true;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here.
                dialog.Dispose();
            }
        }

        /// <summary>
        /// DBのバージョンを取得する
        /// </summary>
        static string GetDatabaseVersion()
        {
            // Stays empty when the database does not exist or has no Database/DBVersion row;
            // CheckLicense receives it as is, and UpdateDatabase skips the upgrade for it.
            string dbVersion = string.Empty;


            var server = new AppDataContext();
            if (server.DatabaseExists)
            {
                // SingleOrDefault throws if more than one row matches the section and key, and
                // that exception reaches Main's catch.
                var setting = server.Table.SysSettings.Where(item => item.SectionName == "Database" && item.KeyName == "DBVersion").SingleOrDefault();
                if (setting != null)
                {
                    dbVersion = setting.KeyValue;
                }
            }


            server.Dispose();


            return dbVersion;
        }

        /// <summary>
        /// ライセンスをチェックする
        /// </summary>
        static bool CheckLicense(string dbVersion)
        {
            // ライセンスをチェックする
            var assemblyInfo = SfcAssemblyInfo.EntryAssembly;
            string productName = "MaterialDM";
            // Built from the four parts of the entry assembly's file version, in major, minor,
            // build, revision order.
            string productVersion = SfcString.Format("{0:0}.{1:0}.{2:0000}.{3:0000}", assemblyInfo.FileVersion.Major, assemblyInfo.FileVersion.Minor, assemblyInfo.FileVersion.Build, assemblyInfo.FileVersion.Revision);
            var module = new SfcActivationModule();
            bool result = module.CheckLicense(productName, productVersion, dbVersion);


            // ライセンス情報を設定する
            AppSettings.License.SoftwareInfomation = module.GetSoftwareInfomation(productName);


            // The OS is checked only after the license passes, using the license info set just
            // above. Windows 10 needs EnabledWindows10; any version ordered after Win10 is
            // refused; earlier versions pass.
            if (result)
            {
                // OSのバージョンをチェックする
                if (((SfcEnvironment.OSVersion == SfcWindowsVersion.Win10 && !AppSettings.License.EnabledWindows10) || SfcEnvironment.OSVersion > SfcWindowsVersion.Win10))
                {
                    SfcMessageBox.Show("Windows のバージョンが動作要件を満たしていないため起動できません。", SfcMessageBoxStyle.ErrorModal);
                    result = false;
                }
            }


            return result;
        }


        /// <summary>
        /// DBのバージョンに更新する
        /// </summary>
        static void UpdateDatabase(string dbVersion)
        {
            // An empty version means no database or no version row, so no upgrade is attempted.
            if (!string.IsNullOrEmpty(dbVersion))
            {
                DBManagerDialog.UpdateDatabase(AppSettings.ProFile.Database.DatabaseName, dbVersion);
            }
        }


        /// <summary>
        /// アプリケーション重複起動をチェックする
        /// </summary>
        static bool DuplicateProcessExists()
        {
            bool result = false;


            // Holding Shift skips the duplicate check and allows another instance; because of the
            // short circuit, IsProcessDuplicate is not called then.
            if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift && SfcDiagnostics.IsProcessDuplicate())
            {
                SfcMessageBox.Show("このアプリケーションは既に起動されています。", SfcMessageBoxStyle.WarningModal);
                result = true;
            }


            return result;
        }


        /// <summary>
        /// アプリケーション環境を確認する
        /// </summary>
        static bool InitApplicationEnvironment()
        {
            bool result = true;


            // The result stays false whenever the check fails, even after an administrator
            // completes setup, so the process ends and must be restarted.
            if (!SfcDiagnostics.CheckAppEnvironmentOK())
            {
                result = false;


                if (SfcDiagnostics.IsAdministrators())
                {
                    string msg = string.Empty;


                    msg = "このアプリケーションは最初の使用のためシステムの構築を行います。";
                    SfcMessageBox.Show(msg, SfcMessageBoxStyle.Information);


                    SfcDiagnostics.InitAppEnvironment();


                    msg = "システムの構築が完了しました。アプリケーションを再起動してください。";
                    SfcMessageBox.Show(msg, SfcMessageBoxStyle.Information);
                }
                else
                {
                    string msg = string.Empty;


                    msg = "このアプリケーションは最初の使用のためシステムの構築を行います。\n";
                    msg += "システムの構築には管理者権限が必要です。管理者権限で再起動しますか？";
                    if (SfcMessageBox.Show(msg, SfcMessageBoxStyle.QuestionOKCancelModal) == DialogResult.OK)
                    {
                        // Even when the elevated restart starts, this instance still returns false
                        // and exits.
                        if (!SfcDiagnostics.RestratRunAs())
                        {
                            SfcMessageBox.Show("再起動が失敗しました。", SfcMessageBoxStyle.ErrorModal);
                        }
                    }
                }
            }


            return result;
        }


        /// <summary>
        /// ハンドルされていない例外を通知し、イベント ログに記録して終了する
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string msg = string.Empty;


            msg += e.Exception.Message + "\n\n";
            msg += "アプリケーションで、ハンドルされていない例外が発生しました。\n";
            msg += "エラー情報をイベント ログに記録し、システムを強制終了します。";
            SfcMessageBox.Show(msg, SfcMessageBoxStyle.ErrorModal);


            // イベントログに記録する
            string source = SfcAssemblyInfo.EntryAssembly.ProductName;
            // The entry lists the exception's message, source and stack trace, under the entry
            // assembly's product name as the source.
            string info = string.Empty;
            info += "Message:\n";
            info += "   " + e.Exception.Message + "\n";
            info += "Source:\n";
            info += "   " + e.Exception.Source + "\n";
            info += "Stack Trace:\n";
            info += e.Exception.StackTrace;
            EventLog.WriteEntry(source, info, EventLogEntryType.Error);


            Application.Exit();
        }
    }
}
