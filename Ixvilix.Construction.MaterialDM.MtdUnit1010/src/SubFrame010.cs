/*
 * Runs the aggregate sieve-analysis entry screen. A left-hand sheet lists the store's pages in
 * use, and choosing one copies that page's header record, per-sample records and material grading
 * limits into the text boxes, the grading sheet and the graph. Every handler follows the same
 * order: SaveScreen pulls the screen into the store records of the page at _curPageIndex, a
 * Calculation pass updates the store, and LoadScreen plus a graph redraw push the results back. In
 * Reverse calculation mode the passage-rate cells become editable, and graph points can be dragged
 * or stepped by 0.50, which writes a rate into the store before the reverse and full
 * recalculations run.
 */
using GrapeCity.Win.ElTabelle;
using GrapeCity.Win.ElTabelle.Editors;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
	public partial class SubFrame010 : Ixvilix.Construction.Windows.Controls.SfcFrame, IRecalcSetter, IQuickPrint
	{
		/// <summary>
		/// Shared data store passed to the constructor; every Calculation and DrawGraph is built on
		/// it, and all screen edits end up in its page records.
		/// </summary>
		private StoreTrnMtrFile _dataStore;
		/// <summary>
		/// Pages whose UsingFlag0100 is above zero, in store order; row i of shePageSelector shows
		/// element i, so a selector row index is used directly as an index into this list.
		/// </summary>
		private List<StoreTrnMtrPage> _usingPages;
		/// <summary>
		/// Index into _usingPages of the page on screen. It is set only by EnterPage from the
		/// selector's active row and read by SaveScreen, LoadScreen and every handler, so it must
		/// still name the old page when SaveScreen runs during a page switch.
		/// </summary>
		private int _curPageIndex;
		/// <summary>
		/// True while Frame_Load builds the screen, so shePageSelector_EnteredCell returns early if
		/// the selector's active row changes before the first page has been loaded.
		/// </summary>
		private bool _isLoading;
		/// <summary>
		/// Created on the first Making click and passed again to each later MakingDialog010, so
		/// whatever the dialog leaves in it is handed back the next time the dialog opens.
		/// </summary>
		private MakingDialog010.ReturnValue _prevMakingReturnValue;
		/// <summary>
		/// The NumberEditor taken from the first passage-rate cell and then assigned by
		/// SetRecalcFrame to every passage-rate and average cell; because all those cells share
		/// this one instance, toggling its ReadOnly flag locks or unlocks them all at once.
		/// </summary>
		private NumberEditor _revCellEditor;

		/// <summary>
		/// How UpdateAdditionValue changes the active point's rate: Drag reads the new rate back
		/// from the point's pixel location, while PlusY and MinusY step the stored rate by 0.50.
		/// </summary>
		private enum GraphPointMoveType
		{
			Drag = 99,

			Reset = 0,
			PlusX = 1,
			MinusX = -1,
			/// <summary>
			/// The enum's numeric value is not used in the arithmetic; UpdateAdditionValue only
			/// compares against PlusY to choose the sign of the 0.50 step.
			/// </summary>
			PlusY = 2,
			MinusY = -2,
		}

		/// <summary>
		/// Builds the controls and puts the screen in its non-reverse state: graph controls hidden,
		/// no sample selected, no active point and all points hidden. Frame_Load later loads the
		/// data and SetRecalcFrame switches modes, because _usingPages is filled only in LoadPage
		/// and nothing here may read it.
		/// </summary>
		public SubFrame010(StoreTrnMtrFile dataStore)
			: base()
		{
			InitializeComponent();

			//シートの初期化
			this.shePageSelector.Initialize(false, false);
			this.sheGrading.Initialize(true, false);

			//グラフの初期化
			this.gphGrading.Initialize();

			// The store must be set before the sieve checks below, which read its TrnMtrFile
			// flags.
			_dataStore = dataStore;

			//データありの初期化
			this.lblSpecimenNoName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SpecimenNoName");
			// Like the specimen-number caption above, these captions come from the Screen section
			// of the system settings, so they replace the placeholder text set in
			// InitializeComponent.
			this.lblSamplingSiteName.Value = AppSettings.GetSysSettingsValue<string>("Screen", "SamplingSiteName");
			this.lblFreeTextName1.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName1");
			this.lblFreeTextName2.Value = AppSettings.GetSysSettingsValue<string>("Screen", "FreeTextName2");

			//非計算モード時非表示のコントロール初期化
			this.pnlMaking.Visible = false;
			// The making panel and graph-operation group stay hidden until SetRecalcFrame finds
			// Reverse mode.
			this.gboGraphMove.Visible = false;

			//入力設定
			this.sheGrading.Redraw = false;
			// When the 9.5 sieve is not used, the cell range from its first sample's residual mass
			// through its upper grading limit is coloured as disabled; the 1.18 sieve below gets
			// the same treatment. Only colour changes, and the sheet redraws once after both
			// checks.
			if (_dataStore.TrnMtrFile.UsingSieve009500 == (int)YesNoType.No)
			{
				this.sheGrading[0, "ResidualMass009500_00", 0, "GradingMax009500"].BackColor = AppColors.Disable;
			}
			if (_dataStore.TrnMtrFile.UsingSieve001180 == (int)YesNoType.No)
			{
				this.sheGrading[0, "ResidualMass001180_00", 0, "GradingMax001180"].BackColor = AppColors.Disable;
			}
			this.sheGrading.Redraw = true;

			//入力セルのエディタ一覧
			_revCellEditor = (NumberEditor)this.sheGrading[0, "PassageRate053000_00"].Editor;

			//グラフポイントの初期化
			float graphX0 = (float)SieveSize.Log[(int)SieveSize.Index._0_075];
			// X runs over the log sieve sizes from 0.075 to 53 and Y over passage rate from 0 to
			// 100 percent; these ranges become the coordinate space of the graph.
			float graphX2 = (float)SieveSize.Log[(int)SieveSize.Index._53];
			float graphXRange = graphX2 - graphX0;
			float graphY0   = 0.0f;
			float graphY2   = 100.0f;
			float graphYRange =  graphY2 - graphY0;

			// The draw area spans pixel columns 76 to 636 and, with its negative height, runs from
			// pixel row 336 up to 16, matching the 16 to 336 vertical move limits set on each
			// point. A rate of 0 sits on row 336, 100 on row 16 and 50 on row 176; log 53 lands on
			// column 636, so the first point (53) is the rightmost.
			this.gphGrading.Graphics.DefaultCoordInfo.DrawArea = new RectangleF(76, 336, 560, -320);
			this.gphGrading.Graphics.DefaultCoordInfo.DrawCoord = new RectangleF(graphX0, graphY0, graphXRange, graphYRange);

			// Null means no sample is selected; SetGraphBoxString and SetGraphPointLocation treat
			// null like -1, the average.
			this.rdoGraphPointSelector.Value = null;

			this.gphGrading.ActivePointIndex = -1;
			this.gphGrading.SetItemVisible(false);
		}

		//■再計算実行時の画面制御
		public void SetRecalcFrame()
		{
			Color setColor;

			// Reverse mode shows the making and graph-operation controls, selects the average
			// (-1), makes the 0.075 point, the last in Items, active, shows all points and unlocks
			// the shared passage-rate editor. Any other mode restores the constructor's hidden
			// state and locks the editor. This runs after every page load, so the mode is
			// reapplied to each page.
			if (AppSettings.CalculationMode == CalculationMode.Reverse)
			{
				this.pnlMaking.Visible = true;
				this.gboGraphMove.Visible = true;
				this.rdoGraphPointSelector.Value = -1;
				this.gphGrading.ActivePointIndex = (int)SieveSize.Index._0_075;
				this.gphGrading.SetItemVisible(true);
				setColor = AppColors.RevCalc;
				_revCellEditor.ReadOnly = false;
			}
			else
			{
				this.pnlMaking.Visible = false;
				this.gboGraphMove.Visible = false;
				this.rdoGraphPointSelector.Value = null;
				this.gphGrading.ActivePointIndex = -1;
				this.gphGrading.SetItemVisible(false);
				setColor = AppColors.ReadOnly;
				_revCellEditor.ReadOnly = true;
			}

			// Runs after the selection and active point have changed so the sieve and rate boxes
			// describe the new state; it reads the current page's records, so _curPageIndex must
			// already be set.
			SetGraphBoxString();

			this.sheGrading.Redraw = false;
			// Number of samples on the page; passage cells are keyed with a two-digit sample
			// suffix, so with two samples the keys end in _00 and _01.
			int subDataCount = _usingPages[_curPageIndex].TrnMtr0110.Count;
			// Covers every sieve index up to and including 0.075, which leaves out the tray, so
			// the tray's passage cells keep their own editor and colour.
			for (int i = 0; i < (int)SieveSize.Index._0_075 + 1; i++)
			{
				// An unused 9.5 or 1.18 sieve is not recoloured, so the colour its cells already
				// carry stays; it still receives the shared editor, so its read-only state follows
				// the mode like the other passage cells.
				bool isUnusedSieve = (SieveSize.Value[i] == 9.5m && _dataStore.TrnMtrFile.UsingSieve009500 == (int)YesNoType.No)
					|| (SieveSize.Value[i] == 1.18m && _dataStore.TrnMtrFile.UsingSieve001180 == (int)YesNoType.No);
				for (int ii = 0; ii < subDataCount; ii++)
				{
					string iiStr = SfcConvert.ToString(ii, "00");
					if (!isUnusedSieve)
					{
						this.sheGrading[0, "PassageRate" + SieveSize.String[i] + "_" + iiStr].BackColor = setColor;
					}
					this.sheGrading[0, "PassageRate" + SieveSize.String[i] + "_" + iiStr].Editor = _revCellEditor;
				}
				if (!isUnusedSieve)
				{
					this.sheGrading[0, "AvgPassageRate" + SieveSize.String[i]].BackColor = setColor;
				}
				this.sheGrading[0, "AvgPassageRate" + SieveSize.String[i]].Editor = _revCellEditor;
			}

			// After the editors are swapped, the active position is moved to the origin and the
			// saved key is then made active again, so the same cell ends up active when drawing
			// resumes.
			string activeCellKey = this.sheGrading.ActiveCellKey;
			this.sheGrading.ActivePosition = new MPosition(0, 0, 0);
			this.sheGrading.ActiveCellKey = activeCellKey;
			this.sheGrading.Redraw = true;

			// The curve is redrawn for the current selection before the points are placed, since
			// SetGraphPointLocation only moves point markers.
			TrnMtrPage trnMtrPage = _usingPages[_curPageIndex].TrnMtrPage;
			DrawGraph DrawGraph = new DrawGraph(_dataStore);
			DrawGraph.Mtr0100_Pave(trnMtrPage.PageID, rdoGraphPointSelector.Value, true, gphGrading.Graphics);
			this.gphGrading.Refresh();

			SetGraphPointLocation(this.rdoGraphPointSelector.Value);
		}

		#region IQuickPrint メンバー

		/// <summary>
		/// Reports the print paper identifier together with the PageID of the page on screen, so
		/// quick print targets that page.
		/// </summary>
		public PrintPageInfo GetPrintPageInfo()
		{
			return new PrintPageInfo()
			{
				PaperID = 10,
				PageID = _usingPages[_curPageIndex].TrnMtrPage.PageID,
			};
		}

		#endregion

		#region ユーザーメソッド

		/// <summary>
		/// Rebuilds _usingPages and the selector rows from scratch. Rows are coloured EditedData
		/// when the page already has a TrnMtr0100 record and NormalData otherwise, and the last row
		/// is made active when any exist, which EnterPage then reads as the current page.
		/// </summary>
		private void LoadPage()
		{
			_usingPages = _dataStore.Pages.Where(row => row.TrnMtrPage.UsingFlag0100 > 0).ToList();

			this.shePageSelector.Redraw = false;
			// Sized to the page count so the selector has exactly one row per element of
			// _usingPages.
			this.shePageSelector.MaxMRows = _usingPages.Count;
			int i = 0;
			foreach (StoreTrnMtrPage page in _usingPages)
			{
				this.shePageSelector.Cells[i, "PageDate"].Value = page.TrnMtrPage.PageDate;
				this.shePageSelector.Cells[i, "PageName"].Value = page.TrnMtrPage.PageName;
				this.shePageSelector.MRows[i].BackColor = page.Exists_TrnMtr0100() ? AppColors.EditedData : AppColors.NormalData;
				i++;
			}
			if (this.shePageSelector.MRows.Count > 0)
			{
				this.shePageSelector.ActiveMRowIndex = this.shePageSelector.MRows.Count - 1;
			}
			this.shePageSelector.Redraw = true;
		}

		private void EnterPage()
		{
			// Takes the current page from the selector's active row; SaveScreen for the previous
			// page must already have run, because after this line every helper works on the new
			// page.
			_curPageIndex = this.shePageSelector.ActiveMRowIndex;
			TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;

			// A page without a date shows a blank placeholder of spaces and slashes; otherwise the
			// date is formatted with a trailing space so the page name follows it directly on the
			// label.
			string dateText = page.PageDate == null ? "    /  /   " : SfcConvert.ToString(page.PageDate.Value, "yyyy/MM/dd ");

			this.lblPageInfo.Value = dateText + page.PageName;
		}

		private void RefreshPage()
		{
			// Recolours the selector rows only, without changing their count or the selection, so
			// the colours match whether each page now has TrnMtr0100 data after a save.
			this.shePageSelector.Redraw = false;
			int i = 0;
			foreach (StoreTrnMtrPage page in _usingPages)
			{
				this.shePageSelector.MRows[i].BackColor = page.Exists_TrnMtr0100() ? AppColors.EditedData : AppColors.NormalData;
				i++;
			}
			this.shePageSelector.Redraw = true;
		}

		private void LoadScreen()
		{
			// Copies the current page's header record, its per-sample records and its material's
			// grading limits into the controls, then redraws the graph. Sheet drawing is suspended
			// until the end so the many cell writes repaint once.
			this.sheGrading.Redraw = false;

			TrnMtr0100 h = _usingPages[_curPageIndex].TrnMtr0100;

			this.txtSpecimenNo.Value = h.SpecimenNo;
			this.txtSamplingSite.Value = h.SamplingSite;
			this.dteTestDate.Value = h.TestDate;
			this.txtTesterName.Value = h.TesterName;
			this.dteSamplingDate.Value = h.SamplingDate;
			this.txtFreeText1.Value = h.FreeText1;
			this.txtFreeText2.Value = h.FreeText2;
			this.txtComment.Value = h.Comment;

			// Each average passage rate has a single cell with no sample suffix; GetSheetCellIndex
			// returns -1 for these keys.
			this.sheGrading.Cells[0, "AvgPassageRate053000"].Value = h.AvgPassageRate053000;
			this.sheGrading.Cells[0, "AvgPassageRate037500"].Value = h.AvgPassageRate037500;
			this.sheGrading.Cells[0, "AvgPassageRate031500"].Value = h.AvgPassageRate031500;
			this.sheGrading.Cells[0, "AvgPassageRate026500"].Value = h.AvgPassageRate026500;
			this.sheGrading.Cells[0, "AvgPassageRate019000"].Value = h.AvgPassageRate019000;
			this.sheGrading.Cells[0, "AvgPassageRate013200"].Value = h.AvgPassageRate013200;
			this.sheGrading.Cells[0, "AvgPassageRate009500"].Value = h.AvgPassageRate009500;
			this.sheGrading.Cells[0, "AvgPassageRate004750"].Value = h.AvgPassageRate004750;
			this.sheGrading.Cells[0, "AvgPassageRate002360"].Value = h.AvgPassageRate002360;
			this.sheGrading.Cells[0, "AvgPassageRate001180"].Value = h.AvgPassageRate001180;
			this.sheGrading.Cells[0, "AvgPassageRate000600"].Value = h.AvgPassageRate000600;
			this.sheGrading.Cells[0, "AvgPassageRate000300"].Value = h.AvgPassageRate000300;
			this.sheGrading.Cells[0, "AvgPassageRate000150"].Value = h.AvgPassageRate000150;
			this.sheGrading.Cells[0, "AvgPassageRate000075"].Value = h.AvgPassageRate000075;
			this.sheGrading.Cells[0, "AvgPassageRateTray"].Value = h.AvgPassageRateTray;

			List<TrnMtr0110> list = _usingPages[_curPageIndex].TrnMtr0110;
			// Each record is found by its RowIndex rather than its list position, so the RowIndex
			// values must be exactly 0 to Count-1, each once, or Single throws. Sample 1, for
			// example, fills the keys ending in _01.
			for (int rowIndex = 0; rowIndex < list.Count; rowIndex++)
			{
				string subIdx = SfcConvert.ToString(rowIndex, "00");
				TrnMtr0110 r = list.Single(item => item.RowIndex == rowIndex);

				this.sheGrading.Cells[0, "SampleMass_" + subIdx].Value = r.SampleMass;

				this.sheGrading.Cells[0, "ResidualMass053000_" + subIdx].Value = r.ResidualMass053000;
				this.sheGrading.Cells[0, "ResidualMass037500_" + subIdx].Value = r.ResidualMass037500;
				this.sheGrading.Cells[0, "ResidualMass031500_" + subIdx].Value = r.ResidualMass031500;
				this.sheGrading.Cells[0, "ResidualMass026500_" + subIdx].Value = r.ResidualMass026500;
				this.sheGrading.Cells[0, "ResidualMass019000_" + subIdx].Value = r.ResidualMass019000;
				this.sheGrading.Cells[0, "ResidualMass013200_" + subIdx].Value = r.ResidualMass013200;
				this.sheGrading.Cells[0, "ResidualMass009500_" + subIdx].Value = r.ResidualMass009500;
				this.sheGrading.Cells[0, "ResidualMass004750_" + subIdx].Value = r.ResidualMass004750;
				this.sheGrading.Cells[0, "ResidualMass002360_" + subIdx].Value = r.ResidualMass002360;
				this.sheGrading.Cells[0, "ResidualMass001180_" + subIdx].Value = r.ResidualMass001180;
				this.sheGrading.Cells[0, "ResidualMass000600_" + subIdx].Value = r.ResidualMass000600;
				this.sheGrading.Cells[0, "ResidualMass000300_" + subIdx].Value = r.ResidualMass000300;
				this.sheGrading.Cells[0, "ResidualMass000150_" + subIdx].Value = r.ResidualMass000150;
				this.sheGrading.Cells[0, "ResidualMass000075_" + subIdx].Value = r.ResidualMass000075;
				this.sheGrading.Cells[0, "ResidualMassTray_" + subIdx].Value = r.ResidualMassTray;

				this.sheGrading.Cells[0, "ResidualRate053000_" + subIdx].Value = r.ResidualRate053000;
				this.sheGrading.Cells[0, "ResidualRate037500_" + subIdx].Value = r.ResidualRate037500;
				this.sheGrading.Cells[0, "ResidualRate031500_" + subIdx].Value = r.ResidualRate031500;
				this.sheGrading.Cells[0, "ResidualRate026500_" + subIdx].Value = r.ResidualRate026500;
				this.sheGrading.Cells[0, "ResidualRate019000_" + subIdx].Value = r.ResidualRate019000;
				this.sheGrading.Cells[0, "ResidualRate013200_" + subIdx].Value = r.ResidualRate013200;
				this.sheGrading.Cells[0, "ResidualRate009500_" + subIdx].Value = r.ResidualRate009500;
				this.sheGrading.Cells[0, "ResidualRate004750_" + subIdx].Value = r.ResidualRate004750;
				this.sheGrading.Cells[0, "ResidualRate002360_" + subIdx].Value = r.ResidualRate002360;
				this.sheGrading.Cells[0, "ResidualRate001180_" + subIdx].Value = r.ResidualRate001180;
				this.sheGrading.Cells[0, "ResidualRate000600_" + subIdx].Value = r.ResidualRate000600;
				this.sheGrading.Cells[0, "ResidualRate000300_" + subIdx].Value = r.ResidualRate000300;
				this.sheGrading.Cells[0, "ResidualRate000150_" + subIdx].Value = r.ResidualRate000150;
				this.sheGrading.Cells[0, "ResidualRate000075_" + subIdx].Value = r.ResidualRate000075;
				this.sheGrading.Cells[0, "ResidualRateTray_" + subIdx].Value = r.ResidualRateTray;

				this.sheGrading.Cells[0, "PassageRate053000_" + subIdx].Value = r.PassageRate053000;
				this.sheGrading.Cells[0, "PassageRate037500_" + subIdx].Value = r.PassageRate037500;
				this.sheGrading.Cells[0, "PassageRate031500_" + subIdx].Value = r.PassageRate031500;
				this.sheGrading.Cells[0, "PassageRate026500_" + subIdx].Value = r.PassageRate026500;
				this.sheGrading.Cells[0, "PassageRate019000_" + subIdx].Value = r.PassageRate019000;
				this.sheGrading.Cells[0, "PassageRate013200_" + subIdx].Value = r.PassageRate013200;
				this.sheGrading.Cells[0, "PassageRate009500_" + subIdx].Value = r.PassageRate009500;
				this.sheGrading.Cells[0, "PassageRate004750_" + subIdx].Value = r.PassageRate004750;
				this.sheGrading.Cells[0, "PassageRate002360_" + subIdx].Value = r.PassageRate002360;
				this.sheGrading.Cells[0, "PassageRate001180_" + subIdx].Value = r.PassageRate001180;
				this.sheGrading.Cells[0, "PassageRate000600_" + subIdx].Value = r.PassageRate000600;
				this.sheGrading.Cells[0, "PassageRate000300_" + subIdx].Value = r.PassageRate000300;
				this.sheGrading.Cells[0, "PassageRate000150_" + subIdx].Value = r.PassageRate000150;
				this.sheGrading.Cells[0, "PassageRate000075_" + subIdx].Value = r.PassageRate000075;
				this.sheGrading.Cells[0, "PassageRateTray_" + subIdx].Value = r.PassageRateTray;
			}

			TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
			// Grading limits come from the material record and are only displayed; SaveScreen
			// writes back neither them nor the material ID and name.
			TrnMtr0010 mstMtr0010 = _usingPages[_curPageIndex].TrnMtr0010;

			this.txtMaterialID.Value = page.MaterialID;
			this.txtMaterialName.Value = page.MaterialName;

			this.sheGrading.Cells[0, "GradingMin053000"].Value = mstMtr0010.GradingMin053000;
			this.sheGrading.Cells[0, "GradingMin037500"].Value = mstMtr0010.GradingMin037500;
			this.sheGrading.Cells[0, "GradingMin031500"].Value = mstMtr0010.GradingMin031500;
			this.sheGrading.Cells[0, "GradingMin026500"].Value = mstMtr0010.GradingMin026500;
			this.sheGrading.Cells[0, "GradingMin019000"].Value = mstMtr0010.GradingMin019000;
			this.sheGrading.Cells[0, "GradingMin013200"].Value = mstMtr0010.GradingMin013200;
			this.sheGrading.Cells[0, "GradingMin009500"].Value = mstMtr0010.GradingMin009500;
			this.sheGrading.Cells[0, "GradingMin004750"].Value = mstMtr0010.GradingMin004750;
			this.sheGrading.Cells[0, "GradingMin002360"].Value = mstMtr0010.GradingMin002360;
			this.sheGrading.Cells[0, "GradingMin001180"].Value = mstMtr0010.GradingMin001180;
			this.sheGrading.Cells[0, "GradingMin000600"].Value = mstMtr0010.GradingMin000600;
			this.sheGrading.Cells[0, "GradingMin000300"].Value = mstMtr0010.GradingMin000300;
			this.sheGrading.Cells[0, "GradingMin000150"].Value = mstMtr0010.GradingMin000150;
			this.sheGrading.Cells[0, "GradingMin000075"].Value = mstMtr0010.GradingMin000075;
			this.sheGrading.Cells[0, "GradingMax053000"].Value = mstMtr0010.GradingMax053000;
			this.sheGrading.Cells[0, "GradingMax037500"].Value = mstMtr0010.GradingMax037500;
			this.sheGrading.Cells[0, "GradingMax031500"].Value = mstMtr0010.GradingMax031500;
			this.sheGrading.Cells[0, "GradingMax026500"].Value = mstMtr0010.GradingMax026500;
			this.sheGrading.Cells[0, "GradingMax019000"].Value = mstMtr0010.GradingMax019000;
			this.sheGrading.Cells[0, "GradingMax013200"].Value = mstMtr0010.GradingMax013200;
			this.sheGrading.Cells[0, "GradingMax009500"].Value = mstMtr0010.GradingMax009500;
			this.sheGrading.Cells[0, "GradingMax004750"].Value = mstMtr0010.GradingMax004750;
			this.sheGrading.Cells[0, "GradingMax002360"].Value = mstMtr0010.GradingMax002360;
			this.sheGrading.Cells[0, "GradingMax001180"].Value = mstMtr0010.GradingMax001180;
			this.sheGrading.Cells[0, "GradingMax000600"].Value = mstMtr0010.GradingMax000600;
			this.sheGrading.Cells[0, "GradingMax000300"].Value = mstMtr0010.GradingMax000300;
			this.sheGrading.Cells[0, "GradingMax000150"].Value = mstMtr0010.GradingMax000150;
			this.sheGrading.Cells[0, "GradingMax000075"].Value = mstMtr0010.GradingMax000075;

			// The graph is drawn from the store, not from the sheet, for the sample picked in
			// rdoGraphPointSelector.
			DrawGraph DrawGraph = new DrawGraph(_dataStore);
			DrawGraph.Mtr0100_Pave(page.PageID, rdoGraphPointSelector.Value, true, gphGrading.Graphics);
			this.gphGrading.Refresh();

			this.sheGrading.Redraw = true;
		}

		private void SaveScreen()
		{
			// Writes the header fields, average rates and every sample's masses and rates from the
			// controls back into the current page's store records, reversing the header and sample
			// part of LoadScreen. Each cell value is cast to decimal?, so a cell must hold a
			// decimal or null, or the cast throws InvalidCastException.
			TrnMtr0100 h = _usingPages[_curPageIndex].TrnMtr0100;

			h.SpecimenNo = this.txtSpecimenNo.Value;
			h.SamplingSite = this.txtSamplingSite.Value;
			h.TestDate = this.dteTestDate.Value;
			h.TesterName = this.txtTesterName.Value;
			h.SamplingDate = this.dteSamplingDate.Value;
			h.FreeText1 = this.txtFreeText1.Value;
			h.FreeText2 = this.txtFreeText2.Value;
			h.Comment = this.txtComment.Value;

			h.AvgPassageRate053000 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate053000"].Value;
			h.AvgPassageRate037500 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate037500"].Value;
			h.AvgPassageRate031500 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate031500"].Value;
			h.AvgPassageRate026500 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate026500"].Value;
			h.AvgPassageRate019000 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate019000"].Value;
			h.AvgPassageRate013200 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate013200"].Value;
			h.AvgPassageRate009500 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate009500"].Value;
			h.AvgPassageRate004750 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate004750"].Value;
			h.AvgPassageRate002360 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate002360"].Value;
			h.AvgPassageRate001180 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate001180"].Value;
			h.AvgPassageRate000600 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate000600"].Value;
			h.AvgPassageRate000300 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate000300"].Value;
			h.AvgPassageRate000150 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate000150"].Value;
			h.AvgPassageRate000075 = (decimal?)this.sheGrading.Cells[0, "AvgPassageRate000075"].Value;
			h.AvgPassageRateTray = (decimal?)this.sheGrading.Cells[0, "AvgPassageRateTray"].Value;

			List<TrnMtr0110> list = _usingPages[_curPageIndex].TrnMtr0110;
			for (int rowIndex = 0; rowIndex < list.Count; rowIndex++)
			{
				string subIdx = SfcConvert.ToString(rowIndex, "00");
				// Records are matched by RowIndex as in LoadScreen, so the cells ending in the
				// two-digit form of n always go to the record whose RowIndex is n.
				TrnMtr0110 r = list.Single(item => item.RowIndex == rowIndex);

				r.SampleMass = (decimal?)this.sheGrading.Cells[0, "SampleMass_" + subIdx].Value;

				r.ResidualMass053000 = (decimal?)this.sheGrading.Cells[0, "ResidualMass053000_" + subIdx].Value;
				r.ResidualMass037500 = (decimal?)this.sheGrading.Cells[0, "ResidualMass037500_" + subIdx].Value;
				r.ResidualMass031500 = (decimal?)this.sheGrading.Cells[0, "ResidualMass031500_" + subIdx].Value;
				r.ResidualMass026500 = (decimal?)this.sheGrading.Cells[0, "ResidualMass026500_" + subIdx].Value;
				r.ResidualMass019000 = (decimal?)this.sheGrading.Cells[0, "ResidualMass019000_" + subIdx].Value;
				r.ResidualMass013200 = (decimal?)this.sheGrading.Cells[0, "ResidualMass013200_" + subIdx].Value;
				r.ResidualMass009500 = (decimal?)this.sheGrading.Cells[0, "ResidualMass009500_" + subIdx].Value;
				r.ResidualMass004750 = (decimal?)this.sheGrading.Cells[0, "ResidualMass004750_" + subIdx].Value;
				r.ResidualMass002360 = (decimal?)this.sheGrading.Cells[0, "ResidualMass002360_" + subIdx].Value;
				r.ResidualMass001180 = (decimal?)this.sheGrading.Cells[0, "ResidualMass001180_" + subIdx].Value;
				r.ResidualMass000600 = (decimal?)this.sheGrading.Cells[0, "ResidualMass000600_" + subIdx].Value;
				r.ResidualMass000300 = (decimal?)this.sheGrading.Cells[0, "ResidualMass000300_" + subIdx].Value;
				r.ResidualMass000150 = (decimal?)this.sheGrading.Cells[0, "ResidualMass000150_" + subIdx].Value;
				r.ResidualMass000075 = (decimal?)this.sheGrading.Cells[0, "ResidualMass000075_" + subIdx].Value;
				r.ResidualMassTray = (decimal?)this.sheGrading.Cells[0, "ResidualMassTray_" + subIdx].Value;

				r.ResidualRate053000 = (decimal?)this.sheGrading.Cells[0, "ResidualRate053000_" + subIdx].Value;
				r.ResidualRate037500 = (decimal?)this.sheGrading.Cells[0, "ResidualRate037500_" + subIdx].Value;
				r.ResidualRate031500 = (decimal?)this.sheGrading.Cells[0, "ResidualRate031500_" + subIdx].Value;
				r.ResidualRate026500 = (decimal?)this.sheGrading.Cells[0, "ResidualRate026500_" + subIdx].Value;
				r.ResidualRate019000 = (decimal?)this.sheGrading.Cells[0, "ResidualRate019000_" + subIdx].Value;
				r.ResidualRate013200 = (decimal?)this.sheGrading.Cells[0, "ResidualRate013200_" + subIdx].Value;
				r.ResidualRate009500 = (decimal?)this.sheGrading.Cells[0, "ResidualRate009500_" + subIdx].Value;
				r.ResidualRate004750 = (decimal?)this.sheGrading.Cells[0, "ResidualRate004750_" + subIdx].Value;
				r.ResidualRate002360 = (decimal?)this.sheGrading.Cells[0, "ResidualRate002360_" + subIdx].Value;
				r.ResidualRate001180 = (decimal?)this.sheGrading.Cells[0, "ResidualRate001180_" + subIdx].Value;
				r.ResidualRate000600 = (decimal?)this.sheGrading.Cells[0, "ResidualRate000600_" + subIdx].Value;
				r.ResidualRate000300 = (decimal?)this.sheGrading.Cells[0, "ResidualRate000300_" + subIdx].Value;
				r.ResidualRate000150 = (decimal?)this.sheGrading.Cells[0, "ResidualRate000150_" + subIdx].Value;
				r.ResidualRate000075 = (decimal?)this.sheGrading.Cells[0, "ResidualRate000075_" + subIdx].Value;
				r.ResidualRateTray = (decimal?)this.sheGrading.Cells[0, "ResidualRateTray_" + subIdx].Value;

				r.PassageRate053000 = (decimal?)this.sheGrading.Cells[0, "PassageRate053000_" + subIdx].Value;
				r.PassageRate037500 = (decimal?)this.sheGrading.Cells[0, "PassageRate037500_" + subIdx].Value;
				r.PassageRate031500 = (decimal?)this.sheGrading.Cells[0, "PassageRate031500_" + subIdx].Value;
				r.PassageRate026500 = (decimal?)this.sheGrading.Cells[0, "PassageRate026500_" + subIdx].Value;
				r.PassageRate019000 = (decimal?)this.sheGrading.Cells[0, "PassageRate019000_" + subIdx].Value;
				r.PassageRate013200 = (decimal?)this.sheGrading.Cells[0, "PassageRate013200_" + subIdx].Value;
				r.PassageRate009500 = (decimal?)this.sheGrading.Cells[0, "PassageRate009500_" + subIdx].Value;
				r.PassageRate004750 = (decimal?)this.sheGrading.Cells[0, "PassageRate004750_" + subIdx].Value;
				r.PassageRate002360 = (decimal?)this.sheGrading.Cells[0, "PassageRate002360_" + subIdx].Value;
				r.PassageRate001180 = (decimal?)this.sheGrading.Cells[0, "PassageRate001180_" + subIdx].Value;
				r.PassageRate000600 = (decimal?)this.sheGrading.Cells[0, "PassageRate000600_" + subIdx].Value;
				r.PassageRate000300 = (decimal?)this.sheGrading.Cells[0, "PassageRate000300_" + subIdx].Value;
				r.PassageRate000150 = (decimal?)this.sheGrading.Cells[0, "PassageRate000150_" + subIdx].Value;
				r.PassageRate000075 = (decimal?)this.sheGrading.Cells[0, "PassageRate000075_" + subIdx].Value;
				r.PassageRateTray = (decimal?)this.sheGrading.Cells[0, "PassageRateTray_" + subIdx].Value;
			}
		}

		private void SetGraphBoxString()
		{
			// Fills the sieve and rate boxes for the active point, and clears both when there is
			// no active point. A null selection counts as -1, which reads the averages from
			// TrnMtr0100; otherwise the selected sample's TrnMtr0110 is read.
			int targetIndex = (this.rdoGraphPointSelector.Value ?? -1);

			string grading = null;
			decimal? passageRate = null;

			SfcGraphBox.GraphPoint activePoint = this.gphGrading.ActivePoint;
			if (activePoint != null)
			{
				// Finds the active point's position in Items by reference; that position is also
				// its SieveSize index. If no item matches, activeIndex stays 0 and the 53 sieve is
				// shown.
				int activeIndex = 0;
				for (int i = 0; i < this.gphGrading.Items.Count; i++)
				{
					if (activePoint == this.gphGrading.Items[i])
					{
						activeIndex = i;
						break;
					}
				}

				// For the point at index 0 this shows the 53 sieve's display text; the rate box
				// stays empty when the stored rate is null.
				grading = SieveSize.ViewString[activeIndex];

				if (targetIndex == -1)
				{
					TrnMtr0100 mtr0100 = _usingPages[_curPageIndex].TrnMtr0100;
					switch (activeIndex)
					{
						case (int)SieveSize.Index._53: passageRate = mtr0100.AvgPassageRate053000; break;
						case (int)SieveSize.Index._37_5: passageRate = mtr0100.AvgPassageRate037500; break;
						case (int)SieveSize.Index._31_5: passageRate = mtr0100.AvgPassageRate031500; break;
						case (int)SieveSize.Index._26_5: passageRate = mtr0100.AvgPassageRate026500; break;
						case (int)SieveSize.Index._19: passageRate = mtr0100.AvgPassageRate019000; break;
						case (int)SieveSize.Index._13_2: passageRate = mtr0100.AvgPassageRate013200; break;
						case (int)SieveSize.Index._9_5: passageRate = mtr0100.AvgPassageRate009500; break;
						case (int)SieveSize.Index._4_75: passageRate = mtr0100.AvgPassageRate004750; break;
						case (int)SieveSize.Index._2_36: passageRate = mtr0100.AvgPassageRate002360; break;
						case (int)SieveSize.Index._1_18: passageRate = mtr0100.AvgPassageRate001180; break;
						case (int)SieveSize.Index._0_6: passageRate = mtr0100.AvgPassageRate000600; break;
						case (int)SieveSize.Index._0_3: passageRate = mtr0100.AvgPassageRate000300; break;
						case (int)SieveSize.Index._0_15: passageRate = mtr0100.AvgPassageRate000150; break;
						case (int)SieveSize.Index._0_075: passageRate = mtr0100.AvgPassageRate000075; break;
					}
				}
				else
				{
					// The sample is taken by list position, unlike LoadScreen and SaveScreen,
					// which match RowIndex, so the list is expected in RowIndex order.
					TrnMtr0110 trnMtr0110 = _usingPages[_curPageIndex].TrnMtr0110[targetIndex];
					switch (activeIndex)
					{
						case (int)SieveSize.Index._53: passageRate = trnMtr0110.PassageRate053000; break;
						case (int)SieveSize.Index._37_5: passageRate = trnMtr0110.PassageRate037500; break;
						case (int)SieveSize.Index._31_5: passageRate = trnMtr0110.PassageRate031500; break;
						case (int)SieveSize.Index._26_5: passageRate = trnMtr0110.PassageRate026500; break;
						case (int)SieveSize.Index._19: passageRate = trnMtr0110.PassageRate019000; break;
						case (int)SieveSize.Index._13_2: passageRate = trnMtr0110.PassageRate013200; break;
						case (int)SieveSize.Index._9_5: passageRate = trnMtr0110.PassageRate009500; break;
						case (int)SieveSize.Index._4_75: passageRate = trnMtr0110.PassageRate004750; break;
						case (int)SieveSize.Index._2_36: passageRate = trnMtr0110.PassageRate002360; break;
						case (int)SieveSize.Index._1_18: passageRate = trnMtr0110.PassageRate001180; break;
						case (int)SieveSize.Index._0_6: passageRate = trnMtr0110.PassageRate000600; break;
						case (int)SieveSize.Index._0_3: passageRate = trnMtr0110.PassageRate000300; break;
						case (int)SieveSize.Index._0_15: passageRate = trnMtr0110.PassageRate000150; break;
						case (int)SieveSize.Index._0_075: passageRate = trnMtr0110.PassageRate000075; break;
					}
				}
			}

			this.txtGraphPointGrading.Value = grading;
			this.numGraphPointPassageRate.Value = passageRate;
		}

		private SfcGraphBox.GraphPoint GetNextGraphPoint()
		{
			// Returns the item after the active point, or null when the active point is the last
			// one, with no wrap-around. With no active point it starts at the first item, and with
			// no items it returns null.
			SfcGraphBox.GraphPoint nextPoint = null;
			SfcGraphBox.GraphPoint activePoint = this.gphGrading.ActivePoint;
			if (activePoint != null)
			{
				for (int i = 0; i < this.gphGrading.Items.Count; i++)
				{
					if (activePoint == this.gphGrading.Items[i])
					{
						if (i >= this.gphGrading.Items.Count - 1)
						{
							break;
						}
						nextPoint = this.gphGrading.Items[i + 1];
						break;
					}
				}
			}
			else if (this.gphGrading.Items.Count > 0)
			{
				nextPoint = this.gphGrading.Items[0];
			}
			return nextPoint;
		}

		private SfcGraphBox.GraphPoint GetPreviousGraphPoint()
		{
			// Mirror of GetNextGraphPoint: the item before the active one, null at the first item,
			// and the last item when nothing is active.
			SfcGraphBox.GraphPoint previousPoint = null;
			SfcGraphBox.GraphPoint activePoint = this.gphGrading.ActivePoint;
			if (activePoint != null)
			{
				for (int i = 0; i < this.gphGrading.Items.Count; i++)
				{
					if (activePoint == this.gphGrading.Items[i])
					{
						if (i <= 0)
						{
							break;
						}
						previousPoint = this.gphGrading.Items[i - 1];
						break;
					}
				}
			}
			else if (this.gphGrading.Items.Count > 0)
			{
				previousPoint = this.gphGrading.Items[this.gphGrading.Items.Count - 1];
			}
			return previousPoint;
		}


		/// <param name="targetIndex">対象とする試料番号(-1なら平均)</param>
		private void SetGraphPointLocation(int? targetIndex)
		{
			//計算以外であればここで抜けチェック(グラフポイントを表示しない)
			if (AppSettings.CalculationMode == CalculationMode.Normal)
			{
				return;
			}

			// Moves each point marker to its sieve's log size on X and the selected record's
			// passage rate on Y, with a null selection meaning the average. Only Normal mode
			// returns early above; there SetRecalcFrame keeps the points hidden.
			int sampleIndex = targetIndex ?? -1;

			decimal[] sieveLog = SieveSize.Log;

			// There is one slot per graph point, in Items order, 53 first and 0.075 last; the tray
			// has no point. SieveSize.Log must use the same order, because sieveLog[i] gives the X of
			// point i.
			decimal?[] passageRate = new decimal?[SieveSize.Count];
			// The average fills the slots from the header's average rates and a sample from its
			// TrnMtr0110 taken by list position; both fill in the same 53-to-0.075 order.
			if (sampleIndex == -1)
			{
				TrnMtr0100 mtr0100 = _usingPages[_curPageIndex].TrnMtr0100;
				int p = 0;
				passageRate[p++] = mtr0100.AvgPassageRate053000;
				passageRate[p++] = mtr0100.AvgPassageRate037500;
				passageRate[p++] = mtr0100.AvgPassageRate031500;
				passageRate[p++] = mtr0100.AvgPassageRate026500;
				passageRate[p++] = mtr0100.AvgPassageRate019000;
				passageRate[p++] = mtr0100.AvgPassageRate013200;
				passageRate[p++] = mtr0100.AvgPassageRate009500;
				passageRate[p++] = mtr0100.AvgPassageRate004750;
				passageRate[p++] = mtr0100.AvgPassageRate002360;
				passageRate[p++] = mtr0100.AvgPassageRate001180;
				passageRate[p++] = mtr0100.AvgPassageRate000600;
				passageRate[p++] = mtr0100.AvgPassageRate000300;
				passageRate[p++] = mtr0100.AvgPassageRate000150;
				passageRate[p++] = mtr0100.AvgPassageRate000075;
			}
			else
			{
				TrnMtr0110 trnMtr0110 = _usingPages[_curPageIndex].TrnMtr0110[sampleIndex];
				int p = 0;
				passageRate[p++] = trnMtr0110.PassageRate053000;
				passageRate[p++] = trnMtr0110.PassageRate037500;
				passageRate[p++] = trnMtr0110.PassageRate031500;
				passageRate[p++] = trnMtr0110.PassageRate026500;
				passageRate[p++] = trnMtr0110.PassageRate019000;
				passageRate[p++] = trnMtr0110.PassageRate013200;
				passageRate[p++] = trnMtr0110.PassageRate009500;
				passageRate[p++] = trnMtr0110.PassageRate004750;
				passageRate[p++] = trnMtr0110.PassageRate002360;
				passageRate[p++] = trnMtr0110.PassageRate001180;
				passageRate[p++] = trnMtr0110.PassageRate000600;
				passageRate[p++] = trnMtr0110.PassageRate000300;
				passageRate[p++] = trnMtr0110.PassageRate000150;
				passageRate[p++] = trnMtr0110.PassageRate000075;
			}

			for (int i = 0; i < passageRate.Length; i++)
			{
				bool hidePoint = false;
				if (!passageRate[i].HasValue)
				{
					hidePoint = true;
				}

				// A point with no rate is parked at (-100, -100), outside the graph box, rather
				// than removed, so it keeps its slot in Items and every index still matches its
				// sieve.
				if (hidePoint)
				{
					gphGrading.Items[i].Location = new Point(-100, -100);
				}
				else
				{
					PointF p = PointF.Empty;
					p.X = (float)sieveLog[i];
					p.Y = (float)passageRate[i].Value;
					// The coordinate pair is mapped onto pixels through the draw area set in the
					// constructor and then truncated to whole pixels; a 50 percent rate, for
					// example, lands on row 176.
					p = gphGrading.Graphics.DefaultCoordInfo.ConvertToPagePoint(p);
					gphGrading.Items[i].Location = new Point((int)p.X, (int)p.Y);
				}
			}
		}

		private void UpdateAdditionValue(GraphPointMoveType moveType, int? targetIndex)
		{
			// Changes the active point's passage rate in the store, for the average or one sample,
			// then runs a reverse calculation for that sieve and a full recalculation of the page.
			// It changes only the store, so callers run SaveScreen before it and LoadScreen after
			// it.
			int sampleIndex = targetIndex ?? -1;

			//変更先のデータ
			TrnMtr0100 mt0100 = null;
			TrnMtr0110 mt0110 = null;
			// If the active sieve's rate is null, nothing is changed and no calculation runs,
			// because a step or a drag needs an existing value. An ActivePointIndex that matches
			// no case, such as -1, passes these checks.
			if (sampleIndex == -1)
			{
				mt0100 = _usingPages[_curPageIndex].TrnMtr0100;
				switch (this.gphGrading.ActivePointIndex)
				{
					case (int)SieveSize.Index._53: if (mt0100.AvgPassageRate053000 == null) return; break;
					case (int)SieveSize.Index._37_5: if (mt0100.AvgPassageRate037500 == null) return; break;
					case (int)SieveSize.Index._31_5: if (mt0100.AvgPassageRate031500 == null) return; break;
					case (int)SieveSize.Index._26_5: if (mt0100.AvgPassageRate026500 == null) return; break;
					case (int)SieveSize.Index._19: if (mt0100.AvgPassageRate019000 == null) return; break;
					case (int)SieveSize.Index._13_2: if (mt0100.AvgPassageRate013200 == null) return; break;
					case (int)SieveSize.Index._9_5: if (mt0100.AvgPassageRate009500 == null) return; break;
					case (int)SieveSize.Index._4_75: if (mt0100.AvgPassageRate004750 == null) return; break;
					case (int)SieveSize.Index._2_36: if (mt0100.AvgPassageRate002360 == null) return; break;
					case (int)SieveSize.Index._1_18: if (mt0100.AvgPassageRate001180 == null) return; break;
					case (int)SieveSize.Index._0_6: if (mt0100.AvgPassageRate000600 == null) return; break;
					case (int)SieveSize.Index._0_3: if (mt0100.AvgPassageRate000300 == null) return; break;
					case (int)SieveSize.Index._0_15: if (mt0100.AvgPassageRate000150 == null) return; break;
					case (int)SieveSize.Index._0_075: if (mt0100.AvgPassageRate000075 == null) return; break;
				}
			}
			else
			{
				mt0110 = _usingPages[_curPageIndex].TrnMtr0110[sampleIndex];
				switch (this.gphGrading.ActivePointIndex)
				{
					case (int)SieveSize.Index._53: if (mt0110.PassageRate053000 == null) return; break;
					case (int)SieveSize.Index._37_5: if (mt0110.PassageRate037500 == null) return; break;
					case (int)SieveSize.Index._31_5: if (mt0110.PassageRate031500 == null) return; break;
					case (int)SieveSize.Index._26_5: if (mt0110.PassageRate026500 == null) return; break;
					case (int)SieveSize.Index._19: if (mt0110.PassageRate019000 == null) return; break;
					case (int)SieveSize.Index._13_2: if (mt0110.PassageRate013200 == null) return; break;
					case (int)SieveSize.Index._9_5: if (mt0110.PassageRate009500 == null) return; break;
					case (int)SieveSize.Index._4_75: if (mt0110.PassageRate004750 == null) return; break;
					case (int)SieveSize.Index._2_36: if (mt0110.PassageRate002360 == null) return; break;
					case (int)SieveSize.Index._1_18: if (mt0110.PassageRate001180 == null) return; break;
					case (int)SieveSize.Index._0_6: if (mt0110.PassageRate000600 == null) return; break;
					case (int)SieveSize.Index._0_3: if (mt0110.PassageRate000300 == null) return; break;
					case (int)SieveSize.Index._0_15: if (mt0110.PassageRate000150 == null) return; break;
					case (int)SieveSize.Index._0_075: if (mt0110.PassageRate000075 == null) return; break;
				}
			}

			switch (moveType)
			{
				case GraphPointMoveType.PlusY:
				case GraphPointMoveType.MinusY:
					{
						//0.50を+-0.50と言う風に上下で+-してくれ
						decimal addVal = 0.50m;
						// PlusY adds 0.50 and MinusY subtracts it, so a rate of 42.30 becomes
						// 42.80 or 41.80.
						addVal *= moveType == GraphPointMoveType.PlusY ? 1 : -1;

						if (sampleIndex == -1) //平均
						{
							switch (this.gphGrading.ActivePointIndex)
							{
								case (int)SieveSize.Index._53: mt0100.AvgPassageRate053000 = mt0100.AvgPassageRate053000 + addVal; break;
								case (int)SieveSize.Index._37_5: mt0100.AvgPassageRate037500 = mt0100.AvgPassageRate037500 + addVal; break;
								case (int)SieveSize.Index._31_5: mt0100.AvgPassageRate031500 = mt0100.AvgPassageRate031500 + addVal; break;
								case (int)SieveSize.Index._26_5: mt0100.AvgPassageRate026500 = mt0100.AvgPassageRate026500 + addVal; break;
								case (int)SieveSize.Index._19: mt0100.AvgPassageRate019000 = mt0100.AvgPassageRate019000 + addVal; break;
								case (int)SieveSize.Index._13_2: mt0100.AvgPassageRate013200 = mt0100.AvgPassageRate013200 + addVal; break;
								case (int)SieveSize.Index._9_5: mt0100.AvgPassageRate009500 = mt0100.AvgPassageRate009500 + addVal; break;
								case (int)SieveSize.Index._4_75: mt0100.AvgPassageRate004750 = mt0100.AvgPassageRate004750 + addVal; break;
								case (int)SieveSize.Index._2_36: mt0100.AvgPassageRate002360 = mt0100.AvgPassageRate002360 + addVal; break;
								case (int)SieveSize.Index._1_18: mt0100.AvgPassageRate001180 = mt0100.AvgPassageRate001180 + addVal; break;
								case (int)SieveSize.Index._0_6: mt0100.AvgPassageRate000600 = mt0100.AvgPassageRate000600 + addVal; break;
								case (int)SieveSize.Index._0_3: mt0100.AvgPassageRate000300 = mt0100.AvgPassageRate000300 + addVal; break;
								case (int)SieveSize.Index._0_15: mt0100.AvgPassageRate000150 = mt0100.AvgPassageRate000150 + addVal; break;
								case (int)SieveSize.Index._0_075: mt0100.AvgPassageRate000075 = mt0100.AvgPassageRate000075 + addVal; break;
							}
						}
						else
						{
							switch (this.gphGrading.ActivePointIndex)
							{
								case (int)SieveSize.Index._53: mt0110.PassageRate053000 = mt0110.PassageRate053000 + addVal; break;
								case (int)SieveSize.Index._37_5: mt0110.PassageRate037500 = mt0110.PassageRate037500 + addVal; break;
								case (int)SieveSize.Index._31_5: mt0110.PassageRate031500 = mt0110.PassageRate031500 + addVal; break;
								case (int)SieveSize.Index._26_5: mt0110.PassageRate026500 = mt0110.PassageRate026500 + addVal; break;
								case (int)SieveSize.Index._19: mt0110.PassageRate019000 = mt0110.PassageRate019000 + addVal; break;
								case (int)SieveSize.Index._13_2: mt0110.PassageRate013200 = mt0110.PassageRate013200 + addVal; break;
								case (int)SieveSize.Index._9_5: mt0110.PassageRate009500 = mt0110.PassageRate009500 + addVal; break;
								case (int)SieveSize.Index._4_75: mt0110.PassageRate004750 = mt0110.PassageRate004750 + addVal; break;
								case (int)SieveSize.Index._2_36: mt0110.PassageRate002360 = mt0110.PassageRate002360 + addVal; break;
								case (int)SieveSize.Index._1_18: mt0110.PassageRate001180 = mt0110.PassageRate001180 + addVal; break;
								case (int)SieveSize.Index._0_6: mt0110.PassageRate000600 = mt0110.PassageRate000600 + addVal; break;
								case (int)SieveSize.Index._0_3: mt0110.PassageRate000300 = mt0110.PassageRate000300 + addVal; break;
								case (int)SieveSize.Index._0_15: mt0110.PassageRate000150 = mt0110.PassageRate000150 + addVal; break;
								case (int)SieveSize.Index._0_075: mt0110.PassageRate000075 = mt0110.PassageRate000075 + addVal; break;
							}
						}
						break;
					}
				case GraphPointMoveType.Drag:
					{
						// The dragged point's pixel location is converted back to the coordinate
						// space, and its unrounded Y becomes the new rate, so a point dropped on
						// pixel row 176 gives 50. X is ignored, since each point may only move
						// within a one-pixel-wide column.
						PointF p = this.gphGrading.Graphics.DefaultCoordInfo.ConvertToDrawPoint(this.gphGrading.ActivePoint.Location);
						if (sampleIndex == -1)
						{
							switch (this.gphGrading.ActivePointIndex)
							{
								case (int)SieveSize.Index._53: mt0100.AvgPassageRate053000 = (decimal)p.Y; break;
								case (int)SieveSize.Index._37_5: mt0100.AvgPassageRate037500 = (decimal)p.Y; break;
								case (int)SieveSize.Index._31_5: mt0100.AvgPassageRate031500 = (decimal)p.Y; break;
								case (int)SieveSize.Index._26_5: mt0100.AvgPassageRate026500 = (decimal)p.Y; break;
								case (int)SieveSize.Index._19: mt0100.AvgPassageRate019000 = (decimal)p.Y; break;
								case (int)SieveSize.Index._13_2: mt0100.AvgPassageRate013200 = (decimal)p.Y; break;
								case (int)SieveSize.Index._9_5: mt0100.AvgPassageRate009500 = (decimal)p.Y; break;
								case (int)SieveSize.Index._4_75: mt0100.AvgPassageRate004750 = (decimal)p.Y; break;
								case (int)SieveSize.Index._2_36: mt0100.AvgPassageRate002360 = (decimal)p.Y; break;
								case (int)SieveSize.Index._1_18: mt0100.AvgPassageRate001180 = (decimal)p.Y; break;
								case (int)SieveSize.Index._0_6: mt0100.AvgPassageRate000600 = (decimal)p.Y; break;
								case (int)SieveSize.Index._0_3: mt0100.AvgPassageRate000300 = (decimal)p.Y; break;
								case (int)SieveSize.Index._0_15: mt0100.AvgPassageRate000150 = (decimal)p.Y; break;
								case (int)SieveSize.Index._0_075: mt0100.AvgPassageRate000075 = (decimal)p.Y; break;
							}
						}
						else
						{
							switch (this.gphGrading.ActivePointIndex)
							{
								case (int)SieveSize.Index._53: mt0110.PassageRate053000 = (decimal)p.Y; break;
								case (int)SieveSize.Index._37_5: mt0110.PassageRate037500 = (decimal)p.Y; break;
								case (int)SieveSize.Index._31_5: mt0110.PassageRate031500 = (decimal)p.Y; break;
								case (int)SieveSize.Index._26_5: mt0110.PassageRate026500 = (decimal)p.Y; break;
								case (int)SieveSize.Index._19: mt0110.PassageRate019000 = (decimal)p.Y; break;
								case (int)SieveSize.Index._13_2: mt0110.PassageRate013200 = (decimal)p.Y; break;
								case (int)SieveSize.Index._9_5: mt0110.PassageRate009500 = (decimal)p.Y; break;
								case (int)SieveSize.Index._4_75: mt0110.PassageRate004750 = (decimal)p.Y; break;
								case (int)SieveSize.Index._2_36: mt0110.PassageRate002360 = (decimal)p.Y; break;
								case (int)SieveSize.Index._1_18: mt0110.PassageRate001180 = (decimal)p.Y; break;
								case (int)SieveSize.Index._0_6: mt0110.PassageRate000600 = (decimal)p.Y; break;
								case (int)SieveSize.Index._0_3: mt0110.PassageRate000300 = (decimal)p.Y; break;
								case (int)SieveSize.Index._0_15: mt0110.PassageRate000150 = (decimal)p.Y; break;
								case (int)SieveSize.Index._0_075: mt0110.PassageRate000075 = (decimal)p.Y; break;
							}
						}
					}
					break;
			}

			TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;

			//計算モード
			Calculation Calculation = new Calculation(_dataStore);
			// An average change goes through RevMtr0100_AvgPassageRate with the sieve index, and a
			// sample change through RevMtr0100_PassageRate with the sample index and then the
			// sieve index. Mtr0100_AllPassageRate then recomputes the page from the updated store,
			// and these calls also run when no case above matched.
			if (sampleIndex == -1) //平均
			{
				//質量
				Calculation.RevMtr0100_AvgPassageRate(page.PageID, this.gphGrading.ActivePointIndex);
			}
			else
			{
				//代入値
				Calculation.RevMtr0100_PassageRate(page.PageID, sampleIndex, this.gphGrading.ActivePointIndex);
			}

			//再計算
			Calculation.Mtr0100_AllPassageRate(page.PageID);
		}

		private int GetSheetCellIndex(string cellKey)
		{
			// Returns the number after the first underscore, or -1 when the key is null, has no
			// underscore or that part is not an integer. PassageRate053000_01 gives 1,
			// SampleMass_00 gives 0 and AvgPassageRate053000 gives -1.
			int rv = -1;
			if (cellKey != null)
			{
				string[] arr = cellKey.Split('_');
				if (arr.Length >= 2)
				{
					string tmp = arr[1];
					int value;
					if (int.TryParse(tmp, out value))
					{
						rv = value;
					}
				}
			}
			return rv;
		}

		private string GetSheetCellName(string cellKey)
		{
			// Returns the text before the first underscore, such as PassageRate053000 for
			// PassageRate053000_01, or the whole key when it has no underscore; a null key gives
			// null.
			string rv = null;
			if (cellKey != null)
			{
				string[] arr = cellKey.Split('_');
				if (arr.Length >= 1)
				{
					rv = arr[0];
				}
			}
			return rv;
		}

		#endregion

		#region イベント処理

		private void Frame_Load(object sender, EventArgs e)
		{
			// Loading runs in a fixed order: LoadPage fills _usingPages and activates the last
			// row, EnterPage sets _curPageIndex from that row, LoadScreen needs that index, and
			// SetRecalcFrame needs the loaded page. Meanwhile _isLoading blocks the selector
			// handler.
			_isLoading = true;
			LoadPage();
			EnterPage();
			LoadScreen();
			SetRecalcFrame();
			_isLoading = false;

			//常に表示
			this.pnlComment.Visible = true;
			// The panel is made visible and then toggled here, so it ends hidden with the button
			// labelled to show it.
			this.btnComment_Click(this.btnComment, new EventArgs());

			//ロード完了時順番に選択してもらう
			this.sheGrading.ActiveCellKey = "SampleMass_00";
		}

		private void Frame_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//画面編集値 to Store
			SaveScreen();
			// Runs after SaveScreen has written the page to the store, so the row colours match
			// the saved data; nothing here cancels the close.
			RefreshPage();
		}

		private void shePageSelector_EnteredCell(object sender, EventArgs e)
		{
			// Ignores row changes during Frame_Load. Otherwise the old page is saved while
			// _curPageIndex still names it, then EnterPage switches to the new row and the screen
			// and mode are rebuilt for it.
			if (_isLoading)
			{
				return;
			}

			//画面編集値 to Store
			SaveScreen();
			RefreshPage();
			//Store to 画面
			EnterPage();
			LoadScreen();
			SetRecalcFrame();
		}

		private void sfcControl_ValueModified(object sender, EventArgs e)
		{
			// A sheet edit saves the whole screen to the store. In Reverse mode an edited passage
			// or average cell also drives a reverse calculation before the full recalculation, and
			// then the sheet, the curve and the points are rebuilt from the store.
			if (sender == this.sheGrading)
			{
				SaveScreen();
				TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;

				//計算モード
				Calculation Calculation = new Calculation(_dataStore);
				if (AppSettings.CalculationMode == CalculationMode.Reverse)
				{
					string cellKey = this.sheGrading.ActiveCellKey;
					// A PassageRate key carries the sample number as its suffix, and the active
					// row inside the sheet record is passed as the sieve index, in the same
					// argument order UpdateAdditionValue uses. Average keys have no suffix, so
					// only the row is passed, and other cells such as masses go straight to the
					// full recalculation.
					if (cellKey.StartsWith("PassageRate"))
					{
						int colIndex = GetSheetCellIndex(cellKey);
						int rowIndex = this.sheGrading.ActivePosition.Row;
						Calculation.RevMtr0100_PassageRate(page.PageID, colIndex, rowIndex);
					}
					else if (cellKey.StartsWith("AvgPassageRate"))
					{
						int sieveIndex = this.sheGrading.ActivePosition.Row;
						Calculation.RevMtr0100_AvgPassageRate(page.PageID, sieveIndex);
					}
				}
				//再計算
				Calculation.Mtr0100_AllPassageRate(page.PageID);

				//シート表示
				LoadScreen();

				DrawGraph DrawGraph = new DrawGraph(_dataStore);
				DrawGraph.Mtr0100_Pave(page.PageID, rdoGraphPointSelector.Value, true, gphGrading.Graphics);
				this.gphGrading.Refresh();
				SetGraphPointLocation(this.rdoGraphPointSelector.Value);
			}
			else if (sender == this.rdoGraphPointSelector)
			{
				// Changing the selected sample only refreshes the boxes, the curve and the point
				// positions; nothing is saved or recalculated.
				SetGraphBoxString();

				TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
				DrawGraph DrawGraph = new DrawGraph(_dataStore);
				DrawGraph.Mtr0100_Pave(page.PageID, rdoGraphPointSelector.Value, true, gphGrading.Graphics);
				this.gphGrading.Refresh();
				SetGraphPointLocation(this.rdoGraphPointSelector.Value);
			}
		}

		private void gphGrading_ValueModified(object sender, EventArgs e)
		{
			//画面編集値 to Store
			SaveScreen();
			// The new rate from a drag is stored between SaveScreen and LoadScreen.
			// SetGraphPointLocation is not called here, so the dragged point stays where it was
			// dropped instead of moving to a position recomputed from the store.
			UpdateAdditionValue(GraphPointMoveType.Drag, this.rdoGraphPointSelector.Value);
			//Store to 画面
			LoadScreen();
			
			TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
			DrawGraph DrawGraph = new DrawGraph(_dataStore);
			DrawGraph.Mtr0100_Pave(page.PageID, rdoGraphPointSelector.Value, true, gphGrading.Graphics);
			this.gphGrading.Refresh();

			SetGraphBoxString();
		}

		private void gphGrading_GraphPointClick(object sender, EventArgs e)
		{
			// Moves focus from the graph to the radio group, then updates the boxes for the point
			// that was clicked.
			this.rdoGraphPointSelector.Select();
			SetGraphBoxString();
		}

		private void btnGraphPointMover_Click(object sender, EventArgs e)
		{
			//画面編集値 to Store
			SaveScreen();
			// Both arrow buttons share this handler and the sender picks the step direction; any
			// other sender still saves, reloads and marks the frame modified without changing a
			// rate.
			if (sender == this.btnGraphPointMovePlusY)
			{
				UpdateAdditionValue(GraphPointMoveType.PlusY, this.rdoGraphPointSelector.Value);
			}
			else if (sender == this.btnGraphPointMoveMinusY)
			{
				UpdateAdditionValue(GraphPointMoveType.MinusY, this.rdoGraphPointSelector.Value);
			}
			//Store to 画面
			LoadScreen();
			// Marks the frame as modified because the store was changed through code rather than
			// by editing a control.
			this.ControlsModified = true;

			TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
			DrawGraph DrawGraph = new DrawGraph(_dataStore);
			DrawGraph.Mtr0100_Pave(page.PageID, rdoGraphPointSelector.Value, true, gphGrading.Graphics);
			this.gphGrading.Refresh();
			SetGraphPointLocation(this.rdoGraphPointSelector.Value);
			
			SetGraphBoxString();
		}

		private void btnGraphPointSelecter_Click(object sender, EventArgs e)
		{
			SfcGraphBox.GraphPoint point = null;
			// The Next button, the right-hand one in the group, picks the previous item and the
			// left-hand Previous button picks the next one. Items run from 53 at the right of the
			// graph to 0.075 at the left, so each button moves the selection toward its own side.
			if (sender == this.btnGraphPointSelectNext)
			{
				point = GetPreviousGraphPoint();
			}
			else if (sender == this.btnGraphPointSelectPrevious)
			{
				point = GetNextGraphPoint();
			}

			// At either end no point is returned and the active point stays as it is.
			if (point != null)
			{
				this.gphGrading.ActivePoint = point;
				SetGraphBoxString();
			}
		}

		private void btnCopyData_Click(object sender, EventArgs e)
		{
			// The dialog receives the page list and the selector row to start from, and on OK
			// reports the chosen page in SourcePageID.
			CopyDataDialog.ReturnValue returnValue = new CopyDataDialog.ReturnValue();
			returnValue.ViewPages = _usingPages;
			returnValue.InitMRowIndex = this.shePageSelector.ActiveMRowIndex;
			CopyDataDialog Dialog = new CopyDataDialog(returnValue);
			DialogResult rv = Dialog.ShowDialog(this);
			// The dialog is disposed before its result is acted on; afterwards only the
			// ReturnValue object passed in is read.
			Dialog.Dispose();

			if (rv == DialogResult.OK)
			{
				//画面編集値 to Store
				SaveScreen();

				StoreTrnMtrPage toPage = _usingPages[_curPageIndex];
				// Single throws if no page in _usingPages, or more than one, has the chosen
				// PageID.
				StoreTrnMtrPage fromPage = _usingPages.Single(row => row.TrnMtrPage.PageID == returnValue.SourcePageID);

				// Key, page and navigation members are excluded, so only test values are copied
				// and each record keeps its own identity and links.
				string[] ignoreMemberNames = { "FolderID", "FileID", "PageID", "RowIndex", "TrnMtrPage", "TrnMtr0100", "TrnMtr0110" };

				//TrnMtr0100：試験値
				SfcDataContext<MaterialDM_DBDataContext>.CopyEntity<TrnMtr0100>(fromPage.TrnMtr0100, toPage.TrnMtr0100, ignoreMemberNames);

				//TrnMtr0110：物理値
				for (int i = 0; i < toPage.TrnMtr0110.Count; i++)
				{
					// Samples are paired by list position up to the target page's count, so sample
					// 0 copies to sample 0 and so on; the source page needs at least that many
					// records.
					SfcDataContext<MaterialDM_DBDataContext>.CopyEntity<TrnMtr0110>(fromPage.TrnMtr0110[i], toPage.TrnMtr0110[i], ignoreMemberNames);
				}
				//Store to 画面
				LoadScreen();
				SetGraphPointLocation(rdoGraphPointSelector.Value);
				SetGraphBoxString();
				this.ControlsModified = true;
			}
		}

		private void btnMaking_Click(object sender, EventArgs e)
		{
			// The return value is created once and reused on later clicks, with MaterialID
			// refreshed from the current page before each opening.
			if (_prevMakingReturnValue == null)
			{
				_prevMakingReturnValue = new MakingDialog010.ReturnValue();
			}

			MakingDialog010.ReturnValue returnValue = _prevMakingReturnValue;

			TrnMtrPage page = _usingPages[_curPageIndex].TrnMtrPage;
			returnValue.MaterialID = page.MaterialID;
			MakingDialog010 Dialog = new MakingDialog010(returnValue);
			DialogResult rv = Dialog.ShowDialog(this);
			Dialog.Dispose();

			if (rv == DialogResult.OK)
			{
				//画面編集値 to Store
				SaveScreen();

				//計算モード
				Calculation Calculation = new Calculation(_dataStore);
				// Every sample flagged 1 in IsMakingRow gets passage rates generated for the
				// page's material, and the page is then recomputed once; flags {1, 0}, for
				// example, regenerate only sample 0.
				for (int i = 0; i < returnValue.IsMakingRow.Length; i++)
				{
					if (returnValue.IsMakingRow[i] == 1)
					{
						Calculation.MakeMtr0100_PassageRate(page.MaterialID, page.PageID, i);
					}
				}
				//再計算
				Calculation.Mtr0100_AllPassageRate(page.PageID);
				//画面再表示
				LoadScreen();
				SetGraphPointLocation(rdoGraphPointSelector.Value);
				SetGraphBoxString();
				this.ControlsModified = true;
			}
		}

		private void btnComment_Click(object sender, EventArgs e)
		{
			// isOpen is simply true, so the first branch runs when the toggle has just made the
			// panel visible: the button then offers to close it and focus moves to the comment
			// box.
			bool isOpen = true;
			this.pnlComment.Visible = !this.pnlComment.Visible;
			if (this.pnlComment.Visible == isOpen)
			{
				this.btnComment.Text = "備考閉じる";
				this.txtComment.Select();
			}
			else
			{
				this.btnComment.Text = "備考表示";
			}
		}

		private void sfcSheet_LeaveCell(object sender, MLeaveCellEventArgs e)
		{
			//再計算時何もしない
			if (AppSettings.CalculationMode == CalculationMode.Reverse)
			{
				// In Reverse mode the sheet's own cursor movement is left alone.
				return;
			}

			// In Normal mode forward and backward moves are kept on input cells: a sample's mass
			// and its residual masses, then on to the next sample, wrapping at the ends. Setting
			// e.Cancel stops the sheet's own move, so the ActiveCellKey set here is the one that
			// takes effect.
			int subDataCount = _usingPages[_curPageIndex].TrnMtr0110.Count;
			int colIndex;
			string subIdx;

			string cellKey = this.sheGrading.ActiveCellKey;
			if (e.MoveStatus == MoveStatus.MoveNext)
			{
				// The tray mass is the last input cell of a sample, so moving forward from it goes
				// to the next sample's mass; with two samples ResidualMassTray_01 wraps to
				// SampleMass_00. This test must come before the general ResidualMass test below,
				// which would otherwise leave the tray cell to the sheet's own move.
				if (cellKey.StartsWith("ResidualMassTray_"))
				{
					colIndex = GetSheetCellIndex(cellKey);
					if(colIndex != -1)
					{
						//次の物理値へ移動する
						colIndex = (colIndex + 1) % subDataCount;
						subIdx = SfcConvert.ToString(colIndex, "00");
						this.sheGrading.ActiveCellKey = "SampleMass_" + subIdx;
						e.Cancel = true;
						return;
					}
				}
				else if (!cellKey.StartsWith("ResidualMass") && !cellKey.StartsWith("SampleMass"))
				{
					// Any other cell, including ResidualRate, PassageRate and the averages, jumps
					// forward to the next sample's mass, or to SampleMass_00 when the key carries
					// no sample number.
					colIndex = GetSheetCellIndex(cellKey);
					if (colIndex == -1)
					{
						this.sheGrading.ActiveCellKey = "SampleMass_00";
						e.Cancel = true;
						return;
					}
					else
					{
						//次の物理値へスキップする
						colIndex = (colIndex + 1) % subDataCount;
						subIdx = SfcConvert.ToString(colIndex, "00");
						this.sheGrading.ActiveCellKey = "SampleMass_" + subIdx;
						e.Cancel = true;
						return;
					}
				}
			}
			else if(e.MoveStatus == MoveStatus.MovePrevious)
			{
				// Moving back from a sample's mass goes to the previous sample's tray mass, with
				// wrap-around. Adding subDataCount before the modulo keeps the result
				// non-negative, so with two samples SampleMass_00 goes to ResidualMassTray_01.
				if (cellKey.StartsWith("SampleMass_"))
				{
					colIndex = GetSheetCellIndex(cellKey);
					if (colIndex != -1)
					{
						//前の物理値へ移動する
						colIndex = (colIndex + subDataCount - 1) % subDataCount;
						subIdx = SfcConvert.ToString(colIndex, "00");
						this.sheGrading.ActiveCellKey = "ResidualMassTray_" + subIdx;
						e.Cancel = true;
						return;
					}
				}
				else if (!cellKey.StartsWith("ResidualMass") && !cellKey.StartsWith("SampleMass"))
				{
					// Moving back from a non-input cell lands on the same sample's tray mass, or
					// on the last sample's tray mass when the key carries no sample number.
					colIndex = GetSheetCellIndex(cellKey);
					if (colIndex == -1)
					{
						subIdx = SfcConvert.ToString(subDataCount - 1, "00");
						this.sheGrading.ActiveCellKey = "ResidualMassTray_" + subIdx;
						e.Cancel = true;
						return;
					}
					else
					{
						subIdx = SfcConvert.ToString(colIndex, "00");
						this.sheGrading.ActiveCellKey = "ResidualMassTray_" + subIdx;
						e.Cancel = true;
						return;
					}
				}
			}
		}

		#endregion
	}
}
