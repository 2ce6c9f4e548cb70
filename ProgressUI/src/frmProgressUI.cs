/*
 * Hosts an ActiveX time view on a form and lets the user drag the two ends of one progress bar.
 * OnLoad builds five rows and two percentage columns, then gives row 3 a single piece that holds
 * one progress, with its To end at 0.5. When a drag starts, the view asks for limits. When it
 * ends, the new fraction is written back and row 3's two cells are rewritten as whole percentages.
 * Two check boxes switch dragging of each end on or off, but only after OnLoad has set
 * m_bFormLoaded. The info icon opens a help message box.
 */
using System; 
using System.Drawing;
using System.Resources;
using System.Windows.Forms; 

namespace ProgressUI {
	public class frmProgressUI : System.Windows.Forms.Form {
 /// <summary>
 /// BeginInit/EndInit bracket the ActiveX setup so its saved OcxState and properties are applied
 /// together. The check boxes get Checked = true before their CheckStateChanged handlers are
 /// attached, so no handler runs during setup.
 /// </summary>
 void InitializeComponent(){
		components = new System.ComponentModel.Container();
		tipInfo = new System.Windows.Forms.ToolTip(components);
		picInfo = new System.Windows.Forms.PictureBox();
		txtInfo = new System.Windows.Forms.TextBox();
		_chkAllowProgress_0 = new System.Windows.Forms.CheckBox();
		_chkAllowProgress_1 = new System.Windows.Forms.CheckBox();
		lblInfo = new System.Windows.Forms.Label();
		LanvoTorView1 = new AxGarleVia.AxLanvoTorView();

		ResourceManager resources = new ResourceManager(typeof(frmProgressUI));

((System.ComponentModel.ISupportInitialize)(this.LanvoTorView1)).BeginInit();
this.SuspendLayout();
// 
// picInfo
// 
this.picInfo.BackColor = System.Drawing.SystemColors.Control;
this.picInfo.Cursor = System.Windows.Forms.Cursors.Default;
this.picInfo.ForeColor = System.Drawing.SystemColors.WindowText;
this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
this.picInfo.Location = new System.Drawing.Point(377, 9);
this.picInfo.Name = "picInfo";
this.picInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
this.picInfo.Size = new System.Drawing.Size(33, 33);
this.picInfo.TabIndex = 9;
this.picInfo.TabStop = false;
this.tipInfo.SetToolTip(this.picInfo, "このアイコンをクリックすると説明を表示します。");
this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
// 
// txtInfo
// 
this.txtInfo.AcceptsReturn = true;
this.txtInfo.AutoSize = false;
this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
this.txtInfo.Cursor = System.Windows.Forms.Cursors.IBeam;
this.txtInfo.ForeColor = System.Drawing.SystemColors.ControlText;
this.txtInfo.Location = new System.Drawing.Point(9, 9);
this.txtInfo.MaxLength = 0;
this.txtInfo.Multiline = true;
this.txtInfo.Name = "txtInfo";
this.txtInfo.ReadOnly = true;
this.txtInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
this.txtInfo.Size = new System.Drawing.Size(361, 54);
this.txtInfo.TabIndex = 1;
this.txtInfo.Text = "達成率の変更操作をサポートしています。\r\nこのサンプルでは、下記の機能が実装されています。\r\n・達成率の変更操作／制御\r\n・達成率の変更操作に合わせたセルの内容の変更";
// 
// _chkAllowProgress_0
// 
this._chkAllowProgress_0.BackColor = System.Drawing.SystemColors.Control;
this._chkAllowProgress_0.Checked = true;
this._chkAllowProgress_0.CheckState = System.Windows.Forms.CheckState.Checked;
this._chkAllowProgress_0.Cursor = System.Windows.Forms.Cursors.Default;
this._chkAllowProgress_0.ForeColor = System.Drawing.SystemColors.ControlText;
this._chkAllowProgress_0.Location = new System.Drawing.Point(9, 72);
this._chkAllowProgress_0.Name = "_chkAllowProgress_0";
this._chkAllowProgress_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
this._chkAllowProgress_0.Size = new System.Drawing.Size(143, 19);
this._chkAllowProgress_0.TabIndex = 4;
this._chkAllowProgress_0.Text = "達成率&Fromの変更可";
this._chkAllowProgress_0.CheckStateChanged += new System.EventHandler(this._chkAllowProgress_0_CheckStateChanged);
// 
// _chkAllowProgress_1
// 
this._chkAllowProgress_1.BackColor = System.Drawing.SystemColors.Control;
this._chkAllowProgress_1.Checked = true;
this._chkAllowProgress_1.CheckState = System.Windows.Forms.CheckState.Checked;
this._chkAllowProgress_1.Cursor = System.Windows.Forms.Cursors.Default;
this._chkAllowProgress_1.ForeColor = System.Drawing.SystemColors.ControlText;
this._chkAllowProgress_1.Location = new System.Drawing.Point(160, 72);
this._chkAllowProgress_1.Name = "_chkAllowProgress_1";
this._chkAllowProgress_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
this._chkAllowProgress_1.Size = new System.Drawing.Size(136, 19);
this._chkAllowProgress_1.TabIndex = 5;
this._chkAllowProgress_1.Text = "達成率&Toの変更可";
this._chkAllowProgress_1.CheckStateChanged += new System.EventHandler(this._chkAllowProgress_1_CheckStateChanged);
// 
// lblInfo
// 
this.lblInfo.BackColor = System.Drawing.SystemColors.Control;
this.lblInfo.Cursor = System.Windows.Forms.Cursors.Default;
this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
this.lblInfo.Location = new System.Drawing.Point(369, 45);
this.lblInfo.Name = "lblInfo";
this.lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
this.lblInfo.Size = new System.Drawing.Size(49, 15);
this.lblInfo.TabIndex = 3;
this.lblInfo.Text = "Click !";
this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
// 
// LanvoTorView1
// 
this.LanvoTorView1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
this.LanvoTorView1.Location = new System.Drawing.Point(0, 96);
this.LanvoTorView1.Name = "LanvoTorView1";
this.LanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LanvoTorView1.OcxState")));
this.LanvoTorView1.Size = new System.Drawing.Size(512, 208);
this.LanvoTorView1.TabIndex = 0;
this.LanvoTorView1.BeforePieceProgressMouseChange += new AxGarleVia._DLanvoTorViewEvents_BeforePieceProgressMouseChangeEventHandler(this.LanvoTorView1_BeforePieceProgressMouseChange);
this.LanvoTorView1.AfterPieceProgressMouseChange += new AxGarleVia._DLanvoTorViewEvents_AfterPieceProgressMouseChangeEventHandler(this.LanvoTorView1_AfterPieceProgressMouseChange);
// 
// frmProgressUI
// 
this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
this.ClientSize = new System.Drawing.Size(512, 302);
this.Controls.Add(this.LanvoTorView1);
this.Controls.Add(this.picInfo);
this.Controls.Add(this.lblInfo);
this.Controls.Add(this._chkAllowProgress_1);
this.Controls.Add(this._chkAllowProgress_0);
this.Controls.Add(this.txtInfo);
this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
this.Location = new System.Drawing.Point(4, 23);
this.Name = "frmProgressUI";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "タイムビューV3機能紹介 - 達成率の変更操作";
((System.ComponentModel.ISupportInitialize)(this.LanvoTorView1)).EndInit();
this.ResumeLayout(false);

}
public System.Windows.Forms.ToolTip tipInfo;
public System.Windows.Forms.TextBox txtInfo;
public System.Windows.Forms.CheckBox _chkAllowProgress_0;
public System.Windows.Forms.CheckBox _chkAllowProgress_1;
public System.Windows.Forms.Label lblInfo;
private System.ComponentModel.IContainer components;
public System.Windows.Forms.PictureBox picInfo;
public AxGarleVia.AxLanvoTorView LanvoTorView1;
/// <summary>
/// Set to true as the last step of OnLoad and never cleared; the check box handlers test it before
/// touching row 3.
/// </summary>
private bool m_bFormLoaded;

