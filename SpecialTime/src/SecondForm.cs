/*
 * Hosts the axLanvoTorView1 time-chart control and fills it on Load. The fill sets a three-level
 * time scale, three daily special-time sets that each mark a different part of the day as
 * prohibited, two column headers, five items with name and duty cells, and three pieces. Each item
 * is then bound to one special-time set by matching its second cell against the three duty labels,
 * so its hatched red zone follows its duty. The AfterPieceAdd handler sets the event's cancel flag
 * and adds a piece itself, copying the span and using the same blue, prohibited styling as the
 * prefilled pieces. Resize keeps the chart's width tied to the form's width.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SpecialTime
{
	/// <summary>
	/// アプリケーションのメイン フォーム。
	/// </summary>
	public class SecondForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Created by the designer with its state restored from the form's resources;
        /// SecondForm_Load adds all of its content afterwards.
        /// </summary>
        private AxGarleVia.AxLanvoTorView axLanvoTorView1;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public SecondForm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only on an explicit dispose; the null check
            // skips the step when no container was created.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SecondForm));
            this.label1 = new System.Windows.Forms.Label();
            this.axLanvoTorView1 = new AxGarleVia.AxLanvoTorView();
            ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(568, 40);
            this.label1.TabIndex = 1;
            this.label1.Text = "SpecialTimeのProhibitプロパティをTrueにセットすると、その特別時間帯の上にマウ" +
                "ス操作でピースを配置することができなくなります。下の例では非稼動時間帯として、P" +
                "rohibitがTrueにセットされた特別時間帯を赤色の網掛けで表現しています。ピース（" +
                "青色のバー）を赤色の領域上に配置できないことをマウス操作で確認することができま" +
                "す。";
            // 
            // axLanvoTorView1
            // 
            this.axLanvoTorView1.Location = new System.Drawing.Point(0, 56);
            this.axLanvoTorView1.Name = "axLanvoTorView1";
            this.axLanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView1.OcxState")));
            this.axLanvoTorView1.Size = new System.Drawing.Size(576, 152);
            this.axLanvoTorView1.TabIndex = 2;
            this.axLanvoTorView1.AfterPieceAdd += new AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEventHandler(this.axLanvoTorView1_AfterPieceAdd);
            // 
            // SecondForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(576, 213);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.axLanvoTorView1,
                                                                          this.label1});
            this.Name = "SecondForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SpecialTime";
            this.Resize += new System.EventHandler(this.SecondForm_Resize);
            this.Load += new System.EventHandler(this.SecondForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

		/// <summary>
		/// The order matters: the special-time sets must exist before items can be bound to them,
		/// and the duty cells must be filled before the binding loop reads them.
		/// </summary>
		private void SecondForm_Load(object sender, System.EventArgs e)
		{
            // 2010年3月2日を表示
            GarleVia.SpecialTime	st;
            object		val;
            // ViewTopTime is typed as object, so the date string is passed through an object
            // variable.
            val = "2010/3/2";
            axLanvoTorView1.ViewTopTime = val;

            // 背景色
            long    i_backcolor = RGB(204, 204, 153);

            // 上段目盛プロパティの設定
            axLanvoTorView1.TimeScale.Large.Format = "m月d日(aaa)";
            // BackColor takes a uint, and a long does not convert to uint implicitly, so the value
            // from RGB is cast back.
            axLanvoTorView1.TimeScale.Large.Fill.BackColor = (uint)i_backcolor;
            // 中段目盛プロパティの設定
            axLanvoTorView1.TimeScale.Medium.Interval = 2;
            axLanvoTorView1.TimeScale.Medium.Fill.BackColor = (uint)i_backcolor;
            // 下段目盛プロパティの設定
            axLanvoTorView1.TimeScale.Small.Unit = GarleVia.TivScaleUnit.tivScaleUnitHour;
            axLanvoTorView1.TimeScale.Small.Interval = 1;
            axLanvoTorView1.TimeScale.Small.SubUnit = GarleVia.TivScaleUnit.tivScaleUnitHour;
            axLanvoTorView1.TimeScale.Small.SubInterval = 0;
            axLanvoTorView1.TimeScale.Small.Fill.BackColor = (uint)i_backcolor;
            // スケール幅プロパティの設定
            axLanvoTorView1.TimeScale.WidthPerScale = (float)15;

            // 「朝番」特別時間帯グループのセット
            GarleVia.SpecialTimeSet stSetAsa = axLanvoTorView1.SpecialTimeSets.Add(null,null);
            // 特別時間帯の設定
            st = stSetAsa.SpecialTimes.Add(null,null);
            st.Fill.Pattern = GarleVia.TivFillPattern.tivPatternBackwardDiagonal;
            st.Fill.BkMode = GarleVia.TivBkMode.tivOpaque;
            st.Fill.ForeColor = RGB(255, 0,0 );
            // Start is later than Finish here; read as a daily window, the zone leaves only 8:00
            // to 16:00 free for items bound to this set.
            st.Pattern = GarleVia.TivSpecialTime.tivSpecialTimeDaily;
            st.Start = "16:00";
            st.Finish = "8:00";
            st.Prohibited = true;
            // 「午後番」特別時間帯グループのセット
            GarleVia.SpecialTimeSet stSetGo = axLanvoTorView1.SpecialTimeSets.Add(null,null);
            // 特別時間帯の設定
            st = stSetGo.SpecialTimes.Add(null,null);
            st.Fill.Pattern = GarleVia.TivFillPattern.tivPatternBackwardDiagonal;
            st.Fill.BkMode = GarleVia.TivBkMode.tivOpaque;
            st.Fill.ForeColor = RGB(255, 0,0 );
            // For this set, 0:00 to 16:00 is covered, leaving 16:00 to the end of the day free.
            st.Pattern = GarleVia.TivSpecialTime.tivSpecialTimeDaily;
            st.Start = "0:00";
            st.Finish = "16:00";
            st.Prohibited = true;
            // 「深夜番」特別時間帯グループのセット
            GarleVia.SpecialTimeSet stSetShin = axLanvoTorView1.SpecialTimeSets.Add(null,null);
            // 特別時間帯の設定
            st = stSetShin.SpecialTimes.Add(null,null);
            st.Fill.Pattern = GarleVia.TivFillPattern.tivPatternBackwardDiagonal;
            st.Fill.BkMode = GarleVia.TivBkMode.tivOpaque;
            st.Fill.ForeColor = RGB(255, 0,0 );
            // For this set, 8:00 to 0:00 is covered, leaving only 0:00 to 8:00 free; the three
            // sets split the day at 0:00, 8:00 and 16:00.
            st.Pattern = GarleVia.TivSpecialTime.tivSpecialTimeDaily;
            st.Start = "8:00";
            st.Finish = "0:00";
            st.Prohibited = true;
			
			// 列見出しプロパティの設定
            axLanvoTorView1.ColumnHeaders.Item(1).Text = "名前";
            axLanvoTorView1.ColumnHeaders.Item(1).Width = (float)40;
            axLanvoTorView1.ColumnHeaders.Item(1).Fill.BackColor = (uint)i_backcolor;
            axLanvoTorView1.ColumnHeaders.Item(1).Fill.Pattern = GarleVia.TivFillPattern.tivDkUpwardDiagonal;
            axLanvoTorView1.ColumnHeaders.Add(null,null);
            axLanvoTorView1.ColumnHeaders.Item(2).Text = "当番";
            axLanvoTorView1.ColumnHeaders.Item(2).Width = (float)40;
            axLanvoTorView1.ColumnHeaders.Item(2).Fill.BackColor = (uint)i_backcolor;
            axLanvoTorView1.ColumnHeaders.Item(2).Fill.Pattern = GarleVia.TivFillPattern.tivDkUpwardDiagonal;

            // Adds exactly five items, one for each row whose cells are filled below. Every
            // Item and Cell index used later must stay within this count.
            for (int i=1; i <= 5; i++)
			{
                // 項目の追加
                axLanvoTorView1.Items.Add(null,null);
			}
			
			GarleVia.Item xItem = null;
			GarleVia.Piece xPiece = null;
			
			// Only items 1 to 3 get a piece; items 4 and 5 start empty. This span, 0:30 to 6:00,
			// fits the free window of the set bound to item 1 by its duty cell.
			xPiece = axLanvoTorView1.Items.Item(1).Pieces.Add(null,null);
            xPiece.Start = "2010/3/2 0:30";
            xPiece.Finish = "2010/3/2 6:00";
            xPiece.BarShape.Shape = GarleVia.TivBarShape.tivBarShapeRectangle;
            xPiece.BarShape.Fill.BackColor = RGB(0, 0, 255);
            xPiece.BarShape.Fill.Pattern = GarleVia.TivFillPattern.tivDkUpwardDiagonal;
            xPiece.BarShape.Line.Style = GarleVia.TivLineStyle.tivLineSolid;
            // The styling here is repeated for every piece, including the ones added in
            // axLanvoTorView1_AfterPieceAdd, so a change should be made in all four places.
            xPiece.Prohibited = true;

			xPiece = axLanvoTorView1.Items.Item(2).Pieces.Add(null,null);
            // This span, 16:30 to 23:00, fits the free window of the set bound to item 2.
            xPiece.Start = "2010/3/2 16:30";
            xPiece.Finish = "2010/3/2 23:00";
            xPiece.BarShape.Shape = GarleVia.TivBarShape.tivBarShapeRectangle;
            xPiece.BarShape.Fill.BackColor = RGB(0, 0, 255);
            xPiece.BarShape.Fill.Pattern = GarleVia.TivFillPattern.tivDkUpwardDiagonal;
            xPiece.BarShape.Line.Style = GarleVia.TivLineStyle.tivLineSolid;
            xPiece.Prohibited = true;

			xPiece = axLanvoTorView1.Items.Item(3).Pieces.Add(null,null);
            // This span, 8:30 to 15:00, fits the free window of the set bound to item 3.
            xPiece.Start = "2010/3/2 8:30";
            xPiece.Finish = "2010/3/2 15:00";
            xPiece.BarShape.Shape = GarleVia.TivBarShape.tivBarShapeRectangle;
            xPiece.BarShape.Fill.BackColor = RGB(0, 0, 255);
            xPiece.BarShape.Fill.Pattern = GarleVia.TivFillPattern.tivDkUpwardDiagonal;
            xPiece.BarShape.Line.Style = GarleVia.TivLineStyle.tivLineSolid;
            xPiece.Prohibited = true;

            // Cell takes an item index and a column index. The column 2 text must equal one of the
            // three labels tested in the loop below, or the item is left without a special-time
            // set.
            axLanvoTorView1.Cell(1, 1).Value = "山田";
            axLanvoTorView1.Cell(1, 2).Value = "深夜番";
            axLanvoTorView1.Cell(2, 1).Value = "斎藤";
            axLanvoTorView1.Cell(2, 2).Value = "午後番";
            axLanvoTorView1.Cell(3, 1).Value = "加藤";
            axLanvoTorView1.Cell(3, 2).Value = "朝番";
            axLanvoTorView1.Cell(4, 1).Value = "高橋";
            axLanvoTorView1.Cell(4, 2).Value = "午後番";
            axLanvoTorView1.Cell(5, 1).Value = "鈴木";
            axLanvoTorView1.Cell(5, 2).Value = "朝番";

            // Items are indexed from 1 to Items.Count inclusive, which is 5 here.
            for (int i=1; i <= axLanvoTorView1.Items.Count; i++)
			{
                xItem = axLanvoTorView1.Items.Item(i);
				
				// A label matching none of the three branches leaves the item's PiecePane
				// unchanged. For example, item 4 reads 午後番 and gets stSetGo, and item 5 reads 朝番
				// and gets stSetAsa.
				if ( xItem.Cells.Item(2).Value.ToString().CompareTo("朝番") == 0 )
				{
                    // 当番に応じた特別時間帯グループのセット
                    xItem.PiecePane.SpecialTimeSet = stSetAsa;
				}
				else if ( xItem.Cells.Item(2).Value.ToString().CompareTo("午後番") == 0 )
				{
                    // 当番に応じた特別時間帯グループのセット
                    xItem.PiecePane.SpecialTimeSet = stSetGo;
				}
				else if ( xItem.Cells.Item(2).Value.ToString().CompareTo("深夜番") == 0 )
				{
                    // 当番に応じた特別時間帯グループのセット
                    xItem.PiecePane.SpecialTimeSet = stSetShin;
				}			
			}
			// The form's scaling at start widens the chart after its Resize handler has run: size it once more.
			SecondForm_Resize(this, System.EventArgs.Empty);
		}

        /// <summary>
        /// 指定の赤,緑,青の値を返す
        /// </summary>
        /// <param name="red">赤</param>
        /// <param name="green">緑</param>
        /// <param name="blue">青</param>
        /// <returns>赤、緑、青の値</returns>
        private uint RGB(int red, int green, int blue)
        {
            // Packs red into the low byte, green into the next and blue into the third. For
            // example, RGB(204, 204, 153) gives 153<<16 | 204<<8 | 204 = 0x99CCCC, and RGB(0, 0,
            // 255) gives 0xFF0000.
            return (uint)(blue << 16 | green << 8 | red);
        }

        /// <summary>
        /// Runs on every form resize and once more at the end of SecondForm_Load; the chart width
        /// is the form width minus 10 pixels.
        /// </summary>
        private void SecondForm_Resize(object sender, System.EventArgs e)
		{
            // タイムチャートのサイズ変更
            axLanvoTorView1.Width = this.Width - 10;
		}

        private void axLanvoTorView1_AfterPieceAdd(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEvent e)
        {
            // The cancel flag is set before the manual Add below, so the piece the handler builds
            // takes the place of the one the event reported.
            e.cancel.Value = true;

            // 登録完了後
            GarleVia.Piece	xPiece;
            // e.item is the item the event reports, and e.start and e.finish are copied unchanged;
            // only the look and the Prohibited flag are set here.
            xPiece = e.item.Pieces.Add(null,null);
            xPiece.Start = e.start;
            xPiece.Finish = e.finish;
            xPiece.BarShape.Shape = GarleVia.TivBarShape.tivBarShapeRectangle;
            xPiece.BarShape.Fill.BackColor = RGB(0, 0, 255);
            xPiece.BarShape.Fill.Pattern = GarleVia.TivFillPattern.tivDkUpwardDiagonal;
            xPiece.BarShape.Line.Style = GarleVia.TivLineStyle.tivLineSolid;
            xPiece.Prohibited = true;
		}

    }
}
