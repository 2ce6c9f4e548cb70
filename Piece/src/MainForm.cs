/*
 * Fills a timeline view with sample pieces when the form loads, then lets the controls above the
 * view change how those pieces draw. Load sets the start time and a year/day scale, adds four
 * rows, and labels every cell with its row and column. It then gives each row one kind of sample:
 * bar patterns, start-point shapes (one of them an image from a bitmap file), bar-and-point
 * combinations, and captions. Afterwards the two check boxes switch the start or finish point
 * position of row 3's pieces, the two numeric boxes set the point-shape zoom in each direction,
 * and the button opens a SecondForm. RGB packs colors for the caption and image-list calls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarleVia;
using SpecialTime;

namespace Piece
{
	/// <summary>
	/// Demo form that fills the timeline's four rows in Load and wires the option controls to live
	/// view properties.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private Label label1;
		private GroupBox groupBox1;
		private CheckBox checkBox1;
		private CheckBox checkBox2;
		private GroupBox groupBox2;
		private Label label2;
		/// <summary>
		/// numericUpDown1 sits beside label2 (縦方向) on the left of groupBox2, and numericUpDown2
		/// sits beside label3 (横方向) on the right.
		/// </summary>
		private NumericUpDown numericUpDown1;
		private NumericUpDown numericUpDown2;
		private Label label3;
		private Button cmdShowSecondForm;
		/// <summary>
		/// The single view that Load fills and that every option handler writes to. Its initial
		/// state comes from the resource entry "axLanvoTorView1.OcxState".
		/// </summary>
		private AxGarleVia.AxLanvoTorView axLanvoTorView1;

		private System.ComponentModel.Container components = null;

		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The designer container is released only on an explicit Dispose; base.Dispose runs in
		/// both the disposing and the finalizer case.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		/// Each Decimal built from an int array is {low, mid, high, flags}, so {10,0,0,0} is 10 and
		/// {200,0,0,0} is 200. Both zoom boxes therefore run from 50 to 200 in steps of 10 and
		/// start at 100.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdShowSecondForm = new System.Windows.Forms.Button();
			this.axLanvoTorView1 = new AxGarleVia.AxLanvoTorView();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(608, 64);
			this.label1.TabIndex = 0;
			this.label1.Text = "１つのスケジュールをピースという単位で入力します。ピースには開始日時と終了日時を設定しますが、設定した日時のうち秒を除いた年月日時分を解釈します。行毎に複数のピースを追加できます。ピースの表示形状は、開始日時と終了日時を結ぶバーの部分とバーの両端それぞれについて豊富なパターンを提供しており、スケジュールの種類の違いなどを視覚的に表現することが可能です。またピース バーの中や周辺に任意のマルチ ライン文字列や開始日時、終了日時、達成率などを表示することができます。";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.checkBox1,
																					this.checkBox2});
			this.groupBox1.Location = new System.Drawing.Point(8, 80);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(168, 56);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "開始・終了点のはみだし抑制";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(16, 24);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(64, 16);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "開始点";
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(96, 24);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(64, 16);
			this.checkBox2.TabIndex = 0;
			this.checkBox2.Text = "終了点";
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.numericUpDown2,
																					this.label3,
																					this.numericUpDown1,
																					this.label2});
			this.groupBox2.Location = new System.Drawing.Point(184, 80);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(200, 56);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "開始・終了点図形のズーム";
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Increment = new System.Decimal(new int[] {
																			 10,
																			 0,
																			 0,
																			 0});
			this.numericUpDown2.Location = new System.Drawing.Point(152, 23);
			this.numericUpDown2.Maximum = new System.Decimal(new int[] {
																		   200,
																		   0,
																		   0,
																		   0});
			this.numericUpDown2.Minimum = new System.Decimal(new int[] {
																		   50,
																		   0,
																		   0,
																		   0});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(40, 19);
			this.numericUpDown2.TabIndex = 3;
			this.numericUpDown2.Value = new System.Decimal(new int[] {
																		 100,
																		 0,
																		 0,
																		 0});
			this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(104, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "横方向";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Increment = new System.Decimal(new int[] {
																			 10,
																			 0,
																			 0,
																			 0});
			this.numericUpDown1.Location = new System.Drawing.Point(56, 23);
			this.numericUpDown1.Maximum = new System.Decimal(new int[] {
																		   200,
																		   0,
																		   0,
																		   0});
			this.numericUpDown1.Minimum = new System.Decimal(new int[] {
																		   50,
																		   0,
																		   0,
																		   0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(40, 19);
			this.numericUpDown1.TabIndex = 1;
			this.numericUpDown1.Value = new System.Decimal(new int[] {
																		 100,
																		 0,
																		 0,
																		 0});
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "縦方向";
			// 
			// cmdShowSecondForm
			// 
			this.cmdShowSecondForm.Location = new System.Drawing.Point(448, 88);
			this.cmdShowSecondForm.Name = "cmdShowSecondForm";
			this.cmdShowSecondForm.Size = new System.Drawing.Size(120, 23);
			this.cmdShowSecondForm.TabIndex = 3;
			this.cmdShowSecondForm.Text = "Show second form";
			this.cmdShowSecondForm.Click += new System.EventHandler(this.cmdShowSecondForm_Click);
			// 
			// axLanvoTorView1
			// 
			this.axLanvoTorView1.Location = new System.Drawing.Point(8, 144);
			this.axLanvoTorView1.Name = "axLanvoTorView1";
			this.axLanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView1.OcxState")));
			this.axLanvoTorView1.Size = new System.Drawing.Size(610, 352);
			this.axLanvoTorView1.TabIndex = 4;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(624, 502);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.axLanvoTorView1,
																		  this.cmdShowSecondForm,
																		  this.groupBox2,
																		  this.groupBox1,
																		  this.label1});
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - ﾋﾟｰｽ";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).EndInit();
			this.ResumeLayout(false);

		}

		[STAThread]
		static void Main() 
		{
			// [STAThread] above is needed because the hosted ActiveX control requires a
			// single-threaded apartment.
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Runs when the form loads. It sets the start time and the three-level scale, creates four
		/// rows, labels their cells, then adds the pieces row by row. Pieces are added only here,
		/// so the check boxes later act on the six pieces row 3 holds once this finishes.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// set initial date as 2001/07/31
			string viewTopTime = "2001/07/31";
			this.axLanvoTorView1.ViewTopTime = viewTopTime;

			// set time scale
			this.axLanvoTorView1.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitYear;
			this.axLanvoTorView1.TimeScale.Large.Interval = 1;
			this.axLanvoTorView1.TimeScale.Large.Format = "yyyy年m月d日";
			this.axLanvoTorView1.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitDay;
			this.axLanvoTorView1.TimeScale.Medium.Interval = 1;
			this.axLanvoTorView1.TimeScale.Medium.Format = "d";
			this.axLanvoTorView1.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitDay;
			this.axLanvoTorView1.TimeScale.Small.Interval = 1;
			this.axLanvoTorView1.TimeScale.Small.SubUnit = TivScaleUnit.tivScaleUnitDay;
			this.axLanvoTorView1.TimeScale.Small.SubInterval = 12;
			this.axLanvoTorView1.TimeScale.WidthPerScale = 20;
			
			// set column headers
			this.axLanvoTorView1.ColumnHeaders.Item(1).Text= "列 1";
			// Only column 1 is configured. This form adds no columns, so the cell loop below
			// labels whatever columns the view already has.
			this.axLanvoTorView1.ColumnHeaders.Item(1).Width = 50;

			// add 4 items and set their time format
			for (int i = 1; i <= 4; i++)
			{
				// Item(i) right after Add assumes the view starts with no items, so the i-th Add
				// lands at the 1-based index i.
				this.axLanvoTorView1.Items.Add(null, null);
				// Pieces.Format belongs to each row, so the loop assigns the same "m/d(ddd)"
				// string to each of the four rows separately.
				this.axLanvoTorView1.Items.Item(i).Pieces.Format = "m/d(ddd)";
			}

			// set entry into cells
			for (int i = 1; i <= this.axLanvoTorView1.Items.Count; i++)
			{
				GarleVia.Item item = this.axLanvoTorView1.Items.Item(i);

				for (int j = 1; j <= item.Cells.Count; j++)
				{
					GarleVia.Cell cell = item.Cells.Item(j);

					// Labels each cell by its 1-based row and column, e.g. ｾﾙ(2,1) for row 2,
					// column 1.
					cell.Value = "ｾﾙ(" + item.Index.ToString() + "," + cell.Index.ToString() + ")";
				}
			}

			// pieces of items from #1 to #4
			GarleVia.Piece piece;
			// piece and caption are reused: each Add returns a new object, and the lines after it
			// configure only that latest one.
			GarleVia.PieceCaption caption;

			#region bar shape patterns
			// Each row-1 piece spans one day and starts two days after the previous one, so the
			// ten bar patterns never touch.
			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/1";
			piece.Finish = "2001/8/2";
			piece.BarShape.Shape = TivBarShape.tivBarStraight;
			// In rows 1 to 3, one piece carries a top-right text caption that labels the set of
			// patterns shown in that row.
			caption = piece.Captions.Add(null, null);
			caption.Position = TivPieceCaptionPosition.tivPieceCaptionPositionTopRight;
			caption.Type = TivPieceCaptionType.tivPieceCaptionText;
			caption.Text = "ピース バー形状の全パターン。";

			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/3";
			piece.Finish = "2001/8/4";
			piece.BarShape.Shape = TivBarShape.tivBarRound;

			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/5";
			piece.Finish = "2001/8/6";
			piece.BarShape.Shape = TivBarShape.tivBarNothing;

			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/7";
			piece.Finish = "2001/8/8";
			piece.BarShape.Shape = TivBarShape.tivBarStripe;

			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/9";
			piece.Finish = "2001/8/10";
			piece.BarShape.Shape = TivBarShape.tivBarArrayDiagonal1;

			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/11";
			piece.Finish = "2001/8/12";
			piece.BarShape.Shape = TivBarShape.tivBarArrayDiagonal2;

			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/13";
			piece.Finish = "2001/8/14";
			piece.BarShape.Shape = TivBarShape.tivBarArrayVertical;

			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/15";
			piece.Finish = "2001/8/16";
			piece.BarShape.Shape = TivBarShape.tivBarArrayHorizontal;

			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/17";
			piece.Finish = "2001/8/18";
			piece.BarShape.Shape = TivBarShape.tivBarArrayMesh;

			piece = this.axLanvoTorView1.Items.Item(1).Pieces.Add(null, null);
			piece.Start = "2001/8/19";
			piece.Finish = "2001/8/20";
			piece.BarShape.Shape = TivBarShape.tivBarArrayLattice;
			#endregion

			#region point shape patterns
			// Row-2 pieces set only Start, so each one shows only its start-point shape.
			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			// This starts on the same day as ViewTopTime, so the first point shape sits at the
			// left edge of the view.
			piece.Start = "2001/7/31";
			// Row 2 has twelve pieces, two days apart from 7/31 to 8/21. This first one uses the
			// null shape.
			piece.StartShape.Shape = TivPointShape.tivPointShapeNull;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/1";
			piece.StartShape.Shape = TivPointShape.tivPointStraight;
			caption = piece.Captions.Add(null, null);
			caption.Position = TivPieceCaptionPosition.tivPieceCaptionPositionTopRight;
			caption.Type = TivPieceCaptionType.tivPieceCaptionText;
			caption.Text = "開始日時、終了日時形状の全パターン。";

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/3";
			piece.StartShape.Shape = TivPointShape.tivPointShapeTriangleRight;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/5";
			piece.StartShape.Shape = TivPointShape.tivPointShapeTriangleDown;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/7";
			piece.StartShape.Shape = TivPointShape.tivPointShapeCircle;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/9";
			piece.StartShape.Shape = TivPointShape.tivPointPentagon;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/11";
			piece.StartShape.Shape = TivPointShape.tivPointShapeTriangleLeft;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/13";
			piece.StartShape.Shape = TivPointShape.tivPointHexagon;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/15";
			piece.StartShape.Shape = TivPointShape.tivPointShapeTriangleUp;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/17";
			piece.StartShape.Shape = TivPointShape.tivPointShapeDiamond;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/19";
			piece.StartShape.Shape = TivPointShape.tivPointDirectionUpDown;

			piece = this.axLanvoTorView1.Items.Item(2).Pieces.Add(null, null);
			piece.Start = "2001/8/21";
			// The bitmap path is resolved three folders above the startup directory, so moving the
			// executable or the bitmap breaks this load. The key "ImageList" given here must match
			// the first argument of StartShape.Image below.
			GarleVia.ImageList imageList = this.axLanvoTorView1.ImageLists.Add(null, "ImageList", System.Windows.Forms.Application.StartupPath + @"\..\..\..\" + "ImageSamp.bmp", RGB(255, 0, 255), 16, 16);
			// The "light" key set here is the name StartShape.Image looks the image up by, so the
			// two strings must stay in step.
			imageList.Images.Item(1).Key = "light";
			piece.StartShape.Image("ImageList", "light");
			// The image source is assigned before the shape is switched to the image kind. This
			// piece's caption sets no Type, so it keeps the control's default.
			piece.StartShape.Shape = TivPointShape.tivPointShapeImage;
			caption = piece.Captions.Add(null, null);
			caption.Position = TivPieceCaptionPosition.tivPieceCaptionPositionTopRight;
			caption.Text = "イメージ";
			#endregion

			#region combination of bar and point shape
			// Row-3 pieces start three days apart (8/1, 8/4, 8/7, 8/10, 8/13, 8/16) and each spans
			// two days except the last, which spans one.
			piece = this.axLanvoTorView1.Items.Item(3).Pieces.Add(null, null);
			piece.Start = "2001/8/1";
			piece.Finish = "2001/8/3";
			piece.BarShape.Shape = TivBarShape.tivBarArrayDiagonal1;
			piece.StartShape.Shape = TivPointShape.tivPointShapeCircle;
			piece.FinishShape.Shape = TivPointShape.tivPointShapeCircle;
			caption = piece.Captions.Add(null, null);
			caption.Position = TivPieceCaptionPosition.tivPieceCaptionPositionTopRight;
			caption.Type = TivPieceCaptionType.tivPieceCaptionText;
			caption.Text = "ピース バー、開始日時、終了日時の形状の組み合わせは自由です。";

			piece = this.axLanvoTorView1.Items.Item(3).Pieces.Add(null, null);
			piece.Start = "2001/8/4";
			piece.Finish = "2001/8/6";
			piece.BarShape.Shape = TivBarShape.tivBarArrayDiagonal1;
			piece.StartShape.Shape = TivPointShape.tivPointShapeCircle;
			piece.FinishShape.Shape = TivPointShape.tivPointPentagon;

			piece = this.axLanvoTorView1.Items.Item(3).Pieces.Add(null, null);
			piece.Start = "2001/8/7";
			piece.Finish = "2001/8/9";
			piece.BarShape.Shape = TivBarShape.tivBarStraight;
			// Only the start shape is set here; the finish shape keeps the control's default.
			piece.StartShape.Shape = TivPointShape.tivPointStraight;

			piece = this.axLanvoTorView1.Items.Item(3).Pieces.Add(null, null);
			piece.Start = "2001/8/10";
			piece.Finish = "2001/8/12";
			piece.BarShape.Shape = TivBarShape.tivBarNothing;
			piece.FinishShape.Shape = TivPointShape.tivPointShapeTriangleRight;

			piece = this.axLanvoTorView1.Items.Item(3).Pieces.Add(null, null);
			piece.Start = "2001/8/13";
			piece.Finish = "2001/8/15";
			piece.BarShape.Shape = TivBarShape.tivBarStripe;
			piece.StartShape.Shape = TivPointShape.tivPointShapeTriangleLeft;
			piece.FinishShape.Shape = TivPointShape.tivPointShapeTriangleLeft;

			piece = this.axLanvoTorView1.Items.Item(3).Pieces.Add(null, null);
			piece.Start = "2001/8/16";
			piece.Finish = "2001/8/17";
			piece.BarShape.Shape = TivBarShape.tivBarNothing;
			piece.StartShape.Shape = TivPointShape.tivPointShapeTriangleUp;
			piece.FinishShape.Shape = TivPointShape.tivPointShapeTriangleDown;
			#endregion

			#region caption text
			// Row 4 holds a single piece from 8/6 to 8/12 that carries five captions at the
			// center, bottom, right, top-right and top-left, each with its own alignment or color.
			piece = this.axLanvoTorView1.Items.Item(4).Pieces.Add(null, null);
			piece.Start = "2001/8/6";
			piece.Finish = "2001/8/12";
			piece.StartShape.Shape = TivPointShape.tivPointShapeTriangleDown;
			piece.FinishShape.Shape = TivPointShape.tivPointShapeTriangleDown;
			caption = piece.Captions.Add(null, null);
			caption.Position = TivPieceCaptionPosition.tivPieceCenter;
			caption.Type = TivPieceCaptionType.tivPieceCaptionText;
			caption.Text = "ピース バーの中もＯＫ";
			caption = piece.Captions.Add(null, null);
			caption.Position = TivPieceCaptionPosition.tivPieceBottom;
			caption.Type = TivPieceCaptionType.tivPieceCaptionText;
			// \r starts a new line inside a caption.
			caption.Text = "これらの文字列が\rピース キャプションです。";
			// Only the bottom and top-left captions set Color; the other three keep the control's
			// default.
			caption.Color = RGB(255,0,0);
			caption = piece.Captions.Add(null, null);
			caption.Position = TivPieceCaptionPosition.tivPieceRight;
			caption.Type = TivPieceCaptionType.tivPieceCaptionText;
			caption.VerAlign = TivTextVerAlign.tivTextVerAlignCenter;
			caption.Text = "縦方向を\r中央揃えにすると\rこうなります";
			caption = piece.Captions.Add(null, null);
			caption.Position = TivPieceCaptionPosition.tivPieceCaptionPositionTopRight;
			caption.Type = TivPieceCaptionType.tivPieceCaptionText;
			caption.HorAlign = TivTextHorAlign.tivTextHorAlignCenter;
			caption.Text = "上に\r中央揃えで\r表示";
			caption = piece.Captions.Add(null, null);
			caption.Position = TivPieceCaptionPosition.tivCaptionTopLeft;
			caption.Type = TivPieceCaptionType.tivPieceCaptionText;
			caption.HorAlign = TivTextHorAlign.tivTextHorAlignRight;
			caption.VerAlign = TivTextVerAlign.tivTextVerAlignCenter;
			caption.Color = RGB(255,0,255);
			caption.Text = "それぞれにカラーを\r設定できます。";
			#endregion
		}

		/// <summary>
		/// Supplies the color values for caption.Color and for the color argument of
		/// ImageLists.Add, returned as uint, the type passed to those members.
		/// </summary>
		private uint RGB(int red, int green, int blue)
		{
			// Packs the channels as 0x00BBGGRR with red in the low byte, so RGB(255,0,0) is
			// 0x0000FF and RGB(255,0,255) is 0xFF00FF. Each cast binds before its shift. Inputs
			// must be 0–255, because nothing masks them and larger values would spill into the
			// next channel.
			return (uint) blue<<16 | (uint) green<<8 | (uint) red;
		}

		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only row 3's pieces change, because that row has bars with both end shapes. Pieces
			// added to row 3 later keep their own position until the box is toggled again.
			for (int i = 1; i <= this.axLanvoTorView1.Items.Item(3).Pieces.Count; i++)
			{
				GarleVia.Piece piece = this.axLanvoTorView1.Items.Item(3).Pieces.Item(i);
				if (this.checkBox1.Checked == true)
				{
					piece.StartShape.Position = TivPointPosition.tivPointPositionInset;
				}
				else
				{
					// Both branches write a value, so clearing the box puts every row-3 start
					// point back to Center rather than leaving Inset.
					piece.StartShape.Position = TivPointPosition.tivPointPositionCenter;
				}
			}
		}

		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same row-3 loop as the start-point box, but it sets FinishShape instead.
			for (int i = 1; i <= this.axLanvoTorView1.Items.Item(3).Pieces.Count; i++)
			{
				GarleVia.Piece piece = this.axLanvoTorView1.Items.Item(3).Pieces.Item(i);
				if (this.checkBox2.Checked == true)
				{
					piece.FinishShape.Position = TivPointPosition.tivPointPositionInset;
				}
				else
				{
					// As with the start-point box, clearing this box puts every row-3 finish point
					// back to Center.
					piece.FinishShape.Position = TivPointPosition.tivPointPositionCenter;
				}
			}
		}

		/// <summary>
		/// Runs on every change, including each 10-step arrow click, and writes the new value
		/// straight to the view.
		/// </summary>
		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			// The designer limits this box to 50–200, so the decimal always fits in a short. This
			// box is captioned 縦方向 and drives the vertical scale.
			this.axLanvoTorView1.PiecePointVerScale = (short) this.numericUpDown1.Value;
		}

		private void numericUpDown2_ValueChanged(object sender, System.EventArgs e)
		{
			// Same 50–200 range as above. This box is captioned 横方向 and drives the horizontal
			// scale.
			this.axLanvoTorView1.PiecePointHorScale = (short) this.numericUpDown2.Value;
		}

		/// <summary>
		/// The new form is not kept in a field, so this form holds no reference to the windows it
		/// opens.
		/// </summary>
		private void cmdShowSecondForm_Click(object sender, System.EventArgs e)
		{
			SecondForm sf = new SecondForm();
			// Show is modeless, so each click opens another independent window.
			sf.Show();
		}
	}
}
