/*
 * A modal dialog lets the user pick which report sheets of a loaded material file to export to one
 * Excel workbook. A static entry point renders a single page from the same template and sends it
 * to a printer. The constructor fixes the sheet-type order, Form_Load fills one grid row per page
 * of `_dataStore.Pages`, and each row's check cells are enabled from that page's usage flags.
 * btnOutput_Click validates the selection, asks for a target path, copies the template there, and
 * calls OutputExcel, which writes every checked sheet and saves the workbook. Grid row r and
 * `_dataStore.Pages[r]` refer to the same page throughout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.IO;

using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    public class OutputExcelDialog : SfcForm
    {
        private System.ComponentModel.IContainer components = null;

        private SfcButton btnClose;
        private SfcButton btnOutput;
        /// <summary>
        /// Cover-sheet selector kept outside the grid; a value of 1 means the PaperID 100 sheet is
        /// exported once for the whole file.
        /// </summary>
        private SfcCheckBox chk100;
        private SfcLabel sfcLabel4;
        /// <summary>
        /// One row per page; the "010", "020" and "030" columns hold 0/1 selections whose keys
        /// match PageInfo.CellKey for PaperID 10, 20 and 30.
        /// </summary>
        private SfcSheet shePages;
        private SfcButton btnAllCheckOn;
        private SfcButton btnAllCheckOff;
        /// <summary>
        /// Stays hidden except while OutputExcel runs.
        /// </summary>
        private SfcProgressBar pbrOutput;
        private SfcTabControl sfcTabControl;
        private TabPage tabPage1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form, loads the grid template from resources, and wires the Click, Load and
        /// FormClosing handlers. btnClose returns Cancel and is also the CancelButton, so Esc
        /// closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputExcelDialog));
            this.btnClose = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnOutput = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.chk100 = new Ixvilix.Construction.Windows.Controls.SfcCheckBox();
            this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.shePages = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.btnAllCheckOn = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnAllCheckOff = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.pbrOutput = new Ixvilix.Construction.Windows.Controls.SfcProgressBar();
            this.sfcTabControl = new Ixvilix.Construction.Windows.Controls.SfcTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.shePages)).BeginInit();
            this.sfcTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(624, 428);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnOutput
            // 
            this.btnOutput.Location = new System.Drawing.Point(520, 428);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(100, 28);
            this.btnOutput.TabIndex = 1;
            this.btnOutput.Text = "Excel 出力";
            this.btnOutput.UseVisualStyleBackColor = true;
            this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
            // 
            // chk100
            // 
            this.chk100.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk100.DisabledBackColor = System.Drawing.Color.LightGray;
            this.chk100.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.chk100.Location = new System.Drawing.Point(160, 44);
            this.chk100.Name = "chk100";
            this.chk100.Size = new System.Drawing.Size(60, 24);
            this.chk100.TabIndex = 3;
            // 
            // sfcLabel4
            // 
            this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel4.ForeColor = System.Drawing.Color.White;
            this.sfcLabel4.Location = new System.Drawing.Point(8, 44);
            this.sfcLabel4.Name = "sfcLabel4";
            this.sfcLabel4.Size = new System.Drawing.Size(152, 24);
            this.sfcLabel4.TabIndex = 2;
            this.sfcLabel4.Value = "表　　　紙";
            // 
            // shePages
            // 
            this.shePages.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.shePages.ColumnFooters.Highlight = false;
            this.shePages.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.shePages.ColumnHeaders.Highlight = false;
            this.shePages.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("shePages.Data")));
            this.shePages.EditType = GrapeCity.Win.ElTabelle.EditType.OneClick;
            this.shePages.ExitOnArrows = true;
            this.shePages.Location = new System.Drawing.Point(8, 76);
            this.shePages.MaxMRows = 40;
            this.shePages.Name = "shePages";
            this.shePages.ProcessReturnKey = false;
            this.shePages.ProcessTabKey = false;
            this.shePages.RowFooters.Highlight = false;
            this.shePages.RowFooters.MaxMFooters = 40;
            this.shePages.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.shePages.RowHeaders.Highlight = false;
            this.shePages.RowHeaders.MaxMHeaders = 40;
            this.shePages.Size = new System.Drawing.Size(688, 292);
            this.shePages.TabIndex = 4;
            // 
            // btnAllCheckOn
            // 
            this.btnAllCheckOn.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAllCheckOn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAllCheckOn.Image = ((System.Drawing.Image)(resources.GetObject("btnAllCheckOn.Image")));
            this.btnAllCheckOn.Location = new System.Drawing.Point(8, 8);
            this.btnAllCheckOn.Name = "btnAllCheckOn";
            this.btnAllCheckOn.Size = new System.Drawing.Size(144, 28);
            this.btnAllCheckOn.TabIndex = 0;
            this.btnAllCheckOn.Text = "全ての帳票を選択";
            this.btnAllCheckOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAllCheckOn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAllCheckOn.UseVisualStyleBackColor = true;
            this.btnAllCheckOn.Click += new System.EventHandler(this.btnAllCheckOn_Click);
            // 
            // btnAllCheckOff
            // 
            this.btnAllCheckOff.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAllCheckOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAllCheckOff.Image = ((System.Drawing.Image)(resources.GetObject("btnAllCheckOff.Image")));
            this.btnAllCheckOff.Location = new System.Drawing.Point(156, 8);
            this.btnAllCheckOff.Name = "btnAllCheckOff";
            this.btnAllCheckOff.Size = new System.Drawing.Size(140, 28);
            this.btnAllCheckOff.TabIndex = 1;
            this.btnAllCheckOff.Text = "全ての選択を解除";
            this.btnAllCheckOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAllCheckOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAllCheckOff.UseVisualStyleBackColor = true;
            this.btnAllCheckOff.Click += new System.EventHandler(this.btnAllCheckOff_Click);
            // 
            // pbrOutput
            // 
            this.pbrOutput.Location = new System.Drawing.Point(268, 428);
            this.pbrOutput.Name = "pbrOutput";
            this.pbrOutput.Size = new System.Drawing.Size(248, 28);
            this.pbrOutput.TabIndex = 3;
            // 
            // sfcTabControl
            // 
            this.sfcTabControl.Controls.Add(this.tabPage1);
            this.sfcTabControl.Location = new System.Drawing.Point(12, 12);
            this.sfcTabControl.Name = "sfcTabControl";
            this.sfcTabControl.SelectedIndex = 0;
            this.sfcTabControl.Size = new System.Drawing.Size(712, 404);
            this.sfcTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnAllCheckOn);
            this.tabPage1.Controls.Add(this.btnAllCheckOff);
            this.tabPage1.Controls.Add(this.chk100);
            this.tabPage1.Controls.Add(this.shePages);
            this.tabPage1.Controls.Add(this.sfcLabel4);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(704, 376);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "バックデータ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // OutputExcelDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(736, 468);
            this.Controls.Add(this.sfcTabControl);
            this.Controls.Add(this.pbrOutput);
            this.Controls.Add(this.btnOutput);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutputExcelDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excel 印刷";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.shePages)).EndInit();
            this.sfcTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputExcelDialog(StoreTrnMtrFile dataStore)
        {
            // Controls must exist before the grid is initialised and the form resized; page rows
            // are filled later in Form_Load, not here.
            InitializeComponent();
            
            //フォーム設定を行います。
            this.shePages.Initialize(false, false);
            this.AdjustFormSize();

            _dataStore = dataStore;

            // This list's order is the order sheets are added to the workbook: cover, then every
            // selected 010 sheet, then 020, then 030.
            _pageInfoList = this.GetPageInfoList();

            //進捗状況を更新
            this.pbrOutput.Step = 1;
            this.pbrOutput.Visible = false;
        }

        private List<PageInfo> GetPageInfoList()
        {
            // PaperID 100 gets CellKey "100", which has no grid column; the cover is driven by
            // chk100 instead.
            List<PageInfo> pageInfoList = new List<PageInfo>()
            {
                new PageInfo(100, null),
                new PageInfo(10, null),
                new PageInfo(20, null),
                new PageInfo(30, null),
            };

            return pageInfoList;
        }
        
        private void SetAllCheck(bool setChecked)
        {
            // Integers rather than booleans, because the counting and output code test cell values
            // against 1.
            int intValue = setChecked ? 1 : 0;
            this.chk100.Value = intValue;
            
            for (int i = 0; i < this.shePages.MRows.Count; i++)
            {
                // Disabled cells keep their current value, so selecting everything never ticks a
                // sheet that the page does not use.
                if (this.shePages[i, "010"].Enabled)
                {
                    this.shePages.Cells[i, "010"].Value = intValue;
                }

                if (this.shePages[i, "020"].Enabled)
                {
                    this.shePages.Cells[i, "020"].Value = intValue;
                }

                if (this.shePages[i, "030"].Enabled)
                {
                    this.shePages.Cells[i, "030"].Value = intValue;
                }
            }
        }

        /// <summary>
        /// The count serves both the empty-selection check and the progress-bar maximum. Example:
        /// cover ticked, row 0 with 010 and 020 ticked, and row 1 with 030 ticked gives 1 + 2 + 1 =
        /// 4.
        /// </summary>
        private int GetOutputSheetCount()
        {
            int sheetCount = 0;

            if (this.chk100.Value == 1 && this.chk100.Value != null) sheetCount++;

            for (int i = 0; i < this.shePages.MRows.Count; i++)
            {
                if ((int)this.shePages.Cells[i, "010"].Value == 1) sheetCount++;
                if ((int)this.shePages.Cells[i, "020"].Value == 1) sheetCount++;
                if ((int)this.shePages.Cells[i, "030"].Value == 1) sheetCount++;
            }

            return sheetCount;
        }

        /// <summary>
        /// Returns Cancel after showing an error when no sheet is selected, and OK otherwise.
        /// btnOutput_Click stops on Cancel before any file is touched.
        /// </summary>
        private DialogResult CheckValidity()
        {
            DialogResult result = DialogResult.OK;

            if (result == DialogResult.OK && this.GetOutputSheetCount() == 0)
            {
                SfcMessageBox.Show("出力対象となる帳票が選択されていません。", SfcMessageBoxStyle.Error);
                result = DialogResult.Cancel;
            }

            return result;
        }

        /// <summary>
        /// Expects outputFilePath to already hold a fresh copy of the template, which
        /// btnOutput_Click provides.
        /// </summary>
        private void OutputExcel(string outputFilePath)
        {
            //プログレスバーを更新
            this.pbrOutput.Minimum = 0;
            // The maximum equals the selected-sheet count, so the bar reaches full exactly when
            // the last selected sheet is written.
            this.pbrOutput.Maximum = this.GetOutputSheetCount();
            this.pbrOutput.Value = 0;

            //プログレスバーを表示
            this.pbrOutput.Visible = true;

            //まっ白本表をExcel 出力を行うための設定を行います。
            SfcExcelIO excelIO = new SfcExcelIO();
            excelIO.Open(outputFilePath);

            //Excel 出力処理クラスを初期化
            OutputExcel output = new OutputExcel(_dataStore, excelIO);
            // Uses the same print font setting as PrintExcel, so exported and printed sheets share
            // the data-area font.
            output.SetDataAreaFont_ETF(AppSettings.GetSysSettingsValue<int?>("Print", "PrintFontType"));

            foreach (PageInfo pageInfo in _pageInfoList)
            {
                switch (pageInfo.PaperID)
                {
                    case 100:
                        if (this.chk100.Value == 1 && this.chk100.Value != null)
                        {
                            output.OutputPage100();
                            this.pbrOutput.PerformStep();
                        }
                        break;

                    case 10:
                        // Row r of the grid is read against `_dataStore.Pages[r]`, relying on
                        // Form_Load having sized the grid to Pages.Count.
                        for (int r = 0; r < shePages.MRows.Count; r++)
                        {
                            if ((int)this.shePages.Cells[r, pageInfo.CellKey].Value == 1)
                            {
                                // The layout choice is file-wide. When SieveTestOutputStyle is
                                // Pave, every selected page uses OutputPage010; otherwise every
                                // selected page uses OutputPage011.
                                if (_dataStore.TrnMtrFile.SieveTestOutputStyle == SieveTestOutputStyleItem.Pave)
                                {
                                    output.OutputPage010(_dataStore.Pages[r].TrnMtrPage.PageID);
                                }
                                else
                                {
                                    output.OutputPage011(_dataStore.Pages[r].TrnMtrPage.PageID);
                                }
                                this.pbrOutput.PerformStep();
                            }
                        }
                        break;

                    case 20:
                        for (int r = 0; r < shePages.MRows.Count; r++)
                        {
                            if ((int)this.shePages.Cells[r, pageInfo.CellKey].Value == 1)
                            {
                                // The layout choice is per page. Form_Load enables the cell for
                                // any flag above 0, but only a flag of exactly 1 gives
                                // OutputPage020. A page with flag 2 is therefore selectable and is
                                // written with OutputPage021.
                                if (_dataStore.Pages[r].TrnMtrPage.UsingFlag0200 == 1)
                                {
                                    output.OutputPage020(_dataStore.Pages[r].TrnMtrPage.PageID);
                                }
                                else
                                {
                                    output.OutputPage021(_dataStore.Pages[r].TrnMtrPage.PageID);
                                }
                                this.pbrOutput.PerformStep();
                            }
                        }
                        break;

                    case 30:
                        for (int r = 0; r < shePages.MRows.Count; r++)
                        {
                            if ((int)this.shePages.Cells[r, pageInfo.CellKey].Value == 1)
                            {
                                // This type has a single layout, so no variant is chosen.
                                output.OutputPage030(_dataStore.Pages[r].TrnMtrPage.PageID);
                                this.pbrOutput.PerformStep();
                            }
                        }
                        break;
                }

                //プログレスバーを更新
                this.pbrOutput.Refresh();
            }

            //テンプレート用シートを削除
            output.DeleteTemplateSheet_ETF010();

            //Excel ブックを保存
            excelIO.Close(true);

            //プログレスバーを非表示
            this.pbrOutput.Visible = false;
        }

        //===================================================================================================
        // イベント定義
        //===================================================================================================

        // ****************************************************************************************** 制御系

        /// <summary>
        /// Form_Load
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            //シートの再描画を停止します。
            this.shePages.Redraw = false;
            
            //行数の更新
            this.shePages.MaxMRows = _dataStore.Pages.Count;

            //チェックボックスを全て未選択状態にします。
            this.SetAllCheck(false);

            //画面描画
            for (int r = 0; r < this.shePages.MRows.Count; r++)
            {
                // MaxMRows was set to Pages.Count just above, so r stays inside Pages.
                StoreTrnMtrPage storePage = _dataStore.Pages[r];

                this.shePages.Cells[r, "PageDate"].Value = storePage.TrnMtrPage.PageDate;
                this.shePages.Cells[r, "PageName"].Value = storePage.TrnMtrPage.PageName;

                this.shePages.Cells[r, "MaterialID"].Value = storePage.TrnMtrPage.MaterialID;
                this.shePages.Cells[r, "MaterialName"].Value = storePage.TrnMtrPage.MaterialName;


                // A null flag makes the lifted comparison false, so cells are enabled only for a
                // positive value. Example: null → disabled, 0 → disabled, 1 → enabled.
                this.shePages[r, "010"].Enabled = storePage.TrnMtrPage.UsingFlag0100 > 0 && storePage.TrnMtrPage.UsingFlag0100 != null;
                this.shePages[r, "020"].Enabled = storePage.TrnMtrPage.UsingFlag0200 > 0 && storePage.TrnMtrPage.UsingFlag0200 != null;
                this.shePages[r, "030"].Enabled = storePage.TrnMtrPage.UsingFlag0300 > 0 && storePage.TrnMtrPage.UsingFlag0300 != null;
            }

            //シートの再描画を再開します。
            this.shePages.Redraw = true;

            //出力対象フォルダのパス、ファイル名の初期化

            _outputFolderPath = AppSettings.ProFile.Excel.OutputFolderPath;
            // The default folder is OutputFolderPath\TargetFolderName\CategoryName\GroupName.
            _outputFolderPath = System.IO.Path.Combine(_outputFolderPath, AppSettings.ProFile.Database.TargetFolderName);
            // A null category becomes an empty string, and Path.Combine then returns the left path
            // unchanged, so that level is skipped.
            _outputFolderPath = System.IO.Path.Combine(_outputFolderPath, _dataStore.TrnMtrFile.CategoryName ?? string.Empty);
            _outputFolderPath = System.IO.Path.Combine(_outputFolderPath, _dataStore.TrnMtrFile.GroupName ?? string.Empty);

            string fileName = _dataStore.TrnMtrFile.FileName;
            // The default name is the file's name plus ".xlsx"; btnOutput_Click later replaces
            // both parts with the user's last choice.
            _outputFileName = fileName + ".xlsx";
        }

        /// <summary>
        /// Form_Closing
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
        }

        // ****************************************************************************************** 追加機能

        /// <summary>
        /// btnOutput_Click
        /// </summary>
        private void btnOutput_Click(object sender, EventArgs e)
        {
            //妥当性のチェックを行います。
            if (this.CheckValidity() == DialogResult.Cancel) return;

            //既定の出力ファイルパスを取得します。
            string defaultOutputPath = System.IO.Path.Combine(_outputFolderPath, _outputFileName);

            //出力対象のパス取得の為の設定を行います。
            string defaultExtension = "xlsx";
            // The first filter entry is .xlsx, which matches defaultExtension.
            string filter = "Excel 2007 ブック (*.xlsx)|*.xlsx|全てのファイル (*.*)|*.*";

            //Excel ファイルの名前を決める
            string outputPath = SfcFile.SaveDialog(defaultOutputPath, defaultExtension, filter, true);
            // A null path ends the click with nothing copied or written.
            if (outputPath == null)
            {
                return;
            }

            //パスを展開します。
            _outputFolderPath = System.IO.Path.GetDirectoryName(outputPath);
            // Storing the chosen folder and name makes the next export from this dialog default to
            // them.
            _outputFileName = System.IO.Path.GetFileName(outputPath);

            //出力対象のパスにテンプレートファイルをコピーします。
            string templateFilePath = System.IO.Path.Combine(SfcAssemblyInfo.EntryAssembly.FolderPath, AppSettings.ProFile.Excel.TemplateFileName10);

            // The template is copied over any existing file at the target, so each export starts
            // from a clean template and never appends to an earlier output.
            try
            {
                System.IO.File.Copy(templateFilePath, outputPath, true);
            }
            catch
            {
                // Any copy failure stops here, before the form is disabled; the message points at
                // the target being open in Excel.
                SfcMessageBox.Show("ファイルが作成できません。エクセルが開かれていないか確認してください。", SfcMessageBoxStyle.Error);
                return;
            }

            // Disabling and repainting now keeps the UI inert and drawn while the synchronous
            // export occupies the UI thread.
            this.Enabled = false;
            this.Refresh();
            // This call needs the dialog to have been shown with an owner form.
            this.Owner.Refresh();

            // The wait cursor, and the Enabled state restored below, change back only after
            // OutputExcel returns.
            this.Cursor = Cursors.WaitCursor;

            //Excel 出力
            this.OutputExcel(outputPath);

            this.Cursor = Cursors.Default;
            this.Enabled = true;

            // Opens the saved workbook in Excel; the path is passed quoted so that spaces stay in
            // one argument.
            System.Diagnostics.Process.Start(SfcExcelIO.AppName, SfcString.Quoting(outputPath));
        }

        /// <summary>
        /// btnAllCheckOff_Click
        /// </summary>
        private void btnAllCheckOff_Click(object sender, EventArgs e)
        {
            //シートの再描画を停止します。
            this.shePages.Redraw = false;

            // Redraw is suspended around the bulk change so the grid repaints once rather than
            // once per cell.
            this.SetAllCheck(false);

            //シートの再描画を再開します。
            this.shePages.Redraw = true;
        }

        /// <summary>
        /// btnAllCheckOn_Click
        /// </summary>
        private void btnAllCheckOn_Click(object sender, EventArgs e)
        {
            //シートの再描画を停止します。
            this.shePages.Redraw = false;

            // Same redraw suspension as the clear-all handler.
            this.SetAllCheck(true);

            //シートの再描画を再開します。
            this.shePages.Redraw = true;
        }

        // ****************************************************************************************** 外部処理

        /// <summary>
        /// PrintExcel
        /// </summary>
        public static void PrintExcel(PrintPageInfo printPageInfo, System.Drawing.Printing.PrinterSettings printerSettings, StoreTrnMtrFile dataStore)
        {
            //まっ白本表を出力を行うための設定を行います。
            string workbookFilePath = System.IO.Path.Combine(SfcAssemblyInfo.EntryAssembly.FolderPath, AppSettings.ProFile.Excel.TemplateFileName10);

            // This path works on the template itself, not a copy. It is closed below without the
            // save flag used by OutputExcel.
            SfcExcelIO excelIO = new SfcExcelIO();
            excelIO.Open(workbookFilePath, true);

            //印刷ページ作成クラスを初期化
            OutputExcel output = new OutputExcel(dataStore, excelIO);
            output.SetDataAreaFont_ETF(AppSettings.GetSysSettingsValue<int?>("Print", "PrintFontType"));

            //印刷
            switch (printPageInfo.PaperID)
            {
                // Unlike the dialog, the caller picks the layout variant directly through PaperID
                // 11 or 21.
                case 10:
                    output.OutputPage010(printPageInfo.PageID);
                    break;

                case 11:
                    output.OutputPage011(printPageInfo.PageID);
                    break;

                case 20:
                    output.OutputPage020(printPageInfo.PageID);
                    break;

                case 21:
                    output.OutputPage021(printPageInfo.PageID);
                    break;

                case 30:
                    output.OutputPage030(printPageInfo.PageID);
                    break;
                
                // A PaperID that matches no case writes no page, but the template sheet is still
                // deleted and the workbook is still printed.
                case 100:
                    output.OutputPage100();
                    break;
                
            }

            //テンプレート用のシートを削除
            output.DeleteTemplateSheet_ETF010();

            //Excel に印刷を行う
            excelIO.PrintWorkbook(printerSettings);
            
            //Excel ブックを閉じる
            excelIO.Close();
        }

        
        // ===================================================================================================
        // プライベート クラス
        // ===================================================================================================

        class PageInfo
        {
            /// <summary>
            /// The sheet type, which selects the branch in OutputExcel.
            /// </summary>
            public int PaperID { get; private set; }
            public string SubID { get; private set; }
            public string CellKey { get; private set; }

            /// <summary>
            /// Every property is fixed at construction, so an instance's CellKey can never drift
            /// from its PaperID and SubID.
            /// </summary>
            public PageInfo(int paperID, string subID)
            {
                this.PaperID = paperID;
                this.SubID = subID;
                this.CellKey = GetCellKey(paperID, subID);
            }
            public static string GetCellKey(int paperID, string subID)
            {
                // The ID is zero-padded to three digits, then any SubID is appended. Example: (10,
                // null) → "010", the grid column for that sheet type.
                string value = SfcConvert.ToString(paperID, "000");
                if (subID != null) value += subID;
                return value;
            }
        }
        // ===================================================================================================
        // フィールド
        // ===================================================================================================

        private StoreTrnMtrFile _dataStore;
        /// <summary>
        /// Built once in the constructor and only read afterwards.
        /// </summary>
        private List<PageInfo> _pageInfoList;

        /// <summary>
        /// Set in Form_Load, then overwritten with the folder and name of each path chosen in
        /// btnOutput_Click.
        /// </summary>
        private string _outputFolderPath;
        private string _outputFileName;
    }

    /// <summary>
    /// 印刷ページの情報を保持するクラスです。
    /// </summary>
    public class PrintPageInfo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintPageInfo()
        {
            // PaperID 0 matches no case in PrintExcel, so a caller must set it before printing.
            this.PaperID = 0;
            this.PageID = 0;
            this.PageCount = 1;
        }

        // ****************************************************************************************** プロパティ

        /// <summary>
        /// 用紙ID
        /// </summary>
        public int PaperID { get; set; }

        /// <summary>
        /// ページID
        /// </summary>
        public int PageID { get; set; }

        /// <summary>
        /// 印刷版数
        /// </summary>
        public int PageCount { get; set; }
    }
}
