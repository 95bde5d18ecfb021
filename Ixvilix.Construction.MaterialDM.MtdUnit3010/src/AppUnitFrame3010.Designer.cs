namespace Ixvilix.Construction.MaterialDM.MtdUnit3010
{
  partial class AppUnitFrame3010
  {
    private System.ComponentModel.IContainer components;
    private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
    private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFolderName;
    private Ixvilix.Construction.Windows.Controls.SfcButton btnMasterNew;
    private Ixvilix.Construction.Windows.Controls.SfcButton btnMasterDelete;
    private Ixvilix.Construction.Windows.Controls.SfcButton btnMasterCopy;
    private Ixvilix.Construction.Windows.Controls.SfcButton btnMasterEdit;
    private Ixvilix.Construction.Windows.Controls.SfcSheet sheMasterList;
    private Ixvilix.Construction.Windows.Controls.SfcButton btnRefreshMasterList;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppUnitFrame3010));
      this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
      this.txtFolderName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
      this.btnMasterNew = new Ixvilix.Construction.Windows.Controls.SfcButton();
      this.btnMasterDelete = new Ixvilix.Construction.Windows.Controls.SfcButton();
      this.btnMasterCopy = new Ixvilix.Construction.Windows.Controls.SfcButton();
      this.btnMasterEdit = new Ixvilix.Construction.Windows.Controls.SfcButton();
      this.sheMasterList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
      this.btnRefreshMasterList = new Ixvilix.Construction.Windows.Controls.SfcButton();
      ((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).BeginInit();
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
      // btnMasterNew
      // 
      this.btnMasterNew.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterNew.Image")));
      this.btnMasterNew.Location = new System.Drawing.Point(4, 40);
      this.btnMasterNew.Name = "btnMasterNew";
      this.btnMasterNew.Size = new System.Drawing.Size(100, 28);
      this.btnMasterNew.TabIndex = 2;
      this.btnMasterNew.Text = "新規作成";
      this.btnMasterNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnMasterNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnMasterNew.UseVisualStyleBackColor = true;
      this.btnMasterNew.Click += new System.EventHandler(this.btnMasterHandler_Click);
      // 
      // btnMasterDelete
      // 
      this.btnMasterDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterDelete.Image")));
      this.btnMasterDelete.Location = new System.Drawing.Point(316, 40);
      this.btnMasterDelete.Name = "btnMasterDelete";
      this.btnMasterDelete.Size = new System.Drawing.Size(100, 28);
      this.btnMasterDelete.TabIndex = 5;
      this.btnMasterDelete.Text = "削除";
      this.btnMasterDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnMasterDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnMasterDelete.UseVisualStyleBackColor = true;
      this.btnMasterDelete.Click += new System.EventHandler(this.btnMasterHandler_Click);
      // 
      // btnMasterCopy
      // 
      this.btnMasterCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterCopy.Image")));
      this.btnMasterCopy.Location = new System.Drawing.Point(108, 40);
      this.btnMasterCopy.Name = "btnMasterCopy";
      this.btnMasterCopy.Size = new System.Drawing.Size(100, 28);
      this.btnMasterCopy.TabIndex = 3;
      this.btnMasterCopy.Text = "複写新規";
      this.btnMasterCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnMasterCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnMasterCopy.UseVisualStyleBackColor = true;
      this.btnMasterCopy.Click += new System.EventHandler(this.btnMasterHandler_Click);
      // 
      // btnMasterEdit
      // 
      this.btnMasterEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterEdit.Image")));
      this.btnMasterEdit.Location = new System.Drawing.Point(212, 40);
      this.btnMasterEdit.Name = "btnMasterEdit";
      this.btnMasterEdit.Size = new System.Drawing.Size(100, 28);
      this.btnMasterEdit.TabIndex = 4;
      this.btnMasterEdit.Text = "編集";
      this.btnMasterEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnMasterEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnMasterEdit.UseVisualStyleBackColor = true;
      this.btnMasterEdit.Click += new System.EventHandler(this.btnMasterHandler_Click);
      // 
      // sheMasterList
      // 
      this.sheMasterList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.sheMasterList.ColumnFooters.Highlight = false;
      this.sheMasterList.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
      this.sheMasterList.ColumnHeaders.Highlight = false;
      this.sheMasterList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheMasterList.Data")));
      this.sheMasterList.EditType = GrapeCity.Win.ElTabelle.EditType.ReadOnly;
      this.sheMasterList.KeepHighlighted = true;
      this.sheMasterList.Location = new System.Drawing.Point(0, 72);
      this.sheMasterList.MaxMRows = 35;
      this.sheMasterList.Name = "sheMasterList";
      this.sheMasterList.ProcessReturnKey = false;
      this.sheMasterList.ProcessTabKey = false;
      this.sheMasterList.RowFooters.Highlight = false;
      this.sheMasterList.RowFooters.MaxMFooters = 35;
      this.sheMasterList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
      this.sheMasterList.RowHeaders.Highlight = false;
      this.sheMasterList.RowHeaders.MaxMHeaders = 35;
      this.sheMasterList.Size = new System.Drawing.Size(880, 488);
      this.sheMasterList.TabIndex = 7;
      this.sheMasterList.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.ListBox;
      this.sheMasterList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheMasterList_CellValueNeeded);
      this.sheMasterList.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.sheMasterList_CellDoubleClick);
      // 
      // btnRefreshMasterList
      // 
      this.btnRefreshMasterList.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshMasterList.Image")));
      this.btnRefreshMasterList.Location = new System.Drawing.Point(420, 40);
      this.btnRefreshMasterList.Name = "btnRefreshMasterList";
      this.btnRefreshMasterList.Size = new System.Drawing.Size(100, 28);
      this.btnRefreshMasterList.TabIndex = 6;
      this.btnRefreshMasterList.Text = "最新表示";
      this.btnRefreshMasterList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnRefreshMasterList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnRefreshMasterList.UseVisualStyleBackColor = true;
      this.btnRefreshMasterList.Click += new System.EventHandler(this.btnRefreshMasterList_Click);
      // 
      // AppUnitFrame3010
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnRefreshMasterList);
      this.Controls.Add(this.sheMasterList);
      this.Controls.Add(this.btnMasterNew);
      this.Controls.Add(this.btnMasterDelete);
      this.Controls.Add(this.btnMasterCopy);
      this.Controls.Add(this.btnMasterEdit);
      this.Controls.Add(this.sfcLabel1);
      this.Controls.Add(this.txtFolderName);
      this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.Name = "AppUnitFrame3010";
      this.Size = new System.Drawing.Size(880, 560);
      this.Text = "材料マスタ登録";
      this.Closing += new System.ComponentModel.CancelEventHandler(this.Frame_Closing);
      this.Load += new System.EventHandler(this.Frame_Load);
      ((System.ComponentModel.ISupportInitialize)(this.txtFolderName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