		/// <summary>
		/// Windows Forms and the ActiveX control need a single-threaded apartment.
		/// </summary>
		[STAThread()]private static void Main() {
			Application.Run(new frmProgressUI());
		}

		public frmProgressUI() : base() {
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the component container, which owns the tool tip, only on an explicit dispose;
		/// the base call then releases the controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		override protected void OnLoad(System.EventArgs e) {
			this.LanvoTorView1.ViewTopTime = DateTime.Now;

			// Indexes are 1-based. Only row 3 of these five gets the progress piece and the
			// percentage cells.
			LanvoTorView1.Items.Add(null, null); 
			LanvoTorView1.Items.Add(null, null); 
			LanvoTorView1.Items.Add(null, null); 
			LanvoTorView1.Items.Add(null, null); 
			LanvoTorView1.Items.Add(null, null);

			LanvoTorView1.ColumnHeaders.Add(null, null); 

			LanvoTorView1.ColumnHeaders.Item(1).Text = "達成率 From"; 
			LanvoTorView1.ColumnHeaders.Item(1).VerAlign = GarleVia.TivTextVerAlign.tivTextVerAlignCenter; 
			LanvoTorView1.ColumnHeaders.Item(1).HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignCenter; 
			LanvoTorView1.ColumnHeaders.Item(1).Width = 50; 
			LanvoTorView1.ColumnHeaders.Item(1).WordWrap = true;

			LanvoTorView1.ColumnHeaders.Item(2).Text = "達成率 To"; 
			LanvoTorView1.ColumnHeaders.Item(2).VerAlign = GarleVia.TivTextVerAlign.tivTextVerAlignCenter; 
			LanvoTorView1.ColumnHeaders.Item(2).HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignCenter; 
			LanvoTorView1.ColumnHeaders.Item(2).Width = 50; 
			LanvoTorView1.ColumnHeaders.Item(2).WordWrap = true;

			// The From and To cells of row 3 start as "0%" and "50%", matching the progress values
			// set below.
			LanvoTorView1.Items.Item(3).Cells.Item(1).HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignRight; 
			LanvoTorView1.Items.Item(3).Cells.Item(1).Value = "0%"; 
			LanvoTorView1.Items.Item(3).Cells.Item(2).HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignRight; 
			LanvoTorView1.Items.Item(3).Cells.Item(2).Value = "50%";

			// The only piece in the view, so Pieces.Item(1) on row 3 always refers to it later.
			var piece = LanvoTorView1.Items.Item(3).Pieces.Add(null, null); 

			piece.Start = DateTime.Now.AddHours(3.0); 
			// The bar runs from 3 hours after load to 11 hours after load.
			piece.Finish = Convert.ToDateTime(piece.Start).AddHours(8.0);

			piece.Progresses.Add(null, null); 
			// ToOle gives the BGR integer the control expects; for Yellow it is non-negative, so
			// the unsigned conversion succeeds.
			piece.Progresses.Item(1).Fill.BackColor = Convert.ToUInt32(ColorTranslator.ToOle(Color.Yellow)); 
			piece.Progresses.Item(1).AllowFromMouseChange = true;

			// 達成率の初期値
			piece.Progresses.Item(1).PercentTo = 0.5;

			piece.Captions.Add(null, null); 
			piece.Captions.Item(1).Position = GarleVia.TivPieceCaptionPosition.tivPieceBottom; 
			piece.Captions.Item(1).HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignCenter; 
			piece.Captions.Item(1).Text = "達成率は-50%～200%の範囲で変更できます";

			// Set only after the piece and its progress exist, so the check box handlers never
			// index into a row 3 that is still empty.
			m_bFormLoaded = true; 
		}

