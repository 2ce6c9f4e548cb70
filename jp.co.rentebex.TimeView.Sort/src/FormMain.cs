/*
 * Shows a demo form that fills an ActiveX time-view grid with six task rows, each with one
 * one-hour bar, and lets the user sort those rows from a context menu. Right-clicking a column
 * header stores a hit test in htr and opens the menu, and each menu item then sorts all rows keyed
 * on that column. Two items use the grid's built-in comparison. The other two set bTextCompare and
 * have the grid raise Compare events, which this form answers either by case-insensitive text or
 * by bar start time. The Load handler must create the columns and rows before LoadData writes
 * cells and bars into them.
 */
namespace jp.co.rentebex.TimeView.Sort
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using AxGarleVia;

	/// <summary>
	/// Formmain の概要の説明です。
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.PictureBox picAlert;
		private System.Windows.Forms.Label lblClick;
		
		/// <summary>
		/// Date text shared by FormMain_Load, which sets the grid's top time, and LoadData, which
		/// puts it in front of every bar time.
		/// </summary>
		private string strViewTopTime;
		/// <summary>
		/// Last hit test from a mouse-up on the grid. It stays null until the first mouse-up and is
		/// replaced on every one after that, whether over a header or not.
		/// </summary>
		private GarleVia.HitTestResult htr = null;
		/// <summary>
		/// Chooses the rule in axLanvoTorView1_Compare: true means text order and false means start
		/// time. Only the two custom-sort menu items set it.
		/// </summary>
		private bool bTextCompare = false;
		private System.Windows.Forms.ContextMenu cmnu;
		private System.Windows.Forms.MenuItem mnuSort;
		private System.Windows.Forms.MenuItem mnuCompareBinary;
		private System.Windows.Forms.MenuItem mnuCompareText;
		private System.Windows.Forms.MenuItem mnuCompareNumber;
		private System.Windows.Forms.MenuItem mnuCompareStart;
		private AxGarleVia.AxLanvoTorView axLanvoTorView1;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormMain()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, while the base call runs
			// in both cases.
			if( disposing )
				if(components != null )
					components.Dispose();
			
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMain));
			this.lblCaption = new System.Windows.Forms.Label();
			this.picAlert = new System.Windows.Forms.PictureBox();
			this.lblClick = new System.Windows.Forms.Label();
			this.cmnu = new System.Windows.Forms.ContextMenu();
			this.mnuSort = new System.Windows.Forms.MenuItem();
			this.mnuCompareBinary = new System.Windows.Forms.MenuItem();
			this.mnuCompareText = new System.Windows.Forms.MenuItem();
			this.mnuCompareNumber = new System.Windows.Forms.MenuItem();
			this.mnuCompareStart = new System.Windows.Forms.MenuItem();
			this.axLanvoTorView1 = new AxGarleVia.AxLanvoTorView();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblCaption
			// 
			this.lblCaption.Location = new System.Drawing.Point(8, 8);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(384, 64);
			this.lblCaption.TabIndex = 0;
			this.lblCaption.Text = "ソートしたい行の範囲とキー列の範囲、昇順又は降順、文字コード順又は数値順を指定し" +
				"て簡単に行ソートすることができます。また、ソート メソッドでカスタム ソート オ" +
				"プションを選択すると、ソート中の比較及び交換操作をプログラマ側に依頼するイベ" +
				"ントを発進するようになり、コーディングで特別なソートを行うことが可能になりま" +
				"す。";
			// 
			// picAlert
			// 
			this.picAlert.Image = ((System.Drawing.Image)(resources.GetObject("picAlert.Image")));
			this.picAlert.Location = new System.Drawing.Point(352, 120);
			this.picAlert.Name = "picAlert";
			this.picAlert.Size = new System.Drawing.Size(32, 32);
			this.picAlert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picAlert.TabIndex = 2;
			this.picAlert.TabStop = false;
			this.picAlert.Click += new System.EventHandler(this.picAlert_Click);
			// 
			// lblClick
			// 
			this.lblClick.Location = new System.Drawing.Point(352, 152);
			this.lblClick.Name = "lblClick";
			this.lblClick.Size = new System.Drawing.Size(32, 24);
			this.lblClick.TabIndex = 3;
			this.lblClick.Text = "Click!";
			// 
			// cmnu
			// 
			this.cmnu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				 this.mnuSort});
			// 
			// mnuSort
			// 
			this.mnuSort.Index = 0;
			this.mnuSort.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuCompareBinary,
																					this.mnuCompareText,
																					this.mnuCompareNumber,
																					this.mnuCompareStart});
			this.mnuSort.Text = "ソート";
			// 
			// mnuCompareBinary
			// 
			this.mnuCompareBinary.Index = 0;
			this.mnuCompareBinary.Text = "文字コード順";
			this.mnuCompareBinary.Click += new System.EventHandler(this.mnuCompareBinary_Click);
			// 
			// mnuCompareText
			// 
			this.mnuCompareText.Index = 1;
			this.mnuCompareText.Text = "50音順";
			this.mnuCompareText.Click += new System.EventHandler(this.mnuCompareText_Click);
			// 
			// mnuCompareNumber
			// 
			this.mnuCompareNumber.Index = 2;
			this.mnuCompareNumber.Text = "数値順";
			this.mnuCompareNumber.Click += new System.EventHandler(this.mnuCompareNumber_Click);
			// 
			// mnuCompareStart
			// 
			this.mnuCompareStart.Index = 3;
			this.mnuCompareStart.Text = "開始日時順";
			this.mnuCompareStart.Click += new System.EventHandler(this.mnuCompareStart_Click);
			// 
			// axLanvoTorView1
			// 
			this.axLanvoTorView1.Location = new System.Drawing.Point(8, 80);
			this.axLanvoTorView1.Name = "axLanvoTorView1";
			this.axLanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView1.OcxState")));
			this.axLanvoTorView1.Size = new System.Drawing.Size(320, 176);
			this.axLanvoTorView1.TabIndex = 6;
			this.axLanvoTorView1.MouseDownEvent += new AxGarleVia._DLanvoTorViewEvents_MouseDownEventHandler(this.axLanvoTorView1_MouseDown);
			this.axLanvoTorView1.MouseUpEvent += new AxGarleVia._DLanvoTorViewEvents_MouseUpEventHandler(this.axLanvoTorView1_MouseUpEvent);
			this.axLanvoTorView1.Compare += new AxGarleVia._DLanvoTorViewEvents_CompareEventHandler(this.axLanvoTorView1_Compare);
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(400, 262);
			this.Controls.Add(this.axLanvoTorView1);
			this.Controls.Add(this.lblClick);
			this.Controls.Add(this.picAlert);
			this.Controls.Add(this.lblCaption);
			this.Name = "FormMain";
			this.Text = "タイムビュー機能紹介 －行ソート－";
			this.Load += new System.EventHandler(this.FormMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The ActiveX grid needs the single-threaded apartment that STAThread gives this
			// thread.
			Application.Run(new FormMain());
		}

		private void FormMain_Load(object sender, System.EventArgs e)
		{
			strViewTopTime = "2010/3/3";
			axLanvoTorView1.ViewTopTime = strViewTopTime;
			
			axLanvoTorView1.ColumnHeaders.Add(null, null);
			GarleVia.ColumnHeader		cohAdd = axLanvoTorView1.ColumnHeaders.Item(1);
			cohAdd.Text = "ﾀｽｸID";
			cohAdd.Width = 40;
			
			cohAdd = axLanvoTorView1.ColumnHeaders.Item(2);
			cohAdd.Text = "ﾀｽｸ名";
			cohAdd.Width = 60;
			
			// The loop runs i = 1 through 6, adding one row for each row that LoadData fills.
			for(int i=1;i<=6;i++)
				axLanvoTorView1.Items.Add(null, null);
			
			// LoadData addresses rows 1 to 6 and columns 1 and 2, so it must run after this method
			// has set up those rows and headers.
			LoadData();
		}

		
		
		private void LoadData()
		{
			axLanvoTorView1.Cell(1,1).Value = "1";
			axLanvoTorView1.Cell(1,2).Value = "Develop";
			
			axLanvoTorView1.Cell(2,1).Value = "2";
			axLanvoTorView1.Cell(2,2).Value = "Document";
			
			// IDs are stored as text. Ordering by character code puts "10" before "2", while
			// ordering by number puts 2 before 10.
			axLanvoTorView1.Cell(3,1).Value = "10";
			axLanvoTorView1.Cell(3,2).Value = "Debug";
			
			axLanvoTorView1.Cell(4,1).Value = "7";
			axLanvoTorView1.Cell(4,2).Value = "ﾃﾞﾍﾞﾛｯﾌﾟ";
			
			axLanvoTorView1.Cell(5,1).Value = "21";
			axLanvoTorView1.Cell(5,2).Value = "デベロップ";
			
			axLanvoTorView1.Cell(6,1).Value = "4";
			axLanvoTorView1.Cell(6,2).Value = "デバッグ";
			
			// Start hours 0 to 5 are all different, so sorting by start time has no ties.
			GarleVia.Piece pieAdd = axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			// Times are appended to the view's top date so that every bar lands on the first day
			// shown.
			pieAdd.Start = strViewTopTime + " 5:00";
			pieAdd.Finish = strViewTopTime + " 6:00";
			
			pieAdd = axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			pieAdd.Start = strViewTopTime + " 2:00";
			pieAdd.Finish = strViewTopTime + " 3:00";
				
			pieAdd = axLanvoTorView1.Items.Item(3).Pieces.Add(null, null);
			pieAdd.Start = strViewTopTime + " 0:00";
			pieAdd.Finish = strViewTopTime + " 1:00";
				
			pieAdd = axLanvoTorView1.Items.Item(4).Pieces.Add(null, null);
			pieAdd.Start = strViewTopTime + " 4:00";
			pieAdd.Finish = strViewTopTime + " 5:00";
			
			pieAdd = axLanvoTorView1.Items.Item(5).Pieces.Add(null, null);
			pieAdd.Start = strViewTopTime + " 3:00";
			pieAdd.Finish = strViewTopTime + " 4:00";
				
			pieAdd = axLanvoTorView1.Items.Item(6).Pieces.Add(null, null);
			pieAdd.Start = strViewTopTime + " 1:00";
			pieAdd.Finish = strViewTopTime + " 2:00";
		}

		
		
		/// <summary>
		/// Builds the usage hint line by line with newline breaks and shows it in an information
		/// box.
		/// </summary>
		private void picAlert_Click(object sender, System.EventArgs e)
		{	
			String strMsg;

			strMsg = "タイムビューコントロールの列見出しの上に\n";
			strMsg+= "マウスを移動して右クリックすると、\n";
			strMsg+= "ソート方法を指定するメニューが表示されます。\n";
			strMsg+= "\n";

			strMsg += "このメニューを使っていろいろ行ソートしてみてください。";
			
			MessageBox.Show(strMsg, "このサンプルの使い方", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		
		}

		
		private void axLanvoTorView1_MouseDown(object sender, AxGarleVia._DLanvoTorViewEvents_MouseDownEvent e)
		{

		}

		private void mnuCompareBinary_Click(object sender, System.EventArgs e)
		{
			// Sorts every row, from 1 to Items.Count, with the clicked column as both the first
			// and last key column. Passing false leaves each comparison to the grid, so no Compare
			// event is handled for this sort.
			axLanvoTorView1.Sort(1, axLanvoTorView1.Items.Count, htr.ColumnIndex, htr.ColumnIndex, GarleVia.TivSortOrder.tivSortTextAscending, false);
		}

		private void mnuCompareText_Click(object sender, System.EventArgs e)
		{
			bTextCompare = true;
			axLanvoTorView1.Sort(1, axLanvoTorView1.Items.Count, htr.ColumnIndex, htr.ColumnIndex, GarleVia.TivSortOrder.tivSortTextAscending, true);
		}

		private void mnuCompareNumber_Click(object sender, System.EventArgs e)
		{
			// Uses the grid's own numeric ordering on the clicked column, again with no Compare
			// events.
			axLanvoTorView1.Sort(1, axLanvoTorView1.Items.Count, htr.ColumnIndex, htr.ColumnIndex, GarleVia.TivSortOrder.tivSortNumAscending, false);
		}

		private void mnuCompareStart_Click(object sender, System.EventArgs e)
		{
			bTextCompare = false;
			// The order argument names text, but passing true hands every comparison to
			// axLanvoTorView1_Compare. With bTextCompare false, that handler ignores cell values
			// and compares bar start times instead.
			axLanvoTorView1.Sort(1, axLanvoTorView1.Items.Count, htr.ColumnIndex, htr.ColumnIndex, GarleVia.TivSortOrder.tivSortTextAscending, true);
		}

		private void axLanvoTorView1_Compare(object sender, AxGarleVia._DLanvoTorViewEvents_CompareEvent e)
		{
			// Custom sorts pass true as the last Sort argument, and each menu handler sets this
			// flag first to choose which rule applies.
			if(bTextCompare == true)
			{
				String strLeftValue;
				String strRightValue;
				// Both values come from the clicked column, and ToString turns each cell value
				// into text before the comparison.
				strLeftValue = e.leftItem.Cells.Item(htr.ColumnIndex).Value.ToString();
				strRightValue = e.rightItem.Cells.Item(htr.ColumnIndex).Value.ToString();

				// The third argument ignores case. Swap is requested only when the left value is
				// strictly lower, so equal values keep their order.
				int cmp = String.Compare(strLeftValue, strRightValue, true);

				if (cmp < 0)
					e.swap.Value = true;
				else
					e.swap.Value = false;
			}
			else
			{
				DateTime d1, d2;
				// Each row has exactly one piece from LoadData, so Item(1) is its bar. The text is
				// parsed with the current culture.
				d1 = Convert.ToDateTime(e.leftItem.Pieces.Item(1).Start);
				d2 = Convert.ToDateTime(e.rightItem.Pieces.Item(1).Start);

				// If the left row starts at 1:00 and the right row at 5:00, then d1 < d2 and swap
				// is set. Left at 5:00 against right at 2:00 leaves swap false.
				if(d1 < d2)
					e.swap.Value = true;
				else
					e.swap.Value = false;
					
			}
		}

		private void axLanvoTorView1_MouseUpEvent(object sender, AxGarleVia._DLanvoTorViewEvents_MouseUpEvent e)
		{
			// Menu handlers and the Compare handler read the column from this hit test, so it must
			// be stored before the menu opens. The menu opens only over a column header, so htr is
			// set whenever a sort item is clicked.
			htr = axLanvoTorView1.HitTest(e.x,e.y);
			
			// Only a header hit can open the menu, but hits anywhere else still overwrite htr.
			if(htr.ObjectType == GarleVia.TivObjectType.tivColumnHeader)
			{
				// Only a button value of 2 opens the menu. The point is taken relative to the form
				// and placed 50 pixels below the reported y.
				if(e.button == 2)
					cmnu.Show(this, new System.Drawing.Point(e.x,e.y+50));
			}
		}
	}
}
