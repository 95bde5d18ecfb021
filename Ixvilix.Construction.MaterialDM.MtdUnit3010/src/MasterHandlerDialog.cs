/*
 * Dialog for creating, copying, editing or deleting one material master record together with its
 * paired making-range record. The constructor fixes the mode and decides which controls can be
 * edited. Form_Load then calls LoadScreen, which copies stored or blank entities into three text
 * boxes and into row 0 of three sheets. On close, Form_Closing handles unsaved changes after a
 * cancel, runs CheckValidity, and hands off to SaveScreen or DeleteScreen. Each of those opens and
 * disposes its own data context. Leave and LeaveCell handlers move keyboard focus through the text
 * boxes, the three sheets and the OK button using fixed first and last cell keys.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.DB;
using System.Data.Linq;
using Ixvilix.Construction.Windows.Controls;
using GrapeCity.Win.ElTabelle;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM.MtdUnit3010
{
    /// <summary>
    /// マスター登録記録フォームクラス
    /// </summary>
    public partial class MasterHandlerDialog : SfcForm
    {
        /// <summary>
        /// Set once by the constructor. LoadScreen, SaveScreen, CheckValidity and Form_Closing all
        /// branch on it, so they always act on the same mode.
        /// </summary>
        private MasterHandleMode _masterHandleMode; //編集モード
        /// <summary>
        /// Holder for the record being worked on. Copy, Edit and Delete read Value.MaterialID as
        /// the lookup key, and SaveScreen replaces Value with the saved material so the caller can
        /// read it back. In New mode Value is only written, never read.
        /// </summary>
        private SfcCapsular<MstMaterial> _targetMaster; //編集対象データ
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="masterHandleMode">編集モード</param>
        /// <param name="targetMaster">編集対象データ</param>
        public MasterHandlerDialog(MasterHandleMode masterHandleMode, SfcCapsular<MstMaterial> targetMaster)
        {
            // Must run first, because every control field used below is created here.
            InitializeComponent();
            AdjustFormSize();
            // The sheets are initialized here, after InitializeComponent, because the sheet
            // objects and their template data exist only from that point on.
            sheStandard.Initialize();           //アクティブ行色は変えないのでスキン処理なし
            sheRnd1.Initialize();               //アクティブ行色は変えないのでスキン処理なし
            sheRnd2.Initialize();               //アクティブ行色は変えないのでスキン処理なし
            _masterHandleMode = masterHandleMode;
            _targetMaster = targetMaster;
            // The setting is read as an int and turned into a flag. When it converts to true, the
            // whole random-range panel with sheRnd1 and sheRnd2 is hidden, which also changes
            // where backward focus from OK lands in sfcControl_Leave.
            int DisableRevCalc = AppSettings.GetSysSettingsValue<int>("RevCalc", "DisableRevCalc");
            pnlRnd.Visible = !SfcConvert.ToBoolean(DisableRevCalc);

            // Only the mode label and editability are set here; no data is read until Form_Load.
            // Mode values not listed below keep the designer defaults.
            switch (_masterHandleMode)
            {
                // lblDeleteMessage is visible by default and is hidden in every mode except
                // Delete.
                case MasterHandleMode.New:
                    lblHandleMode.Text = "【新規作成】";
                    lblDeleteMessage.Visible = false;
                    break;
                // Copy looks like New on screen. LoadScreen later clears the loaded code so that a
                // new one must be typed.
                case MasterHandleMode.Copy:
                    lblHandleMode.Text = "【複写新規】";
                    lblDeleteMessage.Visible = false;
                    break;
                // The code box is locked because SaveScreen re-reads the record by the original
                // MaterialID and then writes txtMaterialID.Value back into MaterialID. A read-only
                // box keeps those two values equal.
                case MasterHandleMode.Edit:
                    lblHandleMode.Text = "【編集】";
                    lblDeleteMessage.Visible = false;
                    //主キーの編集を不可にする
                    txtMaterialID.BackColor = AppColors.ReadOnly;
                    txtMaterialID.ReadOnly = true;
                    txtMaterialID.TabStop = false;
                    break;
                // Delete shows the stored values for confirmation only. Nothing can be edited, and
                // OK becomes a plain centered "OK" with no image.
                case MasterHandleMode.Delete:
                    lblHandleMode.Text = "【削除】";
                    btnOK.Text = "OK";
                    btnOK.Image = null;
                    btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    btnOK.TextImageRelation = TextImageRelation.Overlay;
                    //すべての編集を不可にする
                    txtMaterialID.BackColor = AppColors.ReadOnly;
                    txtMaterialID.ReadOnly = true;
                    txtMaterialID.TabStop = false;
                    txtMaterialName.Enabled = false;
                    txtSupplementName.Enabled = false;
                    sheStandard.Enabled = false;
                    sheRnd1.Enabled = false;
                    sheRnd2.Enabled = false;
                    // In this mode focus is requested for Cancel rather than OK.
                    btnCancel.Select();
                    break;
            }
        }

        #region 帳票枠制御

        /// <summary>
        /// 画面ロード
        /// </summary>
        private void LoadScreen()
        {
            //データコンテキスト生成
            AppDataContext db = new AppDataContext();
            //インスタンス
            MstMaterial instMaterial = null;
            // The material entity holds the names and the grading limits; the making entity holds
            // the random ranges for the two test sheets. Both are fetched with the same
            // MaterialID.
            MstMaking instMaking = null;

            // New builds blank entities without touching the database. Every other mode reads both
            // records by the target's MaterialID through db.
            if (_masterHandleMode == MasterHandleMode.New)
            {
                //新規作成
                instMaterial = QueryMstMaterial.New(null);
                instMaking = QueryMstMaking.New(null);
            }
            else
            {
                //複写新規・編集・削除
                instMaterial = QueryMstMaterial.Single(_targetMaster.Value.MaterialID, db);
                instMaking = QueryMstMaking.Single(_targetMaster.Value.MaterialID, db);
                // Copy keeps every value of the source but clears the code, so CheckValidity will
                // not pass until a new, unused code is typed. For example, copying A001 shows all
                // of A001's values with an empty code box, and typing A001 again is rejected as a
                // duplicate.
                if (_masterHandleMode == MasterHandleMode.Copy)
                {
                    instMaterial.MaterialID = null;
                }
            }
            //材料定義
            txtMaterialID.Value = instMaterial.MaterialID;
            txtMaterialName.Value = instMaterial.MaterialName;
            txtSupplementName.Value = instMaterial.SupplementName;
            //粒度_下限値
            sheStandard.Cells[0, "GradingMin106000"].Value = instMaterial.GradingMin106000;
            sheStandard.Cells[0, "GradingMin075000"].Value = instMaterial.GradingMin075000;
            sheStandard.Cells[0, "GradingMin063000"].Value = instMaterial.GradingMin063000;
            sheStandard.Cells[0, "GradingMin053000"].Value = instMaterial.GradingMin053000;
            sheStandard.Cells[0, "GradingMin037500"].Value = instMaterial.GradingMin037500;
            sheStandard.Cells[0, "GradingMin031500"].Value = instMaterial.GradingMin031500;
            sheStandard.Cells[0, "GradingMin026500"].Value = instMaterial.GradingMin026500;
            sheStandard.Cells[0, "GradingMin019000"].Value = instMaterial.GradingMin019000;
            sheStandard.Cells[0, "GradingMin016000"].Value = instMaterial.GradingMin016000;
            sheStandard.Cells[0, "GradingMin013200"].Value = instMaterial.GradingMin013200;
            sheStandard.Cells[0, "GradingMin009500"].Value = instMaterial.GradingMin009500;
            sheStandard.Cells[0, "GradingMin004750"].Value = instMaterial.GradingMin004750;
            sheStandard.Cells[0, "GradingMin002360"].Value = instMaterial.GradingMin002360;
            sheStandard.Cells[0, "GradingMin001180"].Value = instMaterial.GradingMin001180;
            sheStandard.Cells[0, "GradingMin000600"].Value = instMaterial.GradingMin000600;
            sheStandard.Cells[0, "GradingMin000425"].Value = instMaterial.GradingMin000425;
            sheStandard.Cells[0, "GradingMin000300"].Value = instMaterial.GradingMin000300;
            sheStandard.Cells[0, "GradingMin000150"].Value = instMaterial.GradingMin000150;
            sheStandard.Cells[0, "GradingMin000075"].Value = instMaterial.GradingMin000075;
            //粒度_上限値
            sheStandard.Cells[0, "GradingMax106000"].Value = instMaterial.GradingMax106000;
            sheStandard.Cells[0, "GradingMax075000"].Value = instMaterial.GradingMax075000;
            sheStandard.Cells[0, "GradingMax063000"].Value = instMaterial.GradingMax063000;
            sheStandard.Cells[0, "GradingMax053000"].Value = instMaterial.GradingMax053000;
            sheStandard.Cells[0, "GradingMax037500"].Value = instMaterial.GradingMax037500;
            sheStandard.Cells[0, "GradingMax031500"].Value = instMaterial.GradingMax031500;
            sheStandard.Cells[0, "GradingMax026500"].Value = instMaterial.GradingMax026500;
            sheStandard.Cells[0, "GradingMax019000"].Value = instMaterial.GradingMax019000;
            sheStandard.Cells[0, "GradingMax016000"].Value = instMaterial.GradingMax016000;
            sheStandard.Cells[0, "GradingMax013200"].Value = instMaterial.GradingMax013200;
            sheStandard.Cells[0, "GradingMax009500"].Value = instMaterial.GradingMax009500;
            sheStandard.Cells[0, "GradingMax004750"].Value = instMaterial.GradingMax004750;
            sheStandard.Cells[0, "GradingMax002360"].Value = instMaterial.GradingMax002360;
            sheStandard.Cells[0, "GradingMax001180"].Value = instMaterial.GradingMax001180;
            sheStandard.Cells[0, "GradingMax000600"].Value = instMaterial.GradingMax000600;
            sheStandard.Cells[0, "GradingMax000425"].Value = instMaterial.GradingMax000425;
            sheStandard.Cells[0, "GradingMax000300"].Value = instMaterial.GradingMax000300;
            sheStandard.Cells[0, "GradingMax000150"].Value = instMaterial.GradingMax000150;
            sheStandard.Cells[0, "GradingMax000075"].Value = instMaterial.GradingMax000075;
            //ふるい分け試験乱数範囲
            sheRnd1.Cells[0, "Rnd0100_SampleMassMin"].Value = instMaking.Rnd0100_SampleMassMin;
            sheRnd1.Cells[0, "Rnd0100_SampleMassMax"].Value = instMaking.Rnd0100_SampleMassMax;
            //ふるい分け試験_通過質量百分率_下限値
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin106000"].Value = instMaking.Rnd0100_PassageRateMin106000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin075000"].Value = instMaking.Rnd0100_PassageRateMin075000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin063000"].Value = instMaking.Rnd0100_PassageRateMin063000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin053000"].Value = instMaking.Rnd0100_PassageRateMin053000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin037500"].Value = instMaking.Rnd0100_PassageRateMin037500;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin031500"].Value = instMaking.Rnd0100_PassageRateMin031500;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin026500"].Value = instMaking.Rnd0100_PassageRateMin026500;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin019000"].Value = instMaking.Rnd0100_PassageRateMin019000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin016000"].Value = instMaking.Rnd0100_PassageRateMin016000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin013200"].Value = instMaking.Rnd0100_PassageRateMin013200;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin009500"].Value = instMaking.Rnd0100_PassageRateMin009500;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin004750"].Value = instMaking.Rnd0100_PassageRateMin004750;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin002360"].Value = instMaking.Rnd0100_PassageRateMin002360;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin001180"].Value = instMaking.Rnd0100_PassageRateMin001180;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin000600"].Value = instMaking.Rnd0100_PassageRateMin000600;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin000425"].Value = instMaking.Rnd0100_PassageRateMin000425;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin000300"].Value = instMaking.Rnd0100_PassageRateMin000300;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin000150"].Value = instMaking.Rnd0100_PassageRateMin000150;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMin000075"].Value = instMaking.Rnd0100_PassageRateMin000075;
            //ふるい分け試験_通過質量百分率_上限値
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax106000"].Value = instMaking.Rnd0100_PassageRateMax106000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax075000"].Value = instMaking.Rnd0100_PassageRateMax075000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax063000"].Value = instMaking.Rnd0100_PassageRateMax063000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax053000"].Value = instMaking.Rnd0100_PassageRateMax053000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax037500"].Value = instMaking.Rnd0100_PassageRateMax037500;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax031500"].Value = instMaking.Rnd0100_PassageRateMax031500;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax026500"].Value = instMaking.Rnd0100_PassageRateMax026500;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax019000"].Value = instMaking.Rnd0100_PassageRateMax019000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax016000"].Value = instMaking.Rnd0100_PassageRateMax016000;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax013200"].Value = instMaking.Rnd0100_PassageRateMax013200;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax009500"].Value = instMaking.Rnd0100_PassageRateMax009500;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax004750"].Value = instMaking.Rnd0100_PassageRateMax004750;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax002360"].Value = instMaking.Rnd0100_PassageRateMax002360;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax001180"].Value = instMaking.Rnd0100_PassageRateMax001180;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax000600"].Value = instMaking.Rnd0100_PassageRateMax000600;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax000425"].Value = instMaking.Rnd0100_PassageRateMax000425;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax000300"].Value = instMaking.Rnd0100_PassageRateMax000300;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax000150"].Value = instMaking.Rnd0100_PassageRateMax000150;
            sheRnd1.Cells[0, "Rnd0100_PassageRateMax000075"].Value = instMaking.Rnd0100_PassageRateMax000075;
            //密度吸水率試験乱数範囲
            sheRnd2.Cells[0, "Rnd0200_CoarseCaseMassMin"].Value = instMaking.Rnd0200_CoarseCaseMassMin;
            sheRnd2.Cells[0, "Rnd0200_CoarseCaseMassMax"].Value = instMaking.Rnd0200_CoarseCaseMassMax;
            sheRnd2.Cells[0, "Rnd0200_CoarseSampleMassMin"].Value = instMaking.Rnd0200_CoarseSampleMassMin;
            sheRnd2.Cells[0, "Rnd0200_CoarseSampleMassMax"].Value = instMaking.Rnd0200_CoarseSampleMassMax;
            sheRnd2.Cells[0, "Rnd0200_CoarseBasketInWaterMassMin"].Value = instMaking.Rnd0200_CoarseBasketInWaterMassMin;
            sheRnd2.Cells[0, "Rnd0200_CoarseBasketInWaterMassMax"].Value = instMaking.Rnd0200_CoarseBasketInWaterMassMax;
            sheRnd2.Cells[0, "Rnd0200_FineFlaskMassMin"].Value = instMaking.Rnd0200_FineFlaskMassMin;
            sheRnd2.Cells[0, "Rnd0200_FineFlaskMassMax"].Value = instMaking.Rnd0200_FineFlaskMassMax;
            sheRnd2.Cells[0, "Rnd0200_FineSampleMassMin"].Value = instMaking.Rnd0200_FineSampleMassMin;
            sheRnd2.Cells[0, "Rnd0200_FineSampleMassMax"].Value = instMaking.Rnd0200_FineSampleMassMax;
            sheRnd2.Cells[0, "Rnd0200_ApparentDensityMin"].Value = instMaking.Rnd0200_ApparentDensityMin;
            sheRnd2.Cells[0, "Rnd0200_ApparentDensityMax"].Value = instMaking.Rnd0200_ApparentDensityMax;
            sheRnd2.Cells[0, "Rnd0200_WaterAbsorptionRateMin"].Value = instMaking.Rnd0200_WaterAbsorptionRateMin;
            sheRnd2.Cells[0, "Rnd0200_WaterAbsorptionRateMax"].Value = instMaking.Rnd0200_WaterAbsorptionRateMax;
            //データコンテキスト破棄
            db.Dispose();
        }

        /// <summary>
        /// 画面保存
        /// </summary>
        private void SaveScreen()
        {
            //データコンテキスト生成
            AppDataContext db = new AppDataContext();
            //インスタンス
            MstMaterial instMaterial = null;
            // Writes the screen back through a new context, because LoadScreen's context is
            // already disposed and changes must be tracked by the one that submits them. After
            // SubmitChanges and Dispose, the saved material replaces _targetMaster.Value.
            MstMaking instMaking = null;

            // New and Copy both queue inserts into MstMaterial and MstMaking. Copy differs only in
            // that its screen values came from the source record in LoadScreen.
            if (_masterHandleMode == MasterHandleMode.New || _masterHandleMode == MasterHandleMode.Copy)
            {
                //新規・複写新規
                instMaterial = QueryMstMaterial.New(null);
                // The making row is created with the typed code, while the material row gets its
                // code from the assignment below. Both inserts reach the database only at
                // SubmitChanges.
                instMaking = QueryMstMaking.New(txtMaterialID.Value);
                db.Table.MstMaterial.InsertOnSubmit(instMaterial);
                db.Table.MstMaking.InsertOnSubmit(instMaking);
            }
            else
            {
                //編集
                instMaterial = QueryMstMaterial.Single(_targetMaster.Value.MaterialID, db);
                // Edit re-reads both records by the original key in this context, so the
                // assignments below are tracked as updates. Delete never reaches this method;
                // Form_Closing sends it to DeleteScreen.
                instMaking = QueryMstMaking.Single(_targetMaster.Value.MaterialID, db);
            }
            //材料定義
            instMaterial.MaterialID = txtMaterialID.Value;
            instMaterial.MaterialName = txtMaterialName.Value;
            instMaterial.SupplementName = txtSupplementName.Value;
            //粒度_下限値
            instMaterial.GradingMin106000 = (decimal?)sheStandard.Cells[0, "GradingMin106000"].Value;
            instMaterial.GradingMin075000 = (decimal?)sheStandard.Cells[0, "GradingMin075000"].Value;
            instMaterial.GradingMin063000 = (decimal?)sheStandard.Cells[0, "GradingMin063000"].Value;
            instMaterial.GradingMin053000 = (decimal?)sheStandard.Cells[0, "GradingMin053000"].Value;
            instMaterial.GradingMin037500 = (decimal?)sheStandard.Cells[0, "GradingMin037500"].Value;
            instMaterial.GradingMin031500 = (decimal?)sheStandard.Cells[0, "GradingMin031500"].Value;
            instMaterial.GradingMin026500 = (decimal?)sheStandard.Cells[0, "GradingMin026500"].Value;
            instMaterial.GradingMin019000 = (decimal?)sheStandard.Cells[0, "GradingMin019000"].Value;
            instMaterial.GradingMin016000 = (decimal?)sheStandard.Cells[0, "GradingMin016000"].Value;
            instMaterial.GradingMin013200 = (decimal?)sheStandard.Cells[0, "GradingMin013200"].Value;
            instMaterial.GradingMin009500 = (decimal?)sheStandard.Cells[0, "GradingMin009500"].Value;
            instMaterial.GradingMin004750 = (decimal?)sheStandard.Cells[0, "GradingMin004750"].Value;
            instMaterial.GradingMin002360 = (decimal?)sheStandard.Cells[0, "GradingMin002360"].Value;
            instMaterial.GradingMin001180 = (decimal?)sheStandard.Cells[0, "GradingMin001180"].Value;
            instMaterial.GradingMin000600 = (decimal?)sheStandard.Cells[0, "GradingMin000600"].Value;
            instMaterial.GradingMin000425 = (decimal?)sheStandard.Cells[0, "GradingMin000425"].Value;
            instMaterial.GradingMin000300 = (decimal?)sheStandard.Cells[0, "GradingMin000300"].Value;
            instMaterial.GradingMin000150 = (decimal?)sheStandard.Cells[0, "GradingMin000150"].Value;
            instMaterial.GradingMin000075 = (decimal?)sheStandard.Cells[0, "GradingMin000075"].Value;
            //粒度_上限値
            instMaterial.GradingMax106000 = (decimal?)sheStandard.Cells[0, "GradingMax106000"].Value;
            instMaterial.GradingMax075000 = (decimal?)sheStandard.Cells[0, "GradingMax075000"].Value;
            instMaterial.GradingMax063000 = (decimal?)sheStandard.Cells[0, "GradingMax063000"].Value;
            instMaterial.GradingMax053000 = (decimal?)sheStandard.Cells[0, "GradingMax053000"].Value;
            instMaterial.GradingMax037500 = (decimal?)sheStandard.Cells[0, "GradingMax037500"].Value;
            instMaterial.GradingMax031500 = (decimal?)sheStandard.Cells[0, "GradingMax031500"].Value;
            instMaterial.GradingMax026500 = (decimal?)sheStandard.Cells[0, "GradingMax026500"].Value;
            instMaterial.GradingMax019000 = (decimal?)sheStandard.Cells[0, "GradingMax019000"].Value;
            instMaterial.GradingMax016000 = (decimal?)sheStandard.Cells[0, "GradingMax016000"].Value;
            instMaterial.GradingMax013200 = (decimal?)sheStandard.Cells[0, "GradingMax013200"].Value;
            instMaterial.GradingMax009500 = (decimal?)sheStandard.Cells[0, "GradingMax009500"].Value;
            instMaterial.GradingMax004750 = (decimal?)sheStandard.Cells[0, "GradingMax004750"].Value;
            instMaterial.GradingMax002360 = (decimal?)sheStandard.Cells[0, "GradingMax002360"].Value;
            instMaterial.GradingMax001180 = (decimal?)sheStandard.Cells[0, "GradingMax001180"].Value;
            instMaterial.GradingMax000600 = (decimal?)sheStandard.Cells[0, "GradingMax000600"].Value;
            instMaterial.GradingMax000425 = (decimal?)sheStandard.Cells[0, "GradingMax000425"].Value;
            instMaterial.GradingMax000300 = (decimal?)sheStandard.Cells[0, "GradingMax000300"].Value;
            instMaterial.GradingMax000150 = (decimal?)sheStandard.Cells[0, "GradingMax000150"].Value;
            instMaterial.GradingMax000075 = (decimal?)sheStandard.Cells[0, "GradingMax000075"].Value;
            //ふるい分け試験乱数範囲
            instMaking.Rnd0100_SampleMassMin = (decimal?)sheRnd1.Cells[0, "Rnd0100_SampleMassMin"].Value;
            instMaking.Rnd0100_SampleMassMax = (decimal?)sheRnd1.Cells[0, "Rnd0100_SampleMassMax"].Value;
            //ふるい分け試験_通過質量百分率_下限値
            instMaking.Rnd0100_PassageRateMin106000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin106000"].Value;
            instMaking.Rnd0100_PassageRateMin075000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin075000"].Value;
            instMaking.Rnd0100_PassageRateMin063000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin063000"].Value;
            instMaking.Rnd0100_PassageRateMin053000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin053000"].Value;
            instMaking.Rnd0100_PassageRateMin037500 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin037500"].Value;
            instMaking.Rnd0100_PassageRateMin031500 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin031500"].Value;
            instMaking.Rnd0100_PassageRateMin026500 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin026500"].Value;
            instMaking.Rnd0100_PassageRateMin019000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin019000"].Value;
            instMaking.Rnd0100_PassageRateMin016000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin016000"].Value;
            instMaking.Rnd0100_PassageRateMin013200 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin013200"].Value;
            instMaking.Rnd0100_PassageRateMin009500 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin009500"].Value;
            instMaking.Rnd0100_PassageRateMin004750 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin004750"].Value;
            instMaking.Rnd0100_PassageRateMin002360 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin002360"].Value;
            instMaking.Rnd0100_PassageRateMin001180 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin001180"].Value;
            instMaking.Rnd0100_PassageRateMin000600 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin000600"].Value;
            instMaking.Rnd0100_PassageRateMin000425 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin000425"].Value;
            instMaking.Rnd0100_PassageRateMin000300 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin000300"].Value;
            instMaking.Rnd0100_PassageRateMin000150 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin000150"].Value;
            instMaking.Rnd0100_PassageRateMin000075 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMin000075"].Value;
            //ふるい分け試験_通過質量百分率_上限値
            instMaking.Rnd0100_PassageRateMax106000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax106000"].Value;
            instMaking.Rnd0100_PassageRateMax075000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax075000"].Value;
            instMaking.Rnd0100_PassageRateMax063000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax063000"].Value;
            instMaking.Rnd0100_PassageRateMax053000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax053000"].Value;
            instMaking.Rnd0100_PassageRateMax037500 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax037500"].Value;
            instMaking.Rnd0100_PassageRateMax031500 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax031500"].Value;
            instMaking.Rnd0100_PassageRateMax026500 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax026500"].Value;
            instMaking.Rnd0100_PassageRateMax019000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax019000"].Value;
            instMaking.Rnd0100_PassageRateMax016000 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax016000"].Value;
            instMaking.Rnd0100_PassageRateMax013200 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax013200"].Value;
            instMaking.Rnd0100_PassageRateMax009500 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax009500"].Value;
            instMaking.Rnd0100_PassageRateMax004750 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax004750"].Value;
            instMaking.Rnd0100_PassageRateMax002360 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax002360"].Value;
            instMaking.Rnd0100_PassageRateMax001180 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax001180"].Value;
            instMaking.Rnd0100_PassageRateMax000600 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax000600"].Value;
            instMaking.Rnd0100_PassageRateMax000425 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax000425"].Value;
            instMaking.Rnd0100_PassageRateMax000300 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax000300"].Value;
            instMaking.Rnd0100_PassageRateMax000150 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax000150"].Value;
            instMaking.Rnd0100_PassageRateMax000075 = (decimal?)sheRnd1.Cells[0, "Rnd0100_PassageRateMax000075"].Value;
            //密度吸水率試験乱数範囲
            instMaking.Rnd0200_CoarseCaseMassMin = (decimal?)sheRnd2.Cells[0, "Rnd0200_CoarseCaseMassMin"].Value;
            instMaking.Rnd0200_CoarseCaseMassMax = (decimal?)sheRnd2.Cells[0, "Rnd0200_CoarseCaseMassMax"].Value;
            instMaking.Rnd0200_CoarseSampleMassMin = (decimal?)sheRnd2.Cells[0, "Rnd0200_CoarseSampleMassMin"].Value;
            instMaking.Rnd0200_CoarseSampleMassMax = (decimal?)sheRnd2.Cells[0, "Rnd0200_CoarseSampleMassMax"].Value;
            instMaking.Rnd0200_CoarseBasketInWaterMassMin = (decimal?)sheRnd2.Cells[0, "Rnd0200_CoarseBasketInWaterMassMin"].Value;
            instMaking.Rnd0200_CoarseBasketInWaterMassMax = (decimal?)sheRnd2.Cells[0, "Rnd0200_CoarseBasketInWaterMassMax"].Value;
            instMaking.Rnd0200_FineFlaskMassMin = (decimal?)sheRnd2.Cells[0, "Rnd0200_FineFlaskMassMin"].Value;
            instMaking.Rnd0200_FineFlaskMassMax = (decimal?)sheRnd2.Cells[0, "Rnd0200_FineFlaskMassMax"].Value;
            instMaking.Rnd0200_FineSampleMassMin = (decimal?)sheRnd2.Cells[0, "Rnd0200_FineSampleMassMin"].Value;
            instMaking.Rnd0200_FineSampleMassMax = (decimal?)sheRnd2.Cells[0, "Rnd0200_FineSampleMassMax"].Value;
            instMaking.Rnd0200_ApparentDensityMin = (decimal?)sheRnd2.Cells[0, "Rnd0200_ApparentDensityMin"].Value;
            instMaking.Rnd0200_ApparentDensityMax = (decimal?)sheRnd2.Cells[0, "Rnd0200_ApparentDensityMax"].Value;
            instMaking.Rnd0200_WaterAbsorptionRateMin = (decimal?)sheRnd2.Cells[0, "Rnd0200_WaterAbsorptionRateMin"].Value;
            instMaking.Rnd0200_WaterAbsorptionRateMax = (decimal?)sheRnd2.Cells[0, "Rnd0200_WaterAbsorptionRateMax"].Value;
            //データベースに反映
            db.SubmitChanges();
            //データコンテキスト破棄
            db.Dispose();
            //追加/変更情報を引き渡す
            _targetMaster.Value = instMaterial;
        }

        /// <summary>
        /// 画面削除
        /// </summary>
        private void DeleteScreen()
        {
            //単一削除処理
            //データコンテキスト生成
            AppDataContext db = new AppDataContext();
            //材料定義
            MstMaterial instMaterial = QueryMstMaterial.Single(_targetMaster.Value.MaterialID, db);
            //物理的に削除
            db.Table.MstMaterial.DeleteOnSubmit(instMaterial);
            //削除をデータベースに反映
            db.SubmitChanges();
            //データコンテキスト破棄
            db.Dispose();
        }

        #endregion

        #region 入力情報チェック

        /// <summary>
        /// 保存可否チェック
        /// </summary>
        private DialogResult CheckValidity()
        {
            //ダイアログの戻り値を初期化
            DialogResult result = DialogResult.OK;

            // The checks run in a fixed order, and each runs only while result is still OK. At
            // most one message appears, and focus goes to the first field that failed.
            if (result == DialogResult.OK)
            {
                // A code is required only when a row is being inserted; Edit locks the code and
                // Delete never changes it.
                if (_masterHandleMode == MasterHandleMode.New || _masterHandleMode == MasterHandleMode.Copy)
                {
                    // Only a null Value counts as missing here.
                    if (txtMaterialID.Value == null)
                    {
                        SfcMessageBox.Show("材料コードが設定されていません。", SfcMessageBoxStyle.ExclamationOK);
                        // Returning Cancel makes Form_Closing set e.Cancel and keep the dialog
                        // open.
                        result = DialogResult.Cancel;
                        txtMaterialID.Select();
                    }
                }
            }

            if (result == DialogResult.OK)
            {
                // The name is required in every mode except Delete.
                if (_masterHandleMode == MasterHandleMode.New || _masterHandleMode == MasterHandleMode.Edit || _masterHandleMode == MasterHandleMode.Copy)
                {
                    if (txtMaterialName.Value == null)
                    {
                        SfcMessageBox.Show("材料名が設定されていません。", SfcMessageBoxStyle.ExclamationOK);
                        result = DialogResult.Cancel;
                        txtMaterialName.Select();
                    }
                }
            }

            if (result == DialogResult.OK)
            {
                // Runs only after the earlier checks passed, so in New and Copy the code is not
                // null when it is looked up.
                if (_masterHandleMode == MasterHandleMode.New || _masterHandleMode == MasterHandleMode.Copy)
                {
                    //データコンテキスト生成
                    AppDataContext db = new AppDataContext();
                    // A separate short-lived context is used just for this lookup and disposed
                    // right away; the found record is only tested, not kept.
                    MstMaterial existingMaterial = QueryMstMaterial.Single(txtMaterialID.Value, db);
                    //データコンテキスト破棄
                    db.Dispose();
                    // Any non-null result counts as a duplicate code.
                    if (existingMaterial != null)
                    {
                        SfcMessageBox.Show("材料コードが重複しています。", SfcMessageBoxStyle.ExclamationOK);
                        result = DialogResult.Cancel;
                        txtMaterialID.Select();
                    }
                }
            }

            // In Delete mode none of the blocks apply, so OK comes back unchanged and the deletion
            // goes ahead without checks.
            return result;
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// フォームロードイベント時の処理
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Loading waits until now, when the constructor has already fixed the mode and
            // initialized the sheets.
            LoadScreen();
        }

        /// <summary>
        /// フォームクローズイベント時の処理
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            //キャンセル時の破棄確認
            if (this.DialogResult == DialogResult.Cancel && this.ControlsModified)
            {
                // Reached only when closing with Cancel after controls were modified. Yes switches
                // to the save path below. No leaves DialogResult at Cancel, so the form closes
                // unsaved. Cancel stops the close and returns before any save.
                DialogResult result = SfcMessageBox.Show("内容が変更されています。保存しますか？", SfcMessageBoxStyle.KeepCancelYesNo);
                switch (result)
                {
                    case DialogResult.Yes:
                        this.DialogResult = DialogResult.OK;
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }

            //保存処理
            if (this.DialogResult == DialogResult.OK)
            {
                // If validation fails, e.Cancel is set below, so the dialog stays open with focus
                // on the failing field and nothing is written.
                if (this.CheckValidity() == DialogResult.OK)
                {
                    // Repaints this form and its owner before the database work starts. The dialog
                    // must have an Owner, because Owner is dereferenced without a check.
                    this.Refresh();
                    this.Owner.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    // New, Copy and Edit share SaveScreen, which branches on the mode itself.
                    // Delete goes to DeleteScreen, which loads the material by the target's
                    // MaterialID in a fresh context and submits its removal.
                    switch (_masterHandleMode)
                    {
                        case MasterHandleMode.New:
                            SaveScreen();
                            break;
                        case MasterHandleMode.Copy:
                            SaveScreen();
                            break;
                        case MasterHandleMode.Edit:
                            SaveScreen();
                            break;
                        case MasterHandleMode.Delete:
                            DeleteScreen();
                            break;
                    }
                    // Reset only when the save or delete returns normally.
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 入力項目退避イベント時の処理
        /// </summary>
        private void sfcControl_Leave(object sender, EventArgs e)
        {
            // When the last text box is left with no modifier key held, as with a plain Tab,
            // sheStandard's active cell is set to its first cell so entry into the grid starts
            // there. With Shift held the key is non-zero and the cell is left alone.
            if (sender == txtSupplementName && (int)ModifierKeys == 0)
            {
                sheStandard.ActiveCellKey = GetFirstCellKey(sheStandard); //始セルへ　※帳票のアクティブセルを先頭に
            }
            // Leaving OK with Shift held means moving backwards, so the last grid in tab order
            // gets its final cell active. That grid is sheRnd2 when the random-range panel is
            // shown, otherwise sheStandard. Only Shift alone matches; Shift combined with another
            // modifier does not.
            if (sender == btnOK && ModifierKeys == Keys.Shift)
            {
                if (pnlRnd.Visible)
                {
                    sheRnd2.ActiveCellKey = GetLastCellKey(sheRnd2); //終セルへ　※帳票のアクティブセルを終端に
                }
                else
                {
                    sheStandard.ActiveCellKey = GetLastCellKey(sheStandard); //終セルへ　※帳票のアクティブセルを終端に
                }
            }
        }

        /// <summary>
        /// 明細表内コントロール退避イベント時の処理
        /// </summary>
        private void sfcSheet_LeaveCell(object sender, MLeaveCellEventArgs e)
        {
            // All three sheets share this handler, and only sheets are wired to it, so the cast
            // holds.
            SfcSheet thisSheet = (SfcSheet)sender;

            //一巡していたら自動でタブ移動
            if (thisSheet.ActiveCellKey == GetLastCellKey(sender) && e.MoveStatus == MoveStatus.LastColumn)
            {
                //次に移動
                if (thisSheet == sheStandard)
                {
                    // Forward move off the last cell: the next sheet is set to its first cell
                    // before focus moves, so entering it starts at the top. sheRnd2 has no
                    // following sheet here, so focus simply moves on to the next control.
                    sheRnd1.ActiveCellKey = GetFirstCellKey(sheRnd1);
                }
                else if (thisSheet == sheRnd1)
                {
                    sheRnd2.ActiveCellKey = GetFirstCellKey(sheRnd2);
                }
                // Moves focus forward among tab stops, going into containers and wrapping at the
                // end. Cancelling the event stops the sheet from moving its own active cell.
                SelectNextControl(ActiveControl, true, true, true, true);
                e.Cancel = true;
                return;
            }
            //逆に一巡してたら自動でタブ移動
            if (thisSheet.ActiveCellKey == GetFirstCellKey(sender) && e.MoveStatus == MoveStatus.FirstColumn)
            {
                //戻す
                if (thisSheet == sheRnd2)
                {
                    // The backward move mirrors the forward case: the previous sheet gets its last
                    // cell active. From sheStandard, focus just returns to the preceding control.
                    sheRnd1.ActiveCellKey = GetLastCellKey(sheRnd1);
                }
                else if (thisSheet == sheRnd1)
                {
                    sheStandard.ActiveCellKey = GetLastCellKey(sheStandard);
                }
                // Same focus move as the forward case, but backward; the cancel keeps the current
                // cell from being left inside this sheet.
                SelectNextControl(ActiveControl, false, true, true, true);
                e.Cancel = true; //セルのアクティブを解除
            }
        }
        
        /// <summary>
        /// グリッド内先頭セル取得
        /// </summary>
        private string GetFirstCellKey(object sender)
        {
            // Stays null for anything but the three sheets. These keys must match the first
            // columns used in LoadScreen, or the focus moves between sheets stop matching.
            string CellKey = null;
            if (sender == sheStandard)
            {
                CellKey = "GradingMin106000";
            }
            else if (sender == sheRnd1)
            {
                CellKey = "Rnd0100_SampleMassMin";
            }
            else if (sender == sheRnd2)
            {
                CellKey = "Rnd0200_CoarseCaseMassMin";
            }
            return CellKey;
        }

        /// <summary>
        /// グリッド内終端セル取得
        /// </summary>
        private string GetLastCellKey(object sender)
        {
            // Counterpart of GetFirstCellKey. For sheStandard and sheRnd1 it returns the Max000075
            // column, and for sheRnd2 the water-absorption maximum; any other sender gets null.
            string CellKey = null;
            if (sender == sheStandard)
            {
                CellKey = "GradingMax000075";
            }
            else if (sender == sheRnd1)
            {
                CellKey = "Rnd0100_PassageRateMax000075";
            }
            else if (sender == sheRnd2)
            {
                CellKey = "Rnd0200_WaterAbsorptionRateMax";
            }
            return CellKey;
        }

        #endregion

    }
}
