/*
 * Builds a demonstration window around the ActiveX time-view control axLanvoTorView2. The designer
 * code places the control beside four buttons. The Load handler then fills it with two columns, 19
 * rows, a shaded 12:00–13:00 special time and seven bars taken from the Schedules table. Two
 * button handlers restyle every scale, header, row, cell, piece and progress that exists at click
 * time in one of two colour themes, using the local RGB packer; they depend on the special time
 * and the first progress per piece that the Load handler creates. An AfterPieceAdd handler
 * replaces pieces the control reports as added, and the last two buttons open a print preview and
 * a second form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SpecialTime;

namespace jp.co.rentebex.TimeView.Appearance
{
    public class MainForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Button cmdCoolNo1;
        private System.Windows.Forms.Button cmdCoolNo2;
        private System.Windows.Forms.Button cmdSecondForm;
        /// <summary>
        /// One hard-coded bar. TaskIndex is the 1-based row number passed to Items.Item, Start and
        /// Finish bound the bar, and Progress is a fraction such as 0.2 that is written unchanged
        /// to the bar's first progress as PercentTo.
        /// </summary>
        private struct Schedule
        {
            public int TaskIndex;
            public System.DateTime Start;
            public System.DateTime Finish;
            public float Progress;
        }
        /// <summary>
        /// Fixed at seven entries. LoadSchedule fills indexes 0 to 6 and MainForm_Load loops to
        /// Schedules.Length, so adding a schedule needs both a larger array and a new assignment
        /// block; until LoadSchedule runs, every entry holds TaskIndex 0 and default DateTime
        /// values.
        /// </summary>
        private Schedule[] Schedules = new Schedule[7];
        private System.Windows.Forms.Button cmdPreview;
        /// <summary>
        /// Gets its initial state from the OcxState resource in InitializeComponent; everything
        /// MainForm_Load sets is applied on top of that state.
        /// </summary>
        private AxGarleVia.AxLanvoTorView axLanvoTorView2;
        /// <summary>
        /// Convert.ToDateTime parses these strings with the current culture, so the year/month/day
        /// text must be parseable there. TaskIndex values 1 to 7 refer to rows that MainForm_Load
        /// creates before it reads this table; entries 0 and 3 cover the same time range on
        /// different rows.
        /// </summary>
        private void LoadSchedule()
        {
            Schedules[0].TaskIndex = 1;
            Schedules[0].Start = System.Convert.ToDateTime("1999/8/5 9:00");
            Schedules[0].Finish = System.Convert.ToDateTime("1999/8/5 11:00");
            Schedules[0].Progress = (float)0.2;

            Schedules[1].TaskIndex = 2;
            Schedules[1].Start = System.Convert.ToDateTime("1999/8/5 13:00");
            Schedules[1].Finish = System.Convert.ToDateTime("1999/8/5 14:30");
            Schedules[1].Progress = (float)0.6;

            Schedules[2].TaskIndex = 3;
            Schedules[2].Start = System.Convert.ToDateTime("1999/8/5 16:00");
            Schedules[2].Finish = System.Convert.ToDateTime("1999/8/5 17:00");
            Schedules[2].Progress = (float)0.7;

            Schedules[3].TaskIndex = 4;
            Schedules[3].Start = System.Convert.ToDateTime("1999/8/5 9:00");
            Schedules[3].Finish = System.Convert.ToDateTime("1999/8/5 11:00");
            Schedules[3].Progress = (float)1.0;

            Schedules[4].TaskIndex = 5;
            Schedules[4].Start = System.Convert.ToDateTime("1999/8/5 10:00");
            Schedules[4].Finish = System.Convert.ToDateTime("1999/8/5 17:00");
            Schedules[4].Progress = (float)0.5;

            Schedules[5].TaskIndex = 6;
            Schedules[5].Start = System.Convert.ToDateTime("1999/8/5 15:00");
            Schedules[5].Finish = System.Convert.ToDateTime("1999/8/5 15:30");
            Schedules[5].Progress = (float)0.5;

            Schedules[6].TaskIndex = 7;
            Schedules[6].Start = System.Convert.ToDateTime("1999/8/5 18:00");
            Schedules[6].Finish = System.Convert.ToDateTime("1999/8/5 20:00");
            Schedules[6].Progress = (float)0.5;
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the controls; the content of the time view is filled later by MainForm_Load,
        /// which InitializeComponent hooks to the Load event.
        /// </summary>
        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check is what lets Dispose
            // run without a container.
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
            this.lblCaption = new System.Windows.Forms.Label();
            this.cmdCoolNo1 = new System.Windows.Forms.Button();
            this.cmdCoolNo2 = new System.Windows.Forms.Button();
            this.cmdSecondForm = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.axLanvoTorView2 = new AxGarleVia.AxLanvoTorView();
            ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new System.Drawing.Point(16, 8);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(560, 40);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "それぞれの業務に適した画面の作成を可能にするため、又はディベロッパのアーティ" +
                "スティックなセンスを活かすために、アピアランスに関する属性を豊富に備えました。" +
                "グラデーションなどを含む１９種類のフィル パターンや５種類のライン パターンを、" +
                "各セル、各ピース、各行のピース表示領域、各列見出しのそれぞれについて設定する" +
                "ことが可能です。";
            // 
            // cmdCoolNo1
            // 
            this.cmdCoolNo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCoolNo1.Location = new System.Drawing.Point(504, 64);
            this.cmdCoolNo1.Name = "cmdCoolNo1";
            this.cmdCoolNo1.Size = new System.Drawing.Size(80, 32);
            this.cmdCoolNo1.TabIndex = 2;
            this.cmdCoolNo1.Text = "Cool No.1";
            this.cmdCoolNo1.Click += new System.EventHandler(this.cmdCoolNo1_Click);
            // 
            // cmdCoolNo2
            // 
            this.cmdCoolNo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCoolNo2.Location = new System.Drawing.Point(504, 104);
            this.cmdCoolNo2.Name = "cmdCoolNo2";
            this.cmdCoolNo2.Size = new System.Drawing.Size(80, 32);
            this.cmdCoolNo2.TabIndex = 3;
            this.cmdCoolNo2.Text = "Cool No.2";
            this.cmdCoolNo2.Click += new System.EventHandler(this.cmdCoolNo2_Click);
            // 
            // cmdSecondForm
            // 
            this.cmdSecondForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSecondForm.Location = new System.Drawing.Point(504, 144);
            this.cmdSecondForm.Name = "cmdSecondForm";
            this.cmdSecondForm.Size = new System.Drawing.Size(80, 32);
            this.cmdSecondForm.TabIndex = 4;
            this.cmdSecondForm.Text = "Second Form";
            this.cmdSecondForm.Click += new System.EventHandler(this.cmdSecondForm_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPreview.Location = new System.Drawing.Point(504, 200);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(80, 32);
            this.cmdPreview.TabIndex = 5;
            this.cmdPreview.Text = "Print Preview";
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // axLanvoTorView2
            // 
            this.axLanvoTorView2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
            this.axLanvoTorView2.Location = new System.Drawing.Point(8, 64);
            this.axLanvoTorView2.Name = "axLanvoTorView2";
            this.axLanvoTorView2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView2.OcxState")));
            this.axLanvoTorView2.Size = new System.Drawing.Size(488, 222);
            this.axLanvoTorView2.TabIndex = 6;
            this.axLanvoTorView2.AfterPieceAdd += new AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEventHandler(this.axLanvoTorView2_AfterPieceAdd);
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(592, 294);
            this.Controls.Add(this.axLanvoTorView2);
            this.Controls.Add(this.cmdPreview);
            this.Controls.Add(this.cmdSecondForm);
            this.Controls.Add(this.cmdCoolNo2);
            this.Controls.Add(this.cmdCoolNo1);
            this.Controls.Add(this.lblCaption);
            this.Name = "MainForm";
            this.Text = "タイムビュー　－機能紹介－　豊富なアピアランス属性";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView2)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The STAThread attribute on Main gives the thread the single-threaded apartment that
            // Windows Forms and the hosted ActiveX control need; Application.Run blocks until
            // MainForm closes.
            Application.Run(new MainForm());
        }

        /// <summary>
        /// The order of steps matters: both column headers must exist before rows fill two cells,
        /// rows must exist before the schedule loop looks them up by TaskIndex, and the special
        /// time set created here is what both theme handlers later read back.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // The second column header was held by the designer state (OcxState), which is lost.
            axLanvoTorView2.ColumnHeaders.Add(null, null);
            // Must run before the piece loop below, which reads Schedules.
            LoadSchedule();
            
            // 表示の開始先として 1999/8/5 8:00 のような値を代入します。
            axLanvoTorView2.ViewTopTime = "1999/8/5 8:00";

            GarleVia.TimeScale aTimeScale = axLanvoTorView2.TimeScale;
            GarleVia.LetterScale aLargeScale = axLanvoTorView2.TimeScale.Large;
            GarleVia.LetterScale aMediumScale = axLanvoTorView2.TimeScale.Medium;
            GarleVia.LineScale aSmallScale = axLanvoTorView2.TimeScale.Small;

            // These layout settings are applied only once; the theme handlers later change only
            // the colours and line styles of the same scale objects.
            aTimeScale.WidthPerScale = 30;
            aLargeScale.Format = "yyyy年m月d日(aaa)";
            aMediumScale.Format = "h時";
            aSmallScale.Height = (float)6;
            aSmallScale.SubInterval = 30;

            GarleVia.ColumnHeader pColumnHeader;

            // ColumnHeaders.Item is used 1-based. Item(2) depends on the header added at the top
            // of this method.
            pColumnHeader = axLanvoTorView2.ColumnHeaders.Item(1);
            pColumnHeader.Text = "ﾀｽｸ名";
            pColumnHeader.Width = (float)50;
            pColumnHeader = axLanvoTorView2.ColumnHeaders.Item(2);
            pColumnHeader.Text = "ﾘｿｰｽ名";
            pColumnHeader.Width = (float)50;

            GarleVia.SpecialTimeSet pSpecialTimeSet;
            // The set starts empty and gets one special time. Both theme handlers fetch it as
            // SpecialTimes.Item(1) through PiecePane.SpecialTimeSet, so it must stay the first
            // entry and stay attached below.
            pSpecialTimeSet = axLanvoTorView2.SpecialTimeSets.Add(null, null);

            GarleVia.SpecialTime pSpecialTime;
            pSpecialTime = pSpecialTimeSet.SpecialTimes.Add(null, null);
            pSpecialTime.Start = "12:00";
            pSpecialTime.Finish = "13:00";
            // With a transparent background mode, only the cross hatch is drawn, so what lies
            // under the 12:00–13:00 band still shows through.
            pSpecialTime.Fill.BkMode = GarleVia.TivBkMode.tivTransparent;
            pSpecialTime.Fill.Pattern = GarleVia.TivFillPattern.tivPatternCross;
            

            GarleVia.PiecePane pPiecePane = axLanvoTorView2.PiecePane;
            // The theme handlers reach the special time only through this assignment.
            pPiecePane.SpecialTimeSet = pSpecialTimeSet;

            GarleVia.Item pItem;
            GarleVia.Piece pPiece;
            GarleVia.PieceCaption pPieceCaption;
            GarleVia.Progress pProgress;
            string strItemIndex;
            char cItemIndex;

            // Adds 19 rows. iItemIndex runs from 1 to 19, and 64 + iItemIndex gives character
            // codes 65 to 83, so the first cells read 'A' through 'S' while the second cells show
            // the number itself; for example, the third row added gets 'C' and "3". Raising the
            // bound past 26 would run beyond 'Z'.
            for (int iItemIndex = 1; iItemIndex < 20; iItemIndex++ )
            {
                cItemIndex = System.Convert.ToChar(64 + iItemIndex) ;
                strItemIndex = cItemIndex.ToString();
                pItem = axLanvoTorView2.Items.Add(null, null);
                pItem.Cells.Item(1).Value = "ﾀｽｸ " + strItemIndex;
                pItem.Cells.Item(2).Value = "ﾘｿｰｽ " + System.Convert.ToString(iItemIndex);
            }

            // Each schedule becomes one bar on row TaskIndex. The loop above has already created
            // rows 1 to 19, which covers every TaskIndex in the table.
            for (int iJobIndex = 0; iJobIndex < Schedules.Length; iJobIndex++)
            {
                pItem = axLanvoTorView2.Items.Item(Schedules[iJobIndex].TaskIndex);
                pPiece  = pItem.Pieces.Add(null, null);
                pPiece.Start = Schedules[iJobIndex].Start;
                pPiece.Finish = Schedules[iJobIndex].Finish;
                // Each loaded piece gets exactly one progress, and both theme handlers style it as
                // Progresses.Item(1) without checking for it.
                pProgress = pPiece.Progresses.Add(null, null);
                pProgress.PercentTo = Schedules[iJobIndex].Progress;

                // One caption, centred on the bar and showing its value; the theme handlers
                // recolour every caption of each piece.
                pPieceCaption = pPiece.Captions.Add(null, null);
                pPieceCaption.Position = GarleVia.TivPieceCaptionPosition.tivPieceCenter;
                pPieceCaption.Type = GarleVia.TivPieceCaptionType.TivCaptionValue;
            }
        }


        private void axLanvoTorView2_AfterPieceAdd(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEvent e)
        {
            // Setting the cancel flag stops the control from adding the piece itself. The piece is
            // then rebuilt by hand so that it gets the same Progress (30%) and centred value
            // caption as the loaded pieces.
            e.cancel.Value = true;
            // The replacement goes onto e.item, the row named by the event, and uses the event's
            // start and finish, so it spans the range the control reported.
            GarleVia.Piece pPiece = e.item.Pieces.Add(null,null);
            pPiece.Start = e.start;
            pPiece.Finish = e.finish;
            GarleVia.Progress pProgress = pPiece.Progresses.Add(null,null);
            pProgress.PercentTo = 0.30;
            // Pieces added this way keep the control's default look until a theme button is
            // clicked again, because the theme handlers restyle only pieces that already exist.
            GarleVia.PieceCaption pPieceCaption = pPiece.Captions.Add(null,null);
            pPieceCaption.Position =  GarleVia.TivPieceCaptionPosition.tivPieceCenter;
            pPieceCaption.Type = GarleVia.TivPieceCaptionType.TivCaptionValue;
        }

        private void cmdPreview_Click(object sender, System.EventArgs e)
        {
            // A fresh PrintInfo is built on each click with only the paper size set to A3; every
            // other print setting keeps the class defaults.
            GarleVia.PrintInfo pPrintInfo = new GarleVia.PrintInfoClass();
            pPrintInfo.PaperSize = GarleVia.TivPaperSize.tivPaperA3;
            axLanvoTorView2.PrintPreview(pPrintInfo);
        }

        /// <summary>
        /// Applies a dark theme and assumes MainForm_Load has run, since it reads the special time
        /// as Item(1) and each piece's Progresses.Item(1) without checking. Some properties are set
        /// only here: MediumLine.Color, the progress Fill.ForeColor, Line.Style and Line.Color, and
        /// the highlighted cells' Fill.ForeColor. These keep their values after a later cmdCoolNo2
        /// click, because that handler does not set them.
        /// </summary>
        private void cmdCoolNo1_Click(object sender, System.EventArgs e)
        {
            GarleVia.TimeScale aTimeScale = axLanvoTorView2.TimeScale;
            GarleVia.LetterScale aLargeScale = axLanvoTorView2.TimeScale.Large;
            GarleVia.LetterScale aMediumScale = axLanvoTorView2.TimeScale.Medium;
            GarleVia.LineScale aSmallScale = axLanvoTorView2.TimeScale.Small;
            
            GarleVia.PiecePane pPiecePane = axLanvoTorView2.PiecePane;

            aLargeScale.Fill.BackColor = RGB(0, 0, 0);
            aLargeScale.Color = RGB(156, 206, 255);

            aMediumScale.Fill.BackColor = RGB(0, 0, 0);
            aMediumScale.Color = RGB(0, 206, 255);
            aSmallScale.Fill.BackColor = RGB(0, 0, 0);
            aSmallScale.Line.Color = RGB(49, 49, 156);
            aSmallScale.SubLine.Color = RGB(49, 49, 156);
            
            aTimeScale.BottomBorder.Color = RGB(49, 49, 156);

            pPiecePane.MediumLine.Style = GarleVia.TivLineStyle.tivLineDash;
            pPiecePane.MediumLine.Color = RGB(49, 49, 156);

            GarleVia.SpecialTime pSpecialTime;

            pSpecialTime = pPiecePane.SpecialTimeSet.SpecialTimes.Item(1);
            pSpecialTime.Fill.Pattern = GarleVia.TivFillPattern.tivPatternCross;
            pSpecialTime.Fill.ForeColor = RGB(32, 32, 32);
                
            //カラムヘッダ   
            foreach(GarleVia.ColumnHeader aColumnHeader in axLanvoTorView2.ColumnHeaders)
            {
                aColumnHeader.Fill.Pattern = GarleVia.TivFillPattern.tivPatternNull;
                aColumnHeader.Fill.BackColor = RGB(0, 0, 0);
                aColumnHeader.Color = RGB(255, 255, 255);
                aColumnHeader.BottomBorder.Color = RGB(49, 49, 156);
                aColumnHeader.RightBorder.Style = GarleVia.TivLineStyle.tivLineSolid;
            }

            foreach(GarleVia.Item aItem in axLanvoTorView2.Items)
            {
                // 背景色(交互)
                if (aItem.Index % 5 == 0)
                {
                    aItem.PiecePane.Fill.BackColor = RGB(0, 0, 64);
                }
                else
                {
                    aItem.PiecePane.Fill.BackColor = RGB(0, 0, 0);
                }

                aItem.PiecePane.BottomBorder.Color = RGB(49, 49, 156);

                //セル
                foreach(GarleVia.Cell aCell in aItem.Cells)
                {
                    // 背景色
                    if ((aItem.Index ==3) & (aCell.Index ==1) )
                    {
                        aCell.Fill.BackColor = RGB(0, 44, 87);
                        aCell.Fill.ForeColor = RGB(0,0, 0);
                        aCell.Fill.Pattern = GarleVia.TivFillPattern.TivFillSemiLightDiagCross;
                    }
                    else if ((aItem.Index ==6) & (aCell.Index ==2) )
                    {
                        aCell.Fill.BackColor = RGB(0, 44, 87);
                        aCell.Fill.ForeColor = RGB(0,0, 0);
                        aCell.Fill.Pattern = GarleVia.TivFillPattern.TivFillSemiLightDiagCross;
                    }
                    else
                    {
                        // tivPatternNull replaces any pattern a previous cmdCoolNo2 click set on
                        // these cells.
                        aCell.Fill.Pattern = GarleVia.TivFillPattern.tivPatternNull;
                        aCell.Fill.BackColor = RGB(0, 0, 0);
                    }
                                                        
                    // 文字色
                    aCell.Color = RGB(255, 255, 255);
                
                    aCell.BottomBorder.Color = RGB(49, 49, 156);
                    aCell.RightBorder.Style = GarleVia.TivLineStyle.tivLineSolid;
                }

                foreach(GarleVia.Piece aPiece in aItem.Pieces)
                {
                    aPiece.BarShape.Shape= GarleVia.TivBarShape.TivBarShapeFlat;

                    aPiece.BarShape.Fill.Pattern = GarleVia.TivFillPattern.tivPatternDiagonalCross;
                    aPiece.BarShape.Fill.BackColor = RGB(0, 0, 255);
                    aPiece.BarShape.Fill.ForeColor = RGB(49, 99, 255);
                    aPiece.BarShape.Line.Color = RGB(24, 57, 156);

                    aPiece.StartShape.Shape = GarleVia.TivPointShape.TivPointTriangle;
                    aPiece.FinishShape.Shape = GarleVia.TivPointShape.TivPointTriangle;

                    foreach(GarleVia.PieceCaption aPieceCaption in aPiece.Captions)
                    {
                        aPieceCaption.Color = RGB(206, 206, 206);

                    }

                    // Item(1) is the single progress each piece receives in MainForm_Load or the
                    // AfterPieceAdd handler.
                    aPiece.Progresses.Item(1).Shape = GarleVia.TivBarShape.TivBarShape2D;
					aPiece.Progresses.Item(1).Fill.Pattern = GarleVia.TivFillPattern.TivFillSemiLightDiagCross;
					aPiece.Progresses.Item(1).Fill.BackColor = RGB(0, 126, 255);
					aPiece.Progresses.Item(1).Fill.ForeColor = RGB(156, 206, 255);
					aPiece.Progresses.Item(1).Line.Style = GarleVia.TivLineStyle.tivLineDash;
					aPiece.Progresses.Item(1).Line.Color = RGB(24, 57, 156);
                
                }

            }
        }
        
        /// <summary>
        /// Packs the channels as 0x00BBGGRR, the Win32 COLORREF order with red in the low byte. For
        /// example, RGB(49, 49, 156) = 156 &lt;&lt; 16 | 49 &lt;&lt; 8 | 49 = 0x9C3131 = 10236209.
        /// The arguments are not clamped: a value above 255 spills into the next channel (red 256
        /// adds 1 to green), and a negative value sets all higher bits before the uint cast.
        /// </summary>
        private uint RGB(int red, int green, int  blue)
        {
            return (uint)((blue << 16) | (green << 8) | red);
        }

        /// <summary>
        /// Applies a light theme to the same objects as cmdCoolNo1 and depends on MainForm_Load in
        /// the same way. Some settings made here are never reset by cmdCoolNo1: the dashed cell
        /// bottom borders, the start and finish shape fills, and the finish shape's line style.
        /// These survive a later cmdCoolNo1 click.
        /// </summary>
        private void cmdCoolNo2_Click(object sender, System.EventArgs e)
        {
            GarleVia.TimeScale aTimeScale = axLanvoTorView2.TimeScale;
            GarleVia.LetterScale aLargeScale = axLanvoTorView2.TimeScale.Large;
            GarleVia.LetterScale aMediumScale = axLanvoTorView2.TimeScale.Medium;
            GarleVia.LineScale aSmallScale = axLanvoTorView2.TimeScale.Small;
            
            GarleVia.PiecePane pPiecePane = axLanvoTorView2.PiecePane;

            aLargeScale.Fill.BackColor = RGB(222, 199, 161);
            aLargeScale.Color = RGB(0, 0, 0);

            aMediumScale.Fill.BackColor = RGB(222, 199, 161);
            aMediumScale.Color = RGB(0, 0, 0);
            aSmallScale.Fill.BackColor = RGB(222, 199, 161);
            aSmallScale.Line.Color = RGB(0, 0, 0);
            aSmallScale.SubLine.Color = RGB(0, 0, 0);
            
            aTimeScale.BottomBorder.Color = RGB(0, 0, 0);

            // Only the style is set here; MediumLine.Color keeps whatever cmdCoolNo1 last gave it.
            pPiecePane.MediumLine.Style = GarleVia.TivLineStyle.tivLineSolid;

            GarleVia.SpecialTime pSpecialTime;

            pSpecialTime = pPiecePane.SpecialTimeSet.SpecialTimes.Item(1);
            pSpecialTime.Fill.Pattern = GarleVia.TivFillPattern.TivFillDarkDownDiag;
            pSpecialTime.Fill.ForeColor = RGB(167, 199, 220);
                
            //カラムヘッダ   
            foreach(GarleVia.ColumnHeader aColumnHeader in axLanvoTorView2.ColumnHeaders)
            {
                aColumnHeader.Fill.Pattern = GarleVia.TivFillPattern.tivPatternFineForwardDiagonal;
                aColumnHeader.Fill.BackColor = RGB(222, 199, 161);
                aColumnHeader.Color = RGB(0, 0, 0);
                aColumnHeader.BottomBorder.Color = RGB(0, 0, 0);
                aColumnHeader.RightBorder.Style = GarleVia.TivLineStyle.tivLineSolid;
            }

            foreach(GarleVia.Item aItem in axLanvoTorView2.Items)
            {
                // 背景色(交互)
                if (aItem.Index % 5 == 0)
                {
                    aItem.PiecePane.Fill.BackColor = RGB(203, 207, 222);
                }
                else
                {
                    aItem.PiecePane.Fill.BackColor = RGB(224, 226, 231);
                }

                aItem.PiecePane.BottomBorder.Color = RGB(127, 127, 127);

                //セル
                foreach(GarleVia.Cell aCell in aItem.Cells)
                {
                    // 背景色
                    aCell.Fill.Pattern = GarleVia.TivFillPattern.tivPatternFineForwardDiagonal;
                    // The pattern for every cell is set just above. These branches choose only the
                    // background and text colour, and they highlight the same two cells as
                    // cmdCoolNo1.
                    if ((aItem.Index ==3) & (aCell.Index ==1) )
                    {
                        aCell.Fill.BackColor = RGB(123, 148, 173);
                        // 文字色
                        aCell.Color = RGB(0, 0, 64);
                    }
                    else if ((aItem.Index ==6) & (aCell.Index ==2) )
                    {
                        aCell.Fill.BackColor = RGB(123, 148, 173);
                        aCell.Color = RGB(0, 0, 64);
                    }
                    else
                    {
                        aCell.Fill.BackColor = RGB(235, 206, 202);
                        aCell.Color = RGB(64, 0, 0);
                    }
                                                        

                    // Right and bottom borders become dashed grey here; cmdCoolNo1 later resets
                    // the right border style to solid but leaves the bottom border style dashed.
                    aCell.RightBorder.Color = RGB(127, 127, 127);
                    aCell.RightBorder.Style = GarleVia.TivLineStyle.tivLineDash;
                    aCell.BottomBorder.Color = RGB(127, 127, 127);
                    aCell.BottomBorder.Style = GarleVia.TivLineStyle.tivLineDash;
                }

                foreach(GarleVia.Piece aPiece in aItem.Pieces)
                {
                    aPiece.BarShape.Shape= GarleVia.TivBarShape.TivBarShapeHalfFlat;

                    aPiece.BarShape.Fill.Pattern = GarleVia.TivFillPattern.tivPatternForwardDiagonal;
                    aPiece.BarShape.Fill.BackColor = RGB(255, 0, 0);
                    aPiece.BarShape.Fill.ForeColor = RGB(0, 0, 255);
                    aPiece.BarShape.Line.Color = RGB(128, 0, 64);

                    aPiece.StartShape.Shape = GarleVia.TivPointShape.tivPointShapeRectangle;
                    aPiece.StartShape.Fill.Pattern = GarleVia.TivFillPattern.tivPatternForwardDiagonal;
                    aPiece.StartShape.Fill.BackColor = RGB(0, 0, 255);
                    aPiece.StartShape.Fill.ForeColor = RGB(0,198,255);
                    aPiece.StartShape.Line.Color = RGB(0,198,255);

                    aPiece.FinishShape.Shape = GarleVia.TivPointShape.TivPointCocoon;
                    aPiece.FinishShape.Fill.Pattern = GarleVia.TivFillPattern.tivPatternForwardDiagonal;
                    aPiece.FinishShape.Fill.BackColor = RGB(255, 0, 0);
                    aPiece.FinishShape.Fill.ForeColor = RGB(255,198,0);
                    aPiece.FinishShape.Line.Style = GarleVia.TivLineStyle.tivLineSolid;

                    foreach(GarleVia.PieceCaption aPieceCaption in aPiece.Captions)
                    {
                        aPieceCaption.Color = RGB(63, 63, 63);

                    }

                    aPiece.Progresses.Item(1).Shape = GarleVia.TivBarShape.TivBarShapeCross;
					aPiece.Progresses.Item(1).Fill.Pattern = GarleVia.TivFillPattern.tivPatternFineForwardDiagonal;
					aPiece.Progresses.Item(1).Fill.BackColor = RGB(255, 128, 192);

                }

            }
        }

        /// <summary>
        /// Each click creates and shows a new modeless SecondForm, so several can be open at once;
        /// MainForm keeps no reference to them.
        /// </summary>
        private void cmdSecondForm_Click(object sender, System.EventArgs e)
        {
            SecondForm pForm = new SecondForm();
            pForm.Show();
        }
    }
}
