/*
 * Shows three time-chart views on one form, each with a different three-tier ruler: years over
 * quarters, months over weeks with daily sub-ticks, and weeks over days with the small tier
 * hidden. MainForm_Load sets each view's tier units, intervals, label formats and scale width,
 * then adds two empty rows per view. MainForm_Resize keeps the widths of all three views tied to
 * the form's width. Two buttons open more windows, one from each class they name, as a new
 * modeless instance on every click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using GarleVia;

namespace TimeScale
{
	/// <summary>
	/// MainForm の概要の説明です。
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdShowSecondForm;
		private System.Windows.Forms.Button cmdShowAnotherForm;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private AxGarleVia.AxLanvoTorView axLanvoTorView1;
		private AxGarleVia.AxLanvoTorView axLanvoTorView2;
		/// <summary>
		/// The three views sit one above another at 56, 192 and 344 pixels. They are set up only in
		/// MainForm_Load and resized together in MainForm_Resize.
		/// </summary>
		private AxGarleVia.AxLanvoTorView axLanvoTorView3;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MainForm()
		{
			//
			// Windows Form デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent here never assigns components, so it stays null and the check
			// skips the call.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdShowSecondForm = new System.Windows.Forms.Button();
			this.cmdShowAnotherForm = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.axLanvoTorView1 = new AxGarleVia.AxLanvoTorView();
			this.axLanvoTorView2 = new AxGarleVia.AxLanvoTorView();
			this.axLanvoTorView3 = new AxGarleVia.AxLanvoTorView();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView3)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(472, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "大区分、中区分、小区分の３段の目盛り表示が行えます。大区分と中区分は文字で、小区" +
				"分は線で目盛りを表示します。大区分と小区分の目盛りは非表示にすることも可能で" +
				"す。各区分毎に、「分単位で10分おき」のように目盛りの単位と間隔を設定すること" +
				"ができます。";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 160);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(336, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "■大区分: 年単位で１年間隔　　■中区分: 月単位で３ヶ月間隔";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 304);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(320, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "■大区分: 月単位で１ヶ月間隔　■中区分: 週単位で１週間隔";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 448);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(320, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "■大区分: 週単位で１週間隔　■中区分: 日単位で１日間隔";
			// 
			// cmdShowSecondForm
			// 
			this.cmdShowSecondForm.Location = new System.Drawing.Point(16, 480);
			this.cmdShowSecondForm.Name = "cmdShowSecondForm";
			this.cmdShowSecondForm.Size = new System.Drawing.Size(120, 23);
			this.cmdShowSecondForm.TabIndex = 3;
			this.cmdShowSecondForm.Text = "Show Second Form";
			this.cmdShowSecondForm.Click += new System.EventHandler(this.cmdShowSecondForm_Click);
			// 
			// cmdShowAnotherForm
			// 
			this.cmdShowAnotherForm.Location = new System.Drawing.Point(160, 480);
			this.cmdShowAnotherForm.Name = "cmdShowAnotherForm";
			this.cmdShowAnotherForm.Size = new System.Drawing.Size(120, 23);
			this.cmdShowAnotherForm.TabIndex = 3;
			this.cmdShowAnotherForm.Text = "Show Another Form";
			this.cmdShowAnotherForm.Click += new System.EventHandler(this.cmdShowAnotherForm_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 176);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(344, 16);
			this.label5.TabIndex = 2;
			this.label5.Text = "■小区分: 月単位で３ヶ月間隔　■補助目盛: 月単位で１ヶ月間隔";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 320);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(336, 16);
			this.label6.TabIndex = 2;
			this.label6.Text = "■小区分: 週単位で１週間隔　　■補助目盛: 日単位で１日間隔";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 464);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(120, 16);
			this.label7.TabIndex = 2;
			this.label7.Text = "■小区分: 表示しない";
			// 
			// axLanvoTorView1
			// 
			this.axLanvoTorView1.Location = new System.Drawing.Point(0, 56);
			this.axLanvoTorView1.Name = "axLanvoTorView1";
			this.axLanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView1.OcxState")));
			this.axLanvoTorView1.Size = new System.Drawing.Size(490, 96);
			this.axLanvoTorView1.TabIndex = 4;
			// 
			// axLanvoTorView2
			// 
			this.axLanvoTorView2.Location = new System.Drawing.Point(0, 192);
			this.axLanvoTorView2.Name = "axLanvoTorView2";
			this.axLanvoTorView2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView2.OcxState")));
			this.axLanvoTorView2.Size = new System.Drawing.Size(490, 96);
			this.axLanvoTorView2.TabIndex = 5;
			// 
			// axLanvoTorView3
			// 
			this.axLanvoTorView3.Location = new System.Drawing.Point(0, 344);
			this.axLanvoTorView3.Name = "axLanvoTorView3";
			this.axLanvoTorView3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView3.OcxState")));
			this.axLanvoTorView3.Size = new System.Drawing.Size(490, 96);
			this.axLanvoTorView3.TabIndex = 6;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(492, 509);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.axLanvoTorView3,
																		  this.axLanvoTorView2,
																		  this.axLanvoTorView1,
																		  this.cmdShowSecondForm,
																		  this.label2,
																		  this.label1,
																		  this.label3,
																		  this.label4,
																		  this.cmdShowAnotherForm,
																		  this.label5,
																		  this.label6,
																		  this.label7});
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - ﾀｲﾑ ｽｹｰﾙ";
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// ActiveX controls need a single-threaded apartment, which is why the attribute on
			// Main matters. The program ends when this form closes.
			System.Windows.Forms.Application.Run(new MainForm());
		}

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// The columns are removed, so the two rows added below carry no values and only the
			// ruler is on show.
			axLanvoTorView1.ColumnHeaders.Clear();
			// First view, Large tier: one label per year, e.g. 2010年, in a larger font than the
			// tiers below.
			axLanvoTorView1.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitYear;
			axLanvoTorView1.TimeScale.Large.Interval = 1;
			axLanvoTorView1.TimeScale.Large.Format = "yyyy年";
			axLanvoTorView1.TimeScale.Large.Font.Size = 16;
			axLanvoTorView1.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitMonth;
			// A 3-month Medium interval puts a label on every quarter under each year.
			axLanvoTorView1.TimeScale.Medium.Interval = 3;
			axLanvoTorView1.TimeScale.Medium.Format = "m月";
			// The Small tier draws lines every 3 months, so they line up with the quarterly Medium
			// labels. Its sub lines split each quarter into single months.
			axLanvoTorView1.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitMonth;
			axLanvoTorView1.TimeScale.Small.Interval = 3;
			axLanvoTorView1.TimeScale.Small.SubUnit = TivScaleUnit.tivScaleUnitMonth;
			axLanvoTorView1.TimeScale.Small.SubInterval = 1;
			// Each view gets its own scale width: 50 here, against 40 and 20 for the other two
			// views.
			axLanvoTorView1.TimeScale.WidthPerScale = 50;
			// Two rows with no pieces give the chart a body below the ruler.
			axLanvoTorView1.Items.Add(null, null);
			axLanvoTorView1.Items.Add(null, null);

			axLanvoTorView2.ColumnHeaders.Clear();
			// Second view: one Large label per month, such as 2010年3月, over weekly Medium labels
			// showing the day of the month.
			axLanvoTorView2.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitMonth;
			axLanvoTorView2.TimeScale.Large.Interval = 1;
			axLanvoTorView2.TimeScale.Large.Format = "yyyy年m月";
			axLanvoTorView2.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitWeek;
			axLanvoTorView2.TimeScale.Medium.Interval = 1;
			axLanvoTorView2.TimeScale.Medium.Format = "d日";
			// The Small tier lines match the weekly Medium labels, and sub lines mark each day.
			axLanvoTorView2.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitWeek;
			axLanvoTorView2.TimeScale.Small.Interval = 1;
			axLanvoTorView2.TimeScale.Small.SubUnit = TivScaleUnit.tivScaleUnitDay;
			axLanvoTorView2.TimeScale.Small.SubInterval = 1;
			axLanvoTorView2.TimeScale.WidthPerScale = 40;
			axLanvoTorView2.Items.Add(null, null);
			axLanvoTorView2.Items.Add(null, null);

			axLanvoTorView3.ColumnHeaders.Clear();
			// Third view: one Large label per week, showing the full date of the week's first
			// shown day.
			axLanvoTorView3.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitWeek;
			axLanvoTorView3.TimeScale.Large.Interval = 1;
			axLanvoTorView3.TimeScale.Large.Format = "yyyy年m月d日";
			axLanvoTorView3.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitDay;
			axLanvoTorView3.TimeScale.Medium.Interval = 1;
			axLanvoTorView3.TimeScale.Medium.Format = "d";
			// With the Small tier hidden, its unit and interval are left unset.
			axLanvoTorView3.TimeScale.Small.Hidden = true;
			// The narrowest scale width of the three charts, because each Medium label here is a
			// single day.
			axLanvoTorView3.TimeScale.WidthPerScale = 20;
			axLanvoTorView3.Items.Add(null, null);
			axLanvoTorView3.Items.Add(null, null);
			// The form's scaling at start widens the charts after its Resize handler has run: size them once more.
			MainForm_Resize(this, System.EventArgs.Empty);
		}

		private void MainForm_Resize(object sender, System.EventArgs e)
		{
			// Only the width follows the form. Heights stay at the 96 pixels set in
			// InitializeComponent.
			axLanvoTorView1.Width = this.Width - 10;
			axLanvoTorView2.Width = this.Width - 10;
			axLanvoTorView3.Width = this.Width - 10;
		}

		/// <summary>
		/// The window opens modeless, so each click opens a new, independent one.
		/// </summary>
		private void cmdShowSecondForm_Click(object sender, System.EventArgs e)
		{
			SecondForm	f = new SecondForm();
			f.Show();
		}

		/// <summary>
		/// Like the button above, this creates a fresh AnotherForm on every click and shows it
		/// without blocking this form.
		/// </summary>
		private void cmdShowAnotherForm_Click(object sender, System.EventArgs e)
		{
			AnotherForm	f = new AnotherForm();
			f.Show();
		}
	}
}
