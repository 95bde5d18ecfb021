namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
	partial class SubFrame010
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubFrame010));
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint1 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint2 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint3 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint4 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint5 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint6 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint7 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint8 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint9 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint10 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint11 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint12 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint13 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint14 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
			Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
			Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
			Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
			this.gboHeaderInfo = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
			this.txtMaterialID = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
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
			this.gphGrading = new Ixvilix.Construction.Windows.Controls.SfcGraphBox();
			this.sheGrading = new Ixvilix.Construction.Windows.Controls.SfcSheet();
			this.gboGraphMove = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
			this.txtGraphPointGrading = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.numGraphPointPassageRate = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
			this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel6 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.rdoGraphPointSelector = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
			this.btnGraphPointMoveMinusY = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnGraphPointSelectNext = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnGraphPointMovePlusY = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnGraphPointSelectPrevious = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.lblPageInfo = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.lblComment = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.txtComment = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.pnlComment = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.btnComment = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnCopyData = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.gboHeaderInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMaterialID)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.gphGrading)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sheGrading)).BeginInit();
			this.gboGraphMove.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtGraphPointGrading)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGraphPointPassageRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
			this.pnlComment.SuspendLayout();
			this.sfcPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gboHeaderInfo
			// 
			this.gboHeaderInfo.Controls.Add(this.txtMaterialID);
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
			this.gboHeaderInfo.Size = new System.Drawing.Size(388, 248);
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
			this.dteSamplingDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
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
			this.dteTestDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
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
			this.shePageSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.shePageSelector.ColumnFooters.Highlight = false;
			this.shePageSelector.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.shePageSelector.ColumnHeaders.Highlight = false;
			this.shePageSelector.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("shePageSelector.Data")));
			this.shePageSelector.EditType = GrapeCity.Win.ElTabelle.EditType.ReadOnly;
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
			this.shePageSelector.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.MRow;
			this.shePageSelector.EnteredCell += new System.EventHandler(this.shePageSelector_EnteredCell);
			// 
			// pnlMaking
			// 
			this.pnlMaking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.pnlMaking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMaking.Controls.Add(this.btnMaking);
			this.pnlMaking.Location = new System.Drawing.Point(728, 272);
			this.pnlMaking.Name = "pnlMaking";
			this.pnlMaking.Size = new System.Drawing.Size(152, 44);
			this.pnlMaking.TabIndex = 5;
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
			// gphGrading
			// 
			this.gphGrading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.gphGrading.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gphGrading.BackgroundImage")));
			graphPoint1.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint1.Location = new System.Drawing.Point(636, 304);
			graphPoint1.MoveLimit = new System.Drawing.Rectangle(636, 16, 1, 320);
			graphPoint1.PointColor = System.Drawing.Color.LightGreen;
			graphPoint1.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint1.Size = new System.Drawing.Size(12, 12);
			graphPoint1.UseAntiAlias = true;
			graphPoint2.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint2.Location = new System.Drawing.Point(606, 304);
			graphPoint2.MoveLimit = new System.Drawing.Rectangle(606, 16, 1, 320);
			graphPoint2.PointColor = System.Drawing.Color.LightGreen;
			graphPoint2.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint2.Size = new System.Drawing.Size(12, 12);
			graphPoint2.UseAntiAlias = true;
			graphPoint3.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint3.Location = new System.Drawing.Point(592, 304);
			graphPoint3.MoveLimit = new System.Drawing.Rectangle(592, 16, 1, 320);
			graphPoint3.PointColor = System.Drawing.Color.LightGreen;
			graphPoint3.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint3.Size = new System.Drawing.Size(12, 12);
			graphPoint3.UseAntiAlias = true;
			graphPoint4.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint4.Location = new System.Drawing.Point(577, 304);
			graphPoint4.MoveLimit = new System.Drawing.Rectangle(577, 16, 1, 320);
			graphPoint4.PointColor = System.Drawing.Color.LightGreen;
			graphPoint4.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint4.Size = new System.Drawing.Size(12, 12);
			graphPoint4.UseAntiAlias = true;
			graphPoint5.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint5.Location = new System.Drawing.Point(548, 304);
			graphPoint5.MoveLimit = new System.Drawing.Rectangle(548, 16, 1, 320);
			graphPoint5.PointColor = System.Drawing.Color.LightGreen;
			graphPoint5.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint5.Size = new System.Drawing.Size(12, 12);
			graphPoint5.UseAntiAlias = true;
			graphPoint6.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint6.Location = new System.Drawing.Point(517, 304);
			graphPoint6.MoveLimit = new System.Drawing.Rectangle(517, 16, 1, 320);
			graphPoint6.PointColor = System.Drawing.Color.LightGreen;
			graphPoint6.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint6.Size = new System.Drawing.Size(12, 12);
			graphPoint6.UseAntiAlias = true;
			graphPoint7.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint7.Location = new System.Drawing.Point(489, 304);
			graphPoint7.MoveLimit = new System.Drawing.Rectangle(489, 16, 1, 320);
			graphPoint7.PointColor = System.Drawing.Color.LightGreen;
			graphPoint7.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint7.Size = new System.Drawing.Size(12, 12);
			graphPoint7.UseAntiAlias = true;
			graphPoint8.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint8.Location = new System.Drawing.Point(430, 304);
			graphPoint8.MoveLimit = new System.Drawing.Rectangle(430, 16, 1, 320);
			graphPoint8.PointColor = System.Drawing.Color.LightGreen;
			graphPoint8.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint8.Size = new System.Drawing.Size(12, 12);
			graphPoint8.UseAntiAlias = true;
			graphPoint9.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint9.Location = new System.Drawing.Point(370, 304);
			graphPoint9.MoveLimit = new System.Drawing.Rectangle(370, 16, 1, 320);
			graphPoint9.PointColor = System.Drawing.Color.LightGreen;
			graphPoint9.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint9.Size = new System.Drawing.Size(12, 12);
			graphPoint9.UseAntiAlias = true;
			graphPoint10.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint10.Location = new System.Drawing.Point(311, 304);
			graphPoint10.MoveLimit = new System.Drawing.Rectangle(311, 16, 1, 320);
			graphPoint10.PointColor = System.Drawing.Color.LightGreen;
			graphPoint10.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint10.Size = new System.Drawing.Size(12, 12);
			graphPoint10.UseAntiAlias = true;
			graphPoint11.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint11.Location = new System.Drawing.Point(253, 304);
			graphPoint11.MoveLimit = new System.Drawing.Rectangle(253, 16, 1, 320);
			graphPoint11.PointColor = System.Drawing.Color.LightGreen;
			graphPoint11.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint11.Size = new System.Drawing.Size(12, 12);
			graphPoint11.UseAntiAlias = true;
			graphPoint12.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint12.Location = new System.Drawing.Point(194, 304);
			graphPoint12.MoveLimit = new System.Drawing.Rectangle(194, 16, 1, 320);
			graphPoint12.PointColor = System.Drawing.Color.LightGreen;
			graphPoint12.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint12.Size = new System.Drawing.Size(12, 12);
			graphPoint12.UseAntiAlias = true;
			graphPoint13.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint13.Location = new System.Drawing.Point(135, 304);
			graphPoint13.MoveLimit = new System.Drawing.Rectangle(135, 16, 1, 320);
			graphPoint13.PointColor = System.Drawing.Color.LightGreen;
			graphPoint13.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint13.Size = new System.Drawing.Size(12, 12);
			graphPoint13.UseAntiAlias = true;
			graphPoint14.ActiveColor = System.Drawing.Color.DodgerBlue;
			graphPoint14.Location = new System.Drawing.Point(76, 304);
			graphPoint14.MoveLimit = new System.Drawing.Rectangle(76, 16, 1, 320);
			graphPoint14.PointColor = System.Drawing.Color.LightGreen;
			graphPoint14.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Circle;
			graphPoint14.Size = new System.Drawing.Size(12, 12);
			graphPoint14.UseAntiAlias = true;
			this.gphGrading.Items.Add(graphPoint1);
			this.gphGrading.Items.Add(graphPoint2);
			this.gphGrading.Items.Add(graphPoint3);
			this.gphGrading.Items.Add(graphPoint4);
			this.gphGrading.Items.Add(graphPoint5);
			this.gphGrading.Items.Add(graphPoint6);
			this.gphGrading.Items.Add(graphPoint7);
			this.gphGrading.Items.Add(graphPoint8);
			this.gphGrading.Items.Add(graphPoint9);
			this.gphGrading.Items.Add(graphPoint10);
			this.gphGrading.Items.Add(graphPoint11);
			this.gphGrading.Items.Add(graphPoint12);
			this.gphGrading.Items.Add(graphPoint13);
			this.gphGrading.Items.Add(graphPoint14);
			this.gphGrading.Location = new System.Drawing.Point(8, 396);
			this.gphGrading.Name = "gphGrading";
			this.gphGrading.Size = new System.Drawing.Size(676, 392);
			this.gphGrading.TabIndex = 49;
			this.gphGrading.TabStop = false;
			this.gphGrading.ValueModified += new System.EventHandler(this.gphGrading_ValueModified);
			this.gphGrading.GraphPointClick += new System.EventHandler(this.gphGrading_GraphPointClick);
			// 
			// sheGrading
			// 
			this.sheGrading.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
			this.sheGrading.ColumnFooters.Highlight = false;
			this.sheGrading.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheGrading.ColumnHeaders.Highlight = false;
			this.sheGrading.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheGrading.Data")));
			this.sheGrading.EditType = GrapeCity.Win.ElTabelle.EditType.Overwrite;
			this.sheGrading.ExitOnArrows = true;
			this.sheGrading.Location = new System.Drawing.Point(8, 8);
			this.sheGrading.Name = "sheGrading";
			this.sheGrading.RowFooters.Highlight = false;
			this.sheGrading.RowFooters.MaxMFooters = 1;
			this.sheGrading.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheGrading.RowHeaders.Highlight = false;
			this.sheGrading.RowHeaders.MaxMHeaders = 1;
			this.sheGrading.Size = new System.Drawing.Size(676, 384);
			this.sheGrading.TabIndex = 2;
			this.sheGrading.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
			this.sheGrading.LeaveCell += new GrapeCity.Win.ElTabelle.MLeaveCellEventHandler(this.sfcSheet_LeaveCell);
			// 
			// gboGraphMove
			// 
			this.gboGraphMove.Controls.Add(this.txtGraphPointGrading);
			this.gboGraphMove.Controls.Add(this.numGraphPointPassageRate);
			this.gboGraphMove.Controls.Add(this.sfcLabel5);
			this.gboGraphMove.Controls.Add(this.sfcLabel6);
			this.gboGraphMove.Controls.Add(this.rdoGraphPointSelector);
			this.gboGraphMove.Controls.Add(this.btnGraphPointMoveMinusY);
			this.gboGraphMove.Controls.Add(this.btnGraphPointSelectNext);
			this.gboGraphMove.Controls.Add(this.btnGraphPointMovePlusY);
			this.gboGraphMove.Controls.Add(this.btnGraphPointSelectPrevious);
			this.gboGraphMove.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gboGraphMove.ForeColor = System.Drawing.Color.Green;
			this.gboGraphMove.Location = new System.Drawing.Point(692, 652);
			this.gboGraphMove.Name = "gboGraphMove";
			this.gboGraphMove.Size = new System.Drawing.Size(248, 136);
			this.gboGraphMove.TabIndex = 7;
			this.gboGraphMove.TabStop = false;
			this.gboGraphMove.Text = "グラフ操作";
			// 
			// txtGraphPointGrading
			// 
			this.txtGraphPointGrading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtGraphPointGrading.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtGraphPointGrading.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtGraphPointGrading.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtGraphPointGrading.InputLength = 6;
			this.txtGraphPointGrading.Location = new System.Drawing.Point(180, 72);
			this.txtGraphPointGrading.Name = "txtGraphPointGrading";
			this.txtGraphPointGrading.ReadOnly = true;
			this.txtGraphPointGrading.SetFormModified = false;
			this.txtGraphPointGrading.Size = new System.Drawing.Size(60, 24);
			this.txtGraphPointGrading.TabIndex = 6;
			this.txtGraphPointGrading.TabStop = false;
			this.txtGraphPointGrading.TextHAlign = GrapeCity.Win.Input.AlignHorizontal.Right;
			this.txtGraphPointGrading.Value = "XXXXXX";
			// 
			// numGraphPointPassageRate
			// 
			this.numGraphPointPassageRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.numGraphPointPassageRate.DisabledBackColor = System.Drawing.Color.LightGray;
			this.numGraphPointPassageRate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.numGraphPointPassageRate.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("##0.0", "", "", "-", "", "", "");
			this.numGraphPointPassageRate.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Inside, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
			this.numGraphPointPassageRate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numGraphPointPassageRate.Location = new System.Drawing.Point(180, 104);
			this.numGraphPointPassageRate.Name = "numGraphPointPassageRate";
			this.numGraphPointPassageRate.ReadOnly = true;
			this.numGraphPointPassageRate.SetFormModified = false;
			this.numGraphPointPassageRate.Size = new System.Drawing.Size(60, 24);
			this.numGraphPointPassageRate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
			this.numGraphPointPassageRate.TabIndex = 8;
			this.numGraphPointPassageRate.TabStop = false;
			this.numGraphPointPassageRate.TextHAlign = GrapeCity.Win.Input.AlignHorizontal.Right;
			this.numGraphPointPassageRate.Value = new decimal(new int[] {
			9999,
			0,
			0,
			65536});
			// 
			// sfcLabel5
			// 
			this.sfcLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.sfcLabel5.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.sfcLabel5.Location = new System.Drawing.Point(96, 104);
			this.sfcLabel5.Name = "sfcLabel5";
			this.sfcLabel5.Size = new System.Drawing.Size(84, 24);
			this.sfcLabel5.TabIndex = 7;
			this.sfcLabel5.Value = "通過率";
			// 
			// sfcLabel6
			// 
			this.sfcLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.sfcLabel6.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.sfcLabel6.Location = new System.Drawing.Point(96, 72);
			this.sfcLabel6.Name = "sfcLabel6";
			this.sfcLabel6.Size = new System.Drawing.Size(84, 24);
			this.sfcLabel6.TabIndex = 5;
			this.sfcLabel6.Value = "ふるい目";
			// 
			// rdoGraphPointSelector
			// 
			this.rdoGraphPointSelector.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoGraphPointSelector.BackColor = System.Drawing.Color.Beige;
			this.rdoGraphPointSelector.DisabledBackColor = System.Drawing.Color.LightGray;
			this.rdoGraphPointSelector.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.rdoGraphPointSelector.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoGraphPointSelector.ItemAutoSize = false;
			this.rdoGraphPointSelector.ItemMargin = new System.Windows.Forms.Padding(4, 3, 0, 0);
			radioItem1.CheckedBackColor = System.Drawing.Color.Gold;
			radioItem1.Text = "平均";
			radioItem1.Value = -1;
			radioItem2.CheckedBackColor = System.Drawing.Color.Gold;
			radioItem2.Text = "試料1";
			radioItem2.Value = 0;
			radioItem3.CheckedBackColor = System.Drawing.Color.Gold;
			radioItem3.Text = "試料2";
			radioItem3.Value = 1;
			this.rdoGraphPointSelector.Items.Add(radioItem1);
			this.rdoGraphPointSelector.Items.Add(radioItem2);
			this.rdoGraphPointSelector.Items.Add(radioItem3);
			this.rdoGraphPointSelector.ItemSize = new System.Drawing.Size(52, 24);
			this.rdoGraphPointSelector.Location = new System.Drawing.Point(8, 28);
			this.rdoGraphPointSelector.Name = "rdoGraphPointSelector";
			this.rdoGraphPointSelector.SetFormModified = false;
			this.rdoGraphPointSelector.Size = new System.Drawing.Size(232, 32);
			this.rdoGraphPointSelector.TabIndex = 0;
			this.rdoGraphPointSelector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoGraphPointSelector.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
			// 
			// btnGraphPointMoveMinusY
			// 
			this.btnGraphPointMoveMinusY.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphPointMoveMinusY.Image")));
			this.btnGraphPointMoveMinusY.Location = new System.Drawing.Point(40, 108);
			this.btnGraphPointMoveMinusY.Name = "btnGraphPointMoveMinusY";
			this.btnGraphPointMoveMinusY.Size = new System.Drawing.Size(20, 20);
			this.btnGraphPointMoveMinusY.TabIndex = 4;
			this.btnGraphPointMoveMinusY.UseVisualStyleBackColor = true;
			this.btnGraphPointMoveMinusY.Click += new System.EventHandler(this.btnGraphPointMover_Click);
			// 
			// btnGraphPointSelectNext
			// 
			this.btnGraphPointSelectNext.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphPointSelectNext.Image")));
			this.btnGraphPointSelectNext.Location = new System.Drawing.Point(52, 88);
			this.btnGraphPointSelectNext.Name = "btnGraphPointSelectNext";
			this.btnGraphPointSelectNext.Size = new System.Drawing.Size(28, 20);
			this.btnGraphPointSelectNext.TabIndex = 2;
			this.btnGraphPointSelectNext.UseVisualStyleBackColor = true;
			this.btnGraphPointSelectNext.Click += new System.EventHandler(this.btnGraphPointSelecter_Click);
			// 
			// btnGraphPointMovePlusY
			// 
			this.btnGraphPointMovePlusY.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphPointMovePlusY.Image")));
			this.btnGraphPointMovePlusY.Location = new System.Drawing.Point(40, 68);
			this.btnGraphPointMovePlusY.Name = "btnGraphPointMovePlusY";
			this.btnGraphPointMovePlusY.Size = new System.Drawing.Size(20, 20);
			this.btnGraphPointMovePlusY.TabIndex = 3;
			this.btnGraphPointMovePlusY.UseVisualStyleBackColor = true;
			this.btnGraphPointMovePlusY.Click += new System.EventHandler(this.btnGraphPointMover_Click);
			// 
			// btnGraphPointSelectPrevious
			// 
			this.btnGraphPointSelectPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphPointSelectPrevious.Image")));
			this.btnGraphPointSelectPrevious.Location = new System.Drawing.Point(20, 88);
			this.btnGraphPointSelectPrevious.Name = "btnGraphPointSelectPrevious";
			this.btnGraphPointSelectPrevious.Size = new System.Drawing.Size(28, 20);
			this.btnGraphPointSelectPrevious.TabIndex = 1;
			this.btnGraphPointSelectPrevious.UseVisualStyleBackColor = true;
			this.btnGraphPointSelectPrevious.Click += new System.EventHandler(this.btnGraphPointSelecter_Click);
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
			this.lblComment.Location = new System.Drawing.Point(4, 4);
			this.lblComment.Name = "lblComment";
			this.lblComment.Size = new System.Drawing.Size(28, 48);
			this.lblComment.TabIndex = 0;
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
			this.txtComment.Location = new System.Drawing.Point(32, 4);
			this.txtComment.Multiline = true;
			this.txtComment.Name = "txtComment";
			this.txtComment.Size = new System.Drawing.Size(568, 48);
			this.txtComment.TabIndex = 1;
			this.txtComment.TextVAlign = GrapeCity.Win.Input.AlignVertical.Top;
			this.txtComment.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// pnlComment
			// 
			this.pnlComment.BackColor = System.Drawing.Color.AliceBlue;
			this.pnlComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlComment.Controls.Add(this.lblComment);
			this.pnlComment.Controls.Add(this.txtComment);
			this.pnlComment.Location = new System.Drawing.Point(508, 380);
			this.pnlComment.Name = "pnlComment";
			this.pnlComment.Size = new System.Drawing.Size(608, 60);
			this.pnlComment.TabIndex = 3;
			// 
			// btnComment
			// 
			this.btnComment.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnComment.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnComment.Location = new System.Drawing.Point(1064, 444);
			this.btnComment.Name = "btnComment";
			this.btnComment.Size = new System.Drawing.Size(52, 40);
			this.btnComment.TabIndex = 4;
			this.btnComment.Text = "備考ＮＮＮ";
			this.btnComment.UseVisualStyleBackColor = true;
			this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
			// 
			// btnCopyData
			// 
			this.btnCopyData.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnCopyData.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnCopyData.Location = new System.Drawing.Point(948, 280);
			this.btnCopyData.Name = "btnCopyData";
			this.btnCopyData.Size = new System.Drawing.Size(168, 28);
			this.btnCopyData.TabIndex = 6;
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
			this.sfcPanel1.Controls.Add(this.pnlComment);
			this.sfcPanel1.Controls.Add(this.lblPageInfo);
			this.sfcPanel1.Controls.Add(this.btnCopyData);
			this.sfcPanel1.Controls.Add(this.sheGrading);
			this.sfcPanel1.Controls.Add(this.btnComment);
			this.sfcPanel1.Controls.Add(this.gboHeaderInfo);
			this.sfcPanel1.Controls.Add(this.pnlMaking);
			this.sfcPanel1.Controls.Add(this.gphGrading);
			this.sfcPanel1.Controls.Add(this.gboGraphMove);
			this.sfcPanel1.Location = new System.Drawing.Point(140, 0);
			this.sfcPanel1.Name = "sfcPanel1";
			this.sfcPanel1.Size = new System.Drawing.Size(1124, 794);
			this.sfcPanel1.TabIndex = 0;
			// 
			// SubFrame010
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblPageSelector);
			this.Controls.Add(this.shePageSelector);
			this.Controls.Add(this.sfcPanel1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "SubFrame010";
			this.Size = new System.Drawing.Size(1264, 794);
			this.Text = "骨材のふるい分け試験";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Frame_Closing);
			this.Load += new System.EventHandler(this.Frame_Load);
			this.gboHeaderInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtMaterialID)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.gphGrading)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sheGrading)).EndInit();
			this.gboGraphMove.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtGraphPointGrading)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGraphPointPassageRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
			this.pnlComment.ResumeLayout(false);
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
		private Ixvilix.Construction.Windows.Controls.SfcGraphBox gphGrading;
		private Ixvilix.Construction.Windows.Controls.SfcSheet sheGrading;
		private Ixvilix.Construction.Windows.Controls.SfcGroupBox gboGraphMove;
		private Ixvilix.Construction.Windows.Controls.SfcTextBox txtGraphPointGrading;
		private Ixvilix.Construction.Windows.Controls.SfcNumberBox numGraphPointPassageRate;
		private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel5;
		private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel6;
		private Ixvilix.Construction.Windows.Controls.SfcRadioGroup rdoGraphPointSelector;
		private Ixvilix.Construction.Windows.Controls.SfcButton btnGraphPointMoveMinusY;
		private Ixvilix.Construction.Windows.Controls.SfcButton btnGraphPointSelectNext;
		private Ixvilix.Construction.Windows.Controls.SfcButton btnGraphPointMovePlusY;
		private Ixvilix.Construction.Windows.Controls.SfcButton btnGraphPointSelectPrevious;
		private Ixvilix.Construction.Windows.Controls.SfcDateBox dteSamplingDate;
		private Ixvilix.Construction.Windows.Controls.SfcLabel lblSpecimenNoName;
		private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSpecimenNo;
		private Ixvilix.Construction.Windows.Controls.SfcTextBox txtFreeText2;
		private Ixvilix.Construction.Windows.Controls.SfcLabel lblFreeTextName2;
		private Ixvilix.Construction.Windows.Controls.SfcLabel lblFreeTextName1;
		private Ixvilix.Construction.Windows.Controls.SfcLabel lblPageInfo;
		private Ixvilix.Construction.Windows.Controls.SfcLabel lblComment;
		private Ixvilix.Construction.Windows.Controls.SfcTextBox txtComment;
		private Ixvilix.Construction.Windows.Controls.SfcPanel pnlComment;
		private Ixvilix.Construction.Windows.Controls.SfcButton btnComment;
		private Ixvilix.Construction.Windows.Controls.SfcTextBox txtMaterialID;
		private Ixvilix.Construction.Windows.Controls.SfcButton btnCopyData;
		private Ixvilix.Construction.Windows.Controls.SfcPanel sfcPanel1;
	}
}
