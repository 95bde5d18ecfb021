/*
 * Main window of the material master application. It finds or creates the target data folder,
 * lists the material files matching the chosen category and group in a virtual sheet, and opens
 * dialogs for file, folder, database and setting tasks. `_fileList` is the one backing list:
 * `RefreshFileList` fills it, the sheet's `MaxMRows` must equal its count, and
 * `sheFileList_CellValueNeeded` reads rows from it by index. Opening a unit frame hides
 * `pnlMainMenu` and turns the close button into a frame closer; `Form_Closing` undoes that before
 * any real shutdown, when it may back up the database and save the window bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GrapeCity.Win.Input;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.Updater;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.MaterialDM.MtdUnit1010;
using Ixvilix.Construction.MaterialDM.MtdUnit3010;


namespace Ixvilix.Construction.MaterialDM
{
	public partial class AppMainForm : SfcForm
	{
		/// <summary>
		/// Chooses the look of `btnUnitClose`: whole-application shutdown while the main menu
		/// shows, or closing the open unit frame.
		/// </summary>
		private enum CloseButtonStyle
		{
			Shutdown,
			UnitClose,
		}


		/// <summary>
		/// Unit frame currently shown in place of the main menu, or null when the menu is visible;
		/// `Form_Closing` and the calculation-mode handler both test it.
		/// </summary>
		private SfcFrame _unitFrame;
		/// <summary>
		/// Control that was active before a unit frame opened; focus returns to it when that frame
		/// closes.
		/// </summary>
		private Control _preActiveControl;
		/// <summary>
		/// Text shown in `lblUnitTitle` while no unit frame is open, built once in the constructor.
		/// </summary>
		private string _versionInfo;
		/// <summary>
		/// Designer image of the close button, kept because the Shutdown style clears `Image` and
		/// the UnitClose style puts it back.
		/// </summary>
		private Image _closeButtonImage;
		/// <summary>
		/// Files shown in the sheet, in row order; sheet row N is `_fileList[N]`.
		/// </summary>
		private List<TrnMtrFile> _fileList;


		#region 初期化処理

		public AppMainForm()
		{
			this.InitializeComponent();

			// The sheet is set to zero rows right after initialization because `_fileList` is
			// still null here, and any row would make `CellValueNeeded` index it.
			this.sheFileList.Initialize(autoRunSwitch: false, useMultiHeader: true);
			this.sheFileList.MaxMRows = 0;

			// The image must be saved before `SetCloseButtonStyle(Shutdown)` sets it to null.
			_closeButtonImage = this.btnUnitClose.Image;
			this.SetCloseButtonStyle(CloseButtonStyle.Shutdown);

			SfcAssemblyInfo entryAssembly = SfcAssemblyInfo.EntryAssembly;
			this.Text = entryAssembly.ProductName + " - " + entryAssembly.Description;
			_versionInfo = entryAssembly.Description + SfcString.Format(" Ver.{0:0}.{1:0}", entryAssembly.FileVersion.Major, entryAssembly.FileVersion.Minor);

			this.btnExitRevCalc.Visible = false;
			this.pnlBackupMessage.Visible = false;
		}

		/// <summary>
		/// Resolves the folder to work in, falling back in order: the folder ID saved in the
		/// profile if that row still exists, then the highest folder ID above the default master
		/// folder, then a new folder copied from the default master without file data. The result
		/// is written back to the profile.
		/// </summary>
		private void SettingTargetFolderID()
		{
			AppDataContext mstDC = new AppDataContext();
			int? targetFolderID = null;

			if (targetFolderID == null)
			{
				SysFolder sysFolder = mstDC.Table.SysFolder
				                           .Where(item => item.FolderID == AppSettings.ProFile.Database.TargetFolderID)
				                           .SingleOrDefault();
				if (sysFolder != null)
				{
					targetFolderID = sysFolder.FolderID;
				}
			}
			if (targetFolderID == null)
			{
				// Only IDs above `DefaultMasterFolderID` count here, so the master folder itself
				// is never chosen as the work folder.
				SysFolder sysFolder = mstDC.Table.SysFolder
				                           .Where(item => item.FolderID > AppConstants.DefaultMasterFolderID)
				                           .OrderByDescending(item => item.FolderID)
				                           .FirstOrDefault();
				if (sysFolder != null)
				{
					targetFolderID = sysFolder.FolderID;
				}
			}
			if (targetFolderID == null)
			{
				SysFolder sysFolder = DBManagerDialog.CreateFolder(folderName: AppConstants.DefaultFolderName, sourceFolderID: AppConstants.DefaultMasterFolderID, withFileData: false);
				if (sysFolder != null)
				{
					targetFolderID = sysFolder.FolderID;
				}
			}
			AppSettings.ProFile.Database.TargetFolderID = targetFolderID.Value;
			mstDC.Dispose();
		}

		private void SetCloseButtonStyle(CloseButtonStyle style)
		{
			switch (style)
			{
				case CloseButtonStyle.Shutdown:
					this.btnUnitClose.Text = "システム終了";
					this.btnUnitClose.Image = null;
					this.btnUnitClose.TextAlign = ContentAlignment.MiddleCenter;
					this.btnUnitClose.TextImageRelation = TextImageRelation.Overlay;
					break;
				case CloseButtonStyle.UnitClose:
					this.btnUnitClose.Text = "閉じる";
					this.btnUnitClose.Image = _closeButtonImage;
					this.btnUnitClose.TextAlign = ContentAlignment.MiddleRight;
					this.btnUnitClose.TextImageRelation = TextImageRelation.ImageBeforeText;
					break;
			}
		}

		/// <summary>
		/// 指定された分類名・グループ名で材料マスタファイルを検索し、データリストを最新化する。
		/// 前提条件として、_fileList, sheFileList がインスタンス化されている必要がある。
		/// </summary>
		private void RefreshFileList()
		{
			// The combo values act as filters, so they must be set before this runs; the sheet row
			// count then follows the new list.
			_fileList = QueryTrnMtrFile.ToList(categoryName: (string)cboCategoryName.Value, groupName: (string)cboGroupName.Value);
			this.sheFileList.MaxMRows = _fileList.Count;
			if (this.sheFileList.MaxMRows > 0)
			{
				// The first row is made active only when there is one, since index 0 does not
				// exist in an empty list.
				this.sheFileList.ActiveMRowIndex = 0;
			}
		}

		/// <summary>
		/// 分類名リスト、および指定された分類名に属する全てのグループ名リストを最新化する。
		/// </summary>
		private void RefreshCategoryAndGroupComboItems()
		{
			List<string> categoryNames = QueryTrnMtrFile.GetCategoryNameList();
			this.cboCategoryName.Items.Clear();
			foreach (string categoryName in categoryNames)
			{
				ComboItem item = new ComboItem();
				item.Content = categoryName;
				this.cboCategoryName.Items.Add(item);
			}

			// Group names are listed for the category currently in the combo, so this must run
			// after that value is set.
			List<string> groupNames = QueryTrnMtrFile.GetGroupNameList(categoryName: (string)cboCategoryName.Value);
			this.cboGroupName.Items.Clear();
			foreach (string groupName in groupNames)
			{
				ComboItem item = new ComboItem();
				item.Content = groupName;
				this.cboGroupName.Items.Add(item);
			}
		}


		/// <summary>
		/// 表示されているファイル行の状態により、ファイル操作ボタンの表示状態を切り替える。
		/// 前提条件として、以下のオブジェクトがインスタンス化されている必要がある。
		/// ・sheFileList
		/// ・btnFileCopy, btnFileEdit, btnFileDelete
		/// </summary>
		private void FileHandlerButtonSetting()
		{
			// The copy, edit and delete buttons follow the sheet's row count, because their
			// handlers read `_fileList` at the active row.
			this.btnFileCopy.Enabled = SfcConvert.ToBoolean(this.sheFileList.MaxMRows);
			this.btnFileEdit.Enabled = SfcConvert.ToBoolean(this.sheFileList.MaxMRows);
			this.btnFileDelete.Enabled = SfcConvert.ToBoolean(this.sheFileList.MaxMRows);
		}

		private void DBManagerButtonSetting()
		{
			// The backup, restore, export and import buttons all follow the single `AllowFileIO`
			// profile flag.
			this.btnDBBackup.Enabled = AppSettings.ProFile.Database.AllowFileIO;
			this.btnDBRestore.Enabled = AppSettings.ProFile.Database.AllowFileIO;
			this.btnFolderExport.Enabled = AppSettings.ProFile.Database.AllowFileIO;
			this.btnFolderImport.Enabled = AppSettings.ProFile.Database.AllowFileIO;
		}

		/// <summary>
		/// システム自動更新プログラムのダイアログを開く。
		/// </summary>
		/// <returns>ダイアログの戻り値</returns>
		private DialogResult ShowUpdaterDialog()
		{
			DialogResult dialogResult = DialogResult.None;

			// The wait cursor spans building and showing the updater form and is reset once the
			// modal dialog returns.
			this.Cursor = Cursors.WaitCursor;
			SfcUpdaterForm form = new SfcUpdaterForm(projectCode: "[MaterialDM]", assemblyInfo: SfcAssemblyInfo.EntryAssembly);
			dialogResult = form.ShowDialog(this);
			form.Dispose();
			this.Cursor = Cursors.Default;

			return dialogResult;
		}

		/// <summary>
		/// アプリケーションとデータベースのバージョンに相違がないかチェックする。
		/// 相違がある場合は自動更新プログラムのダイアログを表示する。
		/// </summary>
		private void CheckApplicationVersion()
		{
			// The stored database version must be set in the system settings, so
			// `AppSettings.LoadSysSettings` has to run first.
			Version dbVersion = new Version(AppSettings.GetSysSettingsValue<string>("Database", "DBVersion"));
			Version appVersion = SfcAssemblyInfo.EntryAssembly.FileVersion;

			// Only major and minor are compared. For example, database 2.5.3 against application
			// 2.4.9 gives 2.5 > 2.4 and forces the update path, while database 2.4.7 against 2.4.1
			// compares equal and passes. An application newer than the database also passes.
			dbVersion = new Version(dbVersion.Major, dbVersion.Minor);
			appVersion = new Version(appVersion.Major, appVersion.Minor);
			if (dbVersion > appVersion)
			{
				string message = string.Empty;

				message += "データベースのバージョンが新しくなっています。\n";
				message += "このまま利用するとデータが壊れる可能性があるため、\n";
				message += "アプリケーションを最新バージョンに更新してください。";
				SfcMessageBox.Show(message, SfcMessageBoxStyle.OK_Password_Error);
				ShowUpdaterDialog();
				Application.Exit();
			}
		}

		#endregion


		#region フォームイベント処理

		private void Form_Load(object sender, EventArgs e)
		{
			// 保存先DBが存在しない場合(初回起動時はDBが存在しない)は新規作成する
			if (AppSettings.ProFile.Database.TargetFolderID == -1)
			{
				// A target folder ID of -1 in the profile marks a first start with no database
				// yet.
				DBManagerDialog.CreateDatabase();
			}

			// System settings are loaded before the version check and before any sys setting is
			// read further down.
			AppSettings.LoadSysSettings();
			this.CheckApplicationVersion();

			this.lblUnitTitle.Text = _versionInfo;
			this.SettingTargetFolderID();
			// The profile's category and group are put into the combos before `RefreshFileList`,
			// which filters by them.
			this.txtFolderName.Value = AppSettings.ProFile.Database.TargetFolderName;
			this.cboCategoryName.Value = AppSettings.ProFile.Database.TargetCategoryName;
			this.cboGroupName.Value = AppSettings.ProFile.Database.TargetGroupName;

			this.RefreshFileList();
			this.RefreshCategoryAndGroupComboItems();
			this.FileHandlerButtonSetting();
			this.DBManagerButtonSetting();

			// 前回終了時のウィンドウのサイズと位置に変更します
			this.Location = AppSettings.ProFile.Startup.WindowLocation;
			this.Size = AppSettings.ProFile.Startup.WindowSize;
			// The saved window state is applied after location and size. `Form_Closing` never
			// saves Minimized, so the window does not reopen minimized.
			this.WindowState = AppSettings.ProFile.Startup.WindowState;

			// 起動時に選択中のグループをメッセージ表示する
			int StartupGroupShowMessage = AppSettings.GetSysSettingsValue<int>("Screen", "StartupGroupShowMessage");
			// The notice appears only when a group is saved and the `StartupGroupShowMessage`
			// setting is exactly 1.
			if(AppSettings.ProFile.Database.TargetGroupName != null && StartupGroupShowMessage == 1)
			{
				string message = "";
				message += "現在選択されているグループは、\n";
				message += "「" + AppSettings.ProFile.Database.TargetGroupName + "」です。";
				SfcMessageBox.Show(message, SfcMessageBoxStyle.OK_Info);
			}

		}

		/// <summary>
		/// フォームクローズ時のイベント処理
		/// </summary>
		private void Form_Closing(object sender, FormClosingEventArgs e)
		{
			// An `Application.Exit` call, as made after the update dialogs, skips the unit-frame
			// handling, the backup and saving the window bounds. A close already cancelled
			// elsewhere is left alone.
			if (e.CloseReason == CloseReason.ApplicationExitCall || e.Cancel == true)
			{
				return;
			}

			// 開いているウィンドウ（単位フレーム）を閉じる
			if (_unitFrame != null)
			{
				// While a unit frame is open, a close request only tries to close that frame. The
				// main form is always kept open by setting `e.Cancel` below, so a second close is
				// needed to shut down.
				_unitFrame.Close();
				// If the frame did not close, nothing is restored and the frame stays on screen.
				if (_unitFrame.IsClosed == true)
				{
					if (_unitFrame is MtdUnit1010.AppUnitFrame1010)
					{
						// Only a closed `AppUnitFrame1010` triggers a refresh of the sheet and of
						// the category and group lists.
						this.sheFileList.Refresh();
						this.RefreshCategoryAndGroupComboItems();
					}
					_unitFrame.Dispose();
					_unitFrame = null;

					this.lblUnitTitle.Text = _versionInfo;
					this.SetCloseButtonStyle(CloseButtonStyle.Shutdown);
					this.pnlMainMenu.Visible = true;
					_preActiveControl.Select();
				}
				e.Cancel = true;
				return;
			}

			// アプリケーションの終了処理
			DialogResult result = DialogResult.None;
			// NonBackup and AlwaysBackup fix the answer without asking, and QueryBackup asks the
			// user. Only a result of OK runs the backup.
			switch (AppSettings.ProFile.Database.BackupMode)
			{
				case DatabaseBackupMode.NonBackup:
					result = DialogResult.Cancel;
					break;
				case DatabaseBackupMode.AlwaysBackup:
					result = DialogResult.OK;
					break;
				case DatabaseBackupMode.QueryBackup:
                    result = SfcMessageBox.Show("データベースのバックアップを実行しますか？", SfcMessageBoxStyle.YesNo_Info_2Button);
					break;
			}
			if (result == DialogResult.OK)
			{
				this.pnlBackupMessage.Visible = true;
				// The form is repainted so the backup notice is visible before the backup call
				// blocks the UI thread.
				this.Refresh();
				this.Cursor = Cursors.WaitCursor;
				DBManagerDialog.BackupDatabaseAuto();
			}

			// フォームのロケーションの保持
			switch (this.WindowState)
			{
				// In Normal state the live bounds are saved.
				case FormWindowState.Normal:
					AppSettings.ProFile.Startup.WindowLocation = this.Location;
					AppSettings.ProFile.Startup.WindowSize = this.Size;
					AppSettings.ProFile.Startup.WindowState = this.WindowState;
					break;
				case FormWindowState.Minimized:
					// A minimized window saves its restore bounds and is stored as Normal, so the
					// next start shows a usable window.
					AppSettings.ProFile.Startup.WindowLocation = this.RestoreBounds.Location;
					AppSettings.ProFile.Startup.WindowSize = this.RestoreBounds.Size;
					AppSettings.ProFile.Startup.WindowState = FormWindowState.Normal;
					break;
				case FormWindowState.Maximized:
					// A maximized window keeps Maximized but saves its restore bounds, so
					// un-maximizing later returns to the earlier size.
					AppSettings.ProFile.Startup.WindowLocation = this.RestoreBounds.Location;
					AppSettings.ProFile.Startup.WindowSize = this.RestoreBounds.Size;
					AppSettings.ProFile.Startup.WindowState = this.WindowState;
					break;
			}
		}
		#endregion


		#region コントロールイベント処理

		/// <summary>
		/// 計算モードを変更する。
		/// </summary>
		private void btnChangeCalcMode_Click(object sender, EventArgs e)
		{
			bool doChangeCalcMode = false;

			// Reverse mode starts only from Normal mode, only when the `DisableRevCalc` setting is
			// 0, and only on a Shift+click of the title bar or title label. `btnExitRevCalc` uses
			// this handler too, but it is hidden in Normal mode.
			switch (AppSettings.CalculationMode)
			{
				case CalculationMode.Normal:
					int disableRevCalc = AppSettings.GetSysSettingsValue<int>("RevCalc", "DisableRevCalc");
					if (disableRevCalc == 0)
					{
						if (sender == this.pnlTitleBar || sender == this.lblUnitTitle)
						{
							if ((ModifierKeys & Keys.Shift) == Keys.Shift)
							{
								this.pnlTitleBar.BackColor = AppColors.RevCalc;
								this.pnlTitleBar.ForeColor = Color.Black;
								this.btnExitRevCalc.Visible = true;
								AppSettings.CalculationMode = CalculationMode.Reverse;
								doChangeCalcMode = true;
							}
						}
					}
					break;
				case CalculationMode.Reverse:
					// In Reverse mode only the exit button switches back; clicks on the title bar
					// are ignored.
					if (sender == this.btnExitRevCalc)
					{
						this.pnlTitleBar.BackColor = Color.Navy;
						this.pnlTitleBar.ForeColor = Color.White;
						this.btnExitRevCalc.Visible = false;
						AppSettings.CalculationMode = CalculationMode.Normal;
						doChangeCalcMode = true;
					}
					break;
			}

			if (doChangeCalcMode == true) // 計算モードの変更が必要な場合
			{
				this.pnlTitleBar.Refresh();
				// An open material frame is told about the new mode; other frames are not.
				if (_unitFrame is AppUnitFrame1010)
				{
					((AppUnitFrame1010)_unitFrame).ChangeCalculationMode();
				}
			}
		}

		/// <summary>
		/// アプリケーションを終了する。
		/// </summary>
		private void btnUnitClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 単位フレーム画面を開く
		/// </summary>
		private void btnUnitOpen_Click(object sender, EventArgs e)
		{
			if (sender == this.btnFileEdit)
			{
				SfcCapsular<TrnMtrFile> trnMtrFile = new SfcCapsular<TrnMtrFile>();
				// This reads the active row without a bounds check. The edit button is enabled
				// from the row count, and double-click reaches here only through it.
				trnMtrFile.Value = _fileList[this.sheFileList.ActiveMRowIndex];
				_unitFrame = new AppUnitFrame1010(lblUnitTitle: this.lblUnitTitle, targetFile: trnMtrFile);
			}
			else if (sender == this.btnUnitOpen3010)
			{
				_unitFrame = new AppUnitFrame3010();
			}

			if (_unitFrame != null)
			{
				// The frame is positioned at the menu panel before `Open` and docked to fill after
				// it.
				_unitFrame.Location = this.pnlMainMenu.Location;
				_unitFrame.Open(this);
				_unitFrame.Dock = System.Windows.Forms.DockStyle.Fill;

				this.lblUnitTitle.Text = _unitFrame.Text;
				this.SetCloseButtonStyle(CloseButtonStyle.UnitClose);
				// The active control is saved before the menu panel is hidden, while it is still
				// the menu's control.
				this._preActiveControl = this.ActiveControl;
				this.pnlMainMenu.Visible = false;

				// フォーマットの数値項目に直接入力できるようフォーカスを設定
				this._unitFrame.SelectNextControl(null, forward: true, tabStopOnly: true, nested: true, wrap: false);
			}
		}

		/// <summary>
		/// 環境設定画面を開く
		/// </summary>
		private void btnSettingOption_Click(object sender, System.EventArgs e)
		{
			// The same dialog serves both buttons and opens on tab 0 for general settings or tab 1
			// for defaults.
			int tabIndex = 0;
			if (sender == this.btnSettingOption)
			{
				tabIndex = 0;
			}
			if (sender == this.btnSettingDefault)
			{
				tabIndex = 1;
			}

			SfcForm frmDialog = new SettingOptionDialog(tabIndex);
			DialogResult result = frmDialog.ShowDialog();
			frmDialog.Dispose();

			if (result == DialogResult.OK)
			{
				// On OK the file I/O flag may have changed, so the database buttons are
				// re-evaluated.
				this.DBManagerButtonSetting();
			}
		}

		/// <summary>
		/// バージョン情報画面を開く
		/// </summary>
		private void btnVersionInfo_Click(object sender, System.EventArgs e)
		{
			SfcForm frmDialog = new SplashScreen(true);
			frmDialog.ShowDialog();
			frmDialog.Dispose();
		}

		/// <summary>
		/// 最新バージョンの確認
		/// </summary>
		private void btnCheckVersion_Click(object sender, EventArgs e)
		{
			// Exits only if the updater returns OK. Exit goes through `ApplicationExitCall`, which
			// `Form_Closing` skips.
			if (this.ShowUpdaterDialog() == DialogResult.OK)
			{
				Application.Exit();
			}
		}

		private void btnFaq_Click(object sender, EventArgs e)
		{
			// Only a `Win32Exception` from starting the browser is caught and reported; any other
			// exception propagates.
			try { System.Diagnostics.Process.Start("http://www.vendor-support.example/kensetsu/faq/"); }
			catch (System.ComponentModel.Win32Exception) { SfcMessageBox.Show("FAQ のページを開けませんでした。", SfcMessageBoxStyle.ErrorModal); }
		}

		/// <summary>
		/// データベース／フォルダ管理画面を開く
		/// </summary>
		private void btnDBManager_Click(object sender, System.EventArgs e)
		{
			// Backup is the default mode; each of the four database and folder buttons sets its
			// own mode.
			DBManageMode mode = DBManageMode.Backup;

			if (sender == this.btnDBBackup)
			{
				mode = DBManageMode.Backup;
			}
			if (sender == this.btnDBRestore)
			{
				mode = DBManageMode.Restore;
			}
			if (sender == this.btnFolderExport)
			{
				mode = DBManageMode.Export;
			}
			if (sender == this.btnFolderImport)
			{
				mode = DBManageMode.Import;
			}

			SfcForm frmDialog = new DBManagerDialog(mode);
			DialogResult result = frmDialog.ShowDialog(this);
			frmDialog.Dispose();

			if (result == DialogResult.OK)
			{
				if (mode == DBManageMode.Restore)
				{
					// A restored database may lack the folder saved in the profile, so the
					// settings are reloaded and the target folder is resolved again before the
					// lists are rebuilt.
					AppSettings.LoadSysSettings();
					this.SettingTargetFolderID();
					this.txtFolderName.Value = AppSettings.ProFile.Database.TargetFolderName;
					this.RefreshFileList();
					this.RefreshCategoryAndGroupComboItems();
					this.FileHandlerButtonSetting();
					this.DBManagerButtonSetting();
				}
				else if (mode == DBManageMode.Import)
				{
					// After an import the target folder is not resolved again; only its name and
					// the lists are refreshed.
					this.txtFolderName.Value = AppSettings.ProFile.Database.TargetFolderName;
					this.RefreshFileList();
					this.RefreshCategoryAndGroupComboItems();
					this.FileHandlerButtonSetting();
				}
			}
		}

		/// <summary>
		/// フォルダ管理画面を開く
		/// </summary>
		private void btnFolderManager_Click(object sender, System.EventArgs e)
		{
			SfcForm frmDialog = new FolderManagerDialog();
			DialogResult result = frmDialog.ShowDialog();
			frmDialog.Dispose();

			if (result == DialogResult.OK)
			{
				this.txtFolderName.Value = AppSettings.ProFile.Database.TargetFolderName;
				this.RefreshFileList();
				this.RefreshCategoryAndGroupComboItems();
				this.FileHandlerButtonSetting();
			}
		}

		/// <summary>
		/// ファイル操作画面を開く
		/// </summary>
		private void btnFileHandler_Click(object sender, System.EventArgs e)
		{
			SfcForm frmDialog = null;
			SfcCapsular<TrnMtrFile> trnMtrFile = new SfcCapsular<TrnMtrFile>();

			// Copy and delete start from the selected file, while New passes an empty capsule.
			if (sender == this.btnFileCopy || sender == this.btnFileDelete)
			{
				trnMtrFile.Value = _fileList[this.sheFileList.ActiveMRowIndex];
			}

			if (sender == this.btnFileNew)
			{
				frmDialog = new FileHandlerDialog(fileHandleMode: FileHandleMode.New, targetFile: trnMtrFile);
			}
			if (sender == this.btnFileCopy)
			{
				frmDialog = new FileHandlerDialog(fileHandleMode: FileHandleMode.Copy, targetFile: trnMtrFile);
			}
			if (sender == this.btnFileDelete)
			{
				frmDialog = new FileHandlerDialog(fileHandleMode: FileHandleMode.Delete, targetFile: trnMtrFile);
			}

			DialogResult result = DialogResult.None;
			if (frmDialog != null)
			{
				result = frmDialog.ShowDialog(this);
				frmDialog.Dispose();
			}

			if (result == DialogResult.OK)
			{
				if (sender == this.btnFileNew || sender == this.btnFileCopy)
				{
					// After OK the code appends whatever the capsule then holds and makes it the
					// last, active row. For example, 3 files become 4 and row 3 becomes active.
					// The new file is added without checking it against the current filters.
					_fileList.Add(trnMtrFile.Value);
					this.sheFileList.MaxMRows = _fileList.Count;
					this.sheFileList.ActiveMRowIndex = _fileList.Count - 1;
				}
				if (sender == this.btnFileDelete)
				{
					// The deleted file is removed from the backing list and the row count shrunk
					// to match. No active row is set here.
					_fileList.Remove(trnMtrFile.Value);
					this.sheFileList.MaxMRows = _fileList.Count;
				}
				this.RefreshCategoryAndGroupComboItems();
				this.FileHandlerButtonSetting();
			}
		}

		private void btnRefreshFileList_Click(object sender, EventArgs e)
		{
			this.RefreshFileList();
			this.RefreshCategoryAndGroupComboItems();
			this.FileHandlerButtonSetting();
		}

		private void cboSearchItem_ValueModified(object sender, EventArgs e)
		{
			if (sender == this.cboCategoryName)
			{
				// A category change clears the group first, since the group list depends on the
				// category.
				this.cboGroupName.Value = null;
			}
			this.RefreshFileList();
			this.RefreshCategoryAndGroupComboItems();
			this.FileHandlerButtonSetting();
			// The filters are saved to the profile after the refresh, so `Form_Load` restores them
			// on the next start.
			AppSettings.ProFile.Database.TargetCategoryName = (string)this.cboCategoryName.Value;
			AppSettings.ProFile.Database.TargetGroupName = (string)this.cboGroupName.Value;
		}

		#endregion


		#region スプレッドイベント処理

		/// <summary>
		/// ファイルリスト部分がダブルクリックされた時に材料マスタ登録を実行する
		/// </summary>
		private void sheFileList_CellDoubleClick(object sender, GrapeCity.Win.ElTabelle.MClickEventArgs e)
		{
			// The double-click is routed through the edit button so it shares `btnUnitOpen_Click`.
			// A disabled edit button also makes this call do nothing.
			this.btnFileEdit.PerformClick();
		}

		/// <summary>
		/// 現在表示対象となっているデータファイルの情報を、各セルへ通知する。
		/// </summary>
		private void sheFileList_CellValueNeeded(object sender, GrapeCity.Win.ElTabelle.MCellValueEventArgs e)
		{
			// The sheet is virtual, so cells ask for values by column key and row index into
			// `_fileList`. Columns with any other key get no value.
			switch (this.sheFileList[e.Position].Key)
			{
				case "CategoryName":
					e.Value = _fileList[e.Position.MRow].CategoryName;
					break;
				case "GroupName":
					e.Value = _fileList[e.Position.MRow].GroupName;
					break;
				case "FileName":
					e.Value = _fileList[e.Position.MRow].FileName;
					break;
				case "Memo":
					e.Value = _fileList[e.Position.MRow].Memo;
					break;
			}
		}

		#endregion
	}
}
