namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    partial class SubFrame020
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubFrame020));
            this.gboHeaderInfo = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.txtMaterialID = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel7 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.chkUsingWaterDensity = new Ixvilix.Construction.Windows.Controls.SfcCheckBox();
            this.numFlaskCapacity = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.numWaterDensity = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.numWaterTemp = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.numAggregateSize = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.lblFlaskCapacity = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblAggregateSize = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblWaterTemp = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtFreeText2 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.lblFreeTextName2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblFreeTextName1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.dteSamplingDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.lblSpecimenNoName = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSpecimenNo = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtMaterialName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtTesterName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.dteTestDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.txtFreeText1 = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.lblSamplingSiteName = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSamplingSite = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblPageSelector = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.shePageSelector = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.pnlMaking = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.btnMaking = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblPageInfo = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblComment = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtComment = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sheDensity = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcLabel6 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnCopyData = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.gboHeaderInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlaskCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWaterDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWaterTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAggregateSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSamplingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecimenNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTesterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSamplingSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shePageSelector)).BeginInit();
            this.pnlMaking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheDensity)).BeginInit();
            this.sfcPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gboHeaderInfo
            // 
            this.gboHeaderInfo.Controls.Add(this.txtMaterialID);
            this.gboHeaderInfo.Controls.Add(this.sfcLabel7);
            this.gboHeaderInfo.Controls.Add(this.chkUsingWaterDensity);
            this.gboHeaderInfo.Controls.Add(this.numFlaskCapacity);
            this.gboHeaderInfo.Controls.Add(this.numWaterDensity);
            this.gboHeaderInfo.Controls.Add(this.numWaterTemp);
            this.gboHeaderInfo.Controls.Add(this.numAggregateSize);
            this.gboHeaderInfo.Controls.Add(this.lblFlaskCapacity);
            this.gboHeaderInfo.Controls.Add(this.lblAggregateSize);
            this.gboHeaderInfo.Controls.Add(this.sfcLabel5);
            this.gboHeaderInfo.Controls.Add(this.lblWaterTemp);
            this.gboHeaderInfo.Controls.Add(this.txtFreeText2);
            this.gboHeaderInfo.Controls.Add(this.lblFreeTextName2);
            this.gboHeaderInfo.Controls.Add(this.lblFreeTextName1);
            this.gboHeaderInfo.Controls.Add(this.dteSamplingDate);
            this.gboHeaderInfo.Controls.Add(this.lblSpecimenNoName);
            this.gboHeaderInfo.Controls.Add(this.txtSpecimenNo);
            this.gboHeaderInfo.Controls.Add(this.sfcLabel4);
            this.gboHeaderInfo.Controls.Add(this.txtMaterialName);
            this.gboHeaderInfo.Controls.Add(this.sfcLabel3);
            this.gboHeaderInfo.Controls.Add(this.txtTesterName);
            this.gboHeaderInfo.Controls.Add(this.dteTestDate);
            this.gboHeaderInfo.Controls.Add(this.txtFreeText1);
            this.gboHeaderInfo.Controls.Add(this.lblSamplingSiteName);
            this.gboHeaderInfo.Controls.Add(this.txtSamplingSite);
            this.gboHeaderInfo.Controls.Add(this.sfcLabel2);
            this.gboHeaderInfo.Controls.Add(this.sfcLabel1);
            this.gboHeaderInfo.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gboHeaderInfo.ForeColor = System.Drawing.Color.Green;
            this.gboHeaderInfo.Location = new System.Drawing.Point(728, 8);
            this.gboHeaderInfo.Name = "gboHeaderInfo";
            this.gboHeaderInfo.Size = new System.Drawing.Size(388, 340);
            this.gboHeaderInfo.TabIndex = 0;
            this.gboHeaderInfo.TabStop = false;
            this.gboHeaderInfo.Text = "ヘッダ情報";
            // 
            // txtMaterialID
            // 
            this.txtMaterialID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMaterialID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtMaterialID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaterialID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMaterialID.Location = new System.Drawing.Point(92, 48);
            this.txtMaterialID.Name = "txtMaterialID";
            this.txtMaterialID.ReadOnly = true;
            this.txtMaterialID.Size = new System.Drawing.Size(36, 24);
            this.txtMaterialID.TabIndex = 3;
            this.txtMaterialID.TabStop = false;
            this.txtMaterialID.Value = "XXXX";
            // 
            // sfcLabel7
            // 
            this.sfcLabel7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sfcLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel7.Location = new System.Drawing.Point(8, 244);
            this.sfcLabel7.Name = "sfcLabel7";
            this.sfcLabel7.Size = new System.Drawing.Size(372, 4);
            this.sfcLabel7.TabIndex = 17;
            // 
            // chkUsingWaterDensity
            // 
            this.chkUsingWaterDensity.BackColor = System.Drawing.SystemColors.Control;
            this.chkUsingWaterDensity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkUsingWaterDensity.DisabledBackColor = System.Drawing.Color.LightGray;
            this.chkUsingWaterDensity.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.chkUsingWaterDensity.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkUsingWaterDensity.Location = new System.Drawing.Point(180, 280);
            this.chkUsingWaterDensity.Name = "chkUsingWaterDensity";
            this.chkUsingWaterDensity.Size = new System.Drawing.Size(192, 24);
            this.chkUsingWaterDensity.TabIndex = 26;
            this.chkUsingWaterDensity.Text = "計算に水の密度を使用する";
            this.chkUsingWaterDensity.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // numFlaskCapacity
            // 
            this.numFlaskCapacity.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numFlaskCapacity.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numFlaskCapacity.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("###0", "", "", "-", "", "", "");
            this.numFlaskCapacity.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numFlaskCapacity.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numFlaskCapacity.Location = new System.Drawing.Point(288, 308);
            this.numFlaskCapacity.Name = "numFlaskCapacity";
            this.numFlaskCapacity.Size = new System.Drawing.Size(56, 24);
            this.numFlaskCapacity.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numFlaskCapacity.TabIndex = 25;
            this.numFlaskCapacity.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numFlaskCapacity.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // numWaterDensity
            // 
            this.numWaterDensity.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numWaterDensity.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numWaterDensity.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#0.0000", "", "", "-", "", "", "");
            this.numWaterDensity.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numWaterDensity.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numWaterDensity.Location = new System.Drawing.Point(116, 280);
            this.numWaterDensity.Name = "numWaterDensity";
            this.numWaterDensity.Size = new System.Drawing.Size(56, 24);
            this.numWaterDensity.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numWaterDensity.TabIndex = 21;
            this.numWaterDensity.TabStop = false;
            this.numWaterDensity.Value = new decimal(new int[] {
            999999,
            0,
            0,
            262144});
            this.numWaterDensity.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // numWaterTemp
            // 
            this.numWaterTemp.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numWaterTemp.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numWaterTemp.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("##0", "", "", "-", "", "", "");
            this.numWaterTemp.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numWaterTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numWaterTemp.Location = new System.Drawing.Point(116, 252);
            this.numWaterTemp.Name = "numWaterTemp";
            this.numWaterTemp.Size = new System.Drawing.Size(56, 24);
            this.numWaterTemp.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numWaterTemp.TabIndex = 19;
            this.numWaterTemp.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numWaterTemp.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // numAggregateSize
            // 
            this.numAggregateSize.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numAggregateSize.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numAggregateSize.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("", "", "", "-", "", "", "");
            this.numAggregateSize.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numAggregateSize.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numAggregateSize.InputLength = 6;
            this.numAggregateSize.Location = new System.Drawing.Point(116, 308);
            this.numAggregateSize.Name = "numAggregateSize";
            this.numAggregateSize.Size = new System.Drawing.Size(56, 24);
            this.numAggregateSize.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numAggregateSize.TabIndex = 23;
            this.numAggregateSize.Value = new decimal(new int[] {
            123456,
            0,
            0,
            0});
            // 
            // lblFlaskCapacity
            // 
            this.lblFlaskCapacity.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblFlaskCapacity.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFlaskCapacity.ForeColor = System.Drawing.Color.White;
            this.lblFlaskCapacity.Location = new System.Drawing.Point(180, 308);
            this.lblFlaskCapacity.Name = "lblFlaskCapacity";
            this.lblFlaskCapacity.Size = new System.Drawing.Size(108, 24);
            this.lblFlaskCapacity.TabIndex = 24;
            this.lblFlaskCapacity.Value = "フラスコの容積 Ⓐ";
            // 
            // lblAggregateSize
            // 
            this.lblAggregateSize.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblAggregateSize.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAggregateSize.ForeColor = System.Drawing.Color.White;
            this.lblAggregateSize.Location = new System.Drawing.Point(8, 308);
            this.lblAggregateSize.Name = "lblAggregateSize";
            this.lblAggregateSize.Size = new System.Drawing.Size(108, 24);
            this.lblAggregateSize.TabIndex = 22;
            this.lblAggregateSize.Value = "骨材の最大寸法";
            // 
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(8, 280);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel5.TabIndex = 20;
            this.sfcLabel5.Value = "水の密度(ρw)";
            // 
            // lblWaterTemp
            // 
            this.lblWaterTemp.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblWaterTemp.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWaterTemp.ForeColor = System.Drawing.Color.White;
            this.lblWaterTemp.Location = new System.Drawing.Point(8, 252);
            this.lblWaterTemp.Name = "lblWaterTemp";
            this.lblWaterTemp.Size = new System.Drawing.Size(108, 24);
            this.lblWaterTemp.TabIndex = 18;
            this.lblWaterTemp.Value = "試験時の水温";
            // 
            // txtFreeText2
            // 
            this.txtFreeText2.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFreeText2.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFreeText2.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFreeText2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFreeText2.InputLength = 20;
            this.txtFreeText2.Location = new System.Drawing.Point(92, 216);
            this.txtFreeText2.Name = "txtFreeText2";
            this.txtFreeText2.Size = new System.Drawing.Size(148, 24);
            this.txtFreeText2.TabIndex = 16;
            this.txtFreeText2.Value = "ＮＮＮＮＮＮＮＮＮＮ";
            // 
            // lblFreeTextName2
            // 
            this.lblFreeTextName2.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblFreeTextName2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFreeTextName2.ForeColor = System.Drawing.Color.White;
            this.lblFreeTextName2.Location = new System.Drawing.Point(8, 216);
            this.lblFreeTextName2.Name = "lblFreeTextName2";
            this.lblFreeTextName2.Size = new System.Drawing.Size(84, 24);
            this.lblFreeTextName2.TabIndex = 15;
            this.lblFreeTextName2.Value = "ＮＮＮＮＮ";
            // 
            // lblFreeTextName1
            // 
            this.lblFreeTextName1.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblFreeTextName1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFreeTextName1.ForeColor = System.Drawing.Color.White;
            this.lblFreeTextName1.Location = new System.Drawing.Point(8, 188);
            this.lblFreeTextName1.Name = "lblFreeTextName1";
            this.lblFreeTextName1.Size = new System.Drawing.Size(84, 24);
            this.lblFreeTextName1.TabIndex = 13;
            this.lblFreeTextName1.Value = "ＮＮＮＮＮ";
            // 
            // dteSamplingDate
            // 
            this.dteSamplingDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteSamplingDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteSamplingDate.DisplayFormat = new GrapeCity.Win.Input.DateDisplayFormat("yyyy年MM月dd日", "    年  月  日", "");
            this.dteSamplingDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteSamplingDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteSamplingDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteSamplingDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dteSamplingDate.Format = new GrapeCity.Win.Input.DateFormat("yyyy年MM月dd日", "", "");
            this.dteSamplingDate.Location = new System.Drawing.Point(92, 160);
            this.dteSamplingDate.Name = "dteSamplingDate";
            this.dteSamplingDate.Size = new System.Drawing.Size(124, 24);
            this.dteSamplingDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.dteSamplingDate.TabIndex = 12;
            this.dteSamplingDate.Value = new System.DateTime(2010, 6, 30, 0, 0, 0, 0);
            // 
            // lblSpecimenNoName
            // 
            this.lblSpecimenNoName.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblSpecimenNoName.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSpecimenNoName.ForeColor = System.Drawing.Color.White;
            this.lblSpecimenNoName.Location = new System.Drawing.Point(8, 20);
            this.lblSpecimenNoName.Name = "lblSpecimenNoName";
            this.lblSpecimenNoName.Size = new System.Drawing.Size(84, 24);
            this.lblSpecimenNoName.TabIndex = 0;
            this.lblSpecimenNoName.Value = "ＮＮＮＮＮ";
            // 
            // txtSpecimenNo
            // 
            this.txtSpecimenNo.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSpecimenNo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSpecimenNo.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSpecimenNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSpecimenNo.InputLength = 40;
            this.txtSpecimenNo.Location = new System.Drawing.Point(92, 20);
            this.txtSpecimenNo.Name = "txtSpecimenNo";
            this.txtSpecimenNo.Size = new System.Drawing.Size(288, 24);
            this.txtSpecimenNo.TabIndex = 1;
            this.txtSpecimenNo.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel4
            // 
            this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel4.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel4.ForeColor = System.Drawing.Color.White;
            this.sfcLabel4.Location = new System.Drawing.Point(8, 160);
            this.sfcLabel4.Name = "sfcLabel4";
            this.sfcLabel4.Size = new System.Drawing.Size(84, 24);
            this.sfcLabel4.TabIndex = 11;
            this.sfcLabel4.Value = "採取日";
            // 
            // txtMaterialName
            // 
            this.txtMaterialName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMaterialName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtMaterialName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaterialName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMaterialName.Location = new System.Drawing.Point(128, 48);
            this.txtMaterialName.Name = "txtMaterialName";
            this.txtMaterialName.ReadOnly = true;
            this.txtMaterialName.Size = new System.Drawing.Size(148, 24);
            this.txtMaterialName.TabIndex = 4;
            this.txtMaterialName.TabStop = false;
            this.txtMaterialName.Value = "ＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(8, 48);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(84, 24);
            this.sfcLabel3.TabIndex = 2;
            this.sfcLabel3.Value = "材料名";
            // 
            // txtTesterName
            // 
            this.txtTesterName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtTesterName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTesterName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTesterName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtTesterName.InputLength = 20;
            this.txtTesterName.Location = new System.Drawing.Point(92, 132);
            this.txtTesterName.Name = "txtTesterName";
            this.txtTesterName.Size = new System.Drawing.Size(148, 24);
            this.txtTesterName.TabIndex = 10;
            this.txtTesterName.Value = "ＮＮＮＮＮＮＮＮＮＮ";
            // 
            // dteTestDate
            // 
            this.dteTestDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteTestDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteTestDate.DisplayFormat = new GrapeCity.Win.Input.DateDisplayFormat("yyyy年MM月dd日", "    年  月  日", "");
            this.dteTestDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteTestDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteTestDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteTestDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dteTestDate.Format = new GrapeCity.Win.Input.DateFormat("yyyy年MM月dd日", "", "");
            this.dteTestDate.Location = new System.Drawing.Point(92, 104);
            this.dteTestDate.Name = "dteTestDate";
            this.dteTestDate.Size = new System.Drawing.Size(124, 24);
            this.dteTestDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.dteTestDate.TabIndex = 8;
            this.dteTestDate.Value = new System.DateTime(2010, 6, 30, 0, 0, 0, 0);
            // 
            // txtFreeText1
            // 
            this.txtFreeText1.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtFreeText1.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFreeText1.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFreeText1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFreeText1.InputLength = 20;
            this.txtFreeText1.Location = new System.Drawing.Point(92, 188);
            this.txtFreeText1.Name = "txtFreeText1";
            this.txtFreeText1.Size = new System.Drawing.Size(148, 24);
            this.txtFreeText1.TabIndex = 14;
            this.txtFreeText1.Value = "ＮＮＮＮＮＮＮＮＮＮ";
            // 
            // lblSamplingSiteName
            // 
            this.lblSamplingSiteName.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblSamplingSiteName.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSamplingSiteName.ForeColor = System.Drawing.Color.White;
            this.lblSamplingSiteName.Location = new System.Drawing.Point(8, 76);
            this.lblSamplingSiteName.Name = "lblSamplingSiteName";
            this.lblSamplingSiteName.Size = new System.Drawing.Size(84, 24);
            this.lblSamplingSiteName.TabIndex = 5;
            this.lblSamplingSiteName.Value = "ＮＮＮＮＮ";
            // 
            // txtSamplingSite
            // 
            this.txtSamplingSite.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSamplingSite.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSamplingSite.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSamplingSite.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSamplingSite.InputLength = 40;
            this.txtSamplingSite.Location = new System.Drawing.Point(92, 76);
            this.txtSamplingSite.Name = "txtSamplingSite";
            this.txtSamplingSite.Size = new System.Drawing.Size(288, 24);
            this.txtSamplingSite.TabIndex = 6;
            this.txtSamplingSite.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(8, 132);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(84, 24);
            this.sfcLabel2.TabIndex = 9;
            this.sfcLabel2.Value = "試験者";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(8, 104);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(84, 24);
            this.sfcLabel1.TabIndex = 7;
            this.sfcLabel1.Value = "試験日";
            // 
            // lblPageSelector
            // 
            this.lblPageSelector.BackColor = System.Drawing.Color.Green;
            this.lblPageSelector.ForeColor = System.Drawing.Color.White;
            this.lblPageSelector.Location = new System.Drawing.Point(0, 0);
            this.lblPageSelector.Name = "lblPageSelector";
            this.lblPageSelector.Size = new System.Drawing.Size(140, 28);
            this.lblPageSelector.TabIndex = 1;
            this.lblPageSelector.Value = "ページ選択";
            // 
            // shePageSelector
            // 
            this.shePageSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shePageSelector.ColumnFooters.Highlight = false;
            this.shePageSelector.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.shePageSelector.ColumnHeaders.Highlight = false;
            this.shePageSelector.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("shePageSelector.Data")));
            this.shePageSelector.EditType = GrapeCity.Win.ElTabelle.EditType.DropDrownButton;
            this.shePageSelector.KeepHighlighted = true;
            this.shePageSelector.Location = new System.Drawing.Point(0, 28);
            this.shePageSelector.MaxMRows = 40;
            this.shePageSelector.Name = "shePageSelector";
            this.shePageSelector.ProcessReturnKey = false;
            this.shePageSelector.ProcessTabKey = false;
            this.shePageSelector.RowFooters.Highlight = false;
            this.shePageSelector.RowFooters.MaxMFooters = 40;
            this.shePageSelector.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.shePageSelector.RowHeaders.Highlight = false;
            this.shePageSelector.RowHeaders.MaxMHeaders = 40;
            this.shePageSelector.Size = new System.Drawing.Size(140, 766);
            this.shePageSelector.TabIndex = 2;
            this.shePageSelector.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.ShowingVacancy;
            this.shePageSelector.EnteredCell += new System.EventHandler(this.shePageSelector_EnteredCell);
            // 
            // pnlMaking
            // 
            this.pnlMaking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlMaking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMaking.Controls.Add(this.btnMaking);
            this.pnlMaking.Location = new System.Drawing.Point(728, 364);
            this.pnlMaking.Name = "pnlMaking";
            this.pnlMaking.Size = new System.Drawing.Size(152, 44);
            this.pnlMaking.TabIndex = 6;
            // 
            // btnMaking
            // 
            this.btnMaking.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMaking.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMaking.Location = new System.Drawing.Point(8, 8);
            this.btnMaking.Name = "btnMaking";
            this.btnMaking.Size = new System.Drawing.Size(136, 28);
            this.btnMaking.TabIndex = 0;
            this.btnMaking.Text = "メイキングの実行";
            this.btnMaking.UseVisualStyleBackColor = true;
            this.btnMaking.Click += new System.EventHandler(this.btnMaking_Click);
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.BackColor = System.Drawing.Color.GreenYellow;
            this.lblPageInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPageInfo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPageInfo.Location = new System.Drawing.Point(16, 12);
            this.lblPageInfo.Name = "lblPageInfo";
            this.lblPageInfo.Size = new System.Drawing.Size(152, 20);
            this.lblPageInfo.TabIndex = 1;
            this.lblPageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPageInfo.Value = "yyyy/MM/dd XXXX";
            // 
            // lblComment
            // 
            this.lblComment.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblComment.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment.ForeColor = System.Drawing.Color.White;
            this.lblComment.Location = new System.Drawing.Point(8, 692);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(28, 48);
            this.lblComment.TabIndex = 3;
            this.lblComment.Value = "備考";
            // 
            // txtComment
            // 
            this.txtComment.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtComment.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComment.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtComment.GridLine = new GrapeCity.Win.Input.Line(GrapeCity.Win.Input.LineStyle.Single, System.Drawing.SystemColors.ControlDark);
            this.txtComment.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtComment.InputLength = 80;
            this.txtComment.InputLineCount = 3;
            this.txtComment.Location = new System.Drawing.Point(36, 692);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(568, 48);
            this.txtComment.TabIndex = 4;
            this.txtComment.TextVAlign = GrapeCity.Win.Input.AlignVertical.Top;
            this.txtComment.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sheDensity
            // 
            this.sheDensity.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.sheDensity.ColumnFooters.Highlight = false;
            this.sheDensity.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheDensity.ColumnHeaders.Highlight = false;
            this.sheDensity.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheDensity.Data")));
            this.sheDensity.EditType = GrapeCity.Win.ElTabelle.EditType.ProtectedDrop;
            this.sheDensity.ExitOnArrows = true;
            this.sheDensity.Location = new System.Drawing.Point(8, 8);
            this.sheDensity.Name = "sheDensity";
            this.sheDensity.RowFooters.Highlight = false;
            this.sheDensity.RowFooters.MaxMFooters = 1;
            this.sheDensity.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheDensity.RowHeaders.Highlight = false;
            this.sheDensity.RowHeaders.MaxMHeaders = 1;
            this.sheDensity.Size = new System.Drawing.Size(532, 676);
            this.sheDensity.TabIndex = 2;
            this.sheDensity.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            this.sheDensity.LeaveCell += new GrapeCity.Win.ElTabelle.MLeaveCellEventHandler(this.sfcSheet_LeaveCell);
            // 
            // sfcLabel6
            // 
            this.sfcLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel6.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel6.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel6.Location = new System.Drawing.Point(728, 428);
            this.sfcLabel6.Name = "sfcLabel6";
            this.sfcLabel6.Size = new System.Drawing.Size(220, 60);
            this.sfcLabel6.TabIndex = 5;
            this.sfcLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.sfcLabel6.Value = "※精度(平均値からの差)\r\n　密度は 0.01 g/㎤以下\r\n　粗骨材の吸水率は 0.03 ％以下\r\n　細骨材の吸水率は 0.05 ％以下";
            // 
            // btnCopyData
            // 
            this.btnCopyData.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCopyData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCopyData.Location = new System.Drawing.Point(948, 372);
            this.btnCopyData.Name = "btnCopyData";
            this.btnCopyData.Size = new System.Drawing.Size(168, 28);
            this.btnCopyData.TabIndex = 7;
            this.btnCopyData.Text = "他ページのデータをコピー";
            this.btnCopyData.UseVisualStyleBackColor = true;
            this.btnCopyData.Click += new System.EventHandler(this.btnCopyData_Click);
            // 
            // sfcPanel1
            // 
            this.sfcPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfcPanel1.AutoScroll = true;
            this.sfcPanel1.Controls.Add(this.btnCopyData);
            this.sfcPanel1.Controls.Add(this.lblPageInfo);
            this.sfcPanel1.Controls.Add(this.sfcLabel6);
            this.sfcPanel1.Controls.Add(this.gboHeaderInfo);
            this.sfcPanel1.Controls.Add(this.lblComment);
            this.sfcPanel1.Controls.Add(this.pnlMaking);
            this.sfcPanel1.Controls.Add(this.txtComment);
            this.sfcPanel1.Controls.Add(this.sheDensity);
            this.sfcPanel1.Location = new System.Drawing.Point(140, 0);
            this.sfcPanel1.Name = "sfcPanel1";
            this.sfcPanel1.Size = new System.Drawing.Size(1124, 794);
            this.sfcPanel1.TabIndex = 0;
            // 
            // SubFrame020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPageSelector);
            this.Controls.Add(this.shePageSelector);
            this.Controls.Add(this.sfcPanel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "SubFrame020";
            this.Size = new System.Drawing.Size(1264, 794);
            this.Text = "粗骨材・細骨材の密度および吸水率試験";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Frame_Closing);
            this.Load += new System.EventHandler(this.Frame_Load);
            this.gboHeaderInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlaskCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWaterDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWaterTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAggregateSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSamplingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecimenNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTesterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTestDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSamplingSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shePageSelector)).EndInit();
            this.pnlMaking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheDensity)).EndInit();
            this.sfcPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcGroupBox gboHeaderInfo;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFreeText1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblSamplingSiteName;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSamplingSite;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblPageSelector;
        private Ixvilix.Construction.Windows.Controls.SfcSheet shePageSelector;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtTesterName;
        private Ixvilix.Construction.Windows.Controls.SfcDateBox dteTestDate;
        private Ixvilix.Construction.Windows.Controls.SfcPanel pnlMaking;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnMaking;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtMaterialName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel4;
        private Ixvilix.Construction.Windows.Controls.SfcDateBox dteSamplingDate;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblSpecimenNoName;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSpecimenNo;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFreeText2;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblFreeTextName2;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblFreeTextName1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblPageInfo;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblComment;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtComment;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheDensity;
        private Ixvilix.Construction.Windows.Controls.SfcCheckBox chkUsingWaterDensity;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numFlaskCapacity;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numWaterDensity;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numWaterTemp;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numAggregateSize;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblFlaskCapacity;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblAggregateSize;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel5;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblWaterTemp;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel7;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtMaterialID;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel6;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCopyData;
        private Ixvilix.Construction.Windows.Controls.SfcPanel sfcPanel1;
    }
}
