namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
    partial class SubFrame011
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubFrame011));
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint55 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint56 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint57 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint58 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint59 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint60 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint61 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint62 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint63 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint64 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint65 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint66 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint67 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint68 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint69 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint70 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint71 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint72 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint graphPoint73 = new Ixvilix.Construction.Windows.Controls.SfcGraphBox.GraphPoint();
            this.gboHeaderInfo = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.txtMaterialID = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel7 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.chkIsCalcFinenessModulus = new Ixvilix.Construction.Windows.Controls.SfcCheckBox();
            this.chkIsCalcAggregateSize = new Ixvilix.Construction.Windows.Controls.SfcCheckBox();
            this.numFinenessModulus = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel12 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.numAggregateSize = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.txtSievingMethod = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel11 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel10 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.numFinenessModulus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAggregateSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSievingMethod)).BeginInit();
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
            this.gboHeaderInfo.Controls.Add(this.sfcLabel7);
            this.gboHeaderInfo.Controls.Add(this.chkIsCalcFinenessModulus);
            this.gboHeaderInfo.Controls.Add(this.chkIsCalcAggregateSize);
            this.gboHeaderInfo.Controls.Add(this.numFinenessModulus);
            this.gboHeaderInfo.Controls.Add(this.sfcLabel12);
            this.gboHeaderInfo.Controls.Add(this.numAggregateSize);
            this.gboHeaderInfo.Controls.Add(this.txtSievingMethod);
            this.gboHeaderInfo.Controls.Add(this.sfcLabel11);
            this.gboHeaderInfo.Controls.Add(this.sfcLabel10);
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
            // chkIsCalcFinenessModulus
            // 
            this.chkIsCalcFinenessModulus.BackColor = System.Drawing.SystemColors.Control;
            this.chkIsCalcFinenessModulus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkIsCalcFinenessModulus.DisabledBackColor = System.Drawing.Color.LightGray;
            this.chkIsCalcFinenessModulus.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.chkIsCalcFinenessModulus.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkIsCalcFinenessModulus.Location = new System.Drawing.Point(176, 308);
            this.chkIsCalcFinenessModulus.Name = "chkIsCalcFinenessModulus";
            this.chkIsCalcFinenessModulus.Size = new System.Drawing.Size(168, 24);
            this.chkIsCalcFinenessModulus.TabIndex = 25;
            this.chkIsCalcFinenessModulus.Text = "粗粒率を計算する";
            this.chkIsCalcFinenessModulus.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // chkIsCalcAggregateSize
            // 
            this.chkIsCalcAggregateSize.BackColor = System.Drawing.SystemColors.Control;
            this.chkIsCalcAggregateSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkIsCalcAggregateSize.DisabledBackColor = System.Drawing.Color.LightGray;
            this.chkIsCalcAggregateSize.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.chkIsCalcAggregateSize.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkIsCalcAggregateSize.Location = new System.Drawing.Point(176, 280);
            this.chkIsCalcAggregateSize.Name = "chkIsCalcAggregateSize";
            this.chkIsCalcAggregateSize.Size = new System.Drawing.Size(168, 24);
            this.chkIsCalcAggregateSize.TabIndex = 22;
            this.chkIsCalcAggregateSize.Text = "最大寸法を計算する";
            this.chkIsCalcAggregateSize.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // numFinenessModulus
            // 
            this.numFinenessModulus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numFinenessModulus.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numFinenessModulus.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numFinenessModulus.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#0.00", "", "", "-", "", "", "");
            this.numFinenessModulus.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numFinenessModulus.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numFinenessModulus.Location = new System.Drawing.Point(116, 308);
            this.numFinenessModulus.Name = "numFinenessModulus";
            this.numFinenessModulus.ReadOnly = true;
            this.numFinenessModulus.Size = new System.Drawing.Size(52, 24);
            this.numFinenessModulus.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numFinenessModulus.TabIndex = 24;
            this.numFinenessModulus.TabStop = false;
            this.numFinenessModulus.Value = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            // 
            // sfcLabel12
            // 
            this.sfcLabel12.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel12.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel12.ForeColor = System.Drawing.Color.White;
            this.sfcLabel12.Location = new System.Drawing.Point(8, 308);
            this.sfcLabel12.Name = "sfcLabel12";
            this.sfcLabel12.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel12.TabIndex = 23;
            this.sfcLabel12.Value = "粗粒率（F.M.）";
            // 
            // numAggregateSize
            // 
            this.numAggregateSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numAggregateSize.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numAggregateSize.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numAggregateSize.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("", "", "", "-", "", "", "");
            this.numAggregateSize.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numAggregateSize.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numAggregateSize.InputLength = 6;
            this.numAggregateSize.Location = new System.Drawing.Point(116, 280);
            this.numAggregateSize.Name = "numAggregateSize";
            this.numAggregateSize.ReadOnly = true;
            this.numAggregateSize.Size = new System.Drawing.Size(52, 24);
            this.numAggregateSize.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numAggregateSize.TabIndex = 21;
            this.numAggregateSize.TabStop = false;
            this.numAggregateSize.Value = new decimal(new int[] {
            123456,
            0,
            0,
            0});
            // 
            // txtSievingMethod
            // 
            this.txtSievingMethod.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSievingMethod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSievingMethod.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSievingMethod.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSievingMethod.InputLength = 10;
            this.txtSievingMethod.Location = new System.Drawing.Point(116, 252);
            this.txtSievingMethod.Name = "txtSievingMethod";
            this.txtSievingMethod.Size = new System.Drawing.Size(76, 24);
            this.txtSievingMethod.TabIndex = 19;
            this.txtSievingMethod.Value = "ＮＮＮＮＮ";
            // 
            // sfcLabel11
            // 
            this.sfcLabel11.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel11.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel11.ForeColor = System.Drawing.Color.White;
            this.sfcLabel11.Location = new System.Drawing.Point(8, 252);
            this.sfcLabel11.Name = "sfcLabel11";
            this.sfcLabel11.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel11.TabIndex = 18;
            this.sfcLabel11.Value = "ふるい分け方法";
            // 
            // sfcLabel10
            // 
            this.sfcLabel10.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel10.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel10.ForeColor = System.Drawing.Color.White;
            this.sfcLabel10.Location = new System.Drawing.Point(8, 280);
            this.sfcLabel10.Name = "sfcLabel10";
            this.sfcLabel10.Size = new System.Drawing.Size(108, 24);
            this.sfcLabel10.TabIndex = 20;
            this.sfcLabel10.Value = "骨材の最大寸法";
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
            this.shePageSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.shePageSelector.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("shePageSelector.Data")));
            this.shePageSelector.ColumnFooters.Highlight = false;
            this.shePageSelector.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.shePageSelector.ColumnHeaders.Highlight = false;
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
            this.shePageSelector.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.ColumnDetail;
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
            this.gphGrading.Location = new System.Drawing.Point(8, 456);
            this.gphGrading.Name = "gphGrading";
            this.gphGrading.Size = new System.Drawing.Size(676, 332);
            this.gphGrading.TabIndex = 49;
            this.gphGrading.TabStop = false;
            graphPoint55.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint55.Location = new System.Drawing.Point(636, 250);
            graphPoint55.MoveLimit = new System.Drawing.Rectangle(636, 16, 1, 260);
            graphPoint55.PointColor = System.Drawing.Color.LightGreen;
            graphPoint55.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint55.Size = new System.Drawing.Size(12, 12);
            graphPoint55.UseAntiAlias = true;
            graphPoint56.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint56.Location = new System.Drawing.Point(609, 250);
            graphPoint56.MoveLimit = new System.Drawing.Rectangle(609, 16, 1, 260);
            graphPoint56.PointColor = System.Drawing.Color.LightGreen;
            graphPoint56.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint56.Size = new System.Drawing.Size(12, 12);
            graphPoint56.UseAntiAlias = true;
            graphPoint57.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint57.Location = new System.Drawing.Point(596, 250);
            graphPoint57.MoveLimit = new System.Drawing.Rectangle(596, 16, 1, 260);
            graphPoint57.PointColor = System.Drawing.Color.LightGreen;
            graphPoint57.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint57.Size = new System.Drawing.Size(12, 12);
            graphPoint57.UseAntiAlias = true;
            graphPoint58.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint58.Location = new System.Drawing.Point(582, 250);
            graphPoint58.MoveLimit = new System.Drawing.Rectangle(582, 16, 1, 260);
            graphPoint58.PointColor = System.Drawing.Color.LightGreen;
            graphPoint58.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint58.Size = new System.Drawing.Size(12, 12);
            graphPoint58.UseAntiAlias = true;
            graphPoint59.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint59.Location = new System.Drawing.Point(556, 250);
            graphPoint59.MoveLimit = new System.Drawing.Rectangle(556, 16, 1, 260);
            graphPoint59.PointColor = System.Drawing.Color.LightGreen;
            graphPoint59.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint59.Size = new System.Drawing.Size(12, 12);
            graphPoint59.UseAntiAlias = true;
            graphPoint60.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint60.Location = new System.Drawing.Point(542, 250);
            graphPoint60.MoveLimit = new System.Drawing.Rectangle(542, 16, 1, 260);
            graphPoint60.PointColor = System.Drawing.Color.LightGreen;
            graphPoint60.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint60.Size = new System.Drawing.Size(12, 12);
            graphPoint60.UseAntiAlias = true;
            graphPoint61.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint61.Location = new System.Drawing.Point(529, 250);
            graphPoint61.MoveLimit = new System.Drawing.Rectangle(529, 16, 1, 260);
            graphPoint61.PointColor = System.Drawing.Color.LightGreen;
            graphPoint61.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint61.Size = new System.Drawing.Size(12, 12);
            graphPoint61.UseAntiAlias = true;
            graphPoint62.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint62.Location = new System.Drawing.Point(503, 250);
            graphPoint62.MoveLimit = new System.Drawing.Rectangle(503, 16, 1, 260);
            graphPoint62.PointColor = System.Drawing.Color.LightGreen;
            graphPoint62.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint62.Size = new System.Drawing.Size(12, 12);
            graphPoint62.UseAntiAlias = true;
            graphPoint63.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint63.Location = new System.Drawing.Point(490, 250);
            graphPoint63.MoveLimit = new System.Drawing.Rectangle(490, 16, 1, 260);
            graphPoint63.PointColor = System.Drawing.Color.LightGreen;
            graphPoint63.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint63.Size = new System.Drawing.Size(12, 12);
            graphPoint63.UseAntiAlias = true;
            graphPoint64.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint64.Location = new System.Drawing.Point(475, 250);
            graphPoint64.MoveLimit = new System.Drawing.Rectangle(475, 16, 1, 260);
            graphPoint64.PointColor = System.Drawing.Color.LightGreen;
            graphPoint64.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint64.Size = new System.Drawing.Size(12, 12);
            graphPoint64.UseAntiAlias = true;
            graphPoint65.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint65.Location = new System.Drawing.Point(450, 250);
            graphPoint65.MoveLimit = new System.Drawing.Rectangle(450, 16, 1, 260);
            graphPoint65.PointColor = System.Drawing.Color.LightGreen;
            graphPoint65.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint65.Size = new System.Drawing.Size(12, 12);
            graphPoint65.UseAntiAlias = true;
            graphPoint66.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint66.Location = new System.Drawing.Point(396, 250);
            graphPoint66.MoveLimit = new System.Drawing.Rectangle(396, 16, 1, 260);
            graphPoint66.PointColor = System.Drawing.Color.LightGreen;
            graphPoint66.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint66.Size = new System.Drawing.Size(12, 12);
            graphPoint66.UseAntiAlias = true;
            graphPoint67.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint67.Location = new System.Drawing.Point(342, 250);
            graphPoint67.MoveLimit = new System.Drawing.Rectangle(342, 16, 1, 260);
            graphPoint67.PointColor = System.Drawing.Color.LightGreen;
            graphPoint67.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint67.Size = new System.Drawing.Size(12, 12);
            graphPoint67.UseAntiAlias = true;
            graphPoint68.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint68.Location = new System.Drawing.Point(289, 250);
            graphPoint68.MoveLimit = new System.Drawing.Rectangle(289, 16, 1, 260);
            graphPoint68.PointColor = System.Drawing.Color.LightGreen;
            graphPoint68.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint68.Size = new System.Drawing.Size(12, 12);
            graphPoint68.UseAntiAlias = true;
            graphPoint69.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint69.Location = new System.Drawing.Point(237, 250);
            graphPoint69.MoveLimit = new System.Drawing.Rectangle(237, 16, 1, 260);
            graphPoint69.PointColor = System.Drawing.Color.LightGreen;
            graphPoint69.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint69.Size = new System.Drawing.Size(12, 12);
            graphPoint69.UseAntiAlias = true;
            graphPoint70.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint70.Location = new System.Drawing.Point(210, 250);
            graphPoint70.MoveLimit = new System.Drawing.Rectangle(210, 16, 1, 260);
            graphPoint70.PointColor = System.Drawing.Color.LightGreen;
            graphPoint70.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint70.Size = new System.Drawing.Size(12, 12);
            graphPoint70.UseAntiAlias = true;
            graphPoint71.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint71.Location = new System.Drawing.Point(183, 250);
            graphPoint71.MoveLimit = new System.Drawing.Rectangle(183, 16, 1, 260);
            graphPoint71.PointColor = System.Drawing.Color.LightGreen;
            graphPoint71.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint71.Size = new System.Drawing.Size(12, 12);
            graphPoint71.UseAntiAlias = true;
            graphPoint72.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint72.Location = new System.Drawing.Point(130, 250);
            graphPoint72.MoveLimit = new System.Drawing.Rectangle(130, 16, 1, 260);
            graphPoint72.PointColor = System.Drawing.Color.LightGreen;
            graphPoint72.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint72.Size = new System.Drawing.Size(12, 12);
            graphPoint72.UseAntiAlias = true;
            graphPoint73.ActiveColor = System.Drawing.Color.DodgerBlue;
            graphPoint73.Location = new System.Drawing.Point(76, 250);
            graphPoint73.MoveLimit = new System.Drawing.Rectangle(76, 16, 1, 260);
            graphPoint73.PointColor = System.Drawing.Color.LightGreen;
            graphPoint73.PointStyle = Ixvilix.Construction.Windows.Controls.SfcGraphBox.PointStyleItem.Round;
            graphPoint73.Size = new System.Drawing.Size(12, 12);
            graphPoint73.UseAntiAlias = true;
            this.gphGrading.Items.Add(graphPoint55);
            this.gphGrading.Items.Add(graphPoint56);
            this.gphGrading.Items.Add(graphPoint57);
            this.gphGrading.Items.Add(graphPoint58);
            this.gphGrading.Items.Add(graphPoint59);
            this.gphGrading.Items.Add(graphPoint60);
            this.gphGrading.Items.Add(graphPoint61);
            this.gphGrading.Items.Add(graphPoint62);
            this.gphGrading.Items.Add(graphPoint63);
            this.gphGrading.Items.Add(graphPoint64);
            this.gphGrading.Items.Add(graphPoint65);
            this.gphGrading.Items.Add(graphPoint66);
            this.gphGrading.Items.Add(graphPoint67);
            this.gphGrading.Items.Add(graphPoint68);
            this.gphGrading.Items.Add(graphPoint69);
            this.gphGrading.Items.Add(graphPoint70);
            this.gphGrading.Items.Add(graphPoint71);
            this.gphGrading.Items.Add(graphPoint72);
            this.gphGrading.Items.Add(graphPoint73);
            this.gphGrading.ValueModified += new System.EventHandler(this.gphGrading_ValueModified);
            this.gphGrading.GraphPointClick += new System.EventHandler(this.gphGrading_GraphPointClick);
            // 
            // sheGrading
            // 
            this.sheGrading.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.sheGrading.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheGrading.Data")));
            this.sheGrading.ColumnFooters.Highlight = false;
            this.sheGrading.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheGrading.ColumnHeaders.Highlight = false;
            this.sheGrading.EditType = GrapeCity.Win.ElTabelle.EditType.Overwrite;
            this.sheGrading.ExitOnArrows = true;
            this.sheGrading.Location = new System.Drawing.Point(8, 8);
            this.sheGrading.Name = "sheGrading";
            this.sheGrading.RowFooters.Highlight = false;
            this.sheGrading.RowFooters.MaxMFooters = 1;
            this.sheGrading.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheGrading.RowHeaders.Highlight = false;
            this.sheGrading.RowHeaders.MaxMHeaders = 1;
            this.sheGrading.Size = new System.Drawing.Size(616, 448);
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
            this.gboGraphMove.Controls.Add(this.btnGraphPointMoveMinusY);
            this.gboGraphMove.Controls.Add(this.btnGraphPointSelectNext);
            this.gboGraphMove.Controls.Add(this.btnGraphPointMovePlusY);
            this.gboGraphMove.Controls.Add(this.btnGraphPointSelectPrevious);
            this.gboGraphMove.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gboGraphMove.ForeColor = System.Drawing.Color.Green;
            this.gboGraphMove.Location = new System.Drawing.Point(692, 700);
            this.gboGraphMove.Name = "gboGraphMove";
            this.gboGraphMove.Size = new System.Drawing.Size(228, 88);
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
            this.txtGraphPointGrading.Location = new System.Drawing.Point(160, 24);
            this.txtGraphPointGrading.Name = "txtGraphPointGrading";
            this.txtGraphPointGrading.ReadOnly = true;
            this.txtGraphPointGrading.SetFormModified = false;
            this.txtGraphPointGrading.Size = new System.Drawing.Size(60, 24);
            this.txtGraphPointGrading.TabIndex = 6;
            this.txtGraphPointGrading.TabStop = false;
            this.txtGraphPointGrading.TextHAlign = GrapeCity.Win.Input.AlignHorizontal.Center;
            this.txtGraphPointGrading.Value = "XXXXXX";
            // 
            // numGraphPointPassageRate
            // 
            this.numGraphPointPassageRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.numGraphPointPassageRate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numGraphPointPassageRate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numGraphPointPassageRate.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("##0.0", "", "", "-", "", "", "");
            this.numGraphPointPassageRate.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numGraphPointPassageRate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numGraphPointPassageRate.Location = new System.Drawing.Point(160, 56);
            this.numGraphPointPassageRate.Name = "numGraphPointPassageRate";
            this.numGraphPointPassageRate.ReadOnly = true;
            this.numGraphPointPassageRate.SetFormModified = false;
            this.numGraphPointPassageRate.Size = new System.Drawing.Size(60, 24);
            this.numGraphPointPassageRate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numGraphPointPassageRate.TabIndex = 8;
            this.numGraphPointPassageRate.TabStop = false;
            this.numGraphPointPassageRate.TextHAlign = GrapeCity.Win.Input.AlignHorizontal.Center;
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
            this.sfcLabel5.Location = new System.Drawing.Point(76, 56);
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
            this.sfcLabel6.Location = new System.Drawing.Point(76, 24);
            this.sfcLabel6.Name = "sfcLabel6";
            this.sfcLabel6.Size = new System.Drawing.Size(84, 24);
            this.sfcLabel6.TabIndex = 5;
            this.sfcLabel6.Value = "ふるい目";
            // 
            // btnGraphPointMoveMinusY
            // 
            this.btnGraphPointMoveMinusY.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphPointMoveMinusY.Image")));
            this.btnGraphPointMoveMinusY.Location = new System.Drawing.Point(28, 60);
            this.btnGraphPointMoveMinusY.Name = "btnGraphPointMoveMinusY";
            this.btnGraphPointMoveMinusY.Size = new System.Drawing.Size(20, 20);
            this.btnGraphPointMoveMinusY.TabIndex = 4;
            this.btnGraphPointMoveMinusY.UseVisualStyleBackColor = true;
            this.btnGraphPointMoveMinusY.Click += new System.EventHandler(this.btnGraphPointMover_Click);
            // 
            // btnGraphPointSelectNext
            // 
            this.btnGraphPointSelectNext.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphPointSelectNext.Image")));
            this.btnGraphPointSelectNext.Location = new System.Drawing.Point(40, 40);
            this.btnGraphPointSelectNext.Name = "btnGraphPointSelectNext";
            this.btnGraphPointSelectNext.Size = new System.Drawing.Size(28, 20);
            this.btnGraphPointSelectNext.TabIndex = 2;
            this.btnGraphPointSelectNext.UseVisualStyleBackColor = true;
            this.btnGraphPointSelectNext.Click += new System.EventHandler(this.btnGraphPointSelecter_Click);
            // 
            // btnGraphPointMovePlusY
            // 
            this.btnGraphPointMovePlusY.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphPointMovePlusY.Image")));
            this.btnGraphPointMovePlusY.Location = new System.Drawing.Point(28, 20);
            this.btnGraphPointMovePlusY.Name = "btnGraphPointMovePlusY";
            this.btnGraphPointMovePlusY.Size = new System.Drawing.Size(20, 20);
            this.btnGraphPointMovePlusY.TabIndex = 3;
            this.btnGraphPointMovePlusY.UseVisualStyleBackColor = true;
            this.btnGraphPointMovePlusY.Click += new System.EventHandler(this.btnGraphPointMover_Click);
            // 
            // btnGraphPointSelectPrevious
            // 
            this.btnGraphPointSelectPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphPointSelectPrevious.Image")));
            this.btnGraphPointSelectPrevious.Location = new System.Drawing.Point(8, 40);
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
            this.pnlComment.Location = new System.Drawing.Point(508, 444);
            this.pnlComment.Name = "pnlComment";
            this.pnlComment.Size = new System.Drawing.Size(608, 60);
            this.pnlComment.TabIndex = 3;
            // 
            // btnComment
            // 
            this.btnComment.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnComment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnComment.Location = new System.Drawing.Point(1064, 508);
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
            this.btnCopyData.Location = new System.Drawing.Point(948, 372);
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
            this.sfcPanel1.Controls.Add(this.lblPageInfo);
            this.sfcPanel1.Controls.Add(this.btnCopyData);
            this.sfcPanel1.Controls.Add(this.gboHeaderInfo);
            this.sfcPanel1.Controls.Add(this.btnComment);
            this.sfcPanel1.Controls.Add(this.pnlMaking);
            this.sfcPanel1.Controls.Add(this.pnlComment);
            this.sfcPanel1.Controls.Add(this.sheGrading);
            this.sfcPanel1.Controls.Add(this.gphGrading);
            this.sfcPanel1.Controls.Add(this.gboGraphMove);
            this.sfcPanel1.Location = new System.Drawing.Point(140, 0);
            this.sfcPanel1.Name = "sfcPanel1";
            this.sfcPanel1.Size = new System.Drawing.Size(1124, 794);
            this.sfcPanel1.TabIndex = 0;
            // 
            // SubFrame011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPageSelector);
            this.Controls.Add(this.shePageSelector);
            this.Controls.Add(this.sfcPanel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "SubFrame011";
            this.Size = new System.Drawing.Size(1264, 794);
            this.Text = "骨材のふるい分け試験";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Frame_Closing);
            this.Load += new System.EventHandler(this.Frame_Load);
            this.gboHeaderInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFinenessModulus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAggregateSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSievingMethod)).EndInit();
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
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel12;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numAggregateSize;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSievingMethod;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel11;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel10;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numFinenessModulus;
        private Ixvilix.Construction.Windows.Controls.SfcCheckBox chkIsCalcAggregateSize;
        private Ixvilix.Construction.Windows.Controls.SfcCheckBox chkIsCalcFinenessModulus;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel7;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtMaterialID;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCopyData;

        private Ixvilix.Construction.Windows.Controls.SfcPanel sfcPanel1;
    }
}