		/// <summary>
		/// The limits are fractions, so -0.50 means -50% and 2 means 200%. A From drag gets only a
		/// lower bound and a To drag only an upper bound.
		/// </summary>
		private void LanvoTorView1_BeforePieceProgressMouseChange(System.Object sender, AxGarleVia._DLanvoTorViewEvents_BeforePieceProgressMouseChangeEvent e) { 
			// Only the bound for the dragged end is set; the opposite bound is left at whatever
			// value the event already carries.
			if (e.from) { 
				e.minPercent = -0.50;
			} else {
				e.maxPercent = 2;
			}
		}

		/// <summary>
		/// Runs after a drag ends. It writes the new percentage back to the dragged end first, so
		/// the two cell texts below read the updated values.
		/// </summary>
		private void LanvoTorView1_AfterPieceProgressMouseChange(System.Object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceProgressMouseChangeEvent e) {
			// e.progressIndex selects the progress on the dragged piece. The cell refresh below
			// reads row 3's first piece and progress, the only ones created.
			if (e.from) { 
				e.piece.Progresses.Item(e.progressIndex).PercentFrom = e.newPercent;
			} else {
				e.piece.Progresses.Item(e.progressIndex).PercentTo = e.newPercent;
			}

			// Each value is added to itself and then halved, so the cell simply shows the fraction
			// times 100. For example, 0.5 gives 1.0 / 2 * 100 = 50, shown as "50%".
			// Convert.ToInt32 rounds halves to even, so 12.5 becomes 12.
			var value = Convert.ToSingle(LanvoTorView1.Items.Item(3).Pieces.Item(1).Progresses.Item(1).PercentFrom);
			value += Convert.ToSingle(LanvoTorView1.Items.Item(3).Pieces.Item(1).Progresses.Item(1).PercentFrom);
			value = value / 2 * 100;
			LanvoTorView1.Items.Item(3).Cells.Item(1).Value = string.Format("{0}%", Convert.ToInt32(value));

			value = Convert.ToSingle(LanvoTorView1.Items.Item(3).Pieces.Item(1).Progresses.Item(1).PercentTo);
			value += Convert.ToSingle(LanvoTorView1.Items.Item(3).Pieces.Item(1).Progresses.Item(1).PercentTo);
			value = value / 2 * 100;
			LanvoTorView1.Items.Item(3).Cells.Item(2).Value = string.Format("{0}%", Convert.ToInt32(value));
		}

