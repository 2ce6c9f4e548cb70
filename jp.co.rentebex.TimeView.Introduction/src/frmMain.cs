/*
 * Builds a Windows Forms window that hosts an ActiveX time-view control and fills it in the Load
 * handler with a demo schedule of six rows, each holding several pieces. Load styles the
 * three-tier time scale, two special-time sets, six column headers, the fixed-column cells and the
 * pieces of each row. It then calls setFreeScrollCells to copy each row's first-piece dates and
 * progress into the scrolling columns, and creates the print-settings dialog hidden. The
 * print-preview button reads that dialog's choices, where -1 means unset, into a print-info object
 * and applies a page break only for the length of the preview. RGB packs every colour passed to
 * the control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarleVia;

namespace jp.co.rentebex.TimeView.Introduction
{
	/// <summary>
	/// Main form and application entry point; all control setup happens in frmMain_Load, not in the
	/// constructor, so the control's designer state is already restored when the code runs.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		#region デザイナで記載されているコード

		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.Button cmdPrintPreview;
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// Print-settings dialog created once in frmMain_Load and kept for the form's lifetime; the
		/// menu only toggles its visibility, and the preview button reads its fields, so it must
		/// exist before either is used.
		/// </summary>
		private dlgPrint frm;
		/// <summary>
		/// Set in frmMain_Load and cast to float into the print-info header height on each preview;
		/// the same unit is used for both values, whatever the control expects.
		/// </summary>
		double HeaderHeight;
		/// <summary>
		/// Counterpart of HeaderHeight for the footer, also set in Load and read only by
		/// cmdPrintPreview_Click_1.
		/// </summary>
		double FooterHeight;
		/// <summary>
		/// The hosted time-view control; every other method reads or writes it through its Items,
		/// ColumnHeaders, Cell and TimeScale members.
		/// </summary>
		private AxGarleVia.AxLanvoTorView axLanvoTorView1;

		// 必要なデザイナ変数です。
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls; the schedule content is added later by the Load event wired in
		/// InitializeComponent.
		/// </summary>
		public frmMain()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
				
		/// <summary>
		/// 使用されているすべてのリソースを解放します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer
			// path; the base call runs in both cases so the window and hosted controls are torn
			// down.
			if( disposing )
			{
				// components stays null unless the designer added non-visual components, so the
				// null check keeps Dispose from throwing.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-generated layout; the ActiveX control is wrapped in BeginInit/EndInit so its
		/// saved OcxState from the form's resources is applied as one unit before layout resumes,
		/// and the Load handler is hooked at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.lblCaption = new System.Windows.Forms.Label();
			this.cmdPrintPreview = new System.Windows.Forms.Button();
			this.mnuMain = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.axLanvoTorView1 = new AxGarleVia.AxLanvoTorView();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblCaption
			// 
			this.lblCaption.BackColor = System.Drawing.Color.White;
			this.lblCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCaption.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblCaption.Location = new System.Drawing.Point(8, 8);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(576, 64);
			this.lblCaption.TabIndex = 1;
			this.lblCaption.Text = "タイムビューコントロールは、時間を基準に計画された情報の入力や効果的な表示に用いることができます。タイムビューコントロールでは、仕事や予定などをピースという単位で表します。ピースの入力や移動は、マウスを使って直接画面上で行うことが可能です。横軸にタイムスケールという時間の目盛りを持ち、目盛りの単位は分単位から年単位まで指定が可能です。専用の印刷メソッドを使用して、タイムビューコントロールのみを複数ページに印刷することができます。";
			// 
			// cmdPrintPreview
			// 
			this.cmdPrintPreview.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdPrintPreview.Location = new System.Drawing.Point(472, 80);
			this.cmdPrintPreview.Name = "cmdPrintPreview";
			this.cmdPrintPreview.Size = new System.Drawing.Size(112, 24);
			this.cmdPrintPreview.TabIndex = 2;
			this.cmdPrintPreview.Text = "PrintPreview";
			this.cmdPrintPreview.Click += new System.EventHandler(this.cmdPrintPreview_Click_1);
			// 
			// mnuMain
			// 
			this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem2,
				this.menuItem3});
			this.menuItem1.Text = "ﾌｧｲﾙ(&F)";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "印刷設定";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "終了";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// axLanvoTorView1
			// 
			this.axLanvoTorView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.axLanvoTorView1.Location = new System.Drawing.Point(8, 112);
			this.axLanvoTorView1.Name = "axLanvoTorView1";
			this.axLanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView1.OcxState")));
			this.axLanvoTorView1.Size = new System.Drawing.Size(576, 352);
			this.axLanvoTorView1.TabIndex = 0;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(592, 472);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.axLanvoTorView1,
				this.cmdPrintPreview,
				this.lblCaption});
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Menu = this.mnuMain;
			this.Name = "frmMain";
			this.Text = "タイムビュー機能紹介 - 全体像 -";
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop until this form closes; closing it from the Exit menu ends the
			// application.
			Application.Run(new frmMain());
		}
		/// <summary>
		/// Order matters throughout: the time-scale fills are set before header 1 copies them,
		/// header 1 before headers 2 to 6 copy from it, rows and pieces before setFreeScrollCells
		/// reads them, and the item and header counts are final before they go to the dialog.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// The designer state (OcxState) held a second column header, which Load styles below.
			axLanvoTorView1.ColumnHeaders.Add(null, null);
			// 注)タイムビューに必要な情報を設定
			IPiece pePiece;
			// One caption, progress and piece reference is reused for every block below, so each
			// block must reassign it before setting properties.
			IPieceCaption csPieceCaption;
			IProgress prProgress;
			bool  bReNew, bTextSet;
			// The first set is applied to the time scale and the whole piece pane; the second is
			// applied only to rows 4 to 6.
			ISpecialTimeSet stSpecialTimeSet;
			ISpecialTimeSet stSpecialTimeSet2;
			ISpecialTime stSpecialTime;

			// タイムビューコントロールで使用するヘッダの高さを設定
			HeaderHeight = 1.5;
			// タイムビューコントロールで使用するフッタの高さを設定
			FooterHeight = 1.0;
			
			//外観の設定
			//デザイナで設定するとソースコードにデフォルト値で記載された
			//文字/背景色などの色設定が必要以上に記載されるので、
			//別途色を設定する場合以外はコードに記載しない。
			bReNew = true;
			// Both flags are fixed to true, so every guarded block below runs; setting bTextSet
			// false blanks formats and skips text, while bReNew false skips colours and fills, but
			// units, times, shapes and structure are set either way.
			bTextSet = true;    // タイムスケールの文字を表示させるかどうか

			//時間目盛(大:月)の設定
			axLanvoTorView1.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitMonth;
			// With text off, the format becomes an empty string instead of being left at the
			// control's default.
			if(bTextSet == true)
				axLanvoTorView1.TimeScale.Large.Format = "m月d日";
			else
				axLanvoTorView1.TimeScale.Large.Format = "";
			if (bReNew == true)
			{
				// The large tier's fill colour is read back later as header 1's fill fore colour,
				// so it has to be set before the headers are styled.
				axLanvoTorView1.TimeScale.Large.Color = RGB(255,255,255);
				axLanvoTorView1.TimeScale.Large.Font.Size = 12;
				axLanvoTorView1.TimeScale.Large.Fill.BackColor = RGB(0,115,173);
			}

			//時間目盛(中:週)の設定
			axLanvoTorView1.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitWeek;
			if(bTextSet == true)
				axLanvoTorView1.TimeScale.Medium.Format = "aaa";
			else
				axLanvoTorView1.TimeScale.Medium.Format = "";
			if (bReNew == true)
			{
				axLanvoTorView1.TimeScale.Medium.Font.Size = 8;
				// The medium tier's fill colour is copied into header 1's fill back colour further
				// down.
				axLanvoTorView1.TimeScale.Medium.Fill.BackColor = RGB(0,85,128);
				axLanvoTorView1.TimeScale.Medium.Color = RGB(182,255,255);				
			}

			//時間目盛(小:日)の設定
			axLanvoTorView1.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitDay;
			// The small tier counts in single days, with sub-lines on an hour sub-unit at an
			// interval of 12.
			axLanvoTorView1.TimeScale.Small.Interval = 1;
			axLanvoTorView1.TimeScale.Small.SubUnit = TivScaleUnit.tivScaleUnitHour;
			axLanvoTorView1.TimeScale.Small.SubInterval = 12;
			if (bReNew == true)
			{
				axLanvoTorView1.TimeScale.Small.Fill.BackColor = RGB(0,56,84);
				axLanvoTorView1.TimeScale.Small.Line.Color = RGB(182,255,255);
				axLanvoTorView1.TimeScale.Small.SubLine.Color = RGB(0,128,187);
			}
			
			// 画面表示されている開始日時の設定
			axLanvoTorView1.ViewTopTime = "2001/8/16";
			// The mode is switched before the time is assigned, so the current-time line stays at
			// the given moment.
			axLanvoTorView1.CurrentTime.UpdateMode = TivMode.tivManual;
			axLanvoTorView1.CurrentTime.Time = "2001/8/28 15:00";
			axLanvoTorView1.CurrentTime.Line.Color = RGB(0,0,255);			

			// 特殊時間の設定
			// 定例休日を設定
			stSpecialTimeSet = axLanvoTorView1.SpecialTimeSets.Add(null, null);
			// The weekly special time on Sunday is coloured only when appearance is on; its
			// pattern, target and range are set either way.
			stSpecialTime = stSpecialTimeSet.SpecialTimes.Add(null, null);
			if (bReNew == true)
				stSpecialTime.Fill.BackColor = RGB(255,206,255);
			stSpecialTime.Pattern = TivSpecialTime.tivSpecialTimeWeekly;
			stSpecialTime.Target = TivDayOfWeek.tivSunday;
			stSpecialTime.Start = "0:00";
			stSpecialTime.Finish = "0:00";

			// 時間目盛に対する特殊時間の設定
			axLanvoTorView1.TimeScale.Medium.SpecialTimeSet = (SpecialTimeSet)stSpecialTimeSet;
			axLanvoTorView1.TimeScale.Small.SpecialTimeSet = (SpecialTimeSet)stSpecialTimeSet;
			// Colours the Sunday labels on the time scale separately from the special-time fill;
			// RGB(255,0,0) packs to 255.
			axLanvoTorView1.TimeScale.DayOfWeekColor(TivDayOfWeek.tivSunday, RGB(255,0,0));			
			
			// 特殊時間の設定
			// 休日を設定
			stSpecialTimeSet2 = axLanvoTorView1.SpecialTimeSets.Add(null, null);
			// stSpecialTime is reused here, so after this line it no longer refers to the Sunday
			// entry; this entry targets Saturday.
			stSpecialTime = stSpecialTimeSet2.SpecialTimes.Add(null, null);
			if (bReNew == true)
				stSpecialTime.Fill.BackColor = RGB(204,255,255);
			stSpecialTime.Pattern = TivSpecialTime.tivSpecialTimeWeekly;
			stSpecialTime.Target = TivDayOfWeek.tivSaturday;
			stSpecialTime.Start = "0:00";
			stSpecialTime.Finish = "0:00";
			
			// 作業領域に対する特殊時間の設定
			axLanvoTorView1.PiecePane.SpecialTimeSet = (SpecialTimeSet)stSpecialTimeSet;

			// 作業領域の垂直罫線スタイルの設定
			axLanvoTorView1.PiecePane.LargeLine.Color = RGB(163,168,238);
			// Only the large and medium vertical rules of the piece pane get colours here.
			axLanvoTorView1.PiecePane.MediumLine.Color = RGB(253,219,188);
			
			// 縦罫線(項目)の作成…１
			IColumnHeader chHeader;
			// Headers 1 and 2 are fetched with Item rather than added, so they must already exist;
			// headers 3 to 6 are appended with Add, and the order of these blocks decides which
			// column index each title gets.
			chHeader = axLanvoTorView1.ColumnHeaders.Item(1);
			if (bTextSet == true)
				chHeader.Text = "地域";
			// Only header 1 gets this merge mode, and only column 1 is later left out of the
			// bottom-border pass.
			chHeader.MergeMode = TivMergeMode.tivShrink;
			chHeader.Width = 75;
			if (bReNew == true)
			{
				chHeader.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				// Header 1 takes its fill colours from the large and medium time-scale tiers, so
				// changing those tiers also changes every header.
				chHeader.Fill.ForeColor = axLanvoTorView1.TimeScale.Large.Fill.BackColor;
				chHeader.Fill.BackColor = axLanvoTorView1.TimeScale.Medium.Fill.BackColor;
				chHeader.Color = RGB(255,255,255);
				chHeader.HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
				chHeader.RightBorder.Style = TivLineStyle.tivLineSolid;
			}
			
			// 縦罫線(項目)の作成…２
			chHeader = axLanvoTorView1.ColumnHeaders.Item(2);
			if (bTextSet == true)
				chHeader.Text = "作業名";
			chHeader.Width = 90;
			if (bReNew == true)
			{
				chHeader.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				// Headers 2 to 6 copy their fill and text colour from header 1 instead of
				// repeating literals, so header 1 is the single place to restyle them; when bReNew
				// is false none of these copies run.
				chHeader.Fill.ForeColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.ForeColor;
				chHeader.Fill.BackColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.BackColor;
				chHeader.Color = axLanvoTorView1.ColumnHeaders.Item(1).Color;
				chHeader.RightBorder.Style = TivLineStyle.tivLineSolid;
			}
			
			// 縦罫線(項目)の作成…３
			chHeader = axLanvoTorView1.ColumnHeaders.Add(null, null);
			if (bTextSet == true)
                chHeader.Text = "予定\r開始";
			chHeader.Width = 40;
			if (bReNew == true)
			{
				chHeader.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				chHeader.Fill.ForeColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.ForeColor;
				chHeader.Fill.BackColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.BackColor;
				chHeader.Color = axLanvoTorView1.ColumnHeaders.Item(1).Color;
				chHeader.RightBorder.Style = TivLineStyle.tivLineSolid;
			}
			
			// 縦罫線(項目)の作成…４
			chHeader = axLanvoTorView1.ColumnHeaders.Add(null, null);
			if (bTextSet == true)
				chHeader.Text = "予定\r終了";
			chHeader.Width = 40;
			if (bReNew == true)
			{
				chHeader.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				chHeader.Fill.ForeColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.ForeColor;
				chHeader.Fill.BackColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.BackColor;
				chHeader.Color = axLanvoTorView1.ColumnHeaders.Item(1).Color;
				chHeader.RightBorder.Style = TivLineStyle.tivLineSolid;
			}
			
			// 縦罫線(項目)の作成…５
			chHeader = axLanvoTorView1.ColumnHeaders.Add(null, null);
			if (bTextSet == true)
				chHeader.Text = "進捗\r率";
			chHeader.Width = 40;
			if (bReNew == true)
			{
				chHeader.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				chHeader.Fill.ForeColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.ForeColor;
				chHeader.Fill.BackColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.BackColor;
				chHeader.Color = axLanvoTorView1.ColumnHeaders.Item(1).Color;
				chHeader.RightBorder.Style = TivLineStyle.tivLineSolid;
			}
			
			// 縦罫線(項目)の作成…６
			chHeader = axLanvoTorView1.ColumnHeaders.Add(null, null);
			if (bTextSet == true)
                chHeader.Text = "担当";
			chHeader.Width = 40;
			if (bReNew == true)
			{
				chHeader.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				chHeader.Fill.ForeColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.ForeColor;
				chHeader.Fill.BackColor = axLanvoTorView1.ColumnHeaders.Item(1).Fill.BackColor;
				chHeader.Color = axLanvoTorView1.ColumnHeaders.Item(1).Color;
				chHeader.RightBorder.Style = TivLineStyle.tivLineSolid;
			}

			// 固定列数
			axLanvoTorView1.FixedColumns = 2;
			
			// セル領域の幅
			axLanvoTorView1.CellPaneWidth = 250;

			// 横罫線(項目)の作成
			IItem iItem;
			// Creates exactly six rows; the Item(1) to Item(6) lookups, the special-time set on
			// rows 4 to 6 and the group numbers in column 6 all assume this count.
			for (long i = 1; i <= 6; i++)
			{
				iItem = axLanvoTorView1.Items.Add(null, null);
                // Sets the date format used when pieces in this row show dates in their own
                // captions.
                iItem.Pieces.Format = "m/d";
			}
			
			// 横罫線の外観
			if (bReNew == true)
			{
				// Rows 1 to 3 and 4 to 6 use the same three background colours in the same order,
				// so the two regions look alike.
				axLanvoTorView1.Items.Item(1).PiecePane.Fill.BackColor = RGB(255,255,239);
				axLanvoTorView1.Items.Item(2).PiecePane.Fill.BackColor = RGB(197,249,237);
				axLanvoTorView1.Items.Item(3).PiecePane.Fill.BackColor = RGB(255,255,255);
			}

			// 特殊時間の作成…作業４〜６
			axLanvoTorView1.Items.Item(4).PiecePane.SpecialTimeSet = (SpecialTimeSet)stSpecialTimeSet2;
			axLanvoTorView1.Items.Item(5).PiecePane.SpecialTimeSet = (SpecialTimeSet)stSpecialTimeSet2;
			axLanvoTorView1.Items.Item(6).PiecePane.SpecialTimeSet = (SpecialTimeSet)stSpecialTimeSet2;
			if (bReNew == true)
			{
				axLanvoTorView1.Items.Item(4).PiecePane.Fill.BackColor = RGB(255,255,239);
				axLanvoTorView1.Items.Item(5).PiecePane.Fill.BackColor = RGB(197,249,237);
				axLanvoTorView1.Items.Item(6).PiecePane.Fill.BackColor = RGB(255,255,255);
			}
			
			// イメージリストの設定
			IImageList ilImageList;
			// The bitmap is loaded from a path three folders above the executable's directory,
			// with a colour argument and a 16 by 16 size; if the file is missing or yields fewer
			// than four images, the key assignments below fail.
			ilImageList = axLanvoTorView1.ImageLists.Add(null, "ImageList",
				Application.StartupPath + "\\..\\..\\..\\Image.bmp", 
				RGB(255,0,255), 16, 16);
			// Images are indexed from 1, and these keys are the names the cells and pieces below
			// pass to Image, so they have to match exactly as spelled, "Trush" included.
			ilImageList.Images.Item(1).Key = "Calendar";
			ilImageList.Images.Item(2).Key = "Trush";
			ilImageList.Images.Item(3).Key = "Tree";
			ilImageList.Images.Item(4).Key = "Smile";

			// 固定領域のデータ設定
			// 作業1
			if (bTextSet == true)
			{
				// Cell(row, column) is 1-based on both axes; column 1 holds the area name and
				// column 2 the task name for each row.
				axLanvoTorView1.Cell(1, 1).Value = "新宿駅周辺";
				axLanvoTorView1.Cell(1, 1).HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
				axLanvoTorView1.Cell(1, 1).VerAlign = TivTextVerAlign.tivTextVerAlignTop;
			}
			if (bReNew == true)
			{
				axLanvoTorView1.Cell(1, 1).Fill.Pattern = TivFillPattern.tivPatternCross;
				axLanvoTorView1.Cell(1, 1).Fill.BackColor = RGB(255,242,202);
				axLanvoTorView1.Cell(1, 1).BottomBorder.Style = TivLineStyle.tivLineSolid;
				axLanvoTorView1.Cell(1, 1).BottomBorder.Color = RGB(0,255,255);
				axLanvoTorView1.Cell(1, 1).RightBorder.Style = TivLineStyle.tivLineSolid;
			}
			
			if (bTextSet == true)
			{
				// Carriage returns inside values and header texts split them over lines; the image
				// is placed below the text.
				axLanvoTorView1.Cell(1, 2).Value = "資源ごみ\r収集";
				axLanvoTorView1.Cell(1, 2).Image("ImageList", "Trush");
				axLanvoTorView1.Cell(1, 2).ImagePosition = TivImagePosition.tivBelowItem;
			}
			if (bReNew == true)
			{
				axLanvoTorView1.Cell(1, 2).Fill.ForeColor = RGB(0,76,165);
				axLanvoTorView1.Cell(1, 2).Fill.BackColor = RGB(68,173,220);
				axLanvoTorView1.Cell(1, 2).Fill.Pattern = TivFillPattern.tivPatternNull;
				axLanvoTorView1.Cell(1, 2).Color = RGB(255,255,255);
				// Each row's piece-pane bottom border takes the colour of its task cell's theme;
				// rows 4 to 6 later copy these colours from rows 1 to 3.
				axLanvoTorView1.Items.Item(1).PiecePane.BottomBorder.Color = RGB(0,128,192);
			}
			
			// 作業2
			if (bTextSet == true)
			{
				// Rows 2 and 3 repeat the area name of row 1 without styling column 1; the
				// bottom-border pass below also skips column 1, so only cells (1,1) and (4,1)
				// carry a bottom border there.
				axLanvoTorView1.Cell(2, 1).Value = "新宿駅周辺";
				axLanvoTorView1.Cell(2, 2).Value = "植物の\r植込み";
				axLanvoTorView1.Cell(2, 2).HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
				axLanvoTorView1.Cell(2, 2).VerAlign = TivTextVerAlign.tivTextVerAlignTop;
				axLanvoTorView1.Cell(2, 2).Image("ImageList", "Tree");
				axLanvoTorView1.Cell(2, 2).ImagePosition = TivImagePosition.tivBelowItem;
			}
			if (bReNew == true)
			{
				axLanvoTorView1.Cell(2, 2).Fill.ForeColor = RGB(10,128,75);
				axLanvoTorView1.Cell(2, 2).Fill.BackColor = RGB(34,166,45);
				axLanvoTorView1.Cell(2, 2).Fill.Pattern = TivFillPattern.tivPatternNull;
				axLanvoTorView1.Cell(2, 2).Color = RGB(255,255,255);
				axLanvoTorView1.Items.Item(2).PiecePane.BottomBorder.Color = RGB(0,64,64);
			}

			// 作業3
			if (bTextSet == true)
			{
				axLanvoTorView1.Cell(3, 1).Value = "新宿駅周辺";
				axLanvoTorView1.Cell(3, 2).Value = "経過\r報告日";
				axLanvoTorView1.Cell(3, 2).HorAlign = TivTextHorAlign.tivTextHorAlignRight;
				axLanvoTorView1.Cell(3, 2).VerAlign = TivTextVerAlign.tivTextVerAlignBottom;
				axLanvoTorView1.Cell(3, 2).Image("ImageList", "Calendar");
				axLanvoTorView1.Cell(3, 2).ImagePosition = TivImagePosition.tivBelowItem;
			}
			if (bReNew == true)
			{
				axLanvoTorView1.Cell(3, 2).Fill.ForeColor = RGB(255,203,0);
				axLanvoTorView1.Cell(3, 2).Fill.BackColor = RGB(255,235,56);
				axLanvoTorView1.Cell(3, 2).Fill.Pattern = TivFillPattern.tivPatternNull;
				axLanvoTorView1.Cell(3, 2).Color = RGB(0,0,0);
				axLanvoTorView1.Items.Item(3).PiecePane.BottomBorder.Color = RGB(255,128,0);
			}

			// 作業4
			if (bTextSet == true)
			{
				axLanvoTorView1.Cell(4, 1).Value = "駒沢公園";
				axLanvoTorView1.Cell(4, 1).HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
				axLanvoTorView1.Cell(4, 1).VerAlign = TivTextVerAlign.tivTextVerAlignTop;
			}
			if (bReNew == true)
			{
				// Row 4 copies every style from cell (1,1) rather than repeating values, so the
				// two regions stay in step if row 1's look changes.
				axLanvoTorView1.Cell(4, 1).Color = axLanvoTorView1.Cell(1, 1).Color;
				axLanvoTorView1.Cell(4, 1).Fill.Pattern = axLanvoTorView1.Cell(1, 1).Fill.Pattern;
				axLanvoTorView1.Cell(4, 1).Fill.BackColor = axLanvoTorView1.Cell(1, 1).Fill.BackColor;
				axLanvoTorView1.Cell(4, 1).BottomBorder.Style = axLanvoTorView1.Cell(1, 1).BottomBorder.Style;
				axLanvoTorView1.Cell(4, 1).BottomBorder.Color = axLanvoTorView1.Cell(1, 1).BottomBorder.Color;
				axLanvoTorView1.Cell(4, 1).RightBorder.Style = TivLineStyle.tivLineSolid;
			}
			if (bTextSet == true)
			{
				axLanvoTorView1.Cell(4, 2).Value = "資源ごみ\r収集";
				axLanvoTorView1.Cell(4, 2).Image("ImageList", "Trush");
				axLanvoTorView1.Cell(4, 2).ImagePosition = TivImagePosition.tivBelowItem;
			}
			if (bReNew == true)
			{
				// Cell (4,2) copies from (1,2), just as (5,2) copies from (2,2) and (6,2) from
				// (3,2), matching tasks across the two areas.
				axLanvoTorView1.Cell(4, 2).Fill.ForeColor = axLanvoTorView1.Cell(1, 2).Fill.ForeColor;
				axLanvoTorView1.Cell(4, 2).Fill.BackColor = axLanvoTorView1.Cell(1, 2).Fill.BackColor;
				axLanvoTorView1.Cell(4, 2).Fill.Pattern = axLanvoTorView1.Cell(1, 2).Fill.Pattern;
				axLanvoTorView1.Cell(4, 2).Color = axLanvoTorView1.Cell(1, 2).Color;
				axLanvoTorView1.Items.Item(4).PiecePane.BottomBorder.Color = axLanvoTorView1.Items.Item(1).PiecePane.BottomBorder.Color;
			}
			
			// 作業5
			if (bTextSet == true)
			{
				axLanvoTorView1.Cell(5, 1).Value = "駒沢公園";
				axLanvoTorView1.Cell(5, 2).Value = "植物の\r植込み";
				axLanvoTorView1.Cell(5, 2).HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
				axLanvoTorView1.Cell(5, 2).VerAlign = TivTextVerAlign.tivTextVerAlignTop;
				axLanvoTorView1.Cell(5, 2).Image("ImageList", "Tree");
				axLanvoTorView1.Cell(5, 2).ImagePosition = TivImagePosition.tivBelowItem;
			}
			if (bReNew == true)
			{
				axLanvoTorView1.Cell(5, 2).Fill.ForeColor = axLanvoTorView1.Cell(2, 2).Fill.ForeColor;
				axLanvoTorView1.Cell(5, 2).Fill.BackColor = axLanvoTorView1.Cell(2, 2).Fill.BackColor;
				axLanvoTorView1.Cell(5, 2).Fill.Pattern = axLanvoTorView1.Cell(2, 2).Fill.Pattern;
				axLanvoTorView1.Cell(5, 2).Color = axLanvoTorView1.Cell(2, 2).Color;
				axLanvoTorView1.Items.Item(5).PiecePane.BottomBorder.Color = axLanvoTorView1.Items.Item(2).PiecePane.BottomBorder.Color;
			}

			// 作業6
			if (bTextSet == true)
			{
				axLanvoTorView1.Cell(6, 1).Value = "駒沢公園";
				axLanvoTorView1.Cell(6, 2).Value = "経過\r報告日";
				axLanvoTorView1.Cell(6, 2).HorAlign = TivTextHorAlign.tivTextHorAlignRight;
				axLanvoTorView1.Cell(6, 2).VerAlign = TivTextVerAlign.tivTextVerAlignBottom;
				axLanvoTorView1.Cell(6, 2).Image("ImageList", "Calendar");
				axLanvoTorView1.Cell(6, 2).ImagePosition = TivImagePosition.tivBelowItem;
			}
			if (bReNew == true)
			{
				axLanvoTorView1.Cell(6, 2).Fill.ForeColor = axLanvoTorView1.Cell(3, 2).Fill.ForeColor;
				axLanvoTorView1.Cell(6, 2).Fill.BackColor = axLanvoTorView1.Cell(3, 2).Fill.BackColor;
				axLanvoTorView1.Cell(6, 2).Fill.Pattern = axLanvoTorView1.Cell(3, 2).Fill.Pattern;
				axLanvoTorView1.Cell(6, 2).Color = axLanvoTorView1.Cell(3, 2).Color;
				axLanvoTorView1.Items.Item(6).PiecePane.BottomBorder.Color = axLanvoTorView1.Items.Item(3).PiecePane.BottomBorder.Color;
			}

			// 固定列の罫線を設定
			for (long i = 1; i <= axLanvoTorView1.Items.Count; i++)
			{
				// Collections are 1-based and take an int, so the long loop counter is cast on
				// each lookup.
				iItem = axLanvoTorView1.Items.Item((int)i);
				ICell clCell;
				for (long j = 1; j <= iItem.Cells.Count; j++)
				{
					clCell = iItem.Cells.Item((int)j);
					// For fixed columns only, column 1 gets a right border, and column 2 gets both
					// a right and a bottom border; for example, with FixedColumns 2, cell index 2
					// takes both and index 3 takes none.
					if (clCell.Index <= axLanvoTorView1.FixedColumns)
					{
						if (clCell.Index != 1)
							clCell.BottomBorder.Style = TivLineStyle.tivLineSolid;
						clCell.RightBorder.Style = TivLineStyle.tivLineSolid;
					}
				}     
			}

			// 初期値の設定
			// 作業に適当な日時を設定
			for (long i = 1; i <= axLanvoTorView1.Items.Count; i++)
			{
				// Adds five pieces to every row, thirty in all; the blocks below set up only the
				// first two to four of each row, and the rest keep the control's defaults.
				iItem = axLanvoTorView1.Items.Item((int)i);
				for (long j = 0; j <= 4; j++)
				{
					iItem.Pieces.Add(null, null);
				}
			}

			// 作業1…１
			pePiece = axLanvoTorView1.Items.Item(1).Pieces.Item(1);
			// One progress and one caption are attached before the times are set; their order
			// among these calls does not matter for the values assigned after.
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/18";
			pePiece.Finish = "2001/8/21";
			pePiece.BarShape.Shape = TivBarShape.tivBarNothing;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.Pattern = TivFillPattern.tivPatternCross;
				pePiece.BarShape.Fill.BackColor = RGB(51,0,153);
			}
			pePiece.StartShape.Shape = TivPointShape.tivStarEx;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.BackColor = RGB(0,0,255);
				pePiece.StartShape.Line.Color = RGB(153,204,255);
			}
			pePiece.FinishShape.Shape = TivPointShape.tivStarEx2;
			if (bReNew == true)
			{
				pePiece.FinishShape.Fill.BackColor = RGB(255,0,0);
				pePiece.FinishShape.Line.Color = RGB(255,153,255);
			}
			// PercentTo is a fraction; this 0.7 on row 1's first piece is what setFreeScrollCells
			// turns into "70%" in column 5.
			prProgress.PercentTo = 0.7;
			prProgress.Shape = TivBarShape.tivProgress;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivPatternCross;
				prProgress.Fill.BackColor = RGB(102, 255, 204);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
			}
			
			// 作業1…２
			pePiece = axLanvoTorView1.Items.Item(1).Pieces.Item(2);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/26 12:00";
			pePiece.Finish = "2001/8/30 12:00";
			pePiece.BarShape.Shape = TivBarShape.tivBarNothing;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.Pattern = TivFillPattern.tivPatternCross;
				pePiece.BarShape.Fill.BackColor = RGB(51,0,153);
			}
			pePiece.StartShape.Shape = TivPointShape.tivStarEx;
			if (bReNew == true)
			{	
				pePiece.StartShape.Fill.BackColor = RGB(0,0,255);
				pePiece.StartShape.Line.Color = RGB(153,204,255);
			}
			pePiece.FinishShape.Shape = TivPointShape.tivStarEx2;
			if (bReNew == true)
			{
				pePiece.FinishShape.Fill.BackColor = RGB(255,0,0);
				pePiece.FinishShape.Line.Color = RGB(255,153,255);
			}
			// This piece sets the shape before PercentTo, unlike the first block; both are plain
			// property sets, so either order gives the same result.
			prProgress.Shape = TivBarShape.tivProgress;
			prProgress.PercentTo = 0.4;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivPatternCross;
				prProgress.Fill.BackColor = RGB(102, 255, 204);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
			}
			
			// 作業1…３
			pePiece = axLanvoTorView1.Items.Item(1).Pieces.Item(3);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/9/5";
			pePiece.Finish = "2001/9/8";
			pePiece.BarShape.Shape = TivBarShape.tivBarNothing;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.Pattern = TivFillPattern.tivPatternCross;
				pePiece.BarShape.Fill.BackColor = RGB(51,0,153);
			}
			pePiece.StartShape.Shape = TivPointShape.tivStarEx;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.BackColor = RGB(0,0,255);
				pePiece.StartShape.Line.Color = RGB(153,204,255);
			}
			pePiece.FinishShape.Shape = TivPointShape.tivStarEx2;
			if (bReNew == true)
			{
				pePiece.FinishShape.Fill.BackColor = RGB(255,0,0);
				pePiece.FinishShape.Line.Color = RGB(255,153,255);
			}
			// No PercentTo is set for this piece, so its progress keeps the control's default
			// value.
			prProgress.Shape = TivBarShape.tivProgress;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivPatternCross;
				prProgress.Fill.BackColor = RGB(102, 255, 204);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
			}
			
			// 作業2…１
			pePiece = axLanvoTorView1.Items.Item(2).Pieces.Item(1);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/18";
			pePiece.Finish = "2001/8/19 23:59";
			// Row 2 shows rectangle bars with value-type progress instead of the star start and
			// finish markers of row 1.
			pePiece.BarShape.Shape = TivBarShape.tivBarShapeRectangle;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.BackColor = RGB(255,255,153);
				pePiece.BarShape.Line.Color = RGB(255,204,153);
			}
			// 1d is the full fraction, which column 5 shows as "100%" for row 2.
			prProgress.PercentTo = 1d;
			prProgress.Shape = TivBarShape.tivValue;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				prProgress.Fill.BackColor = RGB(255,102,0);
				prProgress.Fill.ForeColor = RGB(255,204,0);
				prProgress.Line.Color = RGB(255,153,0);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
				// Two more captions are appended, right and left of the bar; csPieceCaption ends
				// up pointing at the last one, and only the first one is created when text is off.
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceRight;
				csPieceCaption.Type = TivPieceCaptionType.tivInternal;
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceLeft;
				csPieceCaption.HorAlign = TivTextHorAlign.tivTextHorAlignRight;
				csPieceCaption.Type = TivPieceCaptionType.tivPieceCaptionText;
			}
			
			// 作業2…２
			pePiece = axLanvoTorView1.Items.Item(2).Pieces.Item(2);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/25";
			pePiece.Finish = "2001/8/26 23:59";
			pePiece.BarShape.Shape = TivBarShape.tivBarShapeRectangle;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.BackColor = RGB(255,255,153);
				pePiece.BarShape.Line.Color = RGB(255,204,153);
			}
			prProgress.PercentTo = 0.8;
			prProgress.Shape = TivBarShape.tivValue;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				prProgress.Fill.BackColor = RGB(255,102,0);
				prProgress.Fill.ForeColor = RGB(255,204,0);
				prProgress.Line.Color = RGB(255,153,0);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceRight;
				csPieceCaption.Type = TivPieceCaptionType.tivInternal;
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceLeft;
				csPieceCaption.HorAlign = TivTextHorAlign.tivTextHorAlignRight;
				csPieceCaption.Type = TivPieceCaptionType.tivPieceCaptionText;
			}
			
			// 作業2…３
			pePiece = axLanvoTorView1.Items.Item(2).Pieces.Item(3);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/9/1";
			pePiece.Finish = "2001/9/2 23:59";
			pePiece.BarShape.Shape = TivBarShape.tivBarShapeRectangle;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.BackColor = RGB(255,255,153);
				pePiece.BarShape.Line.Color = RGB(255,204,153);
			}
			prProgress.PercentTo = 0d;
			prProgress.Shape = TivBarShape.tivValue;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				prProgress.Fill.BackColor = RGB(255,102,0);
				prProgress.Fill.ForeColor = RGB(255,204,0);
				prProgress.Line.Color = RGB(255,153,0);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceRight;
				csPieceCaption.Type = TivPieceCaptionType.tivInternal;
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceLeft;
				csPieceCaption.HorAlign = TivTextHorAlign.tivTextHorAlignRight;
				csPieceCaption.Type = TivPieceCaptionType.tivPieceCaptionText;
			}

			// 作業3…１
			pePiece = axLanvoTorView1.Items.Item(3).Pieces.Item(1);
			// Row 3 pieces set only Start, so they draw as single-point markers; the caption is
			// still added even when text is off.
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/17 12:00";
			pePiece.StartShape.Shape = TivPointShape.tivTriangleUpEx;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.Pattern = TivFillPattern.tivPatternNull;
				pePiece.StartShape.Fill.BackColor = RGB(255,204,0);
				pePiece.StartShape.Fill.ForeColor = RGB(255,0,0);
				pePiece.StartShape.Line.Style = TivLineStyle.tivLineSolid;
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivPrepend;
				// A caption of type tivPrepend carries its own Text here, unlike the row 1 and 2
				// captions, which set no text.
				csPieceCaption.Text = "重要な知らせアリ\r時間厳守!";
			}
            if (bReNew == true)
            {
                // Caption colour is set outside the text branch, so it applies even when text is
                // off.
                csPieceCaption.Color = RGB(255, 0, 0);
            }

			// 作業3…２
			pePiece = axLanvoTorView1.Items.Item(3).Pieces.Item(2);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/24 12:00";
			pePiece.StartShape.Shape = TivPointShape.tivStar3;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.BackColor = RGB(0,153,0);
				pePiece.StartShape.Line.Color = RGB(0,255,0);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceRight;
				csPieceCaption.HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
				csPieceCaption.Type = TivPieceCaptionType.tivPrepend;
				csPieceCaption.Text = "種の受け渡し";
			}

			// 作業3…３
			pePiece = axLanvoTorView1.Items.Item(3).Pieces.Item(3);
			// This piece gets no caption at all, unlike the other row 3 markers.
			pePiece.Start = "2001/8/31 12:00";
			pePiece.StartShape.Shape = TivPointShape.tivStar3;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.BackColor = RGB(255,102,0);
				pePiece.StartShape.Line.Color = RGB(255,204,0);
			}

			// 作業3…４
			pePiece = axLanvoTorView1.Items.Item(3).Pieces.Item(4);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/9/4 12:00";
			pePiece.StartShape.Shape = TivPointShape.tivStar3;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.BackColor = RGB(0,153,0);
				pePiece.StartShape.Line.Color = RGB(0,255,0);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceRight;
				csPieceCaption.HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
				csPieceCaption.Type = TivPieceCaptionType.tivPrepend;
				csPieceCaption.Text = "種の受け渡し";
			}
			
			// 作業4…１
			pePiece = axLanvoTorView1.Items.Item(4).Pieces.Item(1);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/16";
			pePiece.Finish = "2001/8/19";
			pePiece.BarShape.Shape = TivBarShape.tivBarNothing;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.Pattern = TivFillPattern.tivPatternCross;
				pePiece.BarShape.Fill.BackColor = RGB(51,0,153);
			}
			pePiece.StartShape.Shape = TivPointShape.tivStarEx;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.BackColor = RGB(0,0,255);
				pePiece.StartShape.Line.Color = RGB(153,204,255);
			}
			pePiece.FinishShape.Shape = TivPointShape.tivStarEx2;
			if (bReNew == true)
			{
				pePiece.FinishShape.Fill.BackColor = RGB(255,0,0);
				pePiece.FinishShape.Line.Color = RGB(255,153,255);
			}
			// Row 4's first progress is 1d, so column 5 of row 4 reads "100%".
			prProgress.PercentTo = 1d;
			prProgress.Shape = TivBarShape.tivProgress;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivPatternCross;
				prProgress.Fill.BackColor = RGB(102, 255, 204);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
			}
			// 作業4…２
			pePiece = axLanvoTorView1.Items.Item(4).Pieces.Item(2);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/23";
			pePiece.Finish = "2001/8/26";
			pePiece.BarShape.Shape = TivBarShape.tivBarNothing;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.Pattern = TivFillPattern.tivPatternCross;
				pePiece.BarShape.Fill.BackColor = RGB(51,0,153);
			}
			pePiece.StartShape.Shape = TivPointShape.tivStarEx;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.BackColor = RGB(0,0,255);
				pePiece.StartShape.Line.Color = RGB(153,204,255);
			}
			pePiece.FinishShape.Shape = TivPointShape.tivStarEx2;
			if (bReNew == true)
			{
				pePiece.FinishShape.Fill.BackColor = RGB(255,0,0);
				pePiece.FinishShape.Line.Color = RGB(255,153,255);
			}
			prProgress.PercentTo = 0.9;
			prProgress.Shape = TivBarShape.tivProgress;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivPatternCross;
				prProgress.Fill.BackColor = RGB(102,255,204);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
			}
			
			// 作業4…３
			pePiece = axLanvoTorView1.Items.Item(4).Pieces.Item(3);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/30";
			pePiece.Finish = "2001/9/2";
			pePiece.BarShape.Shape = TivBarShape.tivBarNothing;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.Pattern = TivFillPattern.tivPatternCross;
				pePiece.BarShape.Fill.BackColor = RGB(51,0,153);
			}
			pePiece.StartShape.Shape = TivPointShape.tivStarEx;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.BackColor = RGB(0,0,255);
				pePiece.StartShape.Line.Color = RGB(153,204,255);
			}
			pePiece.FinishShape.Shape = TivPointShape.tivStarEx2;
			if (bReNew == true)
			{
				pePiece.FinishShape.Fill.BackColor = RGB(255,0,0);
				pePiece.FinishShape.Line.Color = RGB(255,153,255);
			}
			// As with the third piece of row 1, no PercentTo is set here.
			prProgress.Shape = TivBarShape.tivProgress;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivPatternCross;
				prProgress.Fill.BackColor = RGB(102,255,204);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
			}

			// 作業5…１
			pePiece = axLanvoTorView1.Items.Item(5).Pieces.Item(1);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/20";
			pePiece.Finish = "2001/8/22 23:59";
			pePiece.BarShape.Shape = TivBarShape.tivBarShapeRectangle;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.BackColor = RGB(255,255,153);
				pePiece.BarShape.Line.Color = RGB(255,204,153);
			}
			prProgress.PercentTo = 1d;
			prProgress.Shape = TivBarShape.tivValue;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				prProgress.Fill.BackColor = RGB(255,102,0);
				prProgress.Fill.ForeColor = RGB(255,204,0);
				prProgress.Line.Color = RGB(255,153,0);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceRight;
				csPieceCaption.Type = TivPieceCaptionType.tivInternal;
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceLeft;
				csPieceCaption.HorAlign = TivTextHorAlign.tivTextHorAlignRight;
				csPieceCaption.Type = TivPieceCaptionType.tivPieceCaptionText;
			}
			
			// 作業5…２
			pePiece = axLanvoTorView1.Items.Item(5).Pieces.Item(2);
			prProgress = pePiece.Progresses.Add(null, null);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/27";
			pePiece.Finish = "2001/9/2 23:59";
			pePiece.BarShape.Shape = TivBarShape.tivBarShapeRectangle;
			if (bReNew == true)
			{
				pePiece.BarShape.Fill.BackColor = RGB(255,255,153);
				pePiece.BarShape.Line.Color = RGB(255,204,153);
			}
			// 0.25 on row 5's second piece is not shown in column 5, which reads only each row's
			// first piece.
			prProgress.PercentTo = 0.25;
			prProgress.Shape = TivBarShape.tivValue;
			if (bReNew == true)
			{
				prProgress.Fill.Pattern = TivFillPattern.tivHollowDiagLr;
				prProgress.Fill.BackColor = RGB(255,102,0);
				prProgress.Fill.ForeColor = RGB(255,204,0);
				prProgress.Line.Color = RGB(255,153,0);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivAppend;
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceRight;
				csPieceCaption.Type = TivPieceCaptionType.tivInternal;
				csPieceCaption = pePiece.Captions.Add(null, null);
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceLeft;
				csPieceCaption.HorAlign = TivTextHorAlign.tivTextHorAlignRight;
				csPieceCaption.Type = TivPieceCaptionType.tivPieceCaptionText;
			}

			// 作業6…１
			pePiece = axLanvoTorView1.Items.Item(6).Pieces.Item(1);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/19 12:00";
			pePiece.StartShape.Shape = TivPointShape.tivStar3;
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.BackColor = RGB(0,153,0);
				pePiece.StartShape.Line.Color = RGB(0,255,0);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceRight;
				csPieceCaption.HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
				csPieceCaption.Type = TivPieceCaptionType.tivPrepend;
				csPieceCaption.Text = "種の受け渡し";
			}
			
			// 作業6…２
			pePiece = axLanvoTorView1.Items.Item(6).Pieces.Item(2);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/8/26 12:00";
			// The mail shape is what shows when appearance is off; with bReNew true it is replaced
			// by the "Trush" image from the list.
			pePiece.StartShape.Shape = TivPointShape.tivMail;
			if (bReNew == true)
			{
				pePiece.StartShape.Shape = TivPointShape.tivPointShapeImage;
				pePiece.StartShape.Image("ImageList", "Trush");
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceTop;
				csPieceCaption.Type = TivPieceCaptionType.tivPrepend;
				csPieceCaption.Text = "資源ごみ回収";
			}
            if (bReNew == true)
            {
                csPieceCaption.Color = RGB(0, 0, 255);
            }
			
			// 作業6…３
			pePiece = axLanvoTorView1.Items.Item(6).Pieces.Item(3);
			csPieceCaption = pePiece.Captions.Add(null, null);
			pePiece.Start = "2001/9/2 12:00";
			// Unlike the previous piece, the image shape here is set outside the appearance
			// branch, so it shows whichever way bReNew is set.
			pePiece.StartShape.Shape = TivPointShape.tivPointShapeImage;
			pePiece.StartShape.Image("ImageList", "Smile");
			if (bReNew == true)
			{
				pePiece.StartShape.Fill.Pattern = TivFillPattern.tivPatternNull;
				pePiece.StartShape.Fill.BackColor = RGB(255,204,0);
				pePiece.StartShape.Fill.ForeColor = RGB(255,0,0);
				pePiece.StartShape.Line.Style = TivLineStyle.tivLineSolid;
				pePiece.StartShape.Line.Color = RGB(255,204,0);
			}
			if (bTextSet == true)
			{
				csPieceCaption.Position = TivPieceCaptionPosition.tivPieceBottom;
				csPieceCaption.Type = TivPieceCaptionType.tivPrepend;
				csPieceCaption.Text = "お疲れ様!";
			}
			
			// 固定領域のスクロール
			setFreeScrollCells(bTextSet, bReNew);

			// Show followed by hiding makes the window once and then hides it; the settings menu
			// only flips Visible, so the same instance, and any values picked in it, persist
			// between openings.
			frm = new dlgPrint();

			//印刷ダイアログに変数を渡す
			frm.TViewItemCount = axLanvoTorView1.Items.Count;
			// The dialog gets the final row and header counts, so this must run after all rows and
			// headers have been added.
			frm.TViewColHeaderCount = axLanvoTorView1.ColumnHeaders.Count;

			frm.Show();
			frm.Visible = false;
		}

		/// <summary>
		/// Fills the non-fixed columns from each row's first piece: column 3 with its start as
		/// month/day, column 4 with its finish or "-", column 5 with its progress as a percentage,
		/// and column 6 with the row number followed by "班"; the flags gate alignment and fill in
		/// the same way the Load flags do.
		/// </summary>
		private void setFreeScrollCells(bool bSetText, bool bSetAppearance)
		{
			IItem item;
			int i,j;
			IColumnHeader ch;
			int row,column;

			// 固定領域のセルを設定
			for (i = 1; i <= axLanvoTorView1.Items.Count; i++)
			{
				item = axLanvoTorView1.Items.Item(i);
				// The row is taken from the item's own Index rather than the loop counter, and
				// every Cell call below is addressed by it.
				row = item.Index;

				// Only headers with an index above FixedColumns get the scrolling-cell text
				// alignment and fill.
				for (j = 1; j <= axLanvoTorView1.ColumnHeaders.Count; j++)
				{
					ch = axLanvoTorView1.ColumnHeaders.Item(j);
					// The header's Index is compared with FixedColumns; with FixedColumns 2,
					// headers 3 to 6 are styled and headers 1 and 2 are left alone.
					column = ch.Index;
					if (column > axLanvoTorView1.FixedColumns)
					{
						if (bSetText == true)
						{
							axLanvoTorView1.Cell(row, column).HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
							axLanvoTorView1.Cell(row, column).VerAlign = TivTextVerAlign.tivTextVerAlignTop;
						}
						if (bSetAppearance == true)
						{
							axLanvoTorView1.Cell(row, column).Fill.Pattern = TivFillPattern.tivPatternCross;
							// Same cross pattern and fill as cell (1,1), but with a different
							// bottom-border colour: RGB(255,255,0) packs to 65535, against
							// 16776960 for (1,1).
							axLanvoTorView1.Cell(row, column).Fill.BackColor = RGB(255,242,202);
							axLanvoTorView1.Cell(row, column).BottomBorder.Style = TivLineStyle.tivLineSolid;
							axLanvoTorView1.Cell(row, column).BottomBorder.Color = RGB(255,255,0);
							axLanvoTorView1.Cell(row, column).RightBorder.Style = TivLineStyle.tivLineSolid;
						}
					}
					// These value writes sit inside the header loop, so for each row they run once
					// per header with the same result; the cast needs Start to come back as a
					// DateTime, and "M/d" gives month and day without zero padding.
					axLanvoTorView1.Cell(row, 3).Value = ((DateTime)
						axLanvoTorView1.Items.Item(row).Pieces.Item(1).Start).ToString("M/d");
					// object.Equals compares the boxed start and finish by value; when they are
					// equal, or the finish prints as an empty string, as can happen for
					// single-point pieces, column 4 shows "-" instead of a date.
					if (!object.Equals(axLanvoTorView1.Items.Item(row).Pieces.Item(1).Start, axLanvoTorView1.Items.Item(row).Pieces.Item(1).Finish) &&
						axLanvoTorView1.Items.Item(row).Pieces.Item(1).Finish.ToString().Length !=0)
						axLanvoTorView1.Cell(row, 4).Value = ((DateTime)
							axLanvoTorView1.Items.Item(row).Pieces.Item(1).Finish).ToString("M/d");
					else
						axLanvoTorView1.Cell(row, 4).Value = "-";
					// Rows whose first piece has no progress, here rows 3 and 6, get no column 5
					// value.
					if (axLanvoTorView1.Items.Item(row).Pieces.Item(1).Progresses.Count > 0)
					{
						// The fraction goes through its string form and back in the current
						// culture, then is scaled; for example, 0.7 gives "0.7", then 70, then
						// "70%".
						string percentText = axLanvoTorView1.Items.Item(row).Pieces.Item(1).Progresses.Item(1).PercentTo.ToString();
						double percent =  double.Parse(percentText) * 100;
						axLanvoTorView1.Cell(row, 5).Value = percent.ToString() + "%"; 
					}
				}
				// Column 6 gets the 1-based row number with "班" appended, for example row 2 gives
				// "2班".
				axLanvoTorView1.Cell(row, 6).Value = row + "班";
			}
		}
		
		/// <summary>
		/// Packs the channels with red in the low byte, green next and blue above, the Windows
		/// colour layout; for example, RGB(0,115,173) gives 173×65536 + 115×256 + 0 = 11367168.
		/// There is no masking, so callers keep each channel within 0 to 255.
		/// </summary>
		private uint RGB(int red, int green, int blue)
		{
			// The shifts are done on int and then cast, so in-range inputs never set the top byte.
			return (uint)((blue <<16) | (green <<8) | red);
		}

		/// <summary>
		/// Builds a fresh print-info object on each click from the Load-time header and footer
		/// heights and the dialog's current fields, where -1 means unset; it falls back to portrait
		/// and A4, and any page break it sets lasts only for this preview.
		/// </summary>
		private void cmdPrintPreview_Click_1(object sender, System.EventArgs e)
		{
			// A new PrintInfoClass per click means no settings carry over from an earlier preview.
			IPrintInfo iPrintInfo = new PrintInfoClass();

			// ヘッダの高さを設定
			iPrintInfo.HeaderHeight = (float)HeaderHeight;
			// フッタの高さを設定
			iPrintInfo.FooterHeight = (float)FooterHeight;
			// 印刷の向きを設定
			if (frm.Orientation != -1)
				iPrintInfo.Orientation = (TivPrintOrientation)frm.Orientation;
			else
				iPrintInfo.Orientation = TivPrintOrientation.tivPrintPortrait;
			// 用紙の種類を設定
			if (frm.PaperSize != -1)
				iPrintInfo.PaperSize = (TivPaperSize)frm.PaperSize;
			else
				iPrintInfo.PaperSize = TivPaperSize.tivPaperA4;
			// 外枠の境界線スタイル設定
			iPrintInfo.ChartBorder.Style = TivLineStyle.tivLineSolid;

			//列 
			if (frm.col)
			{
				//列方向印字のページ区切り開始位置、終了位置が設定されていれば設定する
				if (frm.ColFrom != -1)
					iPrintInfo.StartColumn = frm.ColFrom;
				// Start and finish columns are set independently, so the dialog may give only one
				// end of the range and leave the other at the control's default.
				if (frm.ColTo != -1)
					iPrintInfo.FinishColumn = frm.ColTo;
			}

			//行（ブレーク設定）
			bool brk = false;
			//行方向印字における改ページさせる行の行番号が設定されているか判定。一件でも設定されていればブレーク
			if (frm.Break)
				if (frm.BreakItem != -1)
				{
					// BreakItem is used directly as the 1-based item index; brk records that a
					// break was placed so it can be cleared after the preview.
					axLanvoTorView1.Items.Item(frm.BreakItem).PageBreak = true;
					brk = true;
				}
		
			//モノクロで印刷する
			if (frm.Mono)
				iPrintInfo.MonochromeText = true;

			//拡大率設定
			///↓ここ、int:short=-1に変換できませんて言われるから変換した
			iPrintInfo.Magnification = Convert.ToInt16(frm.Magnification);
			//fill
			iPrintInfo.JustClippingToScale = true;	// 時間目盛の端数部分をそのまま印刷する

			//印刷プレビュー
			axLanvoTorView1.PrintPreview((PrintInfo)iPrintInfo);			

			//ブレーク解除
			if (brk)
				foreach (IItem item in axLanvoTorView1.Items)
				{
					// Clears the flag on every item, not just BreakItem, so no page break survives
					// into the next preview or print.
					item.PageBreak = false;
				}

		}

		/// <summary>
		/// Shows the hidden dialog created in Load rather than a new one, so earlier choices stay
		/// in its fields.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			//印刷設定
			frm.Visible = true;
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			//終了
			Close();
			// Close ends the message loop started in Main, since this is the main form; the
			// explicit Dispose that follows releases the form straight away.
			Dispose();
		}
	}	
}
