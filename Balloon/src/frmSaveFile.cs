/*
 * A dialog that collects save options: a file name, a metafile-or-bitmap format, column and item
 * ranges as text, and a time range from two calendars. Load creates a new m_info and sets the
 * calendars to today and the next day. OK copies the choices into m_info and m_fmtType, sets m_bOK
 * and hides the form. Cancel clears m_bOK and hides it. The caller reads these public fields after
 * the dialog hides and before it closes, since closing sets m_info to null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Balloon
{
	public class frmSaveFile : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox _txtItem_1;
		public System.Windows.Forms.TextBox _txtItem_0;
		public System.Windows.Forms.TextBox _txtColumn_1;
		public System.Windows.Forms.TextBox _txtColumn_0;
		public System.Windows.Forms.Button _cmdOK_1;
		public System.Windows.Forms.Button _cmdOK_0;
		public System.Windows.Forms.CheckBox chkMetaFile;
		public System.Windows.Forms.TextBox txtSaveFile;
		public System.Windows.Forms.Label lblTime;
		public System.Windows.Forms.Label lblItem;
		public System.Windows.Forms.Label lblColumn;
		public System.Windows.Forms.Label TimeRangeLabel;
		public System.Windows.Forms.Label ItemRangeLabel;
		public System.Windows.Forms.Label ColumnRangeLabel;
		public System.Windows.Forms.Label lblFileName;

		/// <summary>
		/// Set true by OK and false by Cancel; the caller checks it before trusting m_info and
		/// m_fmtType.
		/// </summary>
		public bool m_bOK;
		public GarleVia.OutputInfo m_info;
		/// <summary>
		/// Metafile when chkMetaFile is checked, which is its starting state, otherwise bitmap.
		/// </summary>
		public GarleVia.TivSaveFileFormat m_fmtType;

		private System.Windows.Forms.MonthCalendar _monthTime_0;
		private System.Windows.Forms.MonthCalendar _monthTime_1;

		public frmSaveFile()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Starting ranges are column 1 to 1 and item 1 to 10.
		/// </summary>
		private void InitializeComponent()
		{

			//NOTE: The following procedure is required by the Windows Form Designer
			//It can be modified using the Windows Form Designer.
			//Do not modify it using the code editor.
			this._txtItem_1 = new System.Windows.Forms.TextBox();
			this._txtItem_0 = new System.Windows.Forms.TextBox();
			this._txtColumn_1 = new System.Windows.Forms.TextBox();
			this._txtColumn_0 = new System.Windows.Forms.TextBox();
			this._cmdOK_1 = new System.Windows.Forms.Button();
			this._cmdOK_0 = new System.Windows.Forms.Button();
			this.chkMetaFile = new System.Windows.Forms.CheckBox();
			this.txtSaveFile = new System.Windows.Forms.TextBox();
			this.lblTime = new System.Windows.Forms.Label();
			this.lblItem = new System.Windows.Forms.Label();
			this.lblColumn = new System.Windows.Forms.Label();
			this.TimeRangeLabel = new System.Windows.Forms.Label();
			this.ItemRangeLabel = new System.Windows.Forms.Label();
			this.ColumnRangeLabel = new System.Windows.Forms.Label();
			this.lblFileName = new System.Windows.Forms.Label();
			this._monthTime_0 = new System.Windows.Forms.MonthCalendar();
			this._monthTime_1 = new System.Windows.Forms.MonthCalendar();
			this.SuspendLayout();
			// 
			// _txtItem_1
			// 
			this._txtItem_1.AcceptsReturn = true;
			this._txtItem_1.AutoSize = false;
			this._txtItem_1.BackColor = System.Drawing.SystemColors.Window;
			this._txtItem_1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._txtItem_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._txtItem_1.Location = new System.Drawing.Point(315, 83);
			this._txtItem_1.MaxLength = 0;
			this._txtItem_1.Name = "_txtItem_1";
			this._txtItem_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._txtItem_1.Size = new System.Drawing.Size(154, 18);
			this._txtItem_1.TabIndex = 27;
			this._txtItem_1.Text = "10";
			// 
			// _txtItem_0
			// 
			this._txtItem_0.AcceptsReturn = true;
			this._txtItem_0.AutoSize = false;
			this._txtItem_0.BackColor = System.Drawing.SystemColors.Window;
			this._txtItem_0.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._txtItem_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._txtItem_0.Location = new System.Drawing.Point(117, 83);
			this._txtItem_0.MaxLength = 0;
			this._txtItem_0.Name = "_txtItem_0";
			this._txtItem_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._txtItem_0.Size = new System.Drawing.Size(154, 18);
			this._txtItem_0.TabIndex = 25;
			this._txtItem_0.Text = "1";
			// 
			// _txtColumn_1
			// 
			this._txtColumn_1.AcceptsReturn = true;
			this._txtColumn_1.AutoSize = false;
			this._txtColumn_1.BackColor = System.Drawing.SystemColors.Window;
			this._txtColumn_1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._txtColumn_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._txtColumn_1.Location = new System.Drawing.Point(315, 58);
			this._txtColumn_1.MaxLength = 0;
			this._txtColumn_1.Name = "_txtColumn_1";
			this._txtColumn_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._txtColumn_1.Size = new System.Drawing.Size(154, 18);
			this._txtColumn_1.TabIndex = 23;
			this._txtColumn_1.Text = "1";
			// 
			// _txtColumn_0
			// 
			this._txtColumn_0.AcceptsReturn = true;
			this._txtColumn_0.AutoSize = false;
			this._txtColumn_0.BackColor = System.Drawing.SystemColors.Window;
			this._txtColumn_0.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._txtColumn_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._txtColumn_0.Location = new System.Drawing.Point(117, 58);
			this._txtColumn_0.MaxLength = 0;
			this._txtColumn_0.Name = "_txtColumn_0";
			this._txtColumn_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._txtColumn_0.Size = new System.Drawing.Size(154, 18);
			this._txtColumn_0.TabIndex = 21;
			this._txtColumn_0.Text = "1";
			// 
			// _cmdOK_1
			// 
			this._cmdOK_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdOK_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdOK_1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cmdOK_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdOK_1.Location = new System.Drawing.Point(369, 258);
			this._cmdOK_1.Name = "_cmdOK_1";
			this._cmdOK_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdOK_1.Size = new System.Drawing.Size(109, 24);
			this._cmdOK_1.TabIndex = 31;
			this._cmdOK_1.Text = "Cancel";
			this._cmdOK_1.Click += new System.EventHandler(this._cmdOK_1_Click);
			// 
			// _cmdOK_0
			// 
			this._cmdOK_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdOK_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdOK_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdOK_0.Location = new System.Drawing.Point(252, 258);
			this._cmdOK_0.Name = "_cmdOK_0";
			this._cmdOK_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdOK_0.Size = new System.Drawing.Size(109, 24);
			this._cmdOK_0.TabIndex = 30;
			this._cmdOK_0.Text = "OK";
			this._cmdOK_0.Click += new System.EventHandler(this._cmdOK_0_Click);
			// 
			// chkMetaFile
			// 
			this.chkMetaFile.BackColor = System.Drawing.SystemColors.Control;
			this.chkMetaFile.Checked = true;
			this.chkMetaFile.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMetaFile.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkMetaFile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkMetaFile.Location = new System.Drawing.Point(117, 33);
			this.chkMetaFile.Name = "chkMetaFile";
			this.chkMetaFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkMetaFile.Size = new System.Drawing.Size(109, 18);
			this.chkMetaFile.TabIndex = 19;
			this.chkMetaFile.Text = "メタファイル(&M)";
			// 
			// txtSaveFile
			// 
			this.txtSaveFile.AcceptsReturn = true;
			this.txtSaveFile.AutoSize = false;
			this.txtSaveFile.BackColor = System.Drawing.SystemColors.Window;
			this.txtSaveFile.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtSaveFile.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtSaveFile.Location = new System.Drawing.Point(117, 8);
			this.txtSaveFile.MaxLength = 0;
			this.txtSaveFile.Name = "txtSaveFile";
			this.txtSaveFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSaveFile.Size = new System.Drawing.Size(352, 18);
			this.txtSaveFile.TabIndex = 18;
			this.txtSaveFile.Text = "Text1";
			// 
			// lblTime
			// 
			this.lblTime.BackColor = System.Drawing.SystemColors.Control;
			this.lblTime.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTime.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTime.Location = new System.Drawing.Point(9, 108);
			this.lblTime.Name = "lblTime";
			this.lblTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTime.Size = new System.Drawing.Size(109, 18);
			this.lblTime.TabIndex = 28;
			this.lblTime.Text = "時間範囲(&T):";
			// 
			// lblItem
			// 
			this.lblItem.BackColor = System.Drawing.SystemColors.Control;
			this.lblItem.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblItem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblItem.Location = new System.Drawing.Point(9, 83);
			this.lblItem.Name = "lblItem";
			this.lblItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblItem.Size = new System.Drawing.Size(109, 18);
			this.lblItem.TabIndex = 24;
			this.lblItem.Text = "行(&I):";
			// 
			// lblColumn
			// 
			this.lblColumn.BackColor = System.Drawing.SystemColors.Control;
			this.lblColumn.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblColumn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblColumn.Location = new System.Drawing.Point(9, 58);
			this.lblColumn.Name = "lblColumn";
			this.lblColumn.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblColumn.Size = new System.Drawing.Size(109, 18);
			this.lblColumn.TabIndex = 20;
			this.lblColumn.Text = "列(&C):";
			// 
			// TimeRangeLabel
			// 
			this.TimeRangeLabel.BackColor = System.Drawing.SystemColors.Control;
			this.TimeRangeLabel.Cursor = System.Windows.Forms.Cursors.Default;
			this.TimeRangeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TimeRangeLabel.Location = new System.Drawing.Point(279, 108);
			this.TimeRangeLabel.Name = "TimeRangeLabel";
			this.TimeRangeLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TimeRangeLabel.Size = new System.Drawing.Size(28, 18);
			this.TimeRangeLabel.TabIndex = 29;
			this.TimeRangeLabel.Text = "～";
			this.TimeRangeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ItemRangeLabel
			// 
			this.ItemRangeLabel.BackColor = System.Drawing.SystemColors.Control;
			this.ItemRangeLabel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ItemRangeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ItemRangeLabel.Location = new System.Drawing.Point(279, 83);
			this.ItemRangeLabel.Name = "ItemRangeLabel";
			this.ItemRangeLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ItemRangeLabel.Size = new System.Drawing.Size(28, 18);
			this.ItemRangeLabel.TabIndex = 26;
			this.ItemRangeLabel.Text = "～";
			this.ItemRangeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ColumnRangeLabel
			// 
			this.ColumnRangeLabel.BackColor = System.Drawing.SystemColors.Control;
			this.ColumnRangeLabel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ColumnRangeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ColumnRangeLabel.Location = new System.Drawing.Point(279, 58);
			this.ColumnRangeLabel.Name = "ColumnRangeLabel";
			this.ColumnRangeLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ColumnRangeLabel.Size = new System.Drawing.Size(28, 18);
			this.ColumnRangeLabel.TabIndex = 22;
			this.ColumnRangeLabel.Text = "～";
			this.ColumnRangeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFileName
			// 
			this.lblFileName.BackColor = System.Drawing.SystemColors.Control;
			this.lblFileName.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFileName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblFileName.Location = new System.Drawing.Point(9, 8);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFileName.Size = new System.Drawing.Size(109, 18);
			this.lblFileName.TabIndex = 17;
			this.lblFileName.Text = "ファイル名(&F):";
			// 
			// _monthTime_0
			// 
			this._monthTime_0.Location = new System.Drawing.Point(117, 108);
			this._monthTime_0.Name = "_monthTime_0";
			this._monthTime_0.TabIndex = 32;
			this._monthTime_0.TitleBackColor = System.Drawing.Color.DarkGray;
			// 
			// _monthTime_1
			// 
			this._monthTime_1.Location = new System.Drawing.Point(315, 108);
			this._monthTime_1.Name = "_monthTime_1";
			this._monthTime_1.TabIndex = 33;
			this._monthTime_1.TitleBackColor = System.Drawing.Color.DarkGray;
			// 
			// frmSaveFile
			// 
			this.AcceptButton = this._cmdOK_0;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this._cmdOK_1;
			this.ClientSize = new System.Drawing.Size(487, 283);
			this.Controls.Add(this._monthTime_1);
			this.Controls.Add(this._monthTime_0);
			this.Controls.Add(this._txtItem_0);
			this.Controls.Add(this._txtColumn_1);
			this.Controls.Add(this._txtColumn_0);
			this.Controls.Add(this._cmdOK_1);
			this.Controls.Add(this._cmdOK_0);
			this.Controls.Add(this.chkMetaFile);
			this.Controls.Add(this.txtSaveFile);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.lblItem);
			this.Controls.Add(this.lblColumn);
			this.Controls.Add(this.TimeRangeLabel);
			this.Controls.Add(this.ItemRangeLabel);
			this.Controls.Add(this.ColumnRangeLabel);
			this.Controls.Add(this.lblFileName);
			this.Controls.Add(this._txtItem_1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Location = new System.Drawing.Point(3, 29);
			this.MinimizeBox = false;
			this.Name = "frmSaveFile";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SaveFileメソッド";
			this.Load += new System.EventHandler(this.frmSaveFile_Load);
			this.Closed += new System.EventHandler(this.frmSaveFile_Closed);
			this.ResumeLayout(false);

		}

		private void frmSaveFile_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			// m_info is only created here, so the OK handler relies on Load having run first.
			this.m_info = new GarleVia.OutputInfoClass();
			
			this._monthTime_0.SetDate(System.DateTime.Now);
			// OA dates count in days, so adding 1 makes the end date one day after the start, e.g.
			// today at 10:00 gives tomorrow at 10:00.
			this._monthTime_1.SetDate(System.DateTime.FromOADate((System.DateTime.Now.ToOADate() + 1)));
		}


		private void frmSaveFile_Closed(System.Object eventSender, System.EventArgs eventArgs)
		{
			// m_info only holds the results between OK and the form closing.
			this.m_info = null;
		}

		/// <summary>
		/// AcceptButton also routes Enter to this handler.
		/// </summary>
		private void _cmdOK_0_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Only the first day of each calendar selection is used.
			this.m_info.StartTime = this._monthTime_0.SelectionStart;
			this.m_info.FinishTime = this._monthTime_1.SelectionStart;
			// The range fields are passed as typed; nothing here checks that they are numbers or
			// in order.
			this.m_info.StartIndex = this._txtItem_0.Text;
			this.m_info.FinishIndex = this._txtItem_1.Text;
			this.m_info.StartColumn = this._txtColumn_0.Text;
			this.m_info.FinishColumn = this._txtColumn_1.Text;
			if (this.chkMetaFile.CheckState == System.Windows.Forms.CheckState.Checked) {
				this.m_fmtType = GarleVia.TivSaveFileFormat.tivSaveFileFmtMetaFile;
			} else {
				this.m_fmtType = GarleVia.TivSaveFileFormat.tivSaveFileFmtBitmap;
			}
			this.m_bOK = true;

			// Hide rather than Close, because the Closed handler clears m_info and the caller must
			// read the results first.
			this.Hide();
		}

		/// <summary>
		/// CancelButton also routes Escape to this handler.
		/// </summary>
		private void _cmdOK_1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.m_bOK = false;
			this.Hide();
		}
	}
}
