/*
 * A modal dialog where the user picks which of two locations to make for the sieve-test data. The
 * caller passes in a ReturnValue holding MaterialID and one flag per row. Form_Load copies those
 * flags into the sheet cells. Closing with OK runs CheckValidity, which needs at least one cell
 * equal to 1 and a MstMaking record for MaterialID; if either check fails, the close is cancelled.
 * When both pass, SetReturnValue writes the cells back into that same object, which the caller
 * reads afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM.MtdUnit1010
{
	public class MakingDialog010 :
	Ixvilix.Construction.Windows.Controls.SfcForm
	{
		private const int _rowCount = 2;//行数

		private System.ComponentModel.IContainer components;

		private Windows.Controls.SfcButton btnOK;
		private Windows.Controls.SfcButton btnCancel;
		private Windows.Controls.SfcLabel lblMessage;
		private Windows.Controls.SfcLabel sfcLabel1;
		private Windows.Controls.SfcLabel sfcLabel2;
		private Windows.Controls.SfcSheet sheMaking;

		#region 結果を保持するクラス

		public class ReturnValue
		{
			public string MaterialID;              //材料ID
			/// <summary>
			/// Index i maps to the sheet column "IsMaking_" plus i formatted as two digits, so i=1
			/// reads column IsMaking_01.
			/// </summary>
			public int[] IsMakingRow = new int[_rowCount];   //選択行

			//新しいインスタンスの初期化
			public ReturnValue()
			{
				for(int i=0; i<_rowCount; i++)
				{
					IsMakingRow[i] = 0;
				}
				MaterialID = null;
			}
		}
		private ReturnValue _returnValue;//画面表示値

		#endregion

		#region InitializeComponent

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MakingDialog010));
			this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.lblMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sheMaking = new Ixvilix.Construction.Windows.Controls.SfcSheet();
			((System.ComponentModel.ISupportInitialize)(this.sheMaking)).BeginInit();
			this.SuspendLayout();
			//
			//btnOK
			//
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(124, 232);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 28);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			//
			//btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(228, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 28);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			//lblMessage
			//
			this.lblMessage.BackColor = System.Drawing.Color.Cornsilk;
			this.lblMessage.Location = new System.Drawing.Point(12, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(316, 40);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.Value = "ふるい分け試験のデータをメイキングします。";
			//
			//sfcLabel1
			//
			this.sfcLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.sfcLabel1.Location = new System.Drawing.Point(12, 72);
			this.sfcLabel1.Name = "sfcLabel1";
			this.sfcLabel1.Size = new System.Drawing.Size(252, 20);
			this.sfcLabel1.TabIndex = 1;
			this.sfcLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sfcLabel1.Value = "メイキングを行う箇所を選択してください。";
			//
			//sfcLabel2
			//
			this.sfcLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.sfcLabel2.ForeColor = System.Drawing.Color.Red;
			this.sfcLabel2.Location = new System.Drawing.Point(12, 180);
			this.sfcLabel2.Name = "sfcLabel2";
			this.sfcLabel2.Size = new System.Drawing.Size(316, 40);
			this.sfcLabel2.TabIndex = 3;
			this.sfcLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sfcLabel2.Value = "メイキングを行うには乱数範囲の設定が必要となります。\r\n乱数範囲は材料マスタ画面で設定します。";
			//
			//sheMaking
			//
			this.sheMaking.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
			this.sheMaking.ColumnFooters.Highlight = false;
			this.sheMaking.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheMaking.ColumnHeaders.Highlight = false;
			this.sheMaking.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheMaking.Data")));
			this.sheMaking.EditType = GrapeCity.Win.ElTabelle.EditType.SelectOnly;
			this.sheMaking.ExitOnArrows = true;
			this.sheMaking.Location = new System.Drawing.Point(12, 96);
			this.sheMaking.Name = "sheMaking";
			this.sheMaking.RowFooters.Highlight = false;
			this.sheMaking.RowFooters.MaxMFooters = 1;
			this.sheMaking.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheMaking.RowHeaders.Highlight = false;
			this.sheMaking.RowHeaders.MaxMHeaders = 1;
			this.sheMaking.Size = new System.Drawing.Size(132, 64);
			this.sheMaking.TabIndex = 2;
			//
			//MakingDialog010
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(340, 272);
			this.Controls.Add(this.sheMaking);
			this.Controls.Add(this.sfcLabel2);
			this.Controls.Add(this.sfcLabel1);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Font = new System.Drawing.Font("MS UI Gothic", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
			((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MakingDialog010";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "メイキング";
			this.Load += new System.EventHandler(this.Form_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
			((System.ComponentModel.ISupportInitialize)(this.sheMaking)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region 初期化(コンストラクタ)

		public MakingDialog010(ReturnValue returnValue) : base()
		{
			//デザイナ サポートに必要なメソッド
			this.InitializeComponent();
			this.sheMaking.Initialize();
			// The caller's object is kept by reference, so SetReturnValue updates it in place
			// rather than returning a new one.
			this._returnValue = returnValue;
		}
		#endregion

		#region フォームイベント

		//フォームロード
		private void Form_Load(object sender, EventArgs e)
		{
			// Redraw is turned off while the cells are filled and turned back on once all rows are
			// set.
			this.sheMaking.Redraw = false;

			for(int i=0; i<_rowCount; i++)
			{
				//メイキング選択
				string rowNo = SfcConvert.ToString(i, "00");
				this.sheMaking.Cells[0, "IsMaking_" + rowNo].Value = _returnValue.IsMakingRow[i];
			}

			this.sheMaking.Redraw = true;
		}

		//フォームクローズ
		private void Form_Closing(object sender, FormClosingEventArgs e)
		{
			if(DialogResult == DialogResult.OK)
			{
				if(CheckValidity() == DialogResult.OK)//チェック
				{
					this.Refresh();
					this.Owner.Refresh();
					this.Cursor = Cursors.WaitCursor;

					SetReturnValue();//値の設定

					this.Cursor = Cursors.Default;
				}
				else
				{
					// Cancelling the close keeps the dialog open so the user can fix the
					// selection.
					e.Cancel = true;
				}
			}
		}
		#endregion

		#region メソッド

		//入力チェック
		private DialogResult CheckValidity()
		{
			DialogResult result = DialogResult.OK;

			//選択チェック
			if(result == DialogResult.OK)
			{
				bool isMaking = false;
				for(int i=0; i<_rowCount; i++)
				{
					string rowNo = SfcConvert.ToString(i, "00");

					//メイキング選択
					if((int)this.sheMaking.Cells[0, "IsMaking_" + rowNo].Value == 1)
					{
						isMaking = true;
						break;
					}
				}

				if(!isMaking)
				{
					// Once result is Cancel, the later master check is skipped, so only one
					// message is shown.
					result = DialogResult.Cancel;
					SfcMessageBox.Show("メイキング箇所が１つも選択されていません。", SfcMessageBoxStyle.Default);
				}
			}

			//材料マスタ
			if(result == DialogResult.OK)
			{
				MstMaking mstMaking = QueryMstMaking.Single(_returnValue.MaterialID);

				if(mstMaking == null)
				{
					result = DialogResult.Cancel;
					SfcMessageBox.Show("材料マスタが存在しないためメイキングを実行できません。", SfcMessageBoxStyle.Default);
				}
			}

			return result;
		}

		//結果設定
		private void SetReturnValue()
		{
			// Each cell value is cast straight to int, the same way CheckValidity compares it with
			// 1.
			for(int i=0; i<_rowCount; i++)
			{
				string rowNo = SfcConvert.ToString(i, "00");

				//メイキング選択
				_returnValue.IsMakingRow[i] = (int)this.sheMaking.Cells[0, "IsMaking_" + rowNo].Value;
			}
		}
		#endregion
	}
}
