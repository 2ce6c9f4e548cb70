/*
 * Shows a form with one time-view chart and configures it entirely in the Load handler: time
 * scales, three sets of special time bands, two columns and five rows of sample data. Set 01 goes
 * to the whole piece pane, and each row then gets set 02 or set 03 depending on its second cell.
 * Resizing the form keeps the chart's width tied to the form's width. Adding a piece through the
 * chart is intercepted, so the handler builds the piece itself. A button opens a separate
 * SecondForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpecialTime
{
    public class MainForm : System.Windows.Forms.Form
    {
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdShowSecondForm;
		/// <summary>
		/// The ActiveX chart wrapper. InitializeComponent subscribes its AfterPieceAdd event, and
		/// MainForm_Load does all of its content setup.
		/// </summary>
		private AxGarleVia.AxLanvoTorView axLanvoTorView1;

        /// <summary>
        /// 必要となるデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The controls and every event subscription exist only after InitializeComponent, so the
        /// chart configuration waits for the Load event rather than running here.
        /// </summary>
        public MainForm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components, so it stays null and the null check
            // below is what keeps this path from failing.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
        #region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.label1 = new System.Windows.Forms.Label();
			this.cmdShowSecondForm = new System.Windows.Forms.Button();
			this.axLanvoTorView1 = new AxGarleVia.AxLanvoTorView();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(456, 48);
			this.label1.TabIndex = 0;
			this.label1.Text = "特別時間帯を使えば、ピース表示領域の一部の時間帯を任意の塗りつぶしパターンやカラー" +
				"で描画することができます。例えば、毎日の昼休みの時間帯や、勤務日でない毎週日曜日の終日を" +
				"特別に区別して表示したい時に有効です。特別時間帯の設定は、全行のピース表示領域に設定すること" +
				"も、特定の行のピース表示領域のみに設定することも可能です。";
			// 
			// cmdShowSecondForm
			// 
			this.cmdShowSecondForm.Location = new System.Drawing.Point(8, 56);
			this.cmdShowSecondForm.Name = "cmdShowSecondForm";
			this.cmdShowSecondForm.Size = new System.Drawing.Size(120, 23);
			this.cmdShowSecondForm.TabIndex = 1;
			this.cmdShowSecondForm.Text = "Show Second Form";
			this.cmdShowSecondForm.Click += new System.EventHandler(this.cmdShowSecondForm_Click);
			// 
			// axLanvoTorView1
			// 
			this.axLanvoTorView1.Location = new System.Drawing.Point(0, 88);
			this.axLanvoTorView1.Name = "axLanvoTorView1";
			this.axLanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView1.OcxState")));
			this.axLanvoTorView1.Size = new System.Drawing.Size(464, 176);
			this.axLanvoTorView1.TabIndex = 2;
			this.axLanvoTorView1.AfterPieceAdd += new AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEventHandler(this.axLanvoTorView1_AfterPieceAdd);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(464, 261);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.axLanvoTorView1,
																		  this.cmdShowSecondForm,
																		  this.label1});
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - 特別時間帯";
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.Load += new System.EventHandler(this.MainForm_Load);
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
            // Runs the message loop until MainForm closes. The [STAThread] attribute puts the
            // thread in the single-threaded apartment that COM-based ActiveX controls need.
            Application.Run(new MainForm());
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
			string s = "2010/3/2";

			// タイムビューに表示する日付範囲を指定
			axLanvoTorView1.ViewTopTime = s;
			
			// このアプリケーションで共通利用するカラー(RGBの値)を取得
			long NXC_TableColor = RGB(204,204,153);
			
			// 大スケールの書式を設定
			axLanvoTorView1.TimeScale.Large.Format                = "m月d日(aaa)";
			// NXC_TableColor is a long holding the uint from RGB, so it is cast back to uint for
			// each BackColor. Fill colours elsewhere take RGB's uint directly.
			axLanvoTorView1.TimeScale.Large.Fill.BackColor      = (uint)NXC_TableColor;
			
			// 中スケールの書式を設定
			axLanvoTorView1.TimeScale.Medium.Interval           = 2;
			axLanvoTorView1.TimeScale.Medium.Fill.BackColor     = (uint)NXC_TableColor;
			
			// 小スケールの書式を設定
			axLanvoTorView1.TimeScale.Small.Unit                = GarleVia.TivScaleUnit.tivScaleUnitHour;
			axLanvoTorView1.TimeScale.Small.Interval            = 1;
			axLanvoTorView1.TimeScale.Small.SubUnit             = GarleVia.TivScaleUnit.tivScaleUnitHour;
			axLanvoTorView1.TimeScale.Small.SubInterval         = 0;
			axLanvoTorView1.TimeScale.Small.Fill.BackColor      = (uint)NXC_TableColor;
			
			// ピース表示領域の時間目盛りの横幅を設定
			axLanvoTorView1.TimeScale.WidthPerScale = 20;
			// One variable is reused for every special time. Each block of property setters
			// configures the entry returned by the Add just before it, so a setter moved above its
			// Add would change the previous entry.
			GarleVia.SpecialTime specialTime;
			
			// 特別時間帯セットセットを追加
			GarleVia.SpecialTimeSet specialTimeSet_01 = axLanvoTorView1.SpecialTimeSets.Add(null, null);
			
			// 特別時間帯セットセットに帯状の特別時間帯を追加
			specialTime = specialTimeSet_01.SpecialTimes.Add(null, null);
			specialTime.Fill.BkMode = GarleVia.TivBkMode.tivTransparent;          // パターン部分の背景モード
			specialTime.Fill.Pattern = GarleVia.TivFillPattern.tivPatternBackwardDiagonal;     // パターン
			specialTime.Fill.ForeColor = RGB(204,204,204);                                 // パターンの色
			specialTime.Pattern = GarleVia.TivSpecialTime.tivSpecialTimeDaily;          // 特別時間帯の形状
			
			// 表示する時間帯の開始/終了時刻を設定
			specialTime.Start = "20:00";
			// Finish is earlier than Start here, unlike every other daily entry.
			specialTime.Finish = "6:00";
			
			// 特別時間帯セットセットを追加
			GarleVia.SpecialTimeSet specialTimeSet_02 = axLanvoTorView1.SpecialTimeSets.Add(null, null);
			
			// 特別時間帯セットセットに帯状の特別時間帯を追加
			specialTime = specialTimeSet_02.SpecialTimes.Add(null, null);
			// Set 02 collects four entries: a daily 10:00–20:00 band, a weekly Sunday entry with
			// ZOrder 1, and two Pattern-less entries at 12:00–13:00 and 18:00–19:00.
			specialTime.Fill.BackColor = RGB(204,255,153);                            // 帯あるいは図形の背景色
			specialTime.Pattern = GarleVia.TivSpecialTime.tivSpecialTimeDaily;      // 特別時間帯の形状
			
			// 表示する時間帯の開始/終了時刻を設定
			specialTime.Start = "10:00";
			specialTime.Finish = "20:00";
			
			// 特別時間帯セットセットに格子状の特別時間帯を追加
			specialTime = specialTimeSet_02.SpecialTimes.Add(null, null);
			specialTime.Fill.BackColor = RGB(255,255,255);                                 // 帯あるいは図形の背景色
			specialTime.Fill.ForeColor = RGB(255,204,255);                                 // パターンの色
			specialTime.Fill.Pattern = GarleVia.TivFillPattern.tivPatternHorizontal;       // パターン
			specialTime.Pattern = GarleVia.TivSpecialTime.tivSpecialTimeWeekly;       // 特別時間帯の形状
			
			// 特別時間帯を表示する曜日を設定
			specialTime.Target = GarleVia.TivDayOfWeek.tivSunday;                       // 曜日
			
			// 表示する時間帯の開始/終了時刻を設定
			specialTime.Start = "0:00";
			specialTime.Finish = "0:00";
			
			// 重複表示されている場合に表示を区別するための表示順序を設定
			specialTime.ZOrder = 1;
			
			// 特別時間帯セットに矩形の特別時間帯を追加
			specialTime = specialTimeSet_02.SpecialTimes.Add(null, null);
			// Pattern is not assigned for this entry or the next one, unlike the daily and weekly
			// entries above, so the control's default shape applies.
			specialTime.Fill.BackColor = RGB(153,204,102);
			specialTime.Start = "12:00";
			specialTime.Finish = "13:00";
			
			// 特別時間帯セットセットに矩形の特別時間帯を追加
			specialTime = specialTimeSet_02.SpecialTimes.Add(null, null);
			specialTime.Fill.BackColor = RGB(153,204,102);
			specialTime.Start = "18:00";
			specialTime.Finish = "19:00";
			
			// 特別時間帯セットセットを追加
			GarleVia.SpecialTimeSet specialTimeSet_03 = axLanvoTorView1.SpecialTimeSets.Add(null, null);
			
			// 特別時間帯セットセットに帯状の特別時間帯を追加
			specialTime = specialTimeSet_03.SpecialTimes.Add(null, null);
			// Set 03 mirrors set 02 with different times: a daily 8:00–17:00 band, a weekly
			// Wednesday entry and one entry at 10:00–11:00.
			specialTime.Fill.BackColor = RGB(255,255,153);
			specialTime.Pattern = GarleVia.TivSpecialTime.tivSpecialTimeDaily;
			specialTime.Start = "8:00";
			specialTime.Finish = "17:00";
			
			// 特別時間帯セットセットに格子状の特別時間帯を追加
			specialTime = specialTimeSet_03.SpecialTimes.Add(null, null);
			specialTime.Fill.BackColor = RGB(255,255,255);                           // 帯あるいは図形の背景色
			specialTime.Fill.ForeColor = RGB(255,204,255);                           // パターンの色
			specialTime.Fill.Pattern = GarleVia.TivFillPattern.tivPatternHorizontal;  // パターン
			specialTime.Pattern = GarleVia.TivSpecialTime.tivSpecialTimeWeekly;  // 特別時間帯の形状
			
			// 特別時間帯を表示する曜日を設定
			specialTime.Target = GarleVia.TivDayOfWeek.tivWednesday;               // 曜日
			
			// 表示する時間帯の開始/終了時刻を設定
			specialTime.Start = "0:00";
			specialTime.Finish = "0:00";
			specialTime.ZOrder = 1;
			
			// 特別時間帯セットに矩形の特別時間帯を追加
			specialTime = specialTimeSet_03.SpecialTimes.Add(null, null);
			specialTime.Fill.BackColor = RGB(255,204,51);
			specialTime.Start = "10:00";
			specialTime.Finish = "11:00";
			
			// 名前のカラムの幅を指定
			axLanvoTorView1.ColumnHeaders.Item(1).Text        = "名前";
			// Column 1 is used before any ColumnHeaders.Add call, so the control already provides
			// it. Item indexes start at 1.
			axLanvoTorView1.ColumnHeaders.Item(1).Width       = 40;
			axLanvoTorView1.ColumnHeaders.Item(1).Fill.BackColor  = (uint)NXC_TableColor;
			axLanvoTorView1.ColumnHeaders.Item(1).Fill.Pattern    = GarleVia.TivFillPattern.tivPatternBackwardDiagonal;
			
			// 雇用形態のカラムを追加し、幅を指定
			axLanvoTorView1.ColumnHeaders.Add(null, null);
			// Item(2) exists only because of the Add just before. These lines must stay after that
			// call.
			axLanvoTorView1.ColumnHeaders.Item(2).Text        = "雇用形態";
			axLanvoTorView1.ColumnHeaders.Item(2).Width       = 45;
			axLanvoTorView1.ColumnHeaders.Item(2).Fill.BackColor  = (uint)NXC_TableColor;
			axLanvoTorView1.ColumnHeaders.Item(2).Fill.Pattern    = GarleVia.TivFillPattern.tivPatternBackwardDiagonal;
			
			// 5行の行を追加
			for(int i=1; i<=5; ++i){
				// Adds five empty rows so that Cell(row, column) below can address rows 1 to 5
				// with 1-based indexes.
				axLanvoTorView1.Items.Add(null, null);
			}
			
			// 罫線枠のセルにデータを設定
			axLanvoTorView1.Cell(1,1).Value = "山田";
			axLanvoTorView1.Cell(1,2).Value = "ｱﾙﾊﾞｲﾄ";
			axLanvoTorView1.Cell(2,1).Value = "斎藤";
			axLanvoTorView1.Cell(2,2).Value = "正社員";
			axLanvoTorView1.Cell(3,1).Value = "加藤";
			axLanvoTorView1.Cell(3,2).Value = "ｱﾙﾊﾞｲﾄ";
			axLanvoTorView1.Cell(4,1).Value = "高橋";
			axLanvoTorView1.Cell(4,2).Value = "正社員";
			axLanvoTorView1.Cell(5,1).Value = "鈴木";
			axLanvoTorView1.Cell(5,2).Value = "正社員";
			
			// ピース表示領域の共通の特別時間帯セットを設定
			axLanvoTorView1.PiecePane.SpecialTimeSet = specialTimeSet_01;
	
			// The loop that follows re-reads each row's column-2 value through Items.Item(i)
			// instead of reusing the strings set above.
			GarleVia.Item item;
			
			// 雇用形態のセルの値が「正社員」の行はspecialTimeSet_02を設定。それ以外はspecialTimeSet_03を設定。
			for(int i=1; i<=axLanvoTorView1.Items.Count; ++i)
			{
				item = axLanvoTorView1.Items.Item(i);
				// CompareTo == 0 requires an exact match. With the data above, rows 2, 4 and 5 get
				// set 02 and rows 1 and 3 get set 03.
				if( (item.Cells.Item(2).Value.ToString()).CompareTo("正社員") == 0 )
					item.PiecePane.SpecialTimeSet = specialTimeSet_02;
				else
					item.PiecePane.SpecialTimeSet = specialTimeSet_03;
			}
			// The form's scaling at start widens the chart after its Resize handler has run: size it once more.
			MainForm_Resize(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// Keeps the chart 10 pixels narrower than the form's outer width. MainForm_Load also calls
		/// this handler directly once its setup is finished.
		/// </summary>
		private void MainForm_Resize(object sender, System.EventArgs e)
		{
			// フォームのリサイズに合わせてタイムビューコントロールの表示幅を変更する
			axLanvoTorView1.Width = this.Width - 10;
		}

		/// <summary>
		/// Packs red into the low byte, green into the next byte and blue into the third. For
		/// example, RGB(204,204,153) = 153&lt;&lt;16 | 204&lt;&lt;8 | 204 = 0x99CCCC = 10079436.
		/// </summary>
		private uint RGB(int red, int green, int blue)
		{
			return (uint) ( blue<<16 | green<<8 |red ) ;
		}

		/// <summary>
		/// Show is non-modal, so each click opens another independent SecondForm while this form
		/// stays usable.
		/// </summary>
		private void cmdShowSecondForm_Click(object sender, System.EventArgs e)
		{
			// 2つめのフォームを開く
			SecondForm secondForm = new SecondForm();
			
			// 2つめのフォームを画面に表示する
			secondForm.Show();
		}

		/// <summary>
		/// Cancels the control's own handling of the new piece, then builds the piece on the
		/// affected row (e.item) from the event's start and finish. Every piece added this way gets
		/// the same blue diagonal rectangle and Prohibited set to true.
		/// </summary>
		private void axLanvoTorView1_AfterPieceAdd(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEvent e)
		{
			// イベントをキャンセルし、todo dialogを表示させない。
			e.cancel.Value = true;
			
			// ピース表示領域にピースを追加
			GarleVia.Piece piece = e.item.Pieces.Add(null, null);
			
			// ピース表示領域に表示する図形の開始日時と終了日時を設定
			piece.Start        = e.start;
			// e.start and e.finish are copied unchanged, so the piece spans exactly the range
			// reported by the event.
			piece.Finish       = e.finish;
			
			// ピースを長方形で表示する
			piece.BarShape.Shape       = GarleVia.TivBarShape.tivBarShapeRectangle;
			
			// 図形の背景色とパターンを設定
			piece.BarShape.Fill.BackColor  = RGB(0,0,255);
			// Pattern is set alongside BackColor, but ForeColor is not, so the pattern lines use
			// the fill's existing foreground colour.
			piece.BarShape.Fill.Pattern    = GarleVia.TivFillPattern.tivPatternBackwardDiagonal;
			
			// 図形の枠線の線種を設定
			piece.BarShape.Line.Style     = GarleVia.TivLineStyle.tivLineSolid;

			// 追加したピースに休止期間を設定するかどうかを設定
			piece.Prohibited = true;
		}
    }
}
