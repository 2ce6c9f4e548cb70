/*
 * Fills a five-column, five-row grid in the hosted view when the form loads, then lets the user
 * change the view's layout at run time. Load names and sizes the columns, adds the rows, and
 * writes a string, a date or date text, a long, a float and a currency string into each row. Three
 * text boxes, each paired with a button, set the fixed-column count, set the cell-pane width, or
 * flip one column's Hidden flag. Each of those handlers parses its box when clicked and, on bad
 * input, shows a message, clears the box and puts focus back in it. A fourth button opens the
 * control's about box.
 */
namespace MultiColumn
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// MainForm の概要の説明です。
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Each text box feeds the button to its right: txtFixedColumns goes with btnFixedColumns,
		/// txtCellPane with btnCellPaneWidth, and txtHiddenColumn with btnHiddenColumn.
		/// </summary>
		private System.Windows.Forms.TextBox txtFixedColumns;
		private System.Windows.Forms.TextBox txtCellPane;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnFixedColumns;
		private System.Windows.Forms.Button btnCellPaneWidth;
		/// <summary>
		/// Created in InitializeComponent and restored from the resource entry named by the literal
		/// "axLanvoTorView1.OcxState", so that entry must exist in the form's resources.
		/// MainForm_Load then populates it, and every handler writes straight to its properties.
		/// </summary>
		private AxGarleVia.AxLanvoTorView axLanvoTorView1;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox txtHiddenColumn;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnHiddenColumn;
		private System.Windows.Forms.Button cmdShowVer;

		public MainForm()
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
			// Managed components are released only on an explicit Dispose, not from the finalizer.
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
		/// The view is anchored on all four sides, so resizing the form resizes the view. The
		/// description label and the input row stay at their fixed positions above it.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtFixedColumns = new System.Windows.Forms.TextBox();
			this.txtCellPane = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnFixedColumns = new System.Windows.Forms.Button();
			this.btnCellPaneWidth = new System.Windows.Forms.Button();
			this.axLanvoTorView1 = new AxGarleVia.AxLanvoTorView();
			this.txtHiddenColumn = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnHiddenColumn = new System.Windows.Forms.Button();
			this.cmdShowVer = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(416, 56);
			this.label1.TabIndex = 0;
			this.label1.Text = "列を複数作成して表示することができます。各行は列数と同数のセルを持つので、列の追加によってより多くの情報を表示させることが可能になります。列幅は列毎に設定できます。また、複数の列うち、左から指定列分だけ、固定して表示したり、ｾﾙﾍﾟｲﾝの表示幅を指定することも可能です。";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 67);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "固定列数:";
			// 
			// txtFixedColumns
			// 
			this.txtFixedColumns.Location = new System.Drawing.Point(64, 67);
			this.txtFixedColumns.Name = "txtFixedColumns";
			this.txtFixedColumns.TabIndex = 2;
			this.txtFixedColumns.Text = "";
			this.txtFixedColumns.Size = new System.Drawing.Size(48, 19);
			// 
			// txtCellPane
			// 
			this.txtCellPane.Location = new System.Drawing.Point(248, 67);
			this.txtCellPane.Name = "txtCellPane";
			this.txtCellPane.TabIndex = 2;
			this.txtCellPane.Text = "";
			this.txtCellPane.Size = new System.Drawing.Size(48, 19);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(184, 67);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 1;
			this.label3.Text = "ｾﾙﾍﾟｲﾝ幅:";
			// 
			// btnFixedColumns
			// 
			this.btnFixedColumns.Location = new System.Drawing.Point(120, 67);
			this.btnFixedColumns.Name = "btnFixedColumns";
			this.btnFixedColumns.TabIndex = 3;
			this.btnFixedColumns.Text = "設定";
			this.btnFixedColumns.Click += new System.EventHandler(this.btnFixedColumns_Click);
			this.btnFixedColumns.Size = new System.Drawing.Size(40, 23);
			// 
			// btnCellPaneWidth
			// 
			this.btnCellPaneWidth.Location = new System.Drawing.Point(304, 67);
			this.btnCellPaneWidth.Name = "btnCellPaneWidth";
			this.btnCellPaneWidth.TabIndex = 3;
			this.btnCellPaneWidth.Text = "設定";
			this.btnCellPaneWidth.Click += new System.EventHandler(this.btnCellPaneWidth_Click);
			this.btnCellPaneWidth.Size = new System.Drawing.Size(40, 23);
			// 
			// axLanvoTorView1
			// 
            this.axLanvoTorView1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.axLanvoTorView1.Location = new System.Drawing.Point(0, 96);
			this.axLanvoTorView1.Name = "axLanvoTorView1";
			this.axLanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView1.OcxState")));
			this.axLanvoTorView1.Size = new System.Drawing.Size(664, 224);
			this.axLanvoTorView1.TabIndex = 4;
			// 
			// txtHiddenColumn
			// 
			this.txtHiddenColumn.Location = new System.Drawing.Point(488, 67);
			this.txtHiddenColumn.Name = "txtHiddenColumn";
			this.txtHiddenColumn.TabIndex = 6;
			this.txtHiddenColumn.Text = "";
			this.txtHiddenColumn.Size = new System.Drawing.Size(48, 19);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(376, 67);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "列表示/非表示切替:";
			// 
			// btnHiddenColumn
			// 
			this.btnHiddenColumn.Location = new System.Drawing.Point(544, 67);
			this.btnHiddenColumn.Name = "btnHiddenColumn";
			this.btnHiddenColumn.TabIndex = 7;
			this.btnHiddenColumn.Text = "設定";
			this.btnHiddenColumn.Click += new System.EventHandler(this.btnHiddenColumn_Click);
			this.btnHiddenColumn.Size = new System.Drawing.Size(40, 23);
			this.cmdShowVer.Location = new System.Drawing.Point(592, 8);
			this.cmdShowVer.Name = "cmdShowVer";
			this.cmdShowVer.Size = new System.Drawing.Size(64, 48);
			this.cmdShowVer.TabIndex = 8;
			this.cmdShowVer.Text = "ﾊﾞｰｼﾞｮﾝ ﾀﾞｲｱﾛｸﾞ 表示";
			this.cmdShowVer.Click += new System.EventHandler(this.cmdShowVer_Click);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(664, 318);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cmdShowVer,
																		  this.txtHiddenColumn,
																		  this.label4,
																		  this.btnHiddenColumn,
																		  this.axLanvoTorView1,
																		  this.btnFixedColumns,
																		  this.txtFixedColumns,
																		  this.label2,
																		  this.label1,
																		  this.txtCellPane,
																		  this.label3,
																		  this.btnCellPaneWidth});
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - 複数列";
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
			// The ActiveX control needs the single-threaded apartment that the STAThread attribute
			// sets.
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Column 1 already exists when Load runs, since Item(1) is used without an Add. Each later
		/// Add is followed by Item(n) for n = 2 to 5, which holds only if the view starts with
		/// exactly one column. Column 3 gets no Width and keeps the control's default.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			long r;	//row

			String start = "2010/3/3";

			//ｾﾙﾍﾟｲﾝの 1ｽｹｰﾙ=20dotに
			axLanvoTorView1.ViewTopTime = start;
			axLanvoTorView1.TimeScale.WidthPerScale=20;

			//1列目
			//ｸﾞﾗﾌ列ﾍｯﾀﾞを追加する必要はありません
			//ﾍｯﾀﾞ見出しを設定
			axLanvoTorView1.ColumnHeaders.Item(1).Text="文字列";
			axLanvoTorView1.ColumnHeaders.Item(1).Width=35;

			//2列目
			axLanvoTorView1.ColumnHeaders.Add();
			axLanvoTorView1.ColumnHeaders.Item(2).Text="日付";
			axLanvoTorView1.ColumnHeaders.Item(2).Width=130;

			//3列目
			axLanvoTorView1.ColumnHeaders.Add();
			axLanvoTorView1.ColumnHeaders.Item(3).Text="整数";

			//4列目
			axLanvoTorView1.ColumnHeaders.Add();
			axLanvoTorView1.ColumnHeaders.Item(4).Text="浮動小数点数";
			axLanvoTorView1.ColumnHeaders.Item(4).Width=80;

			//5列目
			axLanvoTorView1.ColumnHeaders.Add();
			axLanvoTorView1.ColumnHeaders.Item(5).Text="通貨";
			axLanvoTorView1.ColumnHeaders.Item(5).Width=40;

			// Rows must exist before Cell(r,c) is assigned, so all five are added before any value
			// is set.
			for( r=1; r<=5; r++ ){
				axLanvoTorView1.Items.Add(); //行作成
			}
			// Cell takes the 1-based row first and the column second. Each column holds one kind
			// of value across all five rows, so the rows compare how the view shows zero,
			// positive, negative and large values of each kind.
			axLanvoTorView1.Cell(1,1).Value="海";
			// The text follows the current culture's date format.
			axLanvoTorView1.Cell(1,2).Value=System.DateTime.Now.ToString();	//DatePartが文字列
			axLanvoTorView1.Cell(1,3).Value=(long)0;
			axLanvoTorView1.Cell(1,4).Value=(float)1;
			// The "C" format uses the current culture, so the cell receives text, e.g. "$100.00"
			// under en-US, rather than a decimal.
			axLanvoTorView1.Cell(1,5).Value=((decimal)100).ToString("C");

			axLanvoTorView1.Cell(2,1).Value="うみ";
			axLanvoTorView1.Cell(2,2).Value=System.DateTime.Parse("1969/7/20");	//DatePartがDate
			axLanvoTorView1.Cell(2,3).Value=(long)1;
			axLanvoTorView1.Cell(2,4).Value=(float)0.1;
			axLanvoTorView1.Cell(2,5).Value=((decimal)0).ToString("C");

			axLanvoTorView1.Cell(3,1).Value="ウミ";
			// DateTime.Parse with only a time fills in today's date.
			axLanvoTorView1.Cell(3,2).Value=System.DateTime.Parse("10:20:30");	//TimePartがDate
			axLanvoTorView1.Cell(3,3).Value=(long)(-1);
			axLanvoTorView1.Cell(3,4).Value=(float)(-0.1);
			axLanvoTorView1.Cell(3,5).Value=((decimal)0).ToString("C");

			axLanvoTorView1.Cell(4,1).Value="ｳﾐ";
			axLanvoTorView1.Cell(4,2).Value=System.DateTime.Parse("1999/12/31 23:59");	//DatePart,TimePartがDate
			axLanvoTorView1.Cell(4,3).Value=(long)1234567890;
			axLanvoTorView1.Cell(4,4).Value=(float)1.2345679;
			axLanvoTorView1.Cell(4,5).Value=((decimal)123).ToString("C");

			axLanvoTorView1.Cell(5,1).Value="Sea";
			axLanvoTorView1.Cell(5,2).Value=System.DateTime.Parse("2000/1/1 0:0");	//DatePart,TimePartがDate
			// Row 5 repeats row 4's long and float with the sign flipped, and its currency value
			// is negative.
			axLanvoTorView1.Cell(5,3).Value=(long)(-1234567890);
			axLanvoTorView1.Cell(5,4).Value=(float)(-1.2345679);
			axLanvoTorView1.Cell(5,5).Value=((decimal)(-123)).ToString("C");

		}

		private void btnFixedColumns_Click(object sender, System.EventArgs e)
		{
			try{
				// Int16.Parse accepts only -32768 to 32767; larger values raise OverflowException
				// and empty text raises FormatException, and both go to the message.
				axLanvoTorView1.FixedColumns = Int16.Parse(txtFixedColumns.Text);
			} 
			catch(Exception ex) when (ex is FormatException || ex is OverflowException){ //数値でない場合
				MessageBox.Show("数値を入力してください");
				// Parse throws before the property is assigned, so the view keeps its previous
				// value. Clearing the box and refocusing it lets the user retype at once.
				txtFixedColumns.Text = "";
				txtFixedColumns.Focus();
			}
		
		}

		private void btnCellPaneWidth_Click(object sender, System.EventArgs e)
		{
			try{
				// Same rules as the fixed-column input: empty, non-numeric or out-of-range text
				// goes to the message.
				axLanvoTorView1.CellPaneWidth = Int16.Parse(txtCellPane.Text);
			} 
			catch(Exception ex) when (ex is FormatException || ex is OverflowException){ //数値でない場合
				MessageBox.Show("数値を入力してください");
				txtCellPane.Text = "";
				txtCellPane.Focus();
			}
		
		}

		private void btnHiddenColumn_Click(object sender, System.EventArgs e)
		{
			try{
				// The column index is 1-based, as in the setup code, and the text is parsed again
				// on the next line. Text that is no number, a number beyond the int range and an
				// index with no column all go to the message.
				Boolean wkHidden=axLanvoTorView1.ColumnHeaders.Item(int.Parse(txtHiddenColumn.Text)).Hidden;	//非表示に設定されているかどうか取得
				// Writing the negation of the value just read makes each click flip the column, so
				// two clicks with the same index leave it as it was.
				axLanvoTorView1.ColumnHeaders.Item(int.Parse(txtHiddenColumn.Text)).Hidden = !wkHidden; //wkHiddenの反対を設定する
			} 
			catch(Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException){ //数値でない場合
				MessageBox.Show("列Indexを数値で入力してください");
				txtHiddenColumn.Text = "";
				txtHiddenColumn.Focus();
			}
		}

		/// <summary>
		/// Opens the control's own about dialog; nothing on the form changes.
		/// </summary>
		private void cmdShowVer_Click(object sender, System.EventArgs e)
		{
			axLanvoTorView1.AboutBox();
		}




	}
}
