/*
 * A dialog for editing a caption and two eight-way choices: the place, set by the _optPlace
 * buttons, and the connection, set by the _optConnection buttons. A caller first calls SetPlace to
 * preselect both groups, then shows the form. The CheckedChanged handlers keep m_nPlace and
 * m_nConnection in step with the user's clicks. OK or Cancel records IsConfirmed and closes the
 * form, after which the caller reads the fields and txtCaption. By their locations, indices run
 * counterclockwise from left-middle: 0 left, 1 bottom-left, 2 bottom, 3 bottom-right, 4 right, 5
 * top-right, 6 top, 7 top-left.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Balloon
{
	public class frmEditBalloon : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set true by the OK handler and false by the Cancel handler. A new form starts with
		/// false, so closing through the title bar leaves false.
		/// </summary>
		public bool IsConfirmed;

		/// <summary>
		/// Index 0–7 of the checked _optPlace button. SetPlace and _optPlace_X_CheckedChanged both
		/// write it.
		/// </summary>
		public short m_nPlace;
		public short m_nConnection;
        /// <summary>
        /// Checking a button raises its CheckedChanged handler, which already writes the matching
        /// field. The closing assignments store the arguments unconditionally, so out-of-range
        /// input is kept as is. For example, SetPlace(9, 2) leaves the place buttons unchanged,
        /// sets m_nPlace to 9, and checks _optConnection_2.
        /// </summary>
        public void SetPlace(short intPlace, short intConnection)
        {
            switch (intPlace)
            {
                case 0:
                    _optPlace_0.Checked = true;
                    break;
                case 1:
                    _optPlace_1.Checked = true;
                    break;
                case 2:
                    _optPlace_2.Checked = true;
                    break;
                case 3:
                    _optPlace_3.Checked = true;
                    break;
                case 4:
                    _optPlace_4.Checked = true;
                    break;
                case 5:
                    _optPlace_5.Checked = true;
                    break;
                case 6:
                    _optPlace_6.Checked = true;
                    break;
                case 7:
                    _optPlace_7.Checked = true;
                    break;
            }
            switch (intConnection)
            {
                case 0:
                    _optConnection_0.Checked = true;
                    break;
                case 1:
                    _optConnection_1.Checked = true;
                    break;
                case 2:
                    _optConnection_2.Checked = true;
                    break;
                case 3:
                    _optConnection_3.Checked = true;
                    break;
                case 4:
                    _optConnection_4.Checked = true;
                    break;
                case 5:
                    _optConnection_5.Checked = true;
                    break;
                case 6:
                    _optConnection_6.Checked = true;
                    break;
                case 7:
                    _optConnection_7.Checked = true;
                    break;
            }
            m_nPlace = intPlace;
            m_nConnection = intConnection;
        }
        public frmEditBalloon()
		{
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The Cancel button, which is also the form's CancelButton, so pressing Escape clicks it
		/// and runs _cmdOK_1_Click.
		/// </summary>
		public System.Windows.Forms.Button _cmdOK_1;

		/// <summary>
		/// The OK button, which is also the AcceptButton. txtCaption is multiline with
		/// AcceptsReturn, so pressing Enter inside it inserts a newline instead of confirming.
		/// </summary>
		public System.Windows.Forms.Button _cmdOK_0;

		public System.Windows.Forms.TextBox txtCaption;
		public System.Windows.Forms.Label lblCaption;
		public System.Windows.Forms.GroupBox Frame1;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this._cmdOK_1 = new System.Windows.Forms.Button();
            this._cmdOK_0 = new System.Windows.Forms.Button();
            this.txtCaption = new System.Windows.Forms.TextBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this._optPlace_7 = new System.Windows.Forms.RadioButton();
            this._optPlace_6 = new System.Windows.Forms.RadioButton();
            this._optPlace_5 = new System.Windows.Forms.RadioButton();
            this._optPlace_4 = new System.Windows.Forms.RadioButton();
            this._optPlace_3 = new System.Windows.Forms.RadioButton();
            this._optPlace_2 = new System.Windows.Forms.RadioButton();
            this._optPlace_1 = new System.Windows.Forms.RadioButton();
            this._optPlace_0 = new System.Windows.Forms.RadioButton();
            this.frmPiece = new System.Windows.Forms.GroupBox();
            this._optConnection_0 = new System.Windows.Forms.RadioButton();
            this._optConnection_1 = new System.Windows.Forms.RadioButton();
            this._optConnection_3 = new System.Windows.Forms.RadioButton();
            this._optConnection_4 = new System.Windows.Forms.RadioButton();
            this._optConnection_5 = new System.Windows.Forms.RadioButton();
            this._optConnection_6 = new System.Windows.Forms.RadioButton();
            this._optConnection_7 = new System.Windows.Forms.RadioButton();
            this._optConnection_2 = new System.Windows.Forms.RadioButton();
            this._shapePiecePoint_0 = new System.Windows.Forms.Label();
            this._shapePiecePoint_1 = new System.Windows.Forms.Label();
            this._shapePiece_0 = new System.Windows.Forms.Label();
            this.Frame1.SuspendLayout();
            this.frmPiece.SuspendLayout();
            this.SuspendLayout();
            // 
            // _cmdOK_1
            // 
            this._cmdOK_1.BackColor = System.Drawing.SystemColors.Control;
            this._cmdOK_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._cmdOK_1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cmdOK_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._cmdOK_1.Location = new System.Drawing.Point(296, 256);
            this._cmdOK_1.Name = "_cmdOK_1";
            this._cmdOK_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._cmdOK_1.Size = new System.Drawing.Size(109, 24);
            this._cmdOK_1.TabIndex = 8;
            this._cmdOK_1.Text = "Cancel";
            this._cmdOK_1.Click += new System.EventHandler(this._cmdOK_1_Click);
            // 
            // _cmdOK_0
            // 
            this._cmdOK_0.BackColor = System.Drawing.SystemColors.Control;
            this._cmdOK_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._cmdOK_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._cmdOK_0.Location = new System.Drawing.Point(179, 256);
            this._cmdOK_0.Name = "_cmdOK_0";
            this._cmdOK_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._cmdOK_0.Size = new System.Drawing.Size(109, 24);
            this._cmdOK_0.TabIndex = 7;
            this._cmdOK_0.Text = "OK";
            this._cmdOK_0.Click += new System.EventHandler(this._cmdOK_0_Click);
            // 
            // txtCaption
            // 
            this.txtCaption.AcceptsReturn = true;
            this.txtCaption.AutoSize = false;
            this.txtCaption.BackColor = System.Drawing.SystemColors.Window;
            this.txtCaption.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCaption.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCaption.Location = new System.Drawing.Point(125, 7);
            this.txtCaption.MaxLength = 0;
            this.txtCaption.Multiline = true;
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCaption.Size = new System.Drawing.Size(280, 68);
            this.txtCaption.TabIndex = 6;
            this.txtCaption.Text = "";
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.SystemColors.Control;
            this.lblCaption.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCaption.Location = new System.Drawing.Point(17, 7);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCaption.Size = new System.Drawing.Size(109, 18);
            this.lblCaption.TabIndex = 5;
            this.lblCaption.Text = "キャプション(&C):";
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this._optPlace_7);
            this.Frame1.Controls.Add(this._optPlace_6);
            this.Frame1.Controls.Add(this._optPlace_5);
            this.Frame1.Controls.Add(this._optPlace_4);
            this.Frame1.Controls.Add(this._optPlace_3);
            this.Frame1.Controls.Add(this._optPlace_2);
            this.Frame1.Controls.Add(this._optPlace_1);
            this.Frame1.Controls.Add(this._optPlace_0);
            this.Frame1.Controls.Add(this.frmPiece);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.Location = new System.Drawing.Point(8, 82);
            this.Frame1.Name = "Frame1";
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Size = new System.Drawing.Size(406, 167);
            this.Frame1.TabIndex = 9;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "位置";
            // 
            // _optPlace_7
            // 
            this._optPlace_7.BackColor = System.Drawing.SystemColors.Control;
            this._optPlace_7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._optPlace_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._optPlace_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optPlace_7.Location = new System.Drawing.Point(9, 17);
            this._optPlace_7.Name = "_optPlace_7";
            this._optPlace_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optPlace_7.Size = new System.Drawing.Size(55, 17);
            this._optPlace_7.TabIndex = 21;
            this._optPlace_7.TabStop = true;
            this._optPlace_7.Text = "左上";
            this._optPlace_7.CheckedChanged += new System.EventHandler(this._optPlace_X_CheckedChanged);
            // 
            // _optPlace_6
            // 
            this._optPlace_6.BackColor = System.Drawing.SystemColors.Control;
            this._optPlace_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._optPlace_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optPlace_6.Location = new System.Drawing.Point(189, 17);
            this._optPlace_6.Name = "_optPlace_6";
            this._optPlace_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optPlace_6.Size = new System.Drawing.Size(51, 17);
            this._optPlace_6.TabIndex = 20;
            this._optPlace_6.TabStop = true;
            this._optPlace_6.Text = "上";
            this._optPlace_6.CheckedChanged += new System.EventHandler(this._optPlace_X_CheckedChanged);
            // 
            // _optPlace_5
            // 
            this._optPlace_5.BackColor = System.Drawing.SystemColors.Control;
            this._optPlace_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._optPlace_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optPlace_5.Location = new System.Drawing.Point(342, 17);
            this._optPlace_5.Name = "_optPlace_5";
            this._optPlace_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optPlace_5.Size = new System.Drawing.Size(50, 17);
            this._optPlace_5.TabIndex = 19;
            this._optPlace_5.TabStop = true;
            this._optPlace_5.Text = "右上";
            this._optPlace_5.CheckedChanged += new System.EventHandler(this._optPlace_X_CheckedChanged);
            // 
            // _optPlace_4
            // 
            this._optPlace_4.BackColor = System.Drawing.SystemColors.Control;
            this._optPlace_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._optPlace_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optPlace_4.Location = new System.Drawing.Point(342, 83);
            this._optPlace_4.Name = "_optPlace_4";
            this._optPlace_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optPlace_4.Size = new System.Drawing.Size(50, 18);
            this._optPlace_4.TabIndex = 18;
            this._optPlace_4.TabStop = true;
            this._optPlace_4.Text = "右";
            this._optPlace_4.CheckedChanged += new System.EventHandler(this._optPlace_X_CheckedChanged);
            // 
            // _optPlace_3
            // 
            this._optPlace_3.BackColor = System.Drawing.SystemColors.Control;
            this._optPlace_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._optPlace_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optPlace_3.Location = new System.Drawing.Point(342, 141);
            this._optPlace_3.Name = "_optPlace_3";
            this._optPlace_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optPlace_3.Size = new System.Drawing.Size(50, 18);
            this._optPlace_3.TabIndex = 17;
            this._optPlace_3.TabStop = true;
            this._optPlace_3.Text = "右下";
            this._optPlace_3.CheckedChanged += new System.EventHandler(this._optPlace_X_CheckedChanged);
            // 
            // _optPlace_2
            // 
            this._optPlace_2.BackColor = System.Drawing.SystemColors.Control;
            this._optPlace_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._optPlace_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optPlace_2.Location = new System.Drawing.Point(189, 141);
            this._optPlace_2.Name = "_optPlace_2";
            this._optPlace_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optPlace_2.Size = new System.Drawing.Size(46, 18);
            this._optPlace_2.TabIndex = 16;
            this._optPlace_2.TabStop = true;
            this._optPlace_2.Text = "下";
            this._optPlace_2.CheckedChanged += new System.EventHandler(this._optPlace_X_CheckedChanged);
            // 
            // _optPlace_1
            // 
            this._optPlace_1.BackColor = System.Drawing.SystemColors.Control;
            this._optPlace_1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._optPlace_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._optPlace_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optPlace_1.Location = new System.Drawing.Point(9, 141);
            this._optPlace_1.Name = "_optPlace_1";
            this._optPlace_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optPlace_1.Size = new System.Drawing.Size(55, 18);
            this._optPlace_1.TabIndex = 15;
            this._optPlace_1.TabStop = true;
            this._optPlace_1.Text = "左下";
            this._optPlace_1.CheckedChanged += new System.EventHandler(this._optPlace_X_CheckedChanged);
            // 
            // _optPlace_0
            // 
            this._optPlace_0.BackColor = System.Drawing.SystemColors.Control;
            this._optPlace_0.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._optPlace_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._optPlace_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optPlace_0.Location = new System.Drawing.Point(9, 83);
            this._optPlace_0.Name = "_optPlace_0";
            this._optPlace_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optPlace_0.Size = new System.Drawing.Size(55, 18);
            this._optPlace_0.TabIndex = 14;
            this._optPlace_0.TabStop = true;
            this._optPlace_0.Text = "左";
            this._optPlace_0.CheckedChanged += new System.EventHandler(this._optPlace_X_CheckedChanged);
            // 
            // frmPiece
            // 
            this.frmPiece.BackColor = System.Drawing.SystemColors.Control;
            this.frmPiece.Controls.Add(this._optConnection_0);
            this.frmPiece.Controls.Add(this._optConnection_1);
            this.frmPiece.Controls.Add(this._optConnection_3);
            this.frmPiece.Controls.Add(this._optConnection_4);
            this.frmPiece.Controls.Add(this._optConnection_5);
            this.frmPiece.Controls.Add(this._optConnection_6);
            this.frmPiece.Controls.Add(this._optConnection_7);
            this.frmPiece.Controls.Add(this._optConnection_2);
            this.frmPiece.Controls.Add(this._shapePiecePoint_0);
            this.frmPiece.Controls.Add(this._shapePiecePoint_1);
            this.frmPiece.Controls.Add(this._shapePiece_0);
            this.frmPiece.ForeColor = System.Drawing.SystemColors.ControlText;
            this.frmPiece.Location = new System.Drawing.Point(90, 42);
            this.frmPiece.Name = "frmPiece";
            this.frmPiece.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.frmPiece.Size = new System.Drawing.Size(235, 92);
            this.frmPiece.TabIndex = 5;
            this.frmPiece.TabStop = false;
            this.frmPiece.Text = "接続線の位置";
            // 
            // _optConnection_0
            // 
            this._optConnection_0.BackColor = System.Drawing.SystemColors.Control;
            this._optConnection_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._optConnection_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optConnection_0.Location = new System.Drawing.Point(9, 42);
            this._optConnection_0.Name = "_optConnection_0";
            this._optConnection_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optConnection_0.Size = new System.Drawing.Size(47, 17);
            this._optConnection_0.TabIndex = 13;
            this._optConnection_0.TabStop = true;
            this._optConnection_0.Text = "左";
            this._optConnection_0.CheckedChanged += new System.EventHandler(this._optConnection_X_CheckedChanged);
            // 
            // _optConnection_1
            // 
            this._optConnection_1.BackColor = System.Drawing.SystemColors.Control;
            this._optConnection_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._optConnection_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optConnection_1.Location = new System.Drawing.Point(9, 66);
            this._optConnection_1.Name = "_optConnection_1";
            this._optConnection_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optConnection_1.Size = new System.Drawing.Size(55, 18);
            this._optConnection_1.TabIndex = 12;
            this._optConnection_1.TabStop = true;
            this._optConnection_1.Text = "左下";
            this._optConnection_1.CheckedChanged += new System.EventHandler(this._optConnection_X_CheckedChanged);
            // 
            // _optConnection_3
            // 
            this._optConnection_3.BackColor = System.Drawing.SystemColors.Control;
            this._optConnection_3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._optConnection_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._optConnection_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optConnection_3.Location = new System.Drawing.Point(176, 66);
            this._optConnection_3.Name = "_optConnection_3";
            this._optConnection_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optConnection_3.Size = new System.Drawing.Size(48, 18);
            this._optConnection_3.TabIndex = 11;
            this._optConnection_3.TabStop = true;
            this._optConnection_3.Text = "右下";
            this._optConnection_3.CheckedChanged += new System.EventHandler(this._optConnection_X_CheckedChanged);
            // 
            // _optConnection_4
            // 
            this._optConnection_4.BackColor = System.Drawing.SystemColors.Control;
            this._optConnection_4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._optConnection_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._optConnection_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optConnection_4.Location = new System.Drawing.Point(176, 42);
            this._optConnection_4.Name = "_optConnection_4";
            this._optConnection_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optConnection_4.Size = new System.Drawing.Size(48, 17);
            this._optConnection_4.TabIndex = 10;
            this._optConnection_4.TabStop = true;
            this._optConnection_4.Text = "右";
            this._optConnection_4.CheckedChanged += new System.EventHandler(this._optConnection_X_CheckedChanged);
            // 
            // _optConnection_5
            // 
            this._optConnection_5.BackColor = System.Drawing.SystemColors.Control;
            this._optConnection_5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._optConnection_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._optConnection_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optConnection_5.Location = new System.Drawing.Point(176, 17);
            this._optConnection_5.Name = "_optConnection_5";
            this._optConnection_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optConnection_5.Size = new System.Drawing.Size(48, 17);
            this._optConnection_5.TabIndex = 9;
            this._optConnection_5.TabStop = true;
            this._optConnection_5.Text = "右上";
            this._optConnection_5.CheckedChanged += new System.EventHandler(this._optConnection_X_CheckedChanged);
            // 
            // _optConnection_6
            // 
            this._optConnection_6.BackColor = System.Drawing.SystemColors.Control;
            this._optConnection_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._optConnection_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optConnection_6.Location = new System.Drawing.Point(99, 17);
            this._optConnection_6.Name = "_optConnection_6";
            this._optConnection_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optConnection_6.Size = new System.Drawing.Size(46, 17);
            this._optConnection_6.TabIndex = 8;
            this._optConnection_6.TabStop = true;
            this._optConnection_6.Text = "上";
            this._optConnection_6.CheckedChanged += new System.EventHandler(this._optConnection_X_CheckedChanged);
            // 
            // _optConnection_7
            // 
            this._optConnection_7.BackColor = System.Drawing.SystemColors.Control;
            this._optConnection_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._optConnection_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optConnection_7.Location = new System.Drawing.Point(9, 17);
            this._optConnection_7.Name = "_optConnection_7";
            this._optConnection_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optConnection_7.Size = new System.Drawing.Size(47, 17);
            this._optConnection_7.TabIndex = 7;
            this._optConnection_7.TabStop = true;
            this._optConnection_7.Text = "左上";
            this._optConnection_7.CheckedChanged += new System.EventHandler(this._optConnection_X_CheckedChanged);
            // 
            // _optConnection_2
            // 
            this._optConnection_2.BackColor = System.Drawing.SystemColors.Control;
            this._optConnection_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._optConnection_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._optConnection_2.Location = new System.Drawing.Point(99, 66);
            this._optConnection_2.Name = "_optConnection_2";
            this._optConnection_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._optConnection_2.Size = new System.Drawing.Size(46, 18);
            this._optConnection_2.TabIndex = 6;
            this._optConnection_2.TabStop = true;
            this._optConnection_2.Text = "下";
            this._optConnection_2.CheckedChanged += new System.EventHandler(this._optConnection_X_CheckedChanged);
            // 
            // _shapePiecePoint_0
            // 
            this._shapePiecePoint_0.BackColor = System.Drawing.Color.FromArgb(0, 128, 128);
            this._shapePiecePoint_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._shapePiecePoint_0.Location = new System.Drawing.Point(63, 42);
            this._shapePiecePoint_0.Name = "_shapePiecePoint_0";
            this._shapePiecePoint_0.Size = new System.Drawing.Size(19, 17);
            this._shapePiecePoint_0.TabIndex = 14;
            // 
            // _shapePiecePoint_1
            // 
            this._shapePiecePoint_1.BackColor = System.Drawing.Color.FromArgb(0, 128, 128);
            this._shapePiecePoint_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._shapePiecePoint_1.Location = new System.Drawing.Point(153, 42);
            this._shapePiecePoint_1.Name = "_shapePiecePoint_1";
            this._shapePiecePoint_1.Size = new System.Drawing.Size(19, 17);
            this._shapePiecePoint_1.TabIndex = 15;
            // 
            // _shapePiece_0
            // 
            this._shapePiece_0.BackColor = System.Drawing.Color.Cyan;
            this._shapePiece_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._shapePiece_0.Location = new System.Drawing.Point(72, 42);
            this._shapePiece_0.Name = "_shapePiece_0";
            this._shapePiece_0.Size = new System.Drawing.Size(91, 17);
            this._shapePiece_0.TabIndex = 16;
            // 
            // frmEditBalloon
            // 
            this.AcceptButton = this._cmdOK_0;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.CancelButton = this._cmdOK_1;
            this.ClientSize = new System.Drawing.Size(422, 286);
            this.Controls.Add(this._cmdOK_0);
            this.Controls.Add(this.txtCaption);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this._cmdOK_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(3, 22);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditBalloon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "吹き出しの編集";
            this.Frame1.ResumeLayout(false);
            this.frmPiece.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		private void _cmdOK_0_Click(object eventSender, System.EventArgs eventArgs)
		{

			// IsConfirmed is set before Close, so the caller sees true once the dialog returns.
			IsConfirmed = true;
			Close();
		}

		private void _cmdOK_1_Click(object eventSender, System.EventArgs eventArgs)
		{

			IsConfirmed = false;
			Close();
		}

		private void _optPlace_X_CheckedChanged(object eventSender, System.EventArgs eventArgs)
		{
            // The cast holds because this handler is attached only to the eight _optPlace radio
            // buttons.
            System.Windows.Forms.RadioButton b = (System.Windows.Forms.RadioButton)eventSender;
            // CheckedChanged fires both for the button losing the check and for the one gaining
            // it. Only the newly checked button updates the field.
            if (b.Checked)
            {
                short intIndex = 0;
                // The index comes from the control's Name. An unmatched name falls through and
                // leaves 0, so renaming a button silently maps it to index 0.
                switch (b.Name)
                {
                    case "_optPlace_0":
                        intIndex = 0;
                        break;
                    case "_optPlace_1":
                        intIndex = 1;
                        break;
                    case "_optPlace_2":
                        intIndex = 2;
                        break;
                    case "_optPlace_3":
                        intIndex = 3;
                        break;
                    case "_optPlace_4":
                        intIndex = 4;
                        break;
                    case "_optPlace_5":
                        intIndex = 5;
                        break;
                    case "_optPlace_6":
                        intIndex = 6;
                        break;
                    case "_optPlace_7":
                        intIndex = 7;
                        break;
                }
                m_nPlace = intIndex;
            }
        }
		private void _optConnection_X_CheckedChanged(object eventSender, System.EventArgs eventArgs)
		{
            // This handler is attached only to the eight _optConnection radio buttons, the same
            // way as the place handler.
            System.Windows.Forms.RadioButton b = (System.Windows.Forms.RadioButton)eventSender;
            if (b.Checked)
            {
                short intIndex = 0;
                // Same Name-based mapping as the place handler. Any unrecognised name yields
                // connection 0.
                switch (b.Name)
                {
                    case "_optConnection_0":
                        intIndex = 0;
                        break;
                    case "_optConnection_1":
                        intIndex = 1;
                        break;
                    case "_optConnection_2":
                        intIndex = 2;
                        break;
                    case "_optConnection_3":
                        intIndex = 3;
                        break;
                    case "_optConnection_4":
                        intIndex = 4;
                        break;
                    case "_optConnection_5":
                        intIndex = 5;
                        break;
                    case "_optConnection_6":
                        intIndex = 6;
                        break;
                    case "_optConnection_7":
                        intIndex = 7;
                        break;
                }
                m_nConnection = intIndex;
            }
        }

		public System.Windows.Forms.RadioButton _optPlace_7;
		public System.Windows.Forms.RadioButton _optPlace_6;
		public System.Windows.Forms.RadioButton _optPlace_5;
		public System.Windows.Forms.RadioButton _optPlace_4;
		public System.Windows.Forms.RadioButton _optPlace_3;
		public System.Windows.Forms.RadioButton _optPlace_2;
		public System.Windows.Forms.RadioButton _optPlace_1;
		public System.Windows.Forms.RadioButton _optPlace_0;
		/// <summary>
		/// This GroupBox sits inside Frame1, so its connection buttons form a radio group separate
		/// from the place buttons. Checking one group never unchecks the other.
		/// </summary>
		public System.Windows.Forms.GroupBox frmPiece;
		public System.Windows.Forms.RadioButton _optConnection_0;
		public System.Windows.Forms.RadioButton _optConnection_1;
		public System.Windows.Forms.RadioButton _optConnection_3;
		public System.Windows.Forms.RadioButton _optConnection_4;
		public System.Windows.Forms.RadioButton _optConnection_5;
		public System.Windows.Forms.RadioButton _optConnection_6;
		public System.Windows.Forms.RadioButton _optConnection_7;
		public System.Windows.Forms.RadioButton _optConnection_2;
		/// <summary>
		/// These plain labels serve only as filled, bordered rectangles in frmPiece. No handler or
		/// other code in this form uses them.
		/// </summary>
		public System.Windows.Forms.Label _shapePiecePoint_0;
		public System.Windows.Forms.Label _shapePiecePoint_1;
		public System.Windows.Forms.Label _shapePiece_0;
	}
}
