/*
 * A Windows Forms demo window that hosts the AxLanvoTorView ActiveX control beneath a descriptive
 * label. InitializeComponent builds both controls and wires the form's Load event and the
 * control's AfterPieceAdd event. On Load, MainForm_Load sets up the time scale and adds four
 * items, fills their cells, and gives each item one piece with different progress ranges, shapes
 * and captions. Whenever the control raises AfterPieceAdd, the handler cancels the control's own
 * piece and adds a replacement with the same start and finish, styled by SetPieceAppearance. RGB
 * packs color components into the integer form the control's color properties take.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarleVia;
using AxGarleVia;

namespace Progress
{
	/// <summary>
	/// 達成率
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private AxGarleVia.AxLanvoTorView axLanvoTorView1;
		private System.ComponentModel.Container components = null;

		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs whether or not disposing is true, so Form can release its own
			// resources in both cases.
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.label1 = new System.Windows.Forms.Label();
			this.axLanvoTorView1 = new AxGarleVia.AxLanvoTorView();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 48);
			this.label1.TabIndex = 1;
			this.label1.Text = @"ピースに対して達成率を百分率で設定できます。達成率はピース バーと同様の豊富な形状パターンのいずれかを使用して表示することができます。１つのピースに対して複数の達成率を設定することができ、達成率の指定は終了パーセントだけでなく開始パーセントも指定することが可能です。";
			// 
			// axLanvoTorView1
			// 
			this.axLanvoTorView1.Location = new System.Drawing.Point(0, 64);
			this.axLanvoTorView1.Name = "axLanvoTorView1";
			this.axLanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView1.OcxState")));
			this.axLanvoTorView1.Size = new System.Drawing.Size(408, 280);
			this.axLanvoTorView1.TabIndex = 0;
			this.axLanvoTorView1.AfterPieceAdd += new AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEventHandler(this.axLanvoTorView1_AfterPieceAdd);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(408, 341);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.axLanvoTorView1,
																		  this.label1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - 達成率";
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// STAThread on Main is required because the ActiveX control must run in a
			// single-threaded apartment.
			Application.Run(new MainForm());
		}

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// タイムビューの設定を行う
			axLanvoTorView1.ViewTopTime = "2000/7/31";
			axLanvoTorView1.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitDay;;
			axLanvoTorView1.TimeScale.Large.Interval = 1;
			axLanvoTorView1.TimeScale.Large.Format = "yyyy年m月d日";
			axLanvoTorView1.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitWeek;
			axLanvoTorView1.TimeScale.Medium.Interval = 1;
			axLanvoTorView1.TimeScale.Medium.Format = "d";
			axLanvoTorView1.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitWeek;
			axLanvoTorView1.TimeScale.Small.Interval = 1;
			// The small scale steps by week and splits each week into 12-hour sub-steps, giving 14
			// subdivisions per week (168 / 12).
			axLanvoTorView1.TimeScale.Small.SubUnit = TivScaleUnit.tivScaleUnitHour;
			axLanvoTorView1.TimeScale.Small.SubInterval = 12;
			axLanvoTorView1.TimeScale.WidthPerScale = 15;

			// 列見出しの項目名を設定
			axLanvoTorView1.ColumnHeaders.Item(1).Text = "列 1";
			axLanvoTorView1.ColumnHeaders.Item(1).Width = 45;
			
			Item itm;
			Cell cel;
			Piece pce;
			GarleVia.Progress pro;
			PieceCaption cap;

			// アイテムをリストに４つ追加
			for (int i = 1; i <= 4; i++)
			{
				// Items are 1-based. Item(i) is read right after the ith Add, so this relies on
				// each Add appending to the end of the list.
				axLanvoTorView1.Items.Add(null, null);
				axLanvoTorView1.Items.Item(i).Pieces.Format = "m/d(ddd)";
			}

			// 各アイテムの見出し列にセルを追加
			for (int i = 1; i <= axLanvoTorView1.Items.Count; i++)
			{
				itm = axLanvoTorView1.Items.Item(i);
				// This loops over however many cells each item has. The text joins the item and
				// cell indexes, so item 2, cell 1 becomes "ｾﾙ(2,1)".
				for (int j = 1; j <= itm.Cells.Count; j++)
				{
					cel =itm.Cells.Item(j);
					cel.Value = "ｾﾙ(" + itm.Index + "," + cel.Index + ")";
				}
			}

			// アイテム 1 にピースを追加
			pce = axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			pce.Start = "2000/8/1";
			pce.Finish = "2000/8/4";

			// ピース 0.6 （60%）の達成率を設定
			pro = pce.Progresses.Add(null, null);
			// Only PercentTo is set, so this progress entry keeps its default start and ends at
			// 60% of the Aug 1–4 piece.
			pro.PercentTo = 0.6;

			// 達成率に合わせ右端でラベルを表示
			cap = pce.Captions.Add(null, null);
			cap.Position = TivPieceCaptionPosition.tivPieceRight;
			cap.Type = TivPieceCaptionType.tivPieceCaptionProgress1To;

			// アイテム 2 にピースを追加 
			pce = axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			pce.Start = "2000/8/5";
			pce.Finish = "2000/8/8";

			// 0.3（30%）～0.7（70%）の達成率を設定 
			pro = pce.Progresses.Add(null, null);
			// With both ends set, progress covers only the middle 40% of the piece, from 30% to
			// 70%.
			pro.PercentFrom = 0.3;
			pro.PercentTo = 0.7;

			// 達成率に合わせ右端でラベルを表示
			cap = pce.Captions.Add(null, null);
			cap.Position = TivPieceCaptionPosition.tivPieceRight;
			cap.Type = TivPieceCaptionType.tivPieceCaptionProgress1FromTo;

			// アイテム 3 にピースを追加
			pce = axLanvoTorView1.Items.Item(3).Pieces.Add(null, null);
			pce.Start = "2000/8/11";
			pce.Finish = "2000/8/15";

			// 終了時点までの通常のバーを表示
			pce.BarShape.Shape = TivBarShape.tivBarShapeRectangle;
			pce.BarShape.Line.Style = TivLineStyle.tivLineSolid;
			pce.BarShape.Fill.Pattern = TivFillPattern.tivPatternHorizontal;
			// RGB(0x00, 0x00, 0xFF) places blue in bits 16–23, giving 0xFF0000.
			pce.BarShape.Fill.BackColor = RGB(0x00, 0x00, 0xFF);

			// 0.8（80%）の達成率エリアを表示（上半分）
			pro = pce.Progresses.Add(null, null);
			pro.PercentTo = 0.8;
			pro.Shape = TivBarShape.tivBarShapeUpperRectangle;
			pro.Line.Style = TivLineStyle.tivLineSolid;
			pro.Fill.Pattern = TivFillPattern.tivPatternHorizontal;
			pro.Fill.BackColor = RGB(0xFF, 0x00, 0x00);

			// 0.5（50%）の達成率エリアを表示（前後の三角形）
			pro = pce.Progresses.Add(null, null);
			// This is a second progress entry on the same piece. Each entry keeps its own range
			// and shape, so the 50% sand-clock outline is drawn alongside the 80% upper rectangle.
			pro.PercentTo = 0.5;
			pro.Shape = TivBarShape.tivBarShapeSandClockOutline;
			pro.Line.Style = TivLineStyle.tivLineSolid;
			pro.Fill.Pattern = TivFillPattern.tivPatternHorizontal;
			pro.Fill.BackColor = RGB(0xFF, 0x00, 0x00);
			
			// ピースの内側と左右にラベルを表示
			cap = pce.Captions.Add(null, null);
			cap.Position = TivPieceCaptionPosition.tivPieceCenter;
			cap.Type = TivPieceCaptionType.tivPieceCaptionCost;
			cap = pce.Captions.Add(null, null);
			cap.Position = TivPieceCaptionPosition.tivPieceRight;
			cap.Type = TivPieceCaptionType.tivPieceCaptionName;
			cap = pce.Captions.Add(null, null);
			cap.Position = TivPieceCaptionPosition.tivPieceLeft;
			cap.Type = TivPieceCaptionType.tivPieceCaptionProgress1To;
			cap = pce.Captions.Add(null, null);
			cap.Position = TivPieceCaptionPosition.tivPieceCaptionInOuterLeftEdge;
			cap.Type = TivPieceCaptionType.tivPieceCaptionStartAndFinish;

			// アイテム 4 にピースを追加
			pce = axLanvoTorView1.Items.Item(4).Pieces.Add(null, null);
			pce.Start = "2000/8/3";
			pce.Finish = "2000/8/14";

			// カレンダー日付の書式による達成率を設定
			pro = pce.Progresses.Add(null, null);
			// The same properties that took fractions above also take date strings, marking
			// progress by calendar dates inside the Aug 3–14 piece.
			pro.PercentFrom = "2000/8/3";
			pro.PercentTo = "2000/8/7";

			// 達成率に合わせ右端でラベルを表示
			cap = pce.Captions.Add(null, null);
			cap.Position = TivPieceCaptionPosition.tivPieceRight;
			cap.Type = TivPieceCaptionType.tivPieceCaptionProgress1To;

		}


		private void axLanvoTorView1_AfterPieceAdd(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEvent e)
		{
			// LanvoTorView による既定のピース追加を取り消す
			e.cancel.Value = true;

			// 新しいピースを追加する
			Piece pce = e.item.Pieces.Add(null, null);

			// LanvoTorView から渡された変数の内容を新しいピースに設定する
			pce.Start = e.start;
			// Setting cancel first discards the control's default piece. Only this replacement
			// remains, carrying the start and finish the event reported.
			pce.Finish = e.finish;
			
			// ピースのデザインを変更する
			this.SetPieceAppearance(pce);
		}

		/// <summary>
		/// The AfterPieceAdd handler is the only caller. It gives the piece a rectangular bar, the
		/// same point shape at both ends, and two captions: the cost centered and the name on the
		/// right.
		/// </summary>
		private void SetPieceAppearance(Piece pce)
		{
			pce.BarShape.Shape = TivBarShape.tivBarShapeRectangle;
			pce.StartShape.Shape = TivPointShape.tivPointShapeRightFreeness;
			pce.FinishShape.Shape = TivPointShape.tivPointShapeRightFreeness;

			// ピースラベル
			PieceCaption cap = pce.Captions.Add(null, null);
			cap.Type = TivPieceCaptionType.tivPieceCaptionCost;
			cap.Position = TivPieceCaptionPosition.tivPieceCenter;
			cap = pce.Captions.Add(null, null);
			cap.Type = TivPieceCaptionType.tivPieceCaptionName;
			cap.Position = TivPieceCaptionPosition.tivPieceRight;
		}

		private uint RGB(int red, int green, int blue)
		{
			// Red fills the low byte, green the next and blue bits 16–23. For example, RGB(0xFF,
			// 0, 0) is 255. Arguments above 255 would overflow into the neighboring byte.
			return (uint)((blue << 16) | (green << 8) | red);
		}
	}
}