		/// <summary>
		/// Maps the From check box onto AllowFromMouseChange; any state other than Checked turns
		/// dragging of that end off.
		/// </summary>
		private void _chkAllowProgress_0_CheckStateChanged(System.Object sender, EventArgs e) {

			// Item 3 and its piece exist only after OnLoad, so this returns early before then.
			if (!m_bFormLoaded) return;
			
			if (_chkAllowProgress_0.CheckState == System.Windows.Forms.CheckState.Checked) {
				LanvoTorView1.Items.Item(3).Pieces.Item(1).Progresses.Item(1).AllowFromMouseChange = true; 
			} else {
				LanvoTorView1.Items.Item(3).Pieces.Item(1).Progresses.Item(1).AllowFromMouseChange = false;
			}
		}

		/// <summary>
		/// The same mapping as the From box, applied to AllowToMouseChange for the To end.
		/// </summary>
		private void _chkAllowProgress_1_CheckStateChanged(System.Object sender, EventArgs e) {

			// Item 3 and its piece exist only after OnLoad, so this returns early before then.
			if (!m_bFormLoaded) return;
			
			if (_chkAllowProgress_1.CheckState == System.Windows.Forms.CheckState.Checked) {
				LanvoTorView1.Items.Item(3).Pieces.Item(1).Progresses.Item(1).AllowToMouseChange = true; 
			} else {
				LanvoTorView1.Items.Item(3).Pieces.Item(1).Progresses.Item(1).AllowToMouseChange = false;
			}
		}


		/// <summary>
		/// Builds the help text from several pieces joined with "\n"; each leading full-width space
		/// indents a wrapped continuation line.
		/// </summary>
		private void picInfo_Click(object sender, System.EventArgs e) {
			string info = "・達成率の両端をドラッグすると、達成率を変更することが"; 
			info += "\n"; 
			info += "　できます。"; 
			info += "\n"; 
			info += "・変更した達成率をセルに表示します。"; 
			info += "\n"; 
			info += "・「達成率の変更可」チェックボックスでマウスによる変更"; 
			info += "\n"; 
			info += "　を有効／無効にすることができます。"; 
			info += "\n"; 

			// Shows the text in a modal box with an OK button and the Asterisk icon.
			MessageBox.Show(info, "このサンプルの使い方", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
		}
	}
}
