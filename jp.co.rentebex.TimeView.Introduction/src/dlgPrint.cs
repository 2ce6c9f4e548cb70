/*
 * Offers print choices (orientation, paper size, a column range, a page-break row, monochrome text
 * and magnification) and exposes each as a read-only property that reads the controls' current
 * state. The owner sets TViewItemCount and TViewColHeaderCount before the form first shows,
 * because Load fills the column and break-row lists from them. Load runs once, before the first
 * showing, so later changes to the counts never reach the lists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace jp.co.rentebex.TimeView.Introduction
{
	/// <summary>
	/// The print settings. frmMain creates it once, tells it how many rows and columns the chart has,
	/// and reads the choices when it previews; every value reads -1 while nothing is chosen.
	/// Closing the window only hides it, so the menu can show it again.
	/// </summary>
	public class dlgPrint : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblOrientation;
		private System.Windows.Forms.ComboBox cboOrientation;
		private System.Windows.Forms.Label lblPaperSize;
		private System.Windows.Forms.ComboBox cboPaperSize;
		private System.Windows.Forms.CheckBox chkCol;
		private System.Windows.Forms.ComboBox cboColFrom;
		private System.Windows.Forms.Label lblColTo;
		private System.Windows.Forms.ComboBox cboColTo;
		private System.Windows.Forms.CheckBox chkBreak;
		private System.Windows.Forms.ComboBox cboBreakItem;
		private System.Windows.Forms.CheckBox chkMono;
		private System.Windows.Forms.Label lblMagnification;
		private System.Windows.Forms.ComboBox cboMagnification;
		private System.Windows.Forms.Button cmdClose;

		// 印刷するタイムビューの行数と列数(選択肢に使う)
		public int TViewItemCount;
		public int TViewColHeaderCount;

		public dlgPrint()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblOrientation = new System.Windows.Forms.Label();
			this.cboOrientation = new System.Windows.Forms.ComboBox();
			this.lblPaperSize = new System.Windows.Forms.Label();
			this.cboPaperSize = new System.Windows.Forms.ComboBox();
			this.chkCol = new System.Windows.Forms.CheckBox();
			this.cboColFrom = new System.Windows.Forms.ComboBox();
			this.lblColTo = new System.Windows.Forms.Label();
			this.cboColTo = new System.Windows.Forms.ComboBox();
			this.chkBreak = new System.Windows.Forms.CheckBox();
			this.cboBreakItem = new System.Windows.Forms.ComboBox();
			this.chkMono = new System.Windows.Forms.CheckBox();
			this.lblMagnification = new System.Windows.Forms.Label();
			this.cboMagnification = new System.Windows.Forms.ComboBox();
			this.cmdClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblOrientation
			// 
			this.lblOrientation.Location = new System.Drawing.Point(8, 12);
			this.lblOrientation.Name = "lblOrientation";
			this.lblOrientation.Size = new System.Drawing.Size(96, 16);
			this.lblOrientation.TabIndex = 0;
			this.lblOrientation.Text = "印刷の向き";
			// 
			// cboOrientation
			// 
			this.cboOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOrientation.Items.AddRange(new object[] {
				"縦",
				"横"});
			this.cboOrientation.Location = new System.Drawing.Point(112, 8);
			this.cboOrientation.Name = "cboOrientation";
			this.cboOrientation.Size = new System.Drawing.Size(80, 20);
			this.cboOrientation.TabIndex = 1;
			// 
			// lblPaperSize
			// 
			this.lblPaperSize.Location = new System.Drawing.Point(8, 40);
			this.lblPaperSize.Name = "lblPaperSize";
			this.lblPaperSize.Size = new System.Drawing.Size(96, 16);
			this.lblPaperSize.TabIndex = 2;
			this.lblPaperSize.Text = "用紙サイズ";
			// 
			// cboPaperSize
			// 
			this.cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPaperSize.Items.AddRange(new object[] {
				"A4",
				"A3",
				"A5",
				"B4",
				"B5"});
			this.cboPaperSize.Location = new System.Drawing.Point(112, 36);
			this.cboPaperSize.Name = "cboPaperSize";
			this.cboPaperSize.Size = new System.Drawing.Size(80, 20);
			this.cboPaperSize.TabIndex = 3;
			// 
			// chkCol
			// 
			this.chkCol.Location = new System.Drawing.Point(8, 64);
			this.chkCol.Name = "chkCol";
			this.chkCol.Size = new System.Drawing.Size(96, 20);
			this.chkCol.TabIndex = 4;
			this.chkCol.Text = "印刷する列";
			// 
			// cboColFrom
			// 
			this.cboColFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboColFrom.Location = new System.Drawing.Point(112, 64);
			this.cboColFrom.Name = "cboColFrom";
			this.cboColFrom.Size = new System.Drawing.Size(48, 20);
			this.cboColFrom.TabIndex = 5;
			// 
			// lblColTo
			// 
			this.lblColTo.Location = new System.Drawing.Point(164, 68);
			this.lblColTo.Name = "lblColTo";
			this.lblColTo.Size = new System.Drawing.Size(20, 16);
			this.lblColTo.TabIndex = 6;
			this.lblColTo.Text = "〜";
			// 
			// cboColTo
			// 
			this.cboColTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboColTo.Location = new System.Drawing.Point(184, 64);
			this.cboColTo.Name = "cboColTo";
			this.cboColTo.Size = new System.Drawing.Size(48, 20);
			this.cboColTo.TabIndex = 7;
			// 
			// chkBreak
			// 
			this.chkBreak.Location = new System.Drawing.Point(8, 92);
			this.chkBreak.Name = "chkBreak";
			this.chkBreak.Size = new System.Drawing.Size(96, 20);
			this.chkBreak.TabIndex = 8;
			this.chkBreak.Text = "改ページする行";
			// 
			// cboBreakItem
			// 
			this.cboBreakItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBreakItem.Location = new System.Drawing.Point(112, 92);
			this.cboBreakItem.Name = "cboBreakItem";
			this.cboBreakItem.Size = new System.Drawing.Size(48, 20);
			this.cboBreakItem.TabIndex = 9;
			// 
			// chkMono
			// 
			this.chkMono.Location = new System.Drawing.Point(8, 120);
			this.chkMono.Name = "chkMono";
			this.chkMono.Size = new System.Drawing.Size(184, 20);
			this.chkMono.TabIndex = 10;
			this.chkMono.Text = "文字をモノクロで印刷する";
			// 
			// lblMagnification
			// 
			this.lblMagnification.Location = new System.Drawing.Point(8, 152);
			this.lblMagnification.Name = "lblMagnification";
			this.lblMagnification.Size = new System.Drawing.Size(96, 16);
			this.lblMagnification.TabIndex = 11;
			this.lblMagnification.Text = "拡大率(%)";
			// 
			// cboMagnification
			// 
			this.cboMagnification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMagnification.Items.AddRange(new object[] {
				"50",
				"75",
				"100",
				"150",
				"200"});
			this.cboMagnification.Location = new System.Drawing.Point(112, 148);
			this.cboMagnification.Name = "cboMagnification";
			this.cboMagnification.Size = new System.Drawing.Size(80, 20);
			this.cboMagnification.TabIndex = 12;
			// 
			// cmdClose
			// 
			this.cmdClose.Location = new System.Drawing.Point(152, 180);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.TabIndex = 13;
			this.cmdClose.Text = "閉じる";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// dlgPrint
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(240, 212);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cmdClose,
				this.cboMagnification,
				this.lblMagnification,
				this.chkMono,
				this.cboBreakItem,
				this.chkBreak,
				this.cboColTo,
				this.lblColTo,
				this.cboColFrom,
				this.chkCol,
				this.cboPaperSize,
				this.lblPaperSize,
				this.cboOrientation,
				this.lblOrientation});
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgPrint";
			this.ShowInTaskbar = false;
			this.Text = "印刷設定";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.dlgPrint_Closing);
			this.Load += new System.EventHandler(this.dlgPrint_Load);
			this.ResumeLayout(false);
		}

		private void dlgPrint_Load(object sender, System.EventArgs e)
		{
			// 列と行の番号を選択肢にする
			for (int i = 1; i <= TViewColHeaderCount; i++)
			{
				// Each list holds the numbers 1 to N in order, so Number's index-plus-one equals
				// the chosen number: picking column 3 is index 2, which reads back as 3.
				cboColFrom.Items.Add(i);
				cboColTo.Items.Add(i);
			}
			// A count of zero or less adds nothing, which leaves BreakItem at -1.
			for (int i = 1; i <= TViewItemCount; i++)
				cboBreakItem.Items.Add(i);
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void dlgPrint_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// 閉じずに隠す
			e.Cancel = true;
			// Because the close is cancelled, the controls keep their selections for the next
			// showing.
			Visible = false;
		}

		/// <summary>The 1-based position of the chosen entry, or -1.</summary>
		private static int Number(ComboBox list)
		{
			return list.SelectedIndex == -1 ? -1 : list.SelectedIndex + 1;
		}

		/// <summary>A TivPrintOrientation value: 縦 is 1 (portrait), 横 is 2 (landscape).</summary>
		public int Orientation
		{
			get { return Number(cboOrientation); }
		}

		/// <summary>A TivPaperSize value: the list holds them in order from 1 (A4).</summary>
		public int PaperSize
		{
			get { return Number(cboPaperSize); }
		}

		public bool col
		{
			get { return chkCol.Checked; }
		}

		public int ColFrom
		{
			get { return Number(cboColFrom); }
		}

		public int ColTo
		{
			get { return Number(cboColTo); }
		}

		public bool Break
		{
			get { return chkBreak.Checked; }
		}

		/// <summary>The row that ends a page.</summary>
		public int BreakItem
		{
			get { return Number(cboBreakItem); }
		}

		public bool Mono
		{
			get { return chkMono.Checked; }
		}

		/// <summary>The magnification in percent.</summary>
		public int Magnification
		{
			// Returns the entry's value rather than its position: index 3 holds "150" and gives
			// 150.
			get { return cboMagnification.SelectedIndex == -1 ? -1 : int.Parse((string)cboMagnification.SelectedItem); }
		}
	}
}
