/*
 * Shows a project schedule in a time-view ActiveX control hosted on a Windows Form. On load it
 * sets up the columns, a day-based scale, an image list, a fixed current time and one progress
 * line. It then builds two groups of rows, each with a summary row, a milestone row and three task
 * rows, through the Add* helpers, which create items, bar pieces, captions, dependency lines,
 * progress points and balloons. The progress line must exist before any task is added, because
 * AddProgressPoint and the checkbox handler both reach it as ProgressLines.Item(1). A mouse-down
 * handler hit-tests the view and keeps one balloon current in m_balCurrent, showing tracker
 * handles only on that balloon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using GarleVia;
using AxGarleVia;



namespace Tasks
{
    public class frmTasks	:	System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container that owns the tooltip; Dispose releases it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip tipInfo;

		#region Windowsが生成したコード 
		/// <summary>
		/// Every helper and handler works on this control; its collections are used 1-based here,
		/// so Item(1) is the first column, cell or progress line.
		/// </summary>
		public AxGarleVia.AxLanvoTorView tvProject;
        public System.Windows.Forms.TextBox txtInfo;
        public System.Windows.Forms.CheckBox chkVisibleProgressLine;
        public System.Windows.Forms.Label lblInfo;

        public frmTasks()
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		//フォームはコンポーネントのリストを消去するために dispose をオーバーライドします。
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose; on finalization only
			// the base class runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// BeginInit and EndInit bracket the control setup so that the control's saved state, read
		/// from resources through OcxState, is applied during initialization.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTasks));
			this.tipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.picInfo = new System.Windows.Forms.PictureBox();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.chkVisibleProgressLine = new System.Windows.Forms.CheckBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.tvProject = new AxGarleVia.AxLanvoTorView();
			((System.ComponentModel.ISupportInitialize)(this.tvProject)).BeginInit();
			this.SuspendLayout();
			// 
			// picInfo
			// 
			this.picInfo.BackColor = System.Drawing.SystemColors.Control;
			this.picInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.picInfo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
			this.picInfo.Location = new System.Drawing.Point(557, 9);
			this.picInfo.Name = "picInfo";
			this.picInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.picInfo.Size = new System.Drawing.Size(33, 33);
			this.picInfo.TabIndex = 9;
			this.picInfo.TabStop = false;
			this.tipInfo.SetToolTip(this.picInfo, "このアイコンをクリックすると説明を表示します。");
			this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
			// 
			// txtInfo
			// 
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
			this.txtInfo.Size = new System.Drawing.Size(541, 54);
			this.txtInfo.TabIndex = 3;
			this.txtInfo.Text = "タイムビューVersion3で追加された機能を利用すると、アプリケーションにプロジェクト管理の表示、操作機能\rを追加することができます。このサンプルでは、下記の機能が実装されています。\r\n・プロジェクト管理画面の表示\r\n・吹き出しのカレント制御\r\n";
			// 
			// chkVisibleProgressLine
			// 
			this.chkVisibleProgressLine.BackColor = System.Drawing.SystemColors.Control;
			this.chkVisibleProgressLine.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkVisibleProgressLine.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkVisibleProgressLine.Location = new System.Drawing.Point(9, 72);
			this.chkVisibleProgressLine.Name = "chkVisibleProgressLine";
			this.chkVisibleProgressLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkVisibleProgressLine.Size = new System.Drawing.Size(118, 19);
			this.chkVisibleProgressLine.TabIndex = 0;
			this.chkVisibleProgressLine.Text = "稲妻線の表示(&P)";
			this.chkVisibleProgressLine.CheckStateChanged += new System.EventHandler(this.chkVisibleProgressLine_CheckStateChanged);

			// 
			// lblInfo
			// 
			this.lblInfo.BackColor = System.Drawing.SystemColors.Control;
			this.lblInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInfo.Location = new System.Drawing.Point(549, 45);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInfo.Size = new System.Drawing.Size(49, 15);
			this.lblInfo.TabIndex = 4;
			this.lblInfo.Text = "Click !";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			// 
			// tvProject
			// 
			this.tvProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tvProject.Location = new System.Drawing.Point(0, 99);
			this.tvProject.Name = "tvProject";
			this.tvProject.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("tvProject.OcxState")));
			this.tvProject.Size = new System.Drawing.Size(604, 433);
			this.tvProject.TabIndex = 0;
			this.tvProject.MouseDownEvent += new AxGarleVia._DLanvoTorViewEvents_MouseDownEventHandler(this.tvProject_MouseDownEvent);

			// 
			// frmTasks
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(604, 532);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tvProject,
																		  this.picInfo,
																		  this.lblInfo,
																		  this.chkVisibleProgressLine,
																		  this.txtInfo});
			this.Location = new System.Drawing.Point(11, 30);
			this.Name = "frmTasks";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "タイムビューV3機能紹介 - プロジェクト管理";
			this.Load += new System.EventHandler(this.frmTasks_Load);
			((System.ComponentModel.ISupportInitialize)(this.tvProject)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region アプリケーションのメイン エントリ ポイント
		/// <summary>
		/// Windows Forms and the hosted ActiveX control need a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Application.Run shows the form and blocks until it closes; frmTasks_Load builds the
			// whole schedule when the form first loads.
			Application.Run(new frmTasks());
		}
		#endregion

		#region 初期化処理 

		//プロジェクト管理の表示
		private void frmTasks_Load(object sender, System.EventArgs e)
		{
			GarleVia.ImageList imgList;
			// These keys name the images in the list loaded below; the helpers pick an icon by
			// passing one of these keys together with the list name "ImageList".
			object[] aryImageKeys = {"memo", "review", "thander", "flag", "task"};
			System.EventArgs eventArgs = new System.EventArgs();

			// The designer state held three column headers, the first wide enough for the task names, and a
			// day-based scale: months over weeks, a day per step.
			tvProject.ColumnHeaders.Item(1).Width = 120;
			// Adds two more headers with no key or caption; every row helper writes cells 1 to 3.
			tvProject.ColumnHeaders.Add(null, null);
			tvProject.ColumnHeaders.Add(null, null);
			tvProject.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitMonth;
			tvProject.TimeScale.Large.Format = "yyyy/m";
			tvProject.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitWeek;
			tvProject.TimeScale.Medium.Format = "d";
			tvProject.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitDay;
			tvProject.TimeScale.WidthPerScale = 12;

			//開始は2003/7/28から
			tvProject.ViewTopTime = Convert.ToDateTime("2003/7/28");

			//アイコンの設定
			imgList = tvProject.ImageLists.Add(null, "ImageList", Application.StartupPath + @"\..\..\..\TasksImages.bmp", RGB(255,0,255), 16, 16);
			// The keys must be in place before any row is added, because AddParagraph,
			// AddMilestoneRow, AddDivTask and AddMilestone look images up by these names.
			imgList.Images.Keys = aryImageKeys;

			//現在時刻の設定
			tvProject.CurrentTime.UpdateMode = TivMode.tivManual;
			// The current-time marker is set manually to the same moment as the progress line's
			// target below, so the checkbox swaps between two markers drawn at one time.
			tvProject.CurrentTime.Time = Convert.ToDateTime("2003/9/8 18:00:00");

			//全体進捗線の追加
			GarleVia.ProgressLine pgLine;
			// This line must exist before any task is added, since AddProgressPoint attaches to
			// ProgressLines.Item(1). The handler call that follows applies the checkbox state,
			// which is unchecked by default, so the line starts hidden and the current-time marker
			// starts shown.
			pgLine = tvProject.ProgressLines.Add(null, null);
			pgLine.TargetTime = Convert.ToDateTime("2003/9/8 18:00:00");

			//全体進捗線の表示切り替え
			chkVisibleProgressLine_CheckStateChanged(chkVisibleProgressLine, eventArgs);

			
			//共通モジュール
			GarleVia.Piece[] objPieces = new GarleVia.Piece[6];
			// The duration and percentage are passed as display text only; they are not computed
			// from the dates.
			AddParagraph("共通モジュール", "25d", "52%", Convert.ToDateTime("2003/8/4"), Convert.ToDateTime("2003/9/13"), 10092441);  //明るいブルー		
			// Both milestones go on this one row, each as its own piece.
			GarleVia.Item objMilestoneRow = AddMilestoneRow("イベント");
			objPieces[0] = AddMilestone(objMilestoneRow, "レビュー",   Convert.ToDateTime("2003/8/8"),  5592575, "review");  //赤
			objPieces[0] = AddMilestone(objMilestoneRow, "βリリース", Convert.ToDateTime("2003/8/18"), 5592575, "flag");    //赤
			// This overwrites the milestone stored in objPieces[0] by the lines above, so the
			// first dependency below starts from this task.
			objPieces[0] = AddTask("調査/設計",				 "5d",  "100%", Convert.ToDateTime("2003/8/4"),  Convert.ToDateTime("2003/8/9"),  1   , 10092441, 13434828);
			// A progress of 0.8 fills the bar to 80% and, because it is below 1, also gets a point
			// on the progress line; the task above passes 1 and gets no point.
			objPieces[1] = AddTask("実装",					 "10d",  "80%", Convert.ToDateTime("2003/8/11"), Convert.ToDateTime("2003/8/23"), 0.8f, 10092441, 13434828);
			// Passing 2 splits this task into two bars joined by a dotted line; see AddDivTask.
			objPieces[2] = AddDivTask("テスト/デバッグ",		 "10d",   "0%", Convert.ToDateTime("2003/8/25"), Convert.ToDateTime("2003/9/6"),  0f,   10092441, 13434828, 2);
			// Arrows run from each task to its successor within the group.
			AddRelatedLine(objPieces[0], objPieces[1]);
			AddRelatedLine(objPieces[1], objPieces[2]);

			//UIモジュール
			AddParagraph("UIモジュール", "25d", "28%", Convert.ToDateTime("2003/8/18"), Convert.ToDateTime("2003/10/11"), 16751001);  //明るいオレンジ
			objMilestoneRow = AddMilestoneRow("イベント");
			objPieces[0] = AddMilestone(objMilestoneRow, "レビュー",   Convert.ToDateTime("2003/8/30"), 5592575, "review");  //赤
			objPieces[0] = AddMilestone(objMilestoneRow, "βリリース", Convert.ToDateTime("2003/9/16"), 5592575, "flag");    //赤
			objPieces[3] = AddTask("調査/設計",				 "5d",  "50%", Convert.ToDateTime("2003/8/18"), Convert.ToDateTime("2003/8/30"), 0.5f, 16751001, 16764108);
			objPieces[4] = AddTask("実装",					 "10d",  "20%", Convert.ToDateTime("2003/9/1"), Convert.ToDateTime("2003/9/20"), 0.2f, 16751001, 16764108);
			objPieces[5] = AddTask("テスト/デバッグ",		  "10d",   "0%", Convert.ToDateTime("2003/9/22"), Convert.ToDateTime("2003/10/11"), 0   , 16751001, 16764108);
			AddRelatedLine(objPieces[3], objPieces[4]);
			// Cross-group dependency: the UI implementation also follows the common module's
			// implementation bar, which is still held in objPieces[1].
			AddRelatedLine(objPieces[1], objPieces[4]);
			AddRelatedLine(objPieces[4], objPieces[5]);

			//吹き出し情報の追加
			AddComment(objPieces[1], "調査に手間取ったため遅れ気味", -90, 28);
			// Both balloons use the same offset; because the X offset is nonzero, AddComment also
			// applies its fixed size and anchor.
			AddComment(objPieces[4], "単独で作業を進められるため先行", -90, 28);
		}

		#endregion

		#region 初期化処理(上記のサブルーチン)

		//プロジェクト管理用のサンプルプログラム
		private void AddParagraph(string strTaskName, string strTerm, string strProgress, System.DateTime dateStart, System.DateTime dateFinish, int clrBack)
		{
			//アイテムの作成と値の設定
			GarleVia.Item objItem = tvProject.Items.Add(null, null);
			// Cells 1 to 3 hold the name, the duration text and the progress text.
			objItem.Cells.Item(1).Value = strTaskName;
			objItem.Cells.Item(2).Value = strTerm;
			objItem.Cells.Item(2).HorAlign = TivTextHorAlign.tivTextHorAlignRight;
			objItem.Cells.Item(3).Value = strProgress;
			objItem.Cells.Item(3).HorAlign = TivTextHorAlign.tivTextHorAlignRight;

			//フォーマット設定
			objItem.PiecePane.Fill.BackColor = Convert.ToUInt32(15663103);    //明るい水色
			objItem.Cells.Item(1).Fill.BackColor = Convert.ToUInt32(13417386);     //濃いめのグレー
			objItem.Cells.Item(2).Fill.BackColor = Convert.ToUInt32(13417403);     //薄いめのグレー
			objItem.Cells.Item(3).Fill.BackColor = Convert.ToUInt32(13417403);     //薄いめのグレー
			// The icon is looked up by list name and key, so the image list from frmTasks_Load
			// must already exist.
			objItem.Cells.Item(1).Image("ImageList", "task");
			objItem.Cells.Item(1).ImagePosition = TivImagePosition.TivImagePositionInCell;

			//ピースの設定
			GarleVia.Piece objPiece = objItem.Pieces.Add(null, null);
			objPiece.Start  = dateStart;
			objPiece.Finish = dateFinish;

			// The bar and both end shapes share the fill. Their outline is the fill value minus
			// 2236962, so a fill of 10092441 gets an outline value of 7855479.
			objPiece.BarShape.Fill.BackColor = Convert.ToUInt32(clrBack);
			objPiece.BarShape.Line.Color = Convert.ToUInt32(clrBack - 2236962);
			objPiece.StartShape.Fill.BackColor = Convert.ToUInt32(clrBack);
			objPiece.StartShape.Line.Color = Convert.ToUInt32(clrBack - 2236962);
			objPiece.FinishShape.Fill.BackColor = Convert.ToUInt32(clrBack);
			objPiece.FinishShape.Line.Color = Convert.ToUInt32(clrBack - 2236962);
			// Rectangle bar and end shapes are set only on summary bars; task bars from AddDivTask
			// keep the control's default shapes.
			objPiece.BarShape.Shape = TivBarShape.tivBarShapeRectangle;
			objPiece.StartShape.Shape = TivPointShape.tivPointShapeRectangle;
			objPiece.FinishShape.Shape = TivPointShape.tivPointShapeRectangle;

			GarleVia.PieceCaption objCaption = objPiece.Captions.Add(null, null);
			objCaption.Text = strTaskName;
			objCaption.Position = GarleVia.TivPieceCaptionPosition.tivPieceLeft;
			objCaption.HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
		}
		
		/// <summary>
		/// Creates an indented row with "-" in the duration and progress cells and no piece of its
		/// own; AddMilestone then adds pieces to the row returned.
		/// </summary>
		private GarleVia.Item AddMilestoneRow(string strTaskName)
		{
			//----アイテムの作成と値の設定 ----
			GarleVia.Item objItem = tvProject.Items.Add(null, null);
			objItem.Cells.Item(1).Value = strTaskName;
			objItem.Cells.Item(1).IndentLevel = 2;
			objItem.Cells.Item(2).Value = "-";
			objItem.Cells.Item(2).HorAlign = TivTextHorAlign.tivTextHorAlignRight;
			objItem.Cells.Item(3).Value = "-";
			objItem.Cells.Item(3).HorAlign = TivTextHorAlign.tivTextHorAlignRight;

			//フォーマット設定
			objItem.PiecePane.Fill.BackColor = Convert.ToUInt32(15663103);    //明るい水色
			objItem.Cells.Item(1).Fill.BackColor = Convert.ToUInt32(15654348);     //濃いめのブルー
			objItem.Cells.Item(2).Fill.BackColor = Convert.ToUInt32(15654365);     //薄いめのブルー
			objItem.Cells.Item(3).Fill.BackColor = Convert.ToUInt32(15654365);     //薄いめのブルー
			objItem.Cells.Item(1).Image("ImageList", "thander");
			objItem.Cells.Item(1).ImagePosition = GarleVia.TivImagePosition.TivImagePositionInCell;

			return objItem;
		}

		/// <summary>
		/// A milestone is a piece with only a Start, drawn as a star with an icon. It carries two
		/// captions: the name to its right and the month/day above, unpadded, so month 8, day 18
		/// shows "8/18".
		/// </summary>
		private GarleVia.Piece AddMilestone(GarleVia.Item itemTarget, string strTaskName, System.DateTime dateTarget, int clrBack, string strImage)
		{
			GarleVia.Piece objPiece = itemTarget.Pieces.Add(null, null);
			objPiece.Start = dateTarget;
			objPiece.StartShape.Shape = GarleVia.TivPointShape.tivPointShapeStar;
			objPiece.StartShape.Fill.BackColor = Convert.ToUInt32(clrBack);
			objPiece.StartShape.Image("ImageList", strImage);

			GarleVia.PieceCaption objCaption = objPiece.Captions.Add(null, null);
			objCaption.Text = strTaskName;
			objCaption.Position = GarleVia.TivPieceCaptionPosition.tivPieceRight;
			objCaption.HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignLeft;

			objCaption = objPiece.Captions.Add(null, null);
			objCaption.Text = dateTarget.Month + "/" + dateTarget.Day;
			objCaption.Position = GarleVia.TivPieceCaptionPosition.tivPieceTop;
			objCaption.HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignCenter;
			return objPiece;
		}

		/// <summary>
		/// A plain task is AddDivTask with one division, so it gets a single bar.
		/// </summary>
		private GarleVia.Piece AddTask(
			string strTaskName, 
			string strTerm, 
			string strProgress, 
			System.DateTime dateStart, 
			System.DateTime dateFinish, 
			float sngProgress, 
			int clrBack, 
			int clrProgress)
		{
			return AddDivTask(strTaskName, strTerm, strProgress, dateStart, dateFinish, sngProgress, clrBack, clrProgress, 1);
		}
		
		/// <summary>
		/// Builds an indented task row with one or two bars and returns the first bar. Dependency
		/// lines, the progress fill and the progress point all attach to that first bar.
		/// </summary>
		private GarleVia.Piece AddDivTask(
			string strTaskName, 
			string strTerm, 
			string strProgress, 
			System.DateTime dateStart, 
			System.DateTime dateFinish, 
			float sngProgress, 
			int clrBack, 
			int clrProgress,
			short intDiv)
		{
			GarleVia.Item objItem = tvProject.Items.Add(null, null);
			objItem.Cells.Item(1).Value = strTaskName;
			objItem.Cells.Item(1).IndentLevel = 2;
			objItem.Cells.Item(2).Value = strTerm;
			objItem.Cells.Item(2).HorAlign = TivTextHorAlign.tivTextHorAlignRight;
			objItem.Cells.Item(3).Value = strProgress;
			objItem.Cells.Item(3).HorAlign = TivTextHorAlign.tivTextHorAlignRight;
			objItem.PiecePane.Fill.BackColor = Convert.ToUInt32(15663103);    //明るい水色
			objItem.Cells.Item(1).Fill.BackColor = Convert.ToUInt32(15654348);     //濃いめのブルー
			objItem.Cells.Item(2).Fill.BackColor = Convert.ToUInt32(15654365);     //薄いめのブルー
			objItem.Cells.Item(3).Fill.BackColor = Convert.ToUInt32(15654365);     //薄いめのブルー
			objItem.Cells.Item(1).Image("ImageList", "memo");
			objItem.Cells.Item(1).ImagePosition = GarleVia.TivImagePosition.TivImagePositionInCell;

			GarleVia.Piece objPiece;
			GarleVia.Piece nextPiece = null;
			objPiece = objItem.Pieces.Add(null, null);
			// OA dates count in days. With intDiv 2, the first bar ends 7 days before dateFinish
			// and the second spans dateFinish+2 to dateFinish+7. A finish at day 100 gives a first
			// bar ending at day 93 and a second bar spanning days 102 to 107. Any other intDiv
			// gives one bar from dateStart to dateFinish.
			if (intDiv == 2)
			{
				objPiece.Start = dateStart;
				objPiece.Finish = System.DateTime.FromOADate(dateFinish.ToOADate() - 7);
                nextPiece = objItem.Pieces.Add(null, null);
				nextPiece.Start = System.DateTime.FromOADate(dateFinish.ToOADate() + 2);
				nextPiece.Finish = System.DateTime.FromOADate(dateFinish.ToOADate() + 7);
                // A dotted black line with no arrows joins the two halves, so they read as one
                // interrupted task.
                AddDivLine(objPiece, nextPiece, ColorTranslator.ToOle(Color.Black));
            }
			else
			{
				objPiece.Start = dateStart;
				objPiece.Finish = dateFinish;
            }

			objPiece.BarShape.Fill.BackColor = Convert.ToUInt32(clrBack);
			// nextPiece is set only in the split case.
			if (nextPiece != null) {
				nextPiece.BarShape.Fill.BackColor = Convert.ToUInt32(clrBack);
			}

			// A zero progress adds no Progress object, which also makes AddProgressPoint skip this
			// bar; progress goes only on the first bar.
			if (sngProgress != 0) {
				GarleVia.Progress objProgress;
				objProgress = objPiece.Progresses.Add(null, null);
				objProgress.PercentTo = sngProgress;
				objProgress.Fill.BackColor = Convert.ToUInt32(clrProgress);
            }
            
			// Must run after the progress is added, since AddProgressPoint reads
			// Progresses.Item(1).
			AddProgressPoint(objPiece);

			GarleVia.PieceCaption objCaption;
            // In a split task the progress text sits above the second bar, while the name always
            // goes below the first bar.
            if (intDiv == 2) {
				objCaption = nextPiece.Captions.Add(null, null);
            }
			else
			{
				objCaption = objPiece.Captions.Add(null, null);
            }

			objCaption.Text = strProgress;
			objCaption.Position = GarleVia.TivPieceCaptionPosition.tivPieceTop;
			objCaption.HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignRight;

			objCaption = objPiece.Captions.Add(null, null);
			objCaption.Text = strTaskName;
			objCaption.Position = GarleVia.TivPieceCaptionPosition.TivPieceCaptionPositionBottomLeft;
			objCaption.HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignLeft;

            return objPiece;
		}

		/// <summary>
		/// The line is added to the source piece and connected to pieceDest with an arrow shape at
		/// its finish, so the argument order sets which end carries the arrow.
		/// </summary>
		private void AddRelatedLine(GarleVia.Piece pieceSrc, GarleVia.Piece pieceDest)
		{
			GarleVia.RelatedLine rl = pieceSrc.RelatedLines.Add(null, null);
			rl.Connect(pieceDest);
			rl.Style = GarleVia.TivRelLineStyle.TivRelLineLine;
			rl.MiniWidthToPiece = 5;
			rl.FinishShape.Length = 8;
			rl.FinishShape.Shape = TivArrowShape.TivArrowShapeRefTriPosV;
			rl.FinishRelPoint.X = 12;
		}

		/// <summary>
		/// Same connection as AddRelatedLine, but dotted, in the given OLE colour, with no arrow at
		/// either end.
		/// </summary>
		private void AddDivLine(GarleVia.Piece pieceSrc, GarleVia.Piece pieceDest, int clrLine)
		{
			GarleVia.RelatedLine rl = pieceSrc.RelatedLines.Add(null, null);
			rl.Connect(pieceDest);
			rl.Style = GarleVia.TivRelLineStyle.TivRelLineLBL;
			rl.Line.Color = Convert.ToUInt32(clrLine);
			rl.Line.Style = TivLineStyle.tivLineDot;

            // 両端とも矢印無しにする
            rl.FinishShape.Shape = TivArrowShape.tivArrowShapeNull;
			rl.StartShape.Shape = TivArrowShape.tivArrowShapeNull;

			rl.FinishRelPoint.Y = 7.0f;
			rl.StartRelPoint.Y = 7.0f;
		}

		/// <summary>
		/// Adds a balloon to pieceSrc and returns it. All nine tracker handles start hidden, so
		/// only the balloon picked by a click shows them.
		/// </summary>
		private GarleVia.Balloon AddComment(GarleVia.Piece pieceSrc, string strComment, float sngPosX, float sngPosY)
		{
			GarleVia.Balloon bl = pieceSrc.Balloons.Add(null, null);
			//文字列の設定
			bl.Caption.Text = strComment;

			//設置位置とサイズの設定。指定がなければ、デフォルトのままとする。
			if (sngPosX !=0) 
			{
				// Size and anchor are fixed only when an X offset is given; when sngPosX is 0,
				// sngPosY is ignored too and the defaults stay.
				bl.BalloonShape.Height = 3;
				bl.BalloonShape.Width = 8;
				bl.AnchorPoint.Y = 100;
				bl.PosRelPoint.X = sngPosX;
				bl.PosRelPoint.Y = sngPosY;
			}
			//移動はするが、サイズ変更の出来ないようにしておく
			bl.SizeChangeMode = TivSizeChangeMode.TivSizeChangeModeHidden;

            // トラッカーハンドルの状態をデフォルトと同じにしておく
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopLeft).Hidden = true;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTop).Hidden = true;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopRight).Hidden = true;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHRight).Hidden = true;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomRight).Hidden = true;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottom).Hidden = true;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomLeft).Hidden = true;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHLeft).Hidden = true;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHAnchorRel).Hidden = true;

            // 吹き出しのトラッカーハンドルを設定
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopLeft).HandleShape.Shape = TivPointShape.tivPointShapeDiamond;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopRight).HandleShape.Shape = TivPointShape.tivPointShapeDiamond;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomRight).HandleShape.Shape = TivPointShape.tivPointShapeDiamond;
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomLeft).HandleShape.Shape = TivPointShape.tivPointShapeDiamond;
            // The anchor handle gets a yellow fill; these shapes show only once the mouse handler
            // unhides the handles.
            bl.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHAnchorRel).HandleShape.Fill.BackColor = System.Convert.ToUInt32(ColorTranslator.ToOle(Color.Yellow));

            return bl;
		}

		private void AddProgressPoint(GarleVia.Piece pieceSrc)
		{
			// Bars with no progress, or whose first progress is 1 (100%) or more, get no point;
			// 0.8 passes, 1 returns here.
			if (pieceSrc.Progresses.Count <= 0) return;
			if (Convert.ToSingle(pieceSrc.Progresses.Item(1).PercentTo) >= 1) return;

			// Relies on the progress line created in frmTasks_Load, so that line must be added
			// before any task.
			GarleVia.ProgressLine	plLine = tvProject.ProgressLines.Item(1);
			GarleVia.ProgressPoint ppPoint = plLine.ProgressPoints.Add(null, null);
			ppPoint.TargetPiece = pieceSrc;
			ppPoint.PointShape.Shape = TivPointShape.TivPointShapeLongDia;
			ppPoint.Height = 10;
			ppPoint.Width = 10;
		}

		//吹き出しのトラッカーハンドルの表示／非表示切り替え
		private void HiddenBalloonTrackerHandles(bool blnHidden, GarleVia.Balloon balTarget)
		{
			// Sets one Hidden value on the same nine handles that AddComment hides.
			balTarget.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopLeft).Hidden = blnHidden;
			balTarget.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTop).Hidden = blnHidden;
			balTarget.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopRight).Hidden = blnHidden;
			balTarget.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHRight).Hidden = blnHidden;
			balTarget.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomRight).Hidden = blnHidden;
			balTarget.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottom).Hidden = blnHidden;
			balTarget.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomLeft).Hidden = blnHidden;
			balTarget.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHLeft).Hidden = blnHidden;
			balTarget.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHAnchorRel).Hidden = blnHidden;
		}

		#endregion

		#region イベントハンドラ

		//稲妻線の表示のON／OFF切り替え
		private void chkVisibleProgressLine_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Only one of the progress line and the current-time marker is visible. Checked shows
			// the line and hides the marker; any other state does the reverse.
			if (chkVisibleProgressLine.CheckState == CheckState.Checked)
			{
				tvProject.ProgressLines.Item(1).Hidden = false;
				tvProject.CurrentTime.Hidden = true;
			}
			else
			{
				tvProject.ProgressLines.Item(1).Hidden = true;
				tvProject.CurrentTime.Hidden = false;
			}
		}

		private void tvProject_MouseDownEvent(object sender, AxGarleVia._DLanvoTorViewEvents_MouseDownEvent e)
		{
			float x = e.x;
			float y = e.y;

			// Converts the click position into the kind of object hit and, for balloons, the item,
			// piece and balloon indices.
			GarleVia.HitTestResult objResult = tvProject.HitTest(x, y);

			switch(objResult.ObjectType)
			{
				// Any hit on a balloon part makes that balloon current. The previous balloon's
				// handles are hidden first, then the hit balloon is fetched by its indices and its
				// handles are shown. Clicking the current balloon again hides and reshows the same
				// handles.
				case TivObjectType.tivBalloon:
				case TivObjectType.TivObjectBalloonCaption:
				case TivObjectType.TivObjectBalloonShape:
				case TivObjectType.tivBalloonSizeUIPoint:
					if (m_balCurrent != null) HiddenBalloonTrackerHandles(true, m_balCurrent);
					m_balCurrent = tvProject.Items.Item(objResult.ItemIndex).Pieces.Item(objResult.PieceIndex).Balloons.Item(objResult.BalloonIndex);
					HiddenBalloonTrackerHandles(false, m_balCurrent);
					break;
				// A click anywhere else hides the current balloon's handles and clears
				// m_balCurrent; when no balloon is current nothing changes.
				default:
					if (m_balCurrent != null)
					{
						HiddenBalloonTrackerHandles(true, m_balCurrent);
						m_balCurrent = null;
					}
					break;
			}

		}

		#region 情報ダイアログ
		private void picInfo_Click(object sender, System.EventArgs e)
		{
            //ダイアログの表示
            string strMessage;
            strMessage =  "・プロジェクト管理を想定した表示を行います。\n" +
                "・吹き出しをクリックするとカレントの吹き出しを変更する\n" +
                "　ことができます。カレントの吹き出しは、トラッカハンド\n" +
                "　ルの表示／非表示で表現しています。\n";

            // Modal: returns once OK is pressed.
            MessageBox.Show(strMessage, "このサンプルの使い方", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		#endregion

		#endregion

		#region ユーザー定義の変数


        public System.Windows.Forms.PictureBox picInfo;

		/// <summary>
		/// The balloon whose tracker handles are shown, or null. It is set and cleared only by
		/// tvProject_MouseDownEvent, which keeps at most one balloon's handles visible.
		/// </summary>
		private GarleVia.Balloon m_balCurrent;

		#endregion

        /// <summary>
        /// Packs red into the low byte, green into the next and blue into the third, COLORREF
        /// style. For example, RGB(255,0,255) gives 0xFF00FF = 16711935; inputs above 255 spill
        /// into the neighbouring byte.
        /// </summary>
        private uint RGB(int red, int green, int blue)
        {
            return (uint)((blue << 16) | (green << 8) | red);
        }
    }
}
