/*
 * Shows four more time-chart views, each with another ruler setup. The first splits days into AM
 * and PM halves. The second is a minute ruler with its Large tier hidden. The third fits one day
 * to the view's width. The fourth is a week ruler with coloured weekend days and a special time
 * set. SecondForm_Load configures each view in turn, adds one row per view, and then calls the
 * resize handler. SecondForm_Resize keeps all four widths in step with the form, and RGB packs the
 * colours used only by the fourth view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxGarleVia;
using GarleVia;

namespace TimeScale
{
	/// <summary>
	/// Same name as the SpecialTime sample's form, but this one is in the TimeScale namespace, so
	/// it is the class MainForm opens.
	/// </summary>
	public class SecondForm : System.Windows.Forms.Form
	{
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label7;
    /// <summary>
    /// Views 4 to 7 are laid out top to bottom at 8, 128, 248 and 368 pixels. Each has its own
    /// label pair or single label below it.
    /// </summary>
    private AxLanvoTorView axLanvoTorView4;
    private AxLanvoTorView axLanvoTorView5;
    private AxLanvoTorView axLanvoTorView6;
    private AxLanvoTorView axLanvoTorView7;
		private System.ComponentModel.Container components = null;

		public SecondForm()
		{
			// Wires the Load and Resize handlers, so it has to run before the form is shown.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

    /// <summary>
    /// Each view's OcxState restores settings saved in the form's resources. SecondForm_Load then
    /// overrides the tiers it sets, and anything it leaves alone keeps the saved value.
    /// </summary>
    private void InitializeComponent()
		{
      System.Resources.ResourceManager resources = new 
        System.Resources.ResourceManager(typeof(SecondForm));
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.axLanvoTorView4 = new AxGarleVia.AxLanvoTorView();
      this.axLanvoTorView5 = new AxGarleVia.AxLanvoTorView();
      this.axLanvoTorView6 = new AxGarleVia.AxLanvoTorView();
      this.axLanvoTorView7 = new AxGarleVia.AxLanvoTorView();
      ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView7)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(0, 88);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(344, 16);
      this.label1.TabIndex = 1;
      this.label1.Text = "■大区分: 日単位で１日間隔　■中区分: 時単位で１２時間間隔";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(0, 208);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(320, 16);
      this.label2.TabIndex = 1;
      this.label2.Text = "■大区分: 表示しない　　　　■中区分: 分単位で１５分間隔";
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(0, 104);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(344, 16);
      this.label3.TabIndex = 1;
      this.label3.Text = "■小区分: 表示しない";
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(0, 224);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(328, 16);
      this.label4.TabIndex = 1;
      this.label4.Text = "■小区分: 分単位で５分間隔　■補助目盛: 分単位で１分間隔";
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(0, 328);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(320, 16);
      this.label5.TabIndex = 1;
      this.label5.Text = "大区分の１目盛分を１画面内に表示するようにも設定できます。";
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(0, 448);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(320, 16);
      this.label7.TabIndex = 1;
      this.label7.Text = "タイムスケールに特別時間帯を設定することもできます。";
      // 
      // axLanvoTorView4
      // 
      this.axLanvoTorView4.Location = new System.Drawing.Point(0, 8);
      this.axLanvoTorView4.Name = "axLanvoTorView4";
      this.axLanvoTorView4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView4.OcxState")));
      this.axLanvoTorView4.Size = new System.Drawing.Size(504, 72);
      this.axLanvoTorView4.TabIndex = 2;
      // 
      // axLanvoTorView5
      // 
      this.axLanvoTorView5.Location = new System.Drawing.Point(0, 128);
      this.axLanvoTorView5.Name = "axLanvoTorView5";
      this.axLanvoTorView5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView5.OcxState")));
      this.axLanvoTorView5.Size = new System.Drawing.Size(504, 72);
      this.axLanvoTorView5.TabIndex = 3;
      // 
      // axLanvoTorView6
      // 
      this.axLanvoTorView6.Location = new System.Drawing.Point(0, 248);
      this.axLanvoTorView6.Name = "axLanvoTorView6";
      this.axLanvoTorView6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView6.OcxState")));
      this.axLanvoTorView6.Size = new System.Drawing.Size(504, 72);
      this.axLanvoTorView6.TabIndex = 4;
      // 
      // axLanvoTorView7
      // 
      this.axLanvoTorView7.Location = new System.Drawing.Point(0, 368);
      this.axLanvoTorView7.Name = "axLanvoTorView7";
      this.axLanvoTorView7.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axLanvoTorView7.OcxState")));
      this.axLanvoTorView7.Size = new System.Drawing.Size(504, 72);
      this.axLanvoTorView7.TabIndex = 5;
      // 
      // SecondForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
      this.ClientSize = new System.Drawing.Size(504, 469);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.axLanvoTorView7,
                                                                  this.axLanvoTorView6,
                                                                  this.axLanvoTorView5,
                                                                  this.axLanvoTorView4,
                                                                  this.label1,
                                                                  this.label2,
                                                                  this.label3,
                                                                  this.label4,
                                                                  this.label5,
                                                                  this.label7});
      this.MaximizeBox = false;
      this.Name = "SecondForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - ﾀｲﾑ ｽｹｰﾙ 2";
      this.Resize += new System.EventHandler(this.SecondForm_Resize);
      this.Load += new System.EventHandler(this.SecondForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.axLanvoTorView7)).EndInit();
      this.ResumeLayout(false);

    }

    private void SecondForm_Load(object sender, System.EventArgs e)
    {
      // 日単位の大区分と１２時間間隔の中区分
      axLanvoTorView4.ColumnHeaders.Clear();
      // Day labels in m/d form, e.g. 3/2 for March 2.
      axLanvoTorView4.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitDay;
      axLanvoTorView4.TimeScale.Large.Interval = 1;
      axLanvoTorView4.TimeScale.Large.Format = "m/d";
      axLanvoTorView4.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitHour;
      // A 12-hour interval gives two medium divisions per day, labelled AM and PM.
      axLanvoTorView4.TimeScale.Medium.Interval = 12;
      axLanvoTorView4.TimeScale.Medium.Format = "AMPM";
      axLanvoTorView4.TimeScale.Medium.Font.Size = 8;
      // With no Small tier, this ruler shows only dates and the two halves of each day.
      axLanvoTorView4.TimeScale.Small.Hidden = true;
      axLanvoTorView4.TimeScale.WidthPerScale = 30;
      axLanvoTorView4.Items.Add(null, null);

      // 分単位の中区分・小区分と補助目盛
      axLanvoTorView5.ColumnHeaders.Clear();
      // With the Large tier hidden, no date appears; only time labels such as 09:15 remain.
      axLanvoTorView5.TimeScale.Large.Hidden = true;
      axLanvoTorView5.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitMinute;
      axLanvoTorView5.TimeScale.Medium.Interval = 15;
      axLanvoTorView5.TimeScale.Medium.Format = "HH:nn";
      axLanvoTorView5.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitMinute;
      axLanvoTorView5.TimeScale.Small.Interval = 5;
      // Medium labels fall every 15 minutes and small divisions every 5, so there are 3 small
      // divisions per label, each split into 5 one-minute ticks.
      axLanvoTorView5.TimeScale.Small.SubUnit = TivScaleUnit.tivScaleUnitMinute;
      axLanvoTorView5.TimeScale.Small.SubInterval = 1;
      // 120 is the largest scale width on this form.
      axLanvoTorView5.TimeScale.WidthPerScale = 120;
      axLanvoTorView5.Items.Add(null, null);

      // 大区分の１目盛分を１画面内に表示
      axLanvoTorView6.ColumnHeaders.Clear();
      // Third view: one day per Large label, hours as two-digit Medium labels such as 09.
      axLanvoTorView6.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitDay;
      axLanvoTorView6.TimeScale.Large.Interval = 1;
      axLanvoTorView6.TimeScale.Large.Format = "yyyy/m/d";
      axLanvoTorView6.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitHour;
      axLanvoTorView6.TimeScale.Medium.Interval = 1;
      axLanvoTorView6.TimeScale.Medium.Format = "HH";
      axLanvoTorView6.TimeScale.Small.Unit = TivScaleUnit.tivScaleUnitMinute;
      // The small division matches the one-hour medium division, and the 15-minute sub-ticks split
      // each hour into 4.
      axLanvoTorView6.TimeScale.Small.Interval = 60;
      axLanvoTorView6.TimeScale.Small.SubUnit = TivScaleUnit.tivScaleUnitMinute;
      axLanvoTorView6.TimeScale.Small.SubInterval = 15;
      // WidthPerScale is not set here, because one large division (one day) is fitted to the
      // view's width, as label5 describes.
      axLanvoTorView6.TimeScale.WindowFit = TivWindowFit.tivWindowFitLargeScale;
      axLanvoTorView6.Items.Add(null, null);

      // 週単位の大区分と特別時間帯
      axLanvoTorView7.ViewTopTime = "2010/1/1";
      // ViewTopTime is passed as a string, so the fourth view starts at the first day of 2010.
      axLanvoTorView7.ColumnHeaders.Clear();
      axLanvoTorView7.TimeScale.Large.Unit = TivScaleUnit.tivScaleUnitWeek;
      axLanvoTorView7.TimeScale.Large.Interval = 1;
      // The Large label combines the year with the week number.
      axLanvoTorView7.TimeScale.Large.Format = "yyyy年第ww週";
      axLanvoTorView7.TimeScale.Large.Fill.BackColor = RGB(120, 214, 128);
      axLanvoTorView7.TimeScale.Large.Color = RGB(0, 0, 0);
      axLanvoTorView7.TimeScale.Large.Font.Size = 10;
      axLanvoTorView7.TimeScale.Large.Font.Italic = true;
      axLanvoTorView7.TimeScale.Medium.Unit = TivScaleUnit.tivScaleUnitDay;
      axLanvoTorView7.TimeScale.Medium.Interval = 1;
      axLanvoTorView7.TimeScale.Medium.Format = "aaa";
      axLanvoTorView7.TimeScale.Medium.Fill.BackColor = RGB(120, 214, 128);
      axLanvoTorView7.TimeScale.Medium.Color = RGB(255, 255, 255);
      axLanvoTorView7.TimeScale.Medium.Font.Bold = true;
      axLanvoTorView7.TimeScale.Small.Hidden = true;
      axLanvoTorView7.TimeScale.WidthPerScale = 20;
      axLanvoTorView7.Items.Add(null, null);
      // Saturday and Sunday get their own colours, cyan and yellow by RGB's packing. This is set
      // apart from the white Medium text above.
      axLanvoTorView7.TimeScale.DayOfWeekColor(TivDayOfWeek.tivSaturday, RGB(128, 255, 255));
      axLanvoTorView7.TimeScale.DayOfWeekColor(TivDayOfWeek.tivSunday, RGB(255, 255, 0));

      // One set holds two weekly entries, Sunday and then Saturday. Each covers its target day
      // from 0:00 to 0:00 and is filled in its own colour.
      SpecialTimeSet specialTimeSet = axLanvoTorView7.SpecialTimeSets.Add(null, null);
      SpecialTime specialTime = specialTimeSet.SpecialTimes.Add(null, null);
      specialTime.Pattern = TivSpecialTime.tivSpecialTimeWeekly;
      specialTime.Target = TivDayOfWeek.tivSunday;
      specialTime.Start = "0:00";
      specialTime.Finish = "0:00";
      specialTime.Fill.BackColor = RGB(241, 91, 233);
      specialTime = specialTimeSet.SpecialTimes.Add(null, null);
      specialTime.Pattern = TivSpecialTime.tivSpecialTimeWeekly;
      specialTime.Target = TivDayOfWeek.tivSaturday;
      specialTime.Start = "0:00";
      specialTime.Finish = "0:00";
      specialTime.Fill.BackColor = RGB(0, 0, 255);
      // The set is attached to TimeScale rather than to an item's PiecePane, so the shading
      // applies to the ruler.
      axLanvoTorView7.TimeScale.SpecialTimeSet = specialTimeSet;
      // The form's scaling at start widens the charts after its Resize handler has run: size them once more.
      SecondForm_Resize(this, System.EventArgs.Empty);
    }

    private void SecondForm_Resize(object sender, System.EventArgs e)
    {
      // Form.Width includes the window frame, so each view is kept 10 pixels narrower than the
      // form as it resizes.
      axLanvoTorView4.Width = this.Width - 10;
      axLanvoTorView5.Width = this.Width - 10;
      axLanvoTorView6.Width = this.Width - 10;
      axLanvoTorView7.Width = this.Width - 10;
    }

    /// <summary>
    /// Packs the colour as 0x00BBGGRR, with red in the low byte and blue in the high byte. For
    /// example, RGB(255, 255, 0) gives 0x0000FFFF. Each part is expected to be 0–255, because a
    /// larger value spills into the neighbouring byte.
    /// </summary>
    private uint RGB(int red, int green, int blue)
    {
        // For example, RGB(241, 91, 233) gives 233<<16 | 91<<8 | 241 = 0x00E95BF1.
        return (uint)(blue << 16 | green << 8 | red);
    }
  }
}
