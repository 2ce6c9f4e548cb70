/*
 * Builds a window around a timeline ActiveX control, fills it with columns, items, pieces and
 * decorations when the form loads, and then reports what lies under the mouse. InitializeComponent
 * creates the controls and wires the Load, MouseMove, RequestTipText and AfterPieceAdd handlers,
 * so frmHitTest_Load runs only once the form is shown. Each mouse move passes its coordinates to
 * the control's HitTest and writes a description of the result to the status bar. The tooltip
 * handler fills in tip text only while the check box is ticked. AddPiece is shared by the load
 * code and the AfterPieceAdd handler, so a piece the user adds is rebuilt the same way as the
 * startup pieces.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HitTest
{
	// ============================================================
	//	ヒットテストサンプルフォークラス(frmHitTest)
	// ============================================================
	public class frmHitTest : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox txtInfo;
		public System.Windows.Forms.ToolTip tipInfo;
		public System.Windows.Forms.Label lblInfo;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Status bar whose Text is overwritten on every mouse move over the timeline, so it always
		/// shows the latest hit.
		/// </summary>
		private System.Windows.Forms.StatusBar barUnder;
		public System.Windows.Forms.PictureBox picInfo;
		/// <summary>
		/// No handler is attached; RequestTipText reads Checked on each request, so ticking the box
		/// takes effect at the next tip request.
		/// </summary>
		internal System.Windows.Forms.CheckBox chkShowToolTip;
		/// <summary>
		/// ActiveX wrapper whose initial state comes from the OcxState resource; its three events
		/// drive all the interactive behaviour of the form.
		/// </summary>
		public AxGarleVia.AxLanvoTorView LanvoTorView1;

	// ------------------------------------------------------------
	//		コンストラクタ
	// ------------------------------------------------------------
		public frmHitTest()
		{
			// Load is only hooked here, so the timeline is filled after construction, once the
			// window is shown.
			InitializeComponent();
		}

	// ------------------------------------------------------------
	//		掃除
	// ------------------------------------------------------------
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the tooltip. LanvoTorView1 and the other controls are released
				// through the form's Controls in base.Dispose.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	// ------------------------------------------------------------
	//		コンポーネント初期化
	// ------------------------------------------------------------
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmHitTest));
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.tipInfo = new System.Windows.Forms.ToolTip(this.components);
			this.picInfo = new System.Windows.Forms.PictureBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.barUnder = new System.Windows.Forms.StatusBar();
			this.LanvoTorView1 = new AxGarleVia.AxLanvoTorView();
			this.chkShowToolTip = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.LanvoTorView1)).BeginInit();
			this.SuspendLayout();
		// txtInfo
			this.txtInfo.AcceptsReturn = true;
			this.txtInfo.AutoSize = false;
			this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
			this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtInfo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtInfo.Location = new System.Drawing.Point(9, 9);
			this.txtInfo.MaxLength = 0;
			this.txtInfo.Multiline = true;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.ReadOnly = true;
			this.txtInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtInfo.Size = new System.Drawing.Size(415, 54);
			this.txtInfo.TabIndex = 3;
			this.txtInfo.Text = "指定した位置がタイムビューのどの部分かをチェックする機能(ヒットテスト)をサポートしています。このサンプルでは、下記の機能が実装されています。\r\n・マウス位置のオブジェクトチェック\r\n・マウス位置のツールチップ表示";
		// picInfo
			this.picInfo.BackColor = System.Drawing.SystemColors.Control;
			this.picInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.picInfo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.picInfo.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInfo.Image")));
			this.picInfo.Location = new System.Drawing.Point(431, 9);
			this.picInfo.Name = "picInfo";
			this.picInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.picInfo.Size = new System.Drawing.Size(33, 33);
			this.picInfo.TabIndex = 9;
			this.picInfo.TabStop = false;
			this.tipInfo.SetToolTip(this.picInfo, "このアイコンをクリックすると説明を表示します。");
			this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
		// lblInfo
			this.lblInfo.BackColor = System.Drawing.SystemColors.Control;
			this.lblInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInfo.Location = new System.Drawing.Point(423, 45);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInfo.Size = new System.Drawing.Size(49, 15);
			this.lblInfo.TabIndex = 5;
			this.lblInfo.Text = "Click !";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// barUnder
			this.barUnder.Location = new System.Drawing.Point(0, 244);
			this.barUnder.Name = "barUnder";
			this.barUnder.Size = new System.Drawing.Size(478, 17);
			this.barUnder.TabIndex = 6;
		// LanvoTorView1
			this.LanvoTorView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LanvoTorView1.Location = new System.Drawing.Point(0, 88);
			this.LanvoTorView1.Name = "LanvoTorView1";
			this.LanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LanvoTorView1.OcxState")));
			this.LanvoTorView1.Size = new System.Drawing.Size(478, 154);
			this.LanvoTorView1.TabIndex = 0;
			this.LanvoTorView1.RequestTipText += new AxGarleVia._DLanvoTorViewEvents_RequestTipTextEventHandler(this.LanvoTorView1_RequestTipText);
			this.LanvoTorView1.AfterPieceAdd += new AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEventHandler(this.LanvoTorView1_AfterPieceAdd);
			this.LanvoTorView1.MouseMoveEvent += new AxGarleVia._DLanvoTorViewEvents_MouseMoveEventHandler(this.LanvoTorView1_MouseMoveEvent);
		// chkShowToolTip
			this.chkShowToolTip.Location = new System.Drawing.Point(8, 64);
			this.chkShowToolTip.Name = "chkShowToolTip";
			this.chkShowToolTip.Size = new System.Drawing.Size(152, 16);
			this.chkShowToolTip.TabIndex = 10;
			this.chkShowToolTip.Text = "ツールチップを表示する(&V)";
		// frmHitTest
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(478, 261);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.chkShowToolTip,
				this.LanvoTorView1,
				this.picInfo,
				this.barUnder,
				this.lblInfo,
				this.txtInfo});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(4, 23);
			this.Name = "frmHitTest";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "タイムビュー機能紹介 - ヒットテスト";
			this.Load += new System.EventHandler(this.frmHitTest_Load);
			((System.ComponentModel.ISupportInitialize)(this.LanvoTorView1)).EndInit();
			this.ResumeLayout(false);
		}
  
	// ------------------------------------------------------------
	//		メインルーチン
	// ------------------------------------------------------------
		[STAThread]
		static void Main() 
		{
			// STAThread on Main puts the UI thread in a single-threaded apartment, which ActiveX
			// controls such as LanvoTorView1 need.
			Application.Run(new frmHitTest());
		}

	// ------------------------------------------------------------
	//		フォーム初期化
	// ------------------------------------------------------------
		private void frmHitTest_Load(object sender, System.EventArgs e)
		{
		// タイムビューデザイン時設定
			LanvoTorView1.ViewTopTime = "2010/03/03";
		// イメージリスト追加
			GarleVia.ImageList imageList = LanvoTorView1.ImageLists.Add(null, "images", System.Windows.Forms.Application.StartupPath + "\\..\\..\\..\\TasksImages.bmp", RGB(255, 0, 255), 16, 16);
			// The image list above reads a 16x16 strip from three folders above the startup path,
			// with RGB(255, 0, 255) = 16711935 as the transparent colour; these keys name its
			// images in order, and the cells below use "memo".
			object[] KeyString = new Object[] {"memo", "review", "thander", "flag", "task"};
			imageList.Images.Keys = KeyString;
		// 列見出し追加
			LanvoTorView1.ColumnHeaders.Add();
			// After one Add, headers 1 and 2 are both set, so the code relies on one header
			// already existing from the design-time state; header indexes start at 1.
			LanvoTorView1.ColumnHeaders.Item(1).Text = "列1";
			LanvoTorView1.ColumnHeaders.Item(1).Width = 80;
			LanvoTorView1.ColumnHeaders.Item(2).Text = "列2";
			LanvoTorView1.ColumnHeaders.Item(2).Width = 80;
		// アイテム追加
			GarleVia.Item item;					// アイテム
			int i;									// ループインデックス
			// Adds two items; each cell's text is built from the control's own item and cell Index
			// values, in the same format MouseMove uses for cell hits.
			for(i = 1; i <= 2; i++)
			{
				item = LanvoTorView1.Items.Add();
				foreach(GarleVia.Cell cell in item.Cells)
				{
					cell.Value = string.Format("セル({0}, {1})", item.Index, cell.Index);
					cell.Image("images", "memo");
				}
			}
		// ピース追加
			DateTime Start;							// 開始日時
			// These locals hold the decorations attached below, so that most object types in the
			// hit-test switch have something on screen to land on.
			GarleVia.Progress progress;			// 達成率
			GarleVia.RelatedLine reLine;			// 関係線
			GarleVia.Balloon balloon;				// 吹き出し
			GarleVia.ProgressLine prLine;			// 稲妻線
			GarleVia.ProgressPoint prPoint;		// 稲妻線の達成率ポイント
			// Times are offsets from ViewTopTime: item 1 gets pieces at +2h to +4h and +10h to
			// +12h, and item 2 gets one at +6h to +8h.
			Start = System.Convert.ToDateTime(LanvoTorView1.ViewTopTime).AddHours(2);
			AddPiece(Start, Start.AddHours(2), 1);
			Start = System.Convert.ToDateTime(LanvoTorView1.ViewTopTime).AddHours(10);
			AddPiece(Start, Start.AddHours(2), 1);
			Start = System.Convert.ToDateTime(LanvoTorView1.ViewTopTime).AddHours(6);
			AddPiece(Start, Start.AddHours(2), 2);
			// Pieces.Item(2) of item 1 is the +10h piece; its progress runs to 0.5 and its From
			// end can be dragged, which produces the tivProgress and tivProgressUIPoint hits.
			progress = LanvoTorView1.Items.Item(1).Pieces.Item(2).Progresses.Add();
			progress.PercentTo = 0.5;
			progress.AllowFromMouseChange = true;
			// The related line starts at item 2's only piece and connects to item 1's second
			// piece, with a circle at the start and an arrow at the finish, both 8 long.
			reLine = LanvoTorView1.Items.Item(2).Pieces.Item(1).RelatedLines.Add();
			reLine.Connect(LanvoTorView1.Items.Item(1).Pieces.Item(2));
			reLine.FinishShape.Shape = GarleVia.TivArrowShape.tivArrowShapeNormal;
			reLine.FinishShape.Length = 8;
			reLine.StartShape.Shape = GarleVia.TivArrowShape.tivArrowShapeCircle;
			// ToOle returns the colour with red in the low byte, the same layout RGB builds, and
			// it is converted to the uint the control's colour properties take.
			reLine.StartShape.Fill.BackColor = System.Convert.ToUInt32(System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White));
			reLine.StartShape.Length = 8;
			// The balloon hangs off item 2's piece; its anchor, offset and size values are passed
			// as given and provide the balloon, connection, size-point and anchor-point hits.
			balloon = LanvoTorView1.Items.Item(2).Pieces.Item(1).Balloons.Add();
			balloon.Caption.Text = "吹き出し";
			balloon.Caption.HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignCenter;
			balloon.Caption.VerAlign = GarleVia.TivTextVerAlign.tivTextVerAlignCenter;
			balloon.BalloonShape.Shape = GarleVia.TivBalloonShape.tivbsOval;
			balloon.BalloonShape.Height = 3;
			balloon.BalloonShape.Width = 5;
			balloon.AnchorPoint.X = 0;
			balloon.AnchorPoint.Y = 100;
			balloon.PosRelPoint.X = -100;
			balloon.PosRelPoint.Y = -10;
			// Colours the anchor-relative tracker handle, the object MouseMove reports as
			// tivBalloonAnchorRelUIPoint.
			balloon.TrackerHandles.Item(GarleVia.TivBalloonTrackerHandleIndexes.tivBalloonTHAnchorRel).HandleShape.Fill.BackColor = System.Convert.ToUInt32(System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow));
			// A single progress line at ViewTopTime + 13h, updated in full mode, so
			// ProgressLineIndex is 1 when it is hit.
			prLine = LanvoTorView1.ProgressLines.Add();
			prLine.UpdateMode = GarleVia.TivMode.tivModeFull;
			prLine.TargetTime = System.Convert.ToDateTime(LanvoTorView1.ViewTopTime).AddHours(13);
			prPoint = prLine.ProgressPoints.Add();
			prPoint.TargetPiece = LanvoTorView1.Items.Item(1).Pieces.Item(2);
			// ProgressIndex 1 refers to the progress added above, the only one on item 1's second
			// piece.
			prPoint.ProgressIndex = 1;
			prPoint.PointShape.Shape = GarleVia.TivPointShape.tivPointShapeCircle;
			prPoint.Height = 10;
			prPoint.Width = 10;
		}

	// ------------------------------------------------------------
	//		MouseMoveイベント
	// ------------------------------------------------------------
		private void LanvoTorView1_MouseMoveEvent(object sender, AxGarleVia._DLanvoTorViewEvents_MouseMoveEvent e)
		{
		// ヒットテスト情報取得
			float x = e.x;
			float y = e.y;
			GarleVia.HitTestResult result;						// ヒットテスト情報
			// HitTest takes the event coordinates unchanged; which index fields of result are
			// meaningful depends on ObjectType, so each case reads only its own.
			result = LanvoTorView1.HitTest(x, y);
		// ヒットテスト情報をステータスバーに出力
			string strOut;
			// Every branch, default included, assigns strOut, so the Text write after the switch
			// always has a value. Object types without a case here, such as
			// tivProgressPoint, show the default text.
			switch(result.ObjectType)
			{
				case GarleVia.TivObjectType.tivObjectNothing:
					strOut = "オブジェクトなし";
					break;
				case GarleVia.TivObjectType.tivColumnHeader:
					strOut = string.Format("列見出し {0}", result.ColumnIndex);
					break;
				case GarleVia.TivObjectType.tivCell:
					strOut = string.Format("セル({0}, {1})", result.ItemIndex, result.ColumnIndex);
					// OnImage marks a hit on the cell's image rather than its text, so the cell
					// text gets an extra suffix.
					if(result.OnImage == true)
					{
						strOut = strOut + "のイメージ上";
					}
					break;
				case GarleVia.TivObjectType.tivColumnWidthUIPoint:
					strOut = string.Format("{0}列目 列幅変更ポイント", result.ColumnIndex);
					break;
				case GarleVia.TivObjectType.tivItemHeightUIPoint:
					strOut = string.Format("{0}行目にある行高変更ポイント", result.ItemIndex);
					break;
				case GarleVia.TivObjectType.tivPiece:
					strOut = string.Format("ピース({0}, {1})", result.ItemIndex, result.PieceIndex);
					break;
				case GarleVia.TivObjectType.tivPieceFinish:
					strOut = string.Format("ピース({0}, {1})の終点", result.ItemIndex, result.PieceIndex);
					break;
				case GarleVia.TivObjectType.tivPieceStart:
					strOut = string.Format("ピース({0}, {1})の始点", result.ItemIndex, result.PieceIndex);
					break;
				case GarleVia.TivObjectType.tivPiecePane:
					strOut = string.Format("{0}行目のピースペイン。時間は、{1}。", result.ItemIndex, result.Time);
					break;
				case GarleVia.TivObjectType.tivTimeScale:
					strOut = string.Format("タイムスケール。時間は、{0}。", result.Time);
					break;
				case GarleVia.TivObjectType.tivWidthPerScaleUIPoint:
					strOut = "目盛り幅変更ポイント";
					break;
				case GarleVia.TivObjectType.tivRelatedLine:
					strOut = string.Format("関係線({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.RelatedLineIndex);
					break;
				case GarleVia.TivObjectType.tivBalloon:
					strOut = string.Format("吹き出し({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.BalloonIndex);
					break;
				case GarleVia.TivObjectType.tivBalloonConnection:
					strOut = string.Format("吹き出しの接続線({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.BalloonIndex);
					break;
				case GarleVia.TivObjectType.tivProgressLine:
					strOut = string.Format("稲妻線({0})", result.ProgressLineIndex);
					break;
				case GarleVia.TivObjectType.tivCellIndentUIPoint:
					strOut = string.Format("セルインデント変更ポイント({0}, {1})", result.ItemIndex, result.ColumnIndex);
					break;
				case GarleVia.TivObjectType.tivBalloonSizeUIPoint:
					strOut = string.Format("吹き出しサイズ変更ポイント({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.BalloonIndex);
					// Appends the grabbed side or corner; a SizeUIPointType not listed here leaves
					// the base text without a suffix.
					switch(result.SizeUIPointType)
					{
						case GarleVia.TivSizeUIPointType.tivSizeUIPointTypeTopLeft:
							strOut = strOut + "の左上";
							break;
						case GarleVia.TivSizeUIPointType.tivSizeUIPointTypeTop:
							strOut = strOut + "の上";
							break;
						case GarleVia.TivSizeUIPointType.tivSizeUIPointTypeTopRight:
							strOut = strOut + "の右上";
							break;
						case GarleVia.TivSizeUIPointType.tivSizeUIPointTypeRight:
							strOut = strOut + "の右";
							break;
						case GarleVia.TivSizeUIPointType.tivSizeUIPointTypeBottomRight:
							strOut = strOut + "の右下";
							break;
						case GarleVia.TivSizeUIPointType.tivSizeUIPointTypeBottom:
							strOut = strOut + "の下";
							break;
						case GarleVia.TivSizeUIPointType.tivSizeUIPointTypeBottomLeft:
							strOut = strOut + "の左下";
							break;
						case GarleVia.TivSizeUIPointType.tivSizeUIPointTypeLeft:
							strOut = strOut + "の左";
							break;
					}
					break;
				case GarleVia.TivObjectType.tivProgress:
					strOut = string.Format("達成率({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.ProgressIndex);
					break;
				case GarleVia.TivObjectType.tivProgressUIPoint:
					// Only the Left point type is treated as the From handle; every other value is
					// reported as the To handle.
					if(result.SizeUIPointType == GarleVia.TivSizeUIPointType.tivSizeUIPointTypeLeft)
					{
						strOut = string.Format("達成率From変更ポイント({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.ProgressIndex);
					}
					else
					{
						strOut = string.Format("達成率To変更ポイント({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.ProgressIndex);
					}
					break;
				case GarleVia.TivObjectType.tivRelatedLineStart:
					strOut = string.Format("関係線開始({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.RelatedLineIndex);
					break;
				case GarleVia.TivObjectType.tivRelatedLineFinish:
					strOut = string.Format("関係線終了({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.RelatedLineIndex);
					break;
				case GarleVia.TivObjectType.tivBalloonAnchorRelUIPoint:
					strOut = string.Format("吹き出しのアンカー相対位置UI発生ポイント({0}, {1}, {2})", result.ItemIndex, result.PieceIndex, result.BalloonIndex);
					break;
				default:
					strOut = "不明...";
					break;
			}
			// Written on every move, including moves that only produce the default text.
			barUnder.Text = strOut;
		}

	// ------------------------------------------------------------
	//		AfterPieceAddイベント
	// ------------------------------------------------------------
		private void LanvoTorView1_AfterPieceAdd(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEvent e)
		{
		// アイテムに新しいピースを追加し直す
			AddPiece(e.start.Value, e.finish.Value, e.item.Index);
		// デフォルトのピース追加をキャンセル
			e.cancel.Value = true;
		}

	// ------------------------------------------------------------
	//		RequestTipTextイベント
	// ------------------------------------------------------------
		private void LanvoTorView1_RequestTipText(object sender, AxGarleVia._DLanvoTorViewEvents_RequestTipTextEvent e)
		{
		// ツールチップを表示するチェックボックスのチェック
			if(chkShowToolTip.Checked == false) return;
		// 該当するツールチップテキストの設定
			switch(e.result.ObjectType)
			{
				case GarleVia.TivObjectType.tivObjectNothing:
					e.tipText = "オブジェクトなし";
					break;
				case GarleVia.TivObjectType.tivColumnHeader:
					e.tipText = "列見出し";
					break;
				case GarleVia.TivObjectType.tivCell:
					e.tipText = "セル";
					break;
				case GarleVia.TivObjectType.tivColumnWidthUIPoint:
					e.tipText = "列幅変更ポイント";
					break;
				case GarleVia.TivObjectType.tivItemHeightUIPoint:
					e.tipText = "行高変更ポイント";
					break;
				case GarleVia.TivObjectType.tivPiece:
					e.tipText = "ピース";
					break;
				case GarleVia.TivObjectType.tivPieceFinish:
					e.tipText = "ピースの終点";
					break;
				case GarleVia.TivObjectType.tivPieceStart:
					e.tipText = "ピースの始点";
					break;
				case GarleVia.TivObjectType.tivPiecePane:
					e.tipText = "ピースペイン";
					break;
				case GarleVia.TivObjectType.tivTimeScale:
					e.tipText = "タイムスケール";
					break;
				case GarleVia.TivObjectType.tivWidthPerScaleUIPoint:
					e.tipText = "目盛り幅変更ポイント";
					break;
				case GarleVia.TivObjectType.tivRelatedLine:
					e.tipText = "関係線";
					break;
				case GarleVia.TivObjectType.tivBalloon:
					e.tipText = "吹き出し";
					break;
				case GarleVia.TivObjectType.tivBalloonConnection:
					e.tipText = "吹き出しの接続線";
					break;
				case GarleVia.TivObjectType.tivProgressLine:
					e.tipText = "稲妻線";
					break;
				case GarleVia.TivObjectType.tivCellIndentUIPoint:
					e.tipText = "セルインデント変更ポイント";
					break;
				case GarleVia.TivObjectType.tivBalloonSizeUIPoint:
					e.tipText = "吹き出しサイズ変更ポイント";
					break;
				case GarleVia.TivObjectType.tivProgress:
					e.tipText = "達成率";
					break;
				case GarleVia.TivObjectType.tivProgressUIPoint:
					e.tipText = "達成率変更ポイント";
					break;
				case GarleVia.TivObjectType.tivRelatedLineStart:
					e.tipText = "関係線開始";
					break;
				case GarleVia.TivObjectType.tivRelatedLineFinish:
					e.tipText = "関係線終了";
					break;
				case GarleVia.TivObjectType.tivBalloonAnchorRelUIPoint:
					e.tipText = "吹き出しのアンカー相対位置UI発生ポイント";
					break;
				// Unlike the status bar switch, progress points get their own tip text here.
				case GarleVia.TivObjectType.tivProgressPoint:
					e.tipText = "稲妻線の達成率ポイント";
					break;
				default:
					// Any other object type gets an empty tip text.
					e.tipText = string.Empty;
					break;
			}
		}

	// ------------------------------------------------------------
	//		「説明を表示」クリックイベント
	// ------------------------------------------------------------
		private void picInfo_Click(object sender, System.EventArgs e)
		{
			string txt;
			// Line breaks and full-width-space indents are placed by hand so the text wraps evenly
			// in the message box.
			txt = "・タイムビューの各部分にマウスを移動すると、下部のステ\n";
			txt = txt + "　ータスバーにその位置に該当するオブジェクトを表示しま\n";
			txt = txt + "　す。\n";
			txt = txt + "・「ツールチップを表示する」チェックボックスをチェック\n";
			txt = txt + "　するとその位置に該当するツールチップを表示します。";
			System.Windows.Forms.MessageBox.Show(txt, "このサンプルの使い方", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
		}

	// ------------------------------------------------------------
	//		ピース追加処理
	// ------------------------------------------------------------
		private GarleVia.Piece AddPiece(DateTime Start, DateTime Finish, int lngItemIndex)
		{
			GarleVia.Piece piece;		// ピース
			// Uses piece template 1 on a 1-based item index, which is the same numbering
			// e.item.Index passes in from AfterPieceAdd.
			piece = LanvoTorView1.Items.Item(lngItemIndex).Pieces.AddFromTemplate(1);
			piece.Start = Start;
			piece.Finish = Finish;
			// The centre caption uses the Index the control assigned to the new piece; the callers
			// above ignore the returned piece.
			piece.Captions.Item(GarleVia.TivPieceCaptionsIndexes.tivpciCenter).Text = string.Format("Piece {0}", piece.Index);
			return piece;
		}

	// ------------------------------------------------------------
	//		RGB関数
	// ------------------------------------------------------------
		private uint RGB(int red, int green, int blue)
		{
			// Packs red into the low byte and blue into the high byte: RGB(255, 0, 255) =
			// 255*65536 + 0*256 + 255 = 16711935.
			return System.Convert.ToUInt32(blue * 65536 + green * 256 + red);
		}

	}

}
