/*
 * Shows two ActiveX time-view controls stacked on one form, each with its own time scale. The
 * designer code fixes their sizes and positions. The Load handler sets the tiers, colors and lines
 * of each control, then fills each with 100 numbered rows. The Resize handler sets both widths
 * from the form width, and Load calls it once at the end.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarleVia;

namespace TimeScale
{
	/// <summary>
	/// AnotherForm の概要の説明です。
	/// </summary>
	public class AnotherForm : System.Windows.Forms.Form
	{
		private AxGarleVia.AxLanvoTorView axLanvoTorView1;
		private AxGarleVia.AxLanvoTorView axLanvoTorView2;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AnotherForm()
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
			// Only the designer container is released here, and only on an explicit Dispose; the
			// base form still runs in both cases.
			if( disposing )
			{
				if(components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AnotherForm));
			this.axLanvoTorView1 = new AxGarleVia.AxLanvoTorView();
			this.axLanvoTorView2 = new AxGarleVia.AxLanvoTorView();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView2)).BeginInit();
			this.SuspendLayout();
			// 
			// axLanvoTorView1
			// 
			this.axLanvoTorView1.Name = "axLanvoTorView1";
			this.axLanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView1.OcxState")));
			this.axLanvoTorView1.Size = new System.Drawing.Size(472, 136);
			this.axLanvoTorView1.TabIndex = 0;
			// 
			// axLanvoTorView2
			// 
			this.axLanvoTorView2.Location = new System.Drawing.Point(0, 144);
			this.axLanvoTorView2.Name = "axLanvoTorView2";
			this.axLanvoTorView2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView2.OcxState")));
			this.axLanvoTorView2.Size = new System.Drawing.Size(472, 136);
			this.axLanvoTorView2.TabIndex = 1;
			// 
			// AnotherForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(472, 277);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.axLanvoTorView2,
																		  this.axLanvoTorView1});
			this.MinimizeBox = false;
			this.Name = "AnotherForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - ﾀｲﾑ ｽｹｰﾙ 3";
			this.Resize += new System.EventHandler(this.AnotherForm_Resize);
			this.Load += new System.EventHandler(this.AnotherForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void AnotherForm_Load(object sender, System.EventArgs e)
		{
			// First view: a yearly top tier over a monthly middle tier.
			axLanvoTorView1.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitYear;
			axLanvoTorView1.TimeScale.Large.Interval = 1;
			axLanvoTorView1.TimeScale.Large.Format = "yyyy";
			axLanvoTorView1.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitMonth;
			axLanvoTorView1.TimeScale.Medium.Interval = 1;
			axLanvoTorView1.TimeScale.Medium.Format = "mmm";
			axLanvoTorView1.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitMonth;
			// The small tier steps three months per cell and draws a sub-line every month, so each
			// cell holds three sub-divisions.
			axLanvoTorView1.TimeScale.Small.Interval = 3;
			axLanvoTorView1.TimeScale.Small.SubUnit = TivScaleUnit.tivScaleUnitMonth;
			axLanvoTorView1.TimeScale.Small.SubInterval = 1;
			axLanvoTorView1.TimeScale.WidthPerScale = 70;
			axLanvoTorView1.TimeScale.Large.Fill.BackColor   = RGB(0, 0, 0);
			axLanvoTorView1.TimeScale.Large.Font.Name = "Small Fonts";
			axLanvoTorView1.TimeScale.Large.Font.Size = 12;
			axLanvoTorView1.TimeScale.Large.Color = RGB(0, 130, 114);
			axLanvoTorView1.TimeScale.Medium.Fill.BackColor = RGB(32, 32, 32);
			axLanvoTorView1.TimeScale.Medium.Color = RGB(255, 255, 255);
			axLanvoTorView1.TimeScale.Small.Fill.BackColor = RGB(64, 64, 64);
			axLanvoTorView1.TimeScale.Small.Line.Color = RGB(0, 162, 130);
			axLanvoTorView1.TimeScale.Small.SubLine.Color = RGB(255, 255, 0);
			axLanvoTorView1.PiecePane.LargeLine.Color = RGB(0, 0, 255);
			axLanvoTorView1.PiecePane.MediumLine.Color = RGB(255, 128, 0);
			// Adds rows 1 to 100; the item that Add returns has its first cell set to the row
			// number as text, "1" through "100".
			for (int i = 1; i <= 100; i++)
			{
				axLanvoTorView1.Items.Add(null, null).Cells.Item(1).Value = i.ToString();
			}
			
			// Second view: weeks start on Saturday, with a weekly top tier, a daily middle tier
			// and a 12-hour small tier.
			axLanvoTorView2.TimeScale.FirstDayOfWeek = TivDayOfWeek.tivSaturday;
			axLanvoTorView2.TimeScale.WidthPerScale = 80;
			axLanvoTorView2.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitWeek;
			axLanvoTorView2.TimeScale.Large.Interval = 1;
			axLanvoTorView2.TimeScale.Large.Format = "m/d";
			axLanvoTorView2.TimeScale.Large.SlidingLetter = false;
			axLanvoTorView2.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitDay;
			axLanvoTorView2.TimeScale.Medium.Interval = 1;
			axLanvoTorView2.TimeScale.Medium.Format = "d(ddd)";
			axLanvoTorView2.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitHour;
			axLanvoTorView2.TimeScale.Small.Interval = 12;
			axLanvoTorView2.TimeScale.Small.SubUnit = TivScaleUnit.tivScaleUnitHour;
			axLanvoTorView2.TimeScale.Small.SubInterval = 0;
			for (int i = 1; i <= 100; i++)
			{
				axLanvoTorView2.Items.Add(null, null).Cells.Item(1).Value = i.ToString();
			}
			// The form's scaling at start widens the charts after its Resize handler has run: size them once more.
			AnotherForm_Resize(this, System.EventArgs.Empty);
		}

		private UInt32 RGB(int red, int green, int blue)
		{
			// Packs red into the low byte, green into the next and blue into the third; for RGB(0,
			// 130, 114) that is 130*256 + 114*65536 = 7504384. Values above 255 would spill into
			// the next channel.
			return(Convert.ToUInt32(red + (green << 8) + (blue << 16)));
		}

		private void AnotherForm_Resize(object sender, System.EventArgs e)
		{
			// Only the widths follow the form, at 10 pixels less than Width; heights and positions
			// keep their designer values.
			axLanvoTorView1.Width = this.Width - 10;
			axLanvoTorView2.Width = this.Width - 10;
		}
	}
}
