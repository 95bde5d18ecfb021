/*
 * Edits one material test data file in a Windows Forms frame. On load it builds a store from the
 * target file's ID, loads it and fills the read-only header boxes. A radio group swaps a
 * test-specific sub frame into pnlSubWindow, and buttons open the base settings dialog, save,
 * export to Excel or quick print. The store and the current sub frame are shared by every handler.
 * Most modal actions close the sub frame first and reopen it afterwards. Closing, and the save
 * button, which calls the closing handler directly, decide whether to save, copy the saved entity
 * back to the caller and dispose the store only when closing goes ahead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Windows.Controls;
using GrapeCity.Win.Input;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
	/// <summary>
	/// 材料試験データ編集ユニット
	/// </summary>
	public class AppUnitFrame1010 : SfcFrame
	{
		/// <summary>
		/// Label owned by the caller; its text switches to the open sub frame's Text and back to
		/// this frame's Text when the sub frame is removed.
		/// </summary>
		private SfcLabel _lblUnitTitle;
		private PrintDialog _printDialog;
		/// <summary>
		/// The Value's FileID selects the file at load, and after each save the store's entity is
		/// copied into Value so the caller sees the changes.
		/// </summary>
		private SfcCapsular<TrnMtrFile> _targetFile;
		/// <summary>
		/// Created in Frame_Load, so handlers that use it depend on Load having run; disposed in
		/// Frame_Closing only when the close is not cancelled.
		/// </summary>
		private StoreTrnMtrFile _dataStore;
		/// <summary>
		/// The sub frame shown in pnlSubWindow, or null when no radio item is selected or the sieve
		/// output style matches neither case.
		/// </summary>
		private SfcFrame _subFrame;

		/// <summary>
		/// 表示最初の１回であるか
		/// </summary>
		private bool _isFirstEnter = true;

		/// <summary>
		/// 保存ボタンのスタイル
		/// </summary>
		private enum SaveButtonStyle
		{
			Default = 0,
			Finished = 1,
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="lblUnitTitle">ユニット表示名ラベルコントロール</param>
		/// <param name="targetFile">調書ファイルデータ</param>
		public AppUnitFrame1010(SfcLabel lblUnitTitle, SfcCapsular<TrnMtrFile> targetFile)
		{
			InitializeComponent();
			// ユニット表示名ラベルコントロール
			this._lblUnitTitle = lblUnitTitle;
			// 調書ファイルデータ
			this._targetFile = targetFile;

			// （フィルタ用）
			lblSubSelectorBlind.Value = null;
		}

		/// <summary>
		/// 演算方法を切り替える
		/// </summary>
		public void ChangeCalculationMode()
		{
			// Does nothing when no sub frame is open or the open one does not implement
			// IRecalcSetter.
			if(_subFrame is IRecalcSetter)
			{
				((IRecalcSetter)_subFrame).SetRecalcFrame();
			}
		}


		/// <summary>
		/// データチェック、画面を閉じる前に呼び出される
		/// </summary>
		/// <returns>DialogResult.OKのとき画面を閉じてよい</returns>
		private DialogResult CheckValidity()
		{
			// Returns OK in every case, so a save requested in Frame_Closing always proceeds.
			return DialogResult.OK;
		}

		/// <summary>
		/// Called after load and after the base dialog returns OK. It enables or disables the
		/// editing controls by SettingStatus and refreshes the header boxes.
		/// </summary>
		private void SettingScreen()
		{
			// 調書データの設定状態に基づいて画面入力を制御する
			if(_dataStore.TrnMtrFile.SettingStatus == SettingStatus.Default)
			{
				btnSave.Enabled			= false;
				btnOutputExcel.Enabled	= false;
				rdoSubSelector.Enabled	= false;
				lblSubSelectorBlind.Enabled = false;
			}
			else
			{
				btnSave.Enabled			= true;
				btnOutputExcel.Enabled	= true;
				rdoSubSelector.Enabled	= true;
				lblSubSelectorBlind.Enabled = true;

				// A test item is enabled only when the store reports some page using that test;
				// items whose value matches no case keep their enabled state.
				foreach(SfcRadioGroup.RadioItem radioItem in rdoSubSelector.Items)
				{
					switch(radioItem.Value)
					{
						case 1010:
							// ふるい分け
							radioItem.Enabled = _dataStore.AnyPage_Using0100();
							break;

						case 1020:
							// 密度 吸水率
							radioItem.Enabled = _dataStore.AnyPage_Using0200();
							break;

						case 1030:
							// すり減り
							radioItem.Enabled = _dataStore.AnyPage_Using0300();
							break;
					}
				}
			}

			// ファイル名 / 分類 / グループ
			txtFileName.Value		= _dataStore.TrnMtrFile.FileName;
			txtCategoryName.Value	= _dataStore.TrnMtrFile.CategoryName;
			txtGroupName.Value		= _dataStore.TrnMtrFile.GroupName;
		}

		/// <summary>
		/// 保存ボタンのスタイルを変更する
		/// </summary>
		/// <param name="style"></param>
		private void SetSaveButtonStyle(SaveButtonStyle style)
		{
			// Unknown style values reach the default branch and leave the button unchanged.
			switch(style)
			{
				default:
					break;

				case SaveButtonStyle.Default:
					// Color.Empty lets the button fall back to its default color, undoing the red
					// set for Finished.
					btnSave.ForeColor = Color.Empty;
					btnSave.Text = "保存";
					break;

				case SaveButtonStyle.Finished:
					btnSave.ForeColor = Color.Red;
					btnSave.Text = "保存完了";
					break;
			}
		}

		#region ユーザーイベントハンドラ

		/// <summary>
		/// 画面ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Frame_Load(object sender, EventArgs e)
		{
			// データ格納用オブジェクトを生成
			_dataStore = new StoreTrnMtrFile(_targetFile.Value.FileID);

			// ファイルデータを読み込む
			_dataStore.LoadFile();

			// この画面の内容に修正が加えられているか
			ControlsModified = false;

			// 印刷ボタンは無効にする
			btnQuickPrint.Enabled = false;

			// データフォルダ
			txtFolderName.Value = AppSettings.ProFile.Database.TargetFolderName;

			// 基本情報に表示する
			SettingScreen();

			// 印刷ダイアログ
			_printDialog = new PrintDialog();
		}

		/// <summary>
		/// 閉じる前の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Frame_Closing(object sender, CancelEventArgs e)
		{
			// The sub frame is closed before any save and reopened at the end only if the frame
			// stays open.
			if(_subFrame != null)
			{
				_subFrame.Close(true);
			}

			#region データ保存処理

			// データを保存するか否かフラグ
			bool saveData = false;

			// btnSave_Click passes the button as sender, so a save from the button never closes
			// the frame; other senders follow the prompt below.
			if(sender == btnSave)
			{
				// 保存ボタンからの呼び出しであればデータ保存を行うフラグを立てる
				saveData = true;
				// 画面は閉じない
				e.Cancel = true;
			}
			else if(ControlsModified == true)
			{
				// 保存確認
				DialogResult result = SfcMessageBox.Show("内容が変更されています。保存しますか？",
					SfcMessageBoxStyle.YesNoCancel | SfcMessageBoxStyle.Question);

				// No is not handled, so nothing is saved and the close continues.
				switch(result)
				{
					case DialogResult.Cancel:
						// キャンセルが押下された場合は画面を閉じない
						e.Cancel = true;
						break;

					case DialogResult.Yes:
						// データ保存フラグを立てる
						saveData = true;
						break;
				}
			}

			// 保存処理
			if(saveData)
			{
				#region データ保存

				// A failed check cancels the close, so the user stays on the screen with unsaved
				// data.
				DialogResult result = CheckValidity();

				// チェック結果がOKならデータを保存する
				if(result == DialogResult.OK)
				{
					// 再描画を行う
					this.Refresh();
					this.Cursor = Cursors.WaitCursor;

					// データファイルを保存
					_dataStore.SavedFile();

					// 格納されているデータを親に返す
					SfcDataContext<MaterialDM_DBDataContext>.CopyEntity<TrnMtrFile>(_dataStore.TrnMtrFile, _targetFile.Value);

					// この画面の内容に修正が加えられているか
					ControlsModified = false;

					this.Cursor = Cursors.Default;

					// 保存ボタンにフィードバック
					SetSaveButtonStyle(SaveButtonStyle.Finished);
				}

				// データチェック等に失敗したら画面は閉じない
				else
				{
					e.Cancel = true;
				}

				#endregion
			}


			#endregion

			// 画面を閉じない場合は表示中のオプションを戻す
			if(e.Cancel && _subFrame != null)
			{
				// Reopened into the same panel because the frame remains on screen.
				_subFrame.Open(pnlSubWindow);
			}
			
			#region データ格納用オブジェクトを解放

			// 画面を閉じ始める
			if(!e.Cancel)
			{
				// After the save button e.Cancel is always true, so the store stays alive for
				// further editing.
				_dataStore.Dispose();
			}

			#endregion
		}

		/// <summary>
		/// 画面クローズ後の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Frame_Closed(object sender, EventArgs e)
		{
			// Created in Frame_Load, so this assumes Load ran.
			_printDialog.Dispose();
		}

		private void Frame_Enter(object sender, EventArgs e)
		{
			if(_isFirstEnter)
			{
				_isFirstEnter = false;

				// 設定情報
				bool dialogOpen = AppSettings.GetSysSettingsValue<int>("Screen", "StartupBaseDialog") == 1;

				// Opens the base dialog when the file has never been set up, or when the system
				// setting Screen/StartupBaseDialog equals 1.
				if(_dataStore.TrnMtrFile.SettingStatus == SettingStatus.Default || dialogOpen)
				{
					// 基本情報画面を開く
					btnSettingBase.PerformClick();
				}
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// The CancelEventArgs result is discarded; only the save and the button feedback
			// matter here.
			Frame_Closing(sender, new CancelEventArgs());
		}

		/// <summary>
		/// Moving focus off the button restores the "保存" caption after a "保存完了" confirmation.
		/// </summary>
		private void btnSave_Leave(object sender, EventArgs e)
		{
			// 保存ボタンの表示を元に戻す
			SetSaveButtonStyle(SaveButtonStyle.Default);
		}

		private void btnSettingBase_Click(object sender, EventArgs e)
		{
			// サブオプションを全クローズする
			// （基本情報を編集している最中に他のオプションが編集されるのを防ぐ）
			rdoSubSelector.Value = null;
			// Clearing the value and calling the handler directly closes and disposes any open sub
			// frame before the dialog edits the store.
			rdoSubSelector_ValueModified(rdoSubSelector, e);

			// 再描画を行う
			this.Refresh();
			this.Cursor = Cursors.WaitCursor;

			// 基本設定画面を開く
			SfcForm dialog = new SettingBaseDialog(_dataStore, _printDialog);

			this.Cursor = Cursors.Default;

			// The dialog receives the shared store and print dialog; the cursor is reset before
			// showing it, so the wait cursor covers construction only.
			DialogResult dialogResult = dialog.ShowDialog(this);

			// 終わったら破棄する
			dialog.Dispose();

			// On OK the header is refreshed and the frame is marked modified, so closing will ask
			// to save.
			if(dialogResult == DialogResult.OK)
			{
				SettingScreen();
				ControlsModified = true;
			}
		}

		/// <summary>
		/// Excel出力ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOutputExcel_Click(object sender, EventArgs e)
		{
			// 表示中のオプションを閉じる
			// （帳表出力中に他のオプションが編集されるのを防ぐ）
			if(_subFrame != null)
			{
				_subFrame.Close(true);
			}

			// The export dialog reads the shared store while no sub frame is open; the same sub
			// frame is reopened afterwards.
			SfcForm dialog = new OutputExcelDialog(_dataStore);

			dialog.ShowDialog(this);
			dialog.Dispose();

			if(_subFrame != null)
			{
				_subFrame.Open(pnlSubWindow);
			}
		}

		private void btnQuickPrint_Click(object sender, EventArgs e)
		{
			// 表示中のオプションを閉じる
			// （クイック印刷中に他のオプションが編集されるのを防ぐ）
			if(_subFrame != null)
			{
				_subFrame.Close(true);
			}


			// Only sub frames implementing IQuickPrint supply page info; the dialog allows page
			// ranges but not the current page, a selection or printing to file.
			if(_subFrame is IQuickPrint)
			{
				#region 印刷ダイアログの設定

				// ページ範囲を設定する
				_printDialog.AllowCurrentPage = false;
				_printDialog.AllowSelection = false;
				_printDialog.AllowSomePages = true;

				// ファイルへ出力を不許可
				_printDialog.AllowPrintToFile = false;
				_printDialog.PrintToFile = false;

				// ヘルプボタンを非表示
				_printDialog.ShowHelp = false;

				// ネットワーク
				_printDialog.ShowNetwork = false;

				// EXダイアログを表示
				_printDialog.UseEXDialog = true;

				#endregion

				// 印刷ページ情報を得る
				PrintPageInfo pagesInfo = ((IQuickPrint)_subFrame).GetPrintPageInfo();


				#region 印刷ダイアログのページ数等を設定

				// The page range spans 1 to PageCount with all pages preselected; for PageCount 3,
				// From is 1 and To is 3. These settings, as edited in the dialog, go to
				// PrintExcel.
				PrinterSettings settings = _printDialog.PrinterSettings;

				// 印刷ページ
				settings.MinimumPage = 1;						// 最小ページ
				settings.MaximumPage = pagesInfo.PageCount;		// 最大ページ
				settings.FromPage = 1;							// 開始ページ
				settings.ToPage = pagesInfo.PageCount;			// 終了ページ
				settings.PrintRange = PrintRange.AllPages;		// 印刷範囲=全てのページ

				#endregion

				// 印刷ダイアログを表示し、OKが押下された場合は印刷ページを生成する
				DialogResult result = _printDialog.ShowDialog(this);
				if(result == DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;

					// 印刷ページに従ってExcelを生成する
					OutputExcelDialog.PrintExcel(pagesInfo, settings, _dataStore);
				
					this.Cursor = Cursors.Default;
				}
				// The sub frame is reopened whether printing was confirmed or cancelled.
				_subFrame.Open(pnlSubWindow);
			}
		}

		private void rdoSubSelector_ValueModified(object sender, EventArgs e)
		{
			#region 選択オプションが切り替わったら各オプション画面の表示を切り替える

			// 表示中オブジェクトがあれば閉じて破棄する
			if(_subFrame != null)
			{
				// The old sub frame is closed, disposed and cleared before a new one is built, so
				// each selection starts from a fresh instance over the current store.
				_subFrame.Close();
				_subFrame.Dispose();
				_subFrame = null;
				// スクリーンタイトルを元に戻す
				_lblUnitTitle.Text = base.Text;
			}

			// The nullable cast makes a null selection match no case. For 1010,
			// SieveTestOutputStyle picks SubFrame010 (Pave) or SubFrame011 (Univ); any other style
			// leaves _subFrame null.
			switch((int?)rdoSubSelector.Value)
			{
				case 1010:
					// ふるい分け
					switch(_dataStore.TrnMtrFile.SieveTestOutputStyle)
					{
						case SieveTestOutputStyleItem.Pave:
							_subFrame = new SubFrame010(_dataStore);
							break;

						case SieveTestOutputStyleItem.Univ:
							_subFrame = new SubFrame011(_dataStore);
							break;
					}
					break;

				case 1020:
					// 密度 吸水
					_subFrame = new SubFrame020(_dataStore);
					break;

				case 1030:
					// すり減り
					_subFrame = new SubFrame030(_dataStore);
					break;
			}

			// With a sub frame, it fills the panel, names the unit title and enables quick print.
			// Without one, the panel shows the workspace color and quick print is disabled.
			if(_subFrame != null)
			{
				// サブフレームを画面に貼り付ける
				_subFrame.Dock = DockStyle.Fill;
				_subFrame.Open(pnlSubWindow);

				// ユニットヘッダのタイトルを変更する
				_lblUnitTitle.Text = _subFrame.Text;

				// パネル
				pnlSubWindow.BackColor = Color.Empty;

				// 印刷できるようにする
				btnQuickPrint.Enabled = true;
			}
			else
			{
				// 選択されているラジオボタンがなかったら

				pnlSubWindow.BackColor = SystemColors.AppWorkspace;

				// 印刷ボタンは無効にする
				btnQuickPrint.Enabled = false;

			}

			#endregion
		}
		#endregion

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components; the store and the sub frame are handled in
			// Frame_Closing and rdoSubSelector_ValueModified.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppUnitFrame1010));
			Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
			Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
			Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
			Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem4 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
			this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.txtFolderName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.btnSettingBase = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnSave = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnOutputExcel = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.rdoSubSelector = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
			this.pnlSubWindow = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.txtFileName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.txtCategoryName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.txtGroupName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.lblSubSelectorBlind = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnQuickPrint = new Ixvilix.Construction.Windows.Controls.SfcButton();
			((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoryName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupName)).BeginInit();
			this.SuspendLayout();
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
			// btnSettingBase
			// 
			this.btnSettingBase.Image = ((System.Drawing.Image)(resources.GetObject("btnSettingBase.Image")));
			this.btnSettingBase.Location = new System.Drawing.Point(4, 40);
			this.btnSettingBase.Name = "btnSettingBase";
			this.btnSettingBase.Size = new System.Drawing.Size(100, 28);
			this.btnSettingBase.TabIndex = 7;
			this.btnSettingBase.Text = "基本設定";
			this.btnSettingBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSettingBase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSettingBase.UseVisualStyleBackColor = true;
			this.btnSettingBase.Click += new System.EventHandler(this.btnSettingBase_Click);
			// 
			// btnSave
			// 
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.Location = new System.Drawing.Point(108, 40);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(100, 28);
			this.btnSave.TabIndex = 8;
			this.btnSave.Text = "保存";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnSave.Leave += new System.EventHandler(this.btnSave_Leave);
			// 
			// btnOutputExcel
			// 
			this.btnOutputExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnOutputExcel.Image")));
			this.btnOutputExcel.Location = new System.Drawing.Point(212, 40);
			this.btnOutputExcel.Name = "btnOutputExcel";
			this.btnOutputExcel.Size = new System.Drawing.Size(100, 28);
			this.btnOutputExcel.TabIndex = 9;
			this.btnOutputExcel.Text = "Excel 印刷";
			this.btnOutputExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOutputExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnOutputExcel.UseVisualStyleBackColor = true;
			this.btnOutputExcel.Click += new System.EventHandler(this.btnOutputExcel_Click);
			// 
			// rdoSubSelector
			// 
			this.rdoSubSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoSubSelector.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoSubSelector.BackColor = System.Drawing.Color.AliceBlue;
			this.rdoSubSelector.DisabledBackColor = System.Drawing.Color.LightGray;
			this.rdoSubSelector.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.rdoSubSelector.ItemAutoSize = false;
			radioItem1.CheckedBackColor = System.Drawing.Color.Gold;
			radioItem1.Text = "ふるい分け";
			radioItem1.Value = 1010;
			radioItem2.CheckedBackColor = System.Drawing.Color.Gold;
			radioItem2.Text = "密度 吸水";
			radioItem2.Value = 1020;
			radioItem3.CheckedBackColor = System.Drawing.Color.Gold;
			radioItem3.Text = "すり減り";
			radioItem3.Value = 1030;
			radioItem4.Enabled = false;
			radioItem4.Text = "(ダミー)";
			this.rdoSubSelector.Items.Add(radioItem1);
			this.rdoSubSelector.Items.Add(radioItem2);
			this.rdoSubSelector.Items.Add(radioItem3);
			this.rdoSubSelector.Items.Add(radioItem4);
			this.rdoSubSelector.ItemSize = new System.Drawing.Size(60, 38);
			this.rdoSubSelector.Location = new System.Drawing.Point(0, 72);
			this.rdoSubSelector.Name = "rdoSubSelector";
			this.rdoSubSelector.SetFormModified = false;
			this.rdoSubSelector.Size = new System.Drawing.Size(1256, 44);
			this.rdoSubSelector.TabIndex = 11;
			this.rdoSubSelector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoSubSelector.ValueModified += new System.EventHandler(this.rdoSubSelector_ValueModified);
			// 
			// pnlSubWindow
			// 
			this.pnlSubWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlSubWindow.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.pnlSubWindow.Location = new System.Drawing.Point(0, 116);
			this.pnlSubWindow.Name = "pnlSubWindow";
			this.pnlSubWindow.Size = new System.Drawing.Size(1256, 200);
			this.pnlSubWindow.TabIndex = 13;
			// 
			// sfcLabel2
			// 
			this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel2.ForeColor = System.Drawing.Color.White;
			this.sfcLabel2.Location = new System.Drawing.Point(396, 4);
			this.sfcLabel2.Name = "sfcLabel2";
			this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
			this.sfcLabel2.TabIndex = 2;
			this.sfcLabel2.Value = "データファイル";
			// 
			// txtFileName
			// 
			this.txtFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtFileName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFileName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtFileName.Location = new System.Drawing.Point(492, 4);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.ReadOnly = true;
			this.txtFileName.Size = new System.Drawing.Size(288, 24);
			this.txtFileName.TabIndex = 3;
			this.txtFileName.TabStop = false;
			this.txtFileName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// txtCategoryName
			// 
			this.txtCategoryName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtCategoryName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtCategoryName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCategoryName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtCategoryName.Location = new System.Drawing.Point(884, 4);
			this.txtCategoryName.Name = "txtCategoryName";
			this.txtCategoryName.ReadOnly = true;
			this.txtCategoryName.Size = new System.Drawing.Size(76, 24);
			this.txtCategoryName.TabIndex = 5;
			this.txtCategoryName.TabStop = false;
			this.txtCategoryName.Value = "ＮＮＮＮＮ";
			// 
			// sfcLabel5
			// 
			this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel5.ForeColor = System.Drawing.Color.White;
			this.sfcLabel5.Location = new System.Drawing.Point(788, 4);
			this.sfcLabel5.Name = "sfcLabel5";
			this.sfcLabel5.Size = new System.Drawing.Size(96, 24);
			this.sfcLabel5.TabIndex = 4;
			this.sfcLabel5.Value = "分類・グループ";
			// 
			// txtGroupName
			// 
			this.txtGroupName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtGroupName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtGroupName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtGroupName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtGroupName.Location = new System.Drawing.Point(960, 4);
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.ReadOnly = true;
			this.txtGroupName.Size = new System.Drawing.Size(288, 24);
			this.txtGroupName.TabIndex = 6;
			this.txtGroupName.TabStop = false;
			this.txtGroupName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// lblSubSelectorBlind
			// 
			this.lblSubSelectorBlind.BackColor = System.Drawing.Color.AliceBlue;
			this.lblSubSelectorBlind.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSubSelectorBlind.DisabledBackColor = System.Drawing.Color.LightGray;
			this.lblSubSelectorBlind.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.lblSubSelectorBlind.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSubSelectorBlind.Location = new System.Drawing.Point(196, 76);
			this.lblSubSelectorBlind.Name = "lblSubSelectorBlind";
			this.lblSubSelectorBlind.Size = new System.Drawing.Size(60, 36);
			this.lblSubSelectorBlind.TabIndex = 12;
			this.lblSubSelectorBlind.Value = "(ダミー)";
			// 
			// btnQuickPrint
			// 
			this.btnQuickPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnQuickPrint.Image")));
			this.btnQuickPrint.Location = new System.Drawing.Point(316, 40);
			this.btnQuickPrint.Name = "btnQuickPrint";
			this.btnQuickPrint.Size = new System.Drawing.Size(100, 28);
			this.btnQuickPrint.TabIndex = 10;
			this.btnQuickPrint.Text = "クイック印刷";
			this.btnQuickPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnQuickPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnQuickPrint.UseVisualStyleBackColor = true;
			this.btnQuickPrint.Click += new System.EventHandler(this.btnQuickPrint_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnQuickPrint);
			this.Controls.Add(this.lblSubSelectorBlind);
			this.Controls.Add(this.txtGroupName);
			this.Controls.Add(this.txtCategoryName);
			this.Controls.Add(this.sfcLabel5);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.sfcLabel2);
			this.Controls.Add(this.pnlSubWindow);
			this.Controls.Add(this.rdoSubSelector);
			this.Controls.Add(this.btnSettingBase);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnOutputExcel);
			this.Controls.Add(this.sfcLabel1);
			this.Controls.Add(this.txtFolderName);
			this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "AppUnitFrame1010";
			this.Size = new System.Drawing.Size(1256, 316);
			this.Text = "材料試験データ編集";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Frame_Closing);
			this.Load += new System.EventHandler(this.Frame_Load);
			this.Closed += new System.EventHandler(this.Frame_Closed);
			this.Enter += new System.EventHandler(this.Frame_Enter);
			((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoryName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Designer-created controls used by the handlers above; rdoSubSelector item values 1010,
		/// 1020 and 1030 select the sub frames.
		/// </summary>
		private SfcLabel sfcLabel1;
		private SfcTextBox txtFolderName;
		private SfcButton btnSettingBase;
		private SfcButton btnSave;
		private SfcButton btnOutputExcel;
		private SfcRadioGroup rdoSubSelector;
		private SfcPanel pnlSubWindow;
		private SfcLabel sfcLabel2;
		private SfcTextBox txtFileName;
		private SfcTextBox txtCategoryName;
		private SfcLabel sfcLabel5;
		private SfcTextBox txtGroupName;
		private SfcLabel lblSubSelectorBlind;
		private SfcButton btnQuickPrint;

		#endregion
	}
}
