/*
 * Runs a demonstration window around an ActiveX timeline chart, tvSample. The chart is filled with
 * sixteen sample rows and two pieces that carry four balloons each, and the user picks a balloon
 * or piece with the mouse and changes it through tab pages of buttons and check boxes. A mouse
 * press on the chart is hit-tested, and SelectPiece and SelectBalloon then store the hit in
 * m_piece and m_bal, outline the balloon in red and copy its properties into the labels and check
 * boxes. Each button reads one property of m_bal, steps it to the next value in a fixed cycle,
 * writes it back and shows the result, or shows a not-selected message while m_bal is null. Check
 * box handlers act only after Load has set m_bFormLoaded, and context menus add, edit or remove
 * balloons and remove pieces, clearing m_piece and m_bal when their objects go. Colours cross
 * between the control's uint properties and the int OLE form through UInt32ToInt32 and
 * Int32ToUInt32.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Balloon
{
	/// <summary>
	/// Demonstration form around the tvSample timeline control. At most one piece and one balloon
	/// are selected at a time. Each button cycles one property of the selected balloon and shows
	/// the new value in the label beside it.
	/// </summary>
	public class frmBalloon : System.Windows.Forms.Form
	{

	#region "Windows フォーム デザイナで生成されたコード "

		/// <summary>
		/// Read-only, borderless, multi-line description shown above the chart. It holds fixed text
		/// only and is never written after InitializeComponent.
		/// </summary>
		public System.Windows.Forms.TextBox txtInfo;
		public System.Windows.Forms.Label lblInfo;
		/// <summary>
		/// Holds the eight property pages. frmBalloon_KeyDown moves through them by position in
		/// this control's page list, which differs from the numbers in the page field names.
		/// </summary>
		public System.Windows.Forms.TabControl tabOperation;
		public System.Windows.Forms.TabPage _tabOperation_TabPage0;
		/// <summary>
		/// Each label in this block shows the current value of one balloon property, or the
		/// not-selected message. It is written by the button beside it and refilled by
		/// SelectBalloon whenever a new balloon is selected.
		/// </summary>
		public System.Windows.Forms.Label lblShape;
		public System.Windows.Forms.Label lblSizeStyle;
		/// <summary>
		/// _lblSize_1 shows the height and _lblSize_0 the width. The suffix matches the index that
		/// the two size buttons pass to cmdSize_Click.
		/// </summary>
		public System.Windows.Forms.Label _lblSize_1;
		public System.Windows.Forms.Label _lblSize_0;
		public System.Windows.Forms.Label lblDimaeterStyle;
		public System.Windows.Forms.Label lblDimaeter;
		public System.Windows.Forms.Label lblBeakBase;
		public System.Windows.Forms.Label lblBeakBaseStyle;
		public System.Windows.Forms.Label lblConnection;
		/// <summary>
		/// Each button in this block steps one balloon property. Its Click handler is attached in
		/// InitializeComponent, and each handler writes only the label that sits beside it.
		/// </summary>
		public System.Windows.Forms.Button cmdShape;
		public System.Windows.Forms.Button cmdSizeStyle;
		public System.Windows.Forms.Button _cmdSize_1;
		public System.Windows.Forms.Button _cmdSize_0;
		public System.Windows.Forms.Button cmdDiameterStyle;
		public System.Windows.Forms.Button cmdDiameter;
		public System.Windows.Forms.Button cmdBeakBase;
		public System.Windows.Forms.Button cmdBeakBaseStyle;
		public System.Windows.Forms.Button cmdConnection;
		public System.Windows.Forms.TabPage _tabOperation_TabPage2;
		public System.Windows.Forms.Label lblPosStyle;
		/// <summary>
		/// Index 0 of each pair is the X coordinate and index 1 the Y coordinate, for both the
		/// position offset and the two anchor pairs.
		/// </summary>
		public System.Windows.Forms.Label _lblPosRelPoint_0;
		public System.Windows.Forms.Label _lblPosRelPoint_1;
		public System.Windows.Forms.Label lblPosBaseTime;
		public System.Windows.Forms.Label _lblAnchotPoint_0;
		public System.Windows.Forms.Label _lblAnchotPoint_1;
		public System.Windows.Forms.Label _lblAnchorRelPoint_0;
		public System.Windows.Forms.Label _lblAnchorRelPoint_1;
		public System.Windows.Forms.Button cmdPosStyle;
		public System.Windows.Forms.Button _cmdPosRelPoint_0;
		public System.Windows.Forms.Button _cmdPosRelPoint_1;
		public System.Windows.Forms.Button cmdPosBaseTime;
		public System.Windows.Forms.Button _cmdAnchorPoint_0;
		public System.Windows.Forms.Button _cmdAnchorPoint_1;
		public System.Windows.Forms.Button _cmdAnchorRelPoint_0;
		public System.Windows.Forms.Button _cmdAnchorRelPoint_1;
		public System.Windows.Forms.TabPage _tabOperation_TabPage1;
		/// <summary>
		/// _lblFillColor_1 shows the fill back colour and _lblFillColor_0 the fill fore colour.
		/// Both are written through GetNextColor or GetColorName, so a colour outside the cycle
		/// appears as hex digits.
		/// </summary>
		public System.Windows.Forms.Label _lblFillColor_1;
		public System.Windows.Forms.Label lblFill;
		public System.Windows.Forms.Label lblLine;
		public System.Windows.Forms.Label lblLineColor;
		public System.Windows.Forms.Label _lblFillColor_0;
		public System.Windows.Forms.Button _cmdFillColor_1;
		public System.Windows.Forms.Button cmdFill;
		public System.Windows.Forms.Button cmdLine;
		public System.Windows.Forms.Button cmdLineColor;
		public System.Windows.Forms.Button _cmdFillColor_0;
		public System.Windows.Forms.TabPage _tabOperation_TabPage3;
		public System.Windows.Forms.Label lblCaptionColor;
		/// <summary>
		/// Suffixes 0 to 3 are left, top, right and bottom, the same order as the index switch in
		/// cmdCaptionMargin_Click.
		/// </summary>
		public System.Windows.Forms.Label _lblCaptionMargin_0;
		public System.Windows.Forms.Label _lblCaptionMargin_1;
		public System.Windows.Forms.Label _lblCaptionMargin_2;
		public System.Windows.Forms.Label _lblCaptionMargin_3;
		public System.Windows.Forms.Label lblCaptionHorAlign;
		public System.Windows.Forms.Label lblCaptionVerAlign;
		public System.Windows.Forms.Button cmdCaptionColor;
		public System.Windows.Forms.Button _cmdCaptionMargin_0;
		public System.Windows.Forms.Button _cmdCaptionMargin_1;
		public System.Windows.Forms.Button _cmdCaptionMargin_2;
		public System.Windows.Forms.Button _cmdCaptionMargin_3;
		/// <summary>
		/// All check boxes in the form start Indeterminate and are set to Checked or Unchecked by
		/// SelectBalloon or SelectPiece. From then on they mirror one flag of the selected object.
		/// </summary>
		public System.Windows.Forms.CheckBox chkCaptionWordwrap;
		public System.Windows.Forms.Button cmdCaptionHorAlign;
		public System.Windows.Forms.Button cmdCaptionVerAlign;
		public System.Windows.Forms.TabPage _tabOperation_TabPage4;
		public System.Windows.Forms.Label lblFontName;
		public System.Windows.Forms.Label lblFontSize;
		public System.Windows.Forms.CheckBox chkFontUnderline;
		public System.Windows.Forms.CheckBox chkFontStrikethrough;
		public System.Windows.Forms.CheckBox chkFontItalic;
		public System.Windows.Forms.CheckBox chkFontBold;
		public System.Windows.Forms.Button cmdFontName;
		public System.Windows.Forms.Button cmdFontSize;
		public System.Windows.Forms.TabPage _tabOperation_TabPage5;
		public System.Windows.Forms.Label lblIsVisible;
		/// <summary>
		/// Groups the two controls that act on pieces rather than balloons: chkPieceHidden follows
		/// m_piece, and cmdShowAllPiece unhides every piece in the chart.
		/// </summary>
		public System.Windows.Forms.GroupBox frPiece;
		public System.Windows.Forms.Button cmdShowAllPiece;
		public System.Windows.Forms.CheckBox chkPieceHidden;
		public System.Windows.Forms.CheckBox chkHidden;
		public System.Windows.Forms.Button cmdIsVisible;
		public System.Windows.Forms.Button cmdHiddenAll;
		public System.Windows.Forms.TabPage _tabOperation_TabPage6;
		public System.Windows.Forms.Label lblHitTestWidth;
		/// <summary>
		/// Filled on every mouse press on the chart with the type of the object hit, and for a
		/// balloon with its Tag text as well.
		/// </summary>
		public System.Windows.Forms.Label lblHitTestResult;
		public System.Windows.Forms.Button cmdHitTestWidth;
		public System.Windows.Forms.Button cmdHitTestTargetAll;
		public System.Windows.Forms.Label lblHitTest;
		public System.Windows.Forms.CheckBox chkHitTestTarget;
		public System.Windows.Forms.TabPage _tabOperation_TabPage7;
		public System.Windows.Forms.Button cmdPrint;
		public System.Windows.Forms.Button cmdSaveFile;
		public System.Windows.Forms.Button cmdOperation;
		/// <summary>
		/// Owned by components, so it is disposed with it. It carries the single tooltip set on
		/// picInfo.
		/// </summary>
		public System.Windows.Forms.ToolTip tipInfo;
		/// <summary>
		/// Clicking this picture shows the usage message built in picInfo_Click.
		/// </summary>
		public System.Windows.Forms.PictureBox picInfo;
		/// <summary>
		/// The ActiveX chart. All items, pieces and balloons live inside it, and the form keeps
		/// only references to the current piece and balloon.
		/// </summary>
		public AxGarleVia.AxLanvoTorView tvSample;
		/// <summary>
		/// Opened by tvSample_MouseDownEvent on a right press over a piece, after only that piece
		/// has been left selected.
		/// </summary>
		internal System.Windows.Forms.ContextMenu menuPiece;
		internal System.Windows.Forms.MenuItem menuPieceAddBalloon;
		internal System.Windows.Forms.MenuItem menuPieceRemove;
		/// <summary>
		/// Opened by tvSample_MouseDownEvent on a right press over a balloon, after that balloon
		/// has become m_bal.
		/// </summary>
		internal System.Windows.Forms.ContextMenu menuBalloon;
		internal System.Windows.Forms.MenuItem menuBalEdit;
		internal System.Windows.Forms.MenuItem menuBalRemove;
		/// <summary>
		/// Created in InitializeComponent and holding the tooltip component. Controls placed on the
		/// form are not in it; the form's own control collection covers those.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds all controls and attaches every event handler. The chart stays empty until
		/// frmBalloon_Load runs, and m_bFormLoaded stays false until then.
		/// </summary>
		public frmBalloon()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the components container only when called with disposing true, that is from an
		/// explicit Dispose and not from finalisation. The base class then releases the form and
		/// its child controls.
		/// </summary>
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
		/// Designer-maintained layout. Every check box starts Indeterminate, the same state the
		/// handlers use while nothing is selected.
		/// </summary>
		void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmBalloon));
			components = new System.ComponentModel.Container();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.tabOperation = new System.Windows.Forms.TabControl();
			this._tabOperation_TabPage0 = new System.Windows.Forms.TabPage();
			this.lblShape = new System.Windows.Forms.Label();
			this.lblSizeStyle = new System.Windows.Forms.Label();
			this._lblSize_1 = new System.Windows.Forms.Label();
			this._lblSize_0 = new System.Windows.Forms.Label();
			this.lblDimaeterStyle = new System.Windows.Forms.Label();
			this.lblDimaeter = new System.Windows.Forms.Label();
			this.lblBeakBase = new System.Windows.Forms.Label();
			this.lblBeakBaseStyle = new System.Windows.Forms.Label();
			this.lblConnection = new System.Windows.Forms.Label();
			this.cmdShape = new System.Windows.Forms.Button();
			this.cmdSizeStyle = new System.Windows.Forms.Button();
			this._cmdSize_1 = new System.Windows.Forms.Button();
			this._cmdSize_0 = new System.Windows.Forms.Button();
			this.cmdDiameterStyle = new System.Windows.Forms.Button();
			this.cmdDiameter = new System.Windows.Forms.Button();
			this.cmdBeakBase = new System.Windows.Forms.Button();
			this.cmdBeakBaseStyle = new System.Windows.Forms.Button();
			this.cmdConnection = new System.Windows.Forms.Button();
			this._tabOperation_TabPage5 = new System.Windows.Forms.TabPage();
			this.lblIsVisible = new System.Windows.Forms.Label();
			this.frPiece = new System.Windows.Forms.GroupBox();
			this.cmdShowAllPiece = new System.Windows.Forms.Button();
			this.chkPieceHidden = new System.Windows.Forms.CheckBox();
			this.chkHidden = new System.Windows.Forms.CheckBox();
			this.cmdIsVisible = new System.Windows.Forms.Button();
			this.cmdHiddenAll = new System.Windows.Forms.Button();
			this._tabOperation_TabPage3 = new System.Windows.Forms.TabPage();
			this.lblCaptionColor = new System.Windows.Forms.Label();
			this._lblCaptionMargin_0 = new System.Windows.Forms.Label();
			this._lblCaptionMargin_1 = new System.Windows.Forms.Label();
			this._lblCaptionMargin_2 = new System.Windows.Forms.Label();
			this._lblCaptionMargin_3 = new System.Windows.Forms.Label();
			this.lblCaptionHorAlign = new System.Windows.Forms.Label();
			this.lblCaptionVerAlign = new System.Windows.Forms.Label();
			this.cmdCaptionColor = new System.Windows.Forms.Button();
			this._cmdCaptionMargin_0 = new System.Windows.Forms.Button();
			this._cmdCaptionMargin_1 = new System.Windows.Forms.Button();
			this._cmdCaptionMargin_2 = new System.Windows.Forms.Button();
			this._cmdCaptionMargin_3 = new System.Windows.Forms.Button();
			this.chkCaptionWordwrap = new System.Windows.Forms.CheckBox();
			this.cmdCaptionHorAlign = new System.Windows.Forms.Button();
			this.cmdCaptionVerAlign = new System.Windows.Forms.Button();
			this._tabOperation_TabPage2 = new System.Windows.Forms.TabPage();
			this.lblPosStyle = new System.Windows.Forms.Label();
			this._lblPosRelPoint_0 = new System.Windows.Forms.Label();
			this._lblPosRelPoint_1 = new System.Windows.Forms.Label();
			this.lblPosBaseTime = new System.Windows.Forms.Label();
			this._lblAnchotPoint_0 = new System.Windows.Forms.Label();
			this._lblAnchotPoint_1 = new System.Windows.Forms.Label();
			this._lblAnchorRelPoint_0 = new System.Windows.Forms.Label();
			this._lblAnchorRelPoint_1 = new System.Windows.Forms.Label();
			this.cmdPosStyle = new System.Windows.Forms.Button();
			this._cmdPosRelPoint_0 = new System.Windows.Forms.Button();
			this._cmdPosRelPoint_1 = new System.Windows.Forms.Button();
			this.cmdPosBaseTime = new System.Windows.Forms.Button();
			this._cmdAnchorPoint_0 = new System.Windows.Forms.Button();
			this._cmdAnchorPoint_1 = new System.Windows.Forms.Button();
			this._cmdAnchorRelPoint_0 = new System.Windows.Forms.Button();
			this._cmdAnchorRelPoint_1 = new System.Windows.Forms.Button();
			this._tabOperation_TabPage1 = new System.Windows.Forms.TabPage();
			this._lblFillColor_1 = new System.Windows.Forms.Label();
			this.lblFill = new System.Windows.Forms.Label();
			this.lblLine = new System.Windows.Forms.Label();
			this.lblLineColor = new System.Windows.Forms.Label();
			this._lblFillColor_0 = new System.Windows.Forms.Label();
			this._cmdFillColor_1 = new System.Windows.Forms.Button();
			this.cmdFill = new System.Windows.Forms.Button();
			this.cmdLine = new System.Windows.Forms.Button();
			this.cmdLineColor = new System.Windows.Forms.Button();
			this._cmdFillColor_0 = new System.Windows.Forms.Button();
			this._tabOperation_TabPage4 = new System.Windows.Forms.TabPage();
			this.lblFontName = new System.Windows.Forms.Label();
			this.lblFontSize = new System.Windows.Forms.Label();
			this.chkFontUnderline = new System.Windows.Forms.CheckBox();
			this.chkFontStrikethrough = new System.Windows.Forms.CheckBox();
			this.chkFontItalic = new System.Windows.Forms.CheckBox();
			this.chkFontBold = new System.Windows.Forms.CheckBox();
			this.cmdFontName = new System.Windows.Forms.Button();
			this.cmdFontSize = new System.Windows.Forms.Button();
			this._tabOperation_TabPage6 = new System.Windows.Forms.TabPage();
			this.lblHitTestWidth = new System.Windows.Forms.Label();
			this.lblHitTestResult = new System.Windows.Forms.Label();
			this.cmdHitTestWidth = new System.Windows.Forms.Button();
			this.cmdHitTestTargetAll = new System.Windows.Forms.Button();
			this.lblHitTest = new System.Windows.Forms.Label();
			this.chkHitTestTarget = new System.Windows.Forms.CheckBox();
			this._tabOperation_TabPage7 = new System.Windows.Forms.TabPage();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.cmdSaveFile = new System.Windows.Forms.Button();
			this.cmdOperation = new System.Windows.Forms.Button();
			this.tipInfo = new System.Windows.Forms.ToolTip(components);
			this.picInfo = new System.Windows.Forms.PictureBox();
			this.menuPiece = new System.Windows.Forms.ContextMenu();
			this.menuPieceAddBalloon = new System.Windows.Forms.MenuItem();
			this.menuPieceRemove = new System.Windows.Forms.MenuItem();
			this.menuBalloon = new System.Windows.Forms.ContextMenu();
			this.menuBalEdit = new System.Windows.Forms.MenuItem();
			this.menuBalRemove = new System.Windows.Forms.MenuItem();
			this.tvSample = new AxGarleVia.AxLanvoTorView();

			this.tabOperation.SuspendLayout();
			this._tabOperation_TabPage0.SuspendLayout();
			this._tabOperation_TabPage5.SuspendLayout();
			this.frPiece.SuspendLayout();
			this._tabOperation_TabPage3.SuspendLayout();
			this._tabOperation_TabPage2.SuspendLayout();
			this._tabOperation_TabPage1.SuspendLayout();
			this._tabOperation_TabPage4.SuspendLayout();
			this._tabOperation_TabPage6.SuspendLayout();
			this._tabOperation_TabPage7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tvSample)).BeginInit();
			this.SuspendLayout();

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
			this.txtInfo.Size = new System.Drawing.Size(555, 45);
			this.txtInfo.TabIndex = 2;
			this.txtInfo.Text = "コメントなどを表示するための吹き出しを表示することができます。吹き出しは、ピースがコレクションとして保持するため、複数表示可能です。\r\n";

			// 
			// lblInfo
			// 
			this.lblInfo.BackColor = System.Drawing.SystemColors.Control;
			this.lblInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInfo.Location = new System.Drawing.Point(567, 45);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInfo.Size = new System.Drawing.Size(49, 15);
			this.lblInfo.TabIndex = 4;
			this.lblInfo.Text = "Click !";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			// 
			// tabOperation
			// 
			this.tabOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tabOperation.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabOperation.Controls.AddRange(new System.Windows.Forms.Control[] { this._tabOperation_TabPage0, this._tabOperation_TabPage1, this._tabOperation_TabPage3, this._tabOperation_TabPage6, this._tabOperation_TabPage2, this._tabOperation_TabPage4, this._tabOperation_TabPage5, this._tabOperation_TabPage7 });
			this.tabOperation.ItemSize = new System.Drawing.Size(42, 18);
			this.tabOperation.Location = new System.Drawing.Point(9, 353);
			this.tabOperation.Name = "tabOperation";
			this.tabOperation.SelectedIndex = 0;
			this.tabOperation.Size = new System.Drawing.Size(629, 190);
			this.tabOperation.TabIndex = 5;

			// 
			// _tabOperation_TabPage0
			// 
			this._tabOperation_TabPage0.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblShape, this.lblSizeStyle, this._lblSize_1, this._lblSize_0, this.lblDimaeterStyle, this.lblDimaeter, this.lblBeakBase, this.lblBeakBaseStyle, this.lblConnection, this.cmdShape, this.cmdSizeStyle, this._cmdSize_1, this._cmdSize_0, this.cmdDiameterStyle, this.cmdDiameter, this.cmdBeakBase, this.cmdBeakBaseStyle, this.cmdConnection });
			this._tabOperation_TabPage0.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage0.Name = "_tabOperation_TabPage0";
			this._tabOperation_TabPage0.Size = new System.Drawing.Size(621, 164);
			this._tabOperation_TabPage0.TabIndex = 0;
			this._tabOperation_TabPage0.Text = "吹き出し";

			// 
			// lblShape
			// 
			this.lblShape.BackColor = System.Drawing.SystemColors.Window;
			this.lblShape.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblShape.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblShape.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblShape.Location = new System.Drawing.Point(120, 8);
			this.lblShape.Name = "lblShape";
			this.lblShape.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblShape.Size = new System.Drawing.Size(174, 20);
			this.lblShape.TabIndex = 6;

			// 
			// lblSizeStyle
			// 
			this.lblSizeStyle.BackColor = System.Drawing.SystemColors.Window;
			this.lblSizeStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSizeStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSizeStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblSizeStyle.Location = new System.Drawing.Point(420, 70);
			this.lblSizeStyle.Name = "lblSizeStyle";
			this.lblSizeStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSizeStyle.Size = new System.Drawing.Size(188, 20);
			this.lblSizeStyle.TabIndex = 18;

			// 
			// _lblSize_1
			// 
			this._lblSize_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblSize_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblSize_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblSize_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblSize_1.Location = new System.Drawing.Point(420, 40);
			this._lblSize_1.Name = "_lblSize_1";
			this._lblSize_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblSize_1.Size = new System.Drawing.Size(188, 20);
			this._lblSize_1.TabIndex = 16;

			// 
			// _lblSize_0
			// 
			this._lblSize_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblSize_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblSize_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblSize_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblSize_0.Location = new System.Drawing.Point(420, 10);
			this._lblSize_0.Name = "_lblSize_0";
			this._lblSize_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblSize_0.Size = new System.Drawing.Size(188, 20);
			this._lblSize_0.TabIndex = 14;

			// 
			// lblDimaeterStyle
			// 
			this.lblDimaeterStyle.BackColor = System.Drawing.SystemColors.Window;
			this.lblDimaeterStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDimaeterStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblDimaeterStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDimaeterStyle.Location = new System.Drawing.Point(120, 70);
			this.lblDimaeterStyle.Name = "lblDimaeterStyle";
			this.lblDimaeterStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDimaeterStyle.Size = new System.Drawing.Size(174, 20);
			this.lblDimaeterStyle.TabIndex = 10;

			// 
			// lblDimaeter
			// 
			this.lblDimaeter.BackColor = System.Drawing.SystemColors.Window;
			this.lblDimaeter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDimaeter.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblDimaeter.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDimaeter.Location = new System.Drawing.Point(120, 40);
			this.lblDimaeter.Name = "lblDimaeter";
			this.lblDimaeter.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDimaeter.Size = new System.Drawing.Size(174, 20);
			this.lblDimaeter.TabIndex = 8;

			// 
			// lblBeakBase
			// 
			this.lblBeakBase.BackColor = System.Drawing.SystemColors.Window;
			this.lblBeakBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBeakBase.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblBeakBase.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblBeakBase.Location = new System.Drawing.Point(420, 100);
			this.lblBeakBase.Name = "lblBeakBase";
			this.lblBeakBase.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblBeakBase.Size = new System.Drawing.Size(188, 20);
			this.lblBeakBase.TabIndex = 20;

			// 
			// lblBeakBaseStyle
			// 
			this.lblBeakBaseStyle.BackColor = System.Drawing.SystemColors.Window;
			this.lblBeakBaseStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBeakBaseStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblBeakBaseStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblBeakBaseStyle.Location = new System.Drawing.Point(420, 130);
			this.lblBeakBaseStyle.Name = "lblBeakBaseStyle";
			this.lblBeakBaseStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblBeakBaseStyle.Size = new System.Drawing.Size(188, 20);
			this.lblBeakBaseStyle.TabIndex = 22;

			// 
			// lblConnection
			// 
			this.lblConnection.BackColor = System.Drawing.SystemColors.Window;
			this.lblConnection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblConnection.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblConnection.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblConnection.Location = new System.Drawing.Point(120, 104);
			this.lblConnection.Name = "lblConnection";
			this.lblConnection.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblConnection.Size = new System.Drawing.Size(174, 20);
			this.lblConnection.TabIndex = 12;

			// 
			// cmdShape
			// 
			this.cmdShape.BackColor = System.Drawing.SystemColors.Control;
			this.cmdShape.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdShape.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdShape.Location = new System.Drawing.Point(8, 8);
			this.cmdShape.Name = "cmdShape";
			this.cmdShape.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdShape.Size = new System.Drawing.Size(112, 20);
			this.cmdShape.TabIndex = 5;
			this.cmdShape.Text = "形状の変更(&E)";
			this.cmdShape.Click += new System.EventHandler(this.cmdShape_Click);

			// 
			// cmdSizeStyle
			// 
			this.cmdSizeStyle.BackColor = System.Drawing.SystemColors.Control;
			this.cmdSizeStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdSizeStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdSizeStyle.Location = new System.Drawing.Point(310, 70);
			this.cmdSizeStyle.Name = "cmdSizeStyle";
			this.cmdSizeStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdSizeStyle.Size = new System.Drawing.Size(112, 20);
			this.cmdSizeStyle.TabIndex = 17;
			this.cmdSizeStyle.Text = "サイズスタイル";
			this.cmdSizeStyle.Click += new System.EventHandler(this.cmdSizeStyle_Click);

			// 
			// _cmdSize_1
			// 
			this._cmdSize_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdSize_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdSize_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdSize_1.Location = new System.Drawing.Point(310, 40);
			this._cmdSize_1.Name = "_cmdSize_1";
			this._cmdSize_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdSize_1.Size = new System.Drawing.Size(112, 20);
			this._cmdSize_1.TabIndex = 15;
			this._cmdSize_1.Text = "高さ";
			this._cmdSize_1.Click += new System.EventHandler(this._cmdSize_1_Click);

			// 
			// _cmdSize_0
			// 
			this._cmdSize_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdSize_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdSize_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdSize_0.Location = new System.Drawing.Point(310, 10);
			this._cmdSize_0.Name = "_cmdSize_0";
			this._cmdSize_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdSize_0.Size = new System.Drawing.Size(112, 20);
			this._cmdSize_0.TabIndex = 13;
			this._cmdSize_0.Text = "幅(&N)";
			this._cmdSize_0.Click += new System.EventHandler(this._cmdSize_0_Click);

			// 
			// cmdDiameterStyle
			// 
			this.cmdDiameterStyle.BackColor = System.Drawing.SystemColors.Control;
			this.cmdDiameterStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdDiameterStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdDiameterStyle.Location = new System.Drawing.Point(8, 70);
			this.cmdDiameterStyle.Name = "cmdDiameterStyle";
			this.cmdDiameterStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdDiameterStyle.Size = new System.Drawing.Size(112, 20);
			this.cmdDiameterStyle.TabIndex = 9;
			this.cmdDiameterStyle.Text = "角丸直径スタイル";
			this.cmdDiameterStyle.Click += new System.EventHandler(this.cmdDiameterStyle_Click);

			// 
			// cmdDiameter
			// 
			this.cmdDiameter.BackColor = System.Drawing.SystemColors.Control;
			this.cmdDiameter.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdDiameter.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdDiameter.Location = new System.Drawing.Point(8, 40);
			this.cmdDiameter.Name = "cmdDiameter";
			this.cmdDiameter.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdDiameter.Size = new System.Drawing.Size(112, 20);
			this.cmdDiameter.TabIndex = 7;
			this.cmdDiameter.Text = "角丸直径";
			this.cmdDiameter.Click += new System.EventHandler(this.cmdDiameter_Click);

			// 
			// cmdBeakBase
			// 
			this.cmdBeakBase.BackColor = System.Drawing.SystemColors.Control;
			this.cmdBeakBase.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdBeakBase.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdBeakBase.Location = new System.Drawing.Point(310, 100);
			this.cmdBeakBase.Name = "cmdBeakBase";
			this.cmdBeakBase.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdBeakBase.Size = new System.Drawing.Size(112, 20);
			this.cmdBeakBase.TabIndex = 19;
			this.cmdBeakBase.Text = "くちばしの幅";
			this.cmdBeakBase.Click += new System.EventHandler(this.cmdBeakBase_Click);

			// 
			// cmdBeakBaseStyle
			// 
			this.cmdBeakBaseStyle.BackColor = System.Drawing.SystemColors.Control;
			this.cmdBeakBaseStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdBeakBaseStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdBeakBaseStyle.Location = new System.Drawing.Point(310, 130);
			this.cmdBeakBaseStyle.Name = "cmdBeakBaseStyle";
			this.cmdBeakBaseStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdBeakBaseStyle.Size = new System.Drawing.Size(112, 20);
			this.cmdBeakBaseStyle.TabIndex = 21;
			this.cmdBeakBaseStyle.Text = "くちばし幅スタイル";
			this.cmdBeakBaseStyle.Click += new System.EventHandler(this.cmdBeakBaseStyle_Click);

			// 
			// cmdConnection
			// 
			this.cmdConnection.BackColor = System.Drawing.SystemColors.Control;
			this.cmdConnection.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdConnection.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdConnection.Location = new System.Drawing.Point(8, 104);
			this.cmdConnection.Name = "cmdConnection";
			this.cmdConnection.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdConnection.Size = new System.Drawing.Size(112, 20);
			this.cmdConnection.TabIndex = 11;
			this.cmdConnection.Text = "接続線";
			this.cmdConnection.Click += new System.EventHandler(this.cmdConnection_Click);

			// 
			// _tabOperation_TabPage5
			// 
			this._tabOperation_TabPage5.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblIsVisible, this.frPiece, this.chkHidden, this.cmdIsVisible, this.cmdHiddenAll });
			this._tabOperation_TabPage5.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage5.Name = "_tabOperation_TabPage5";
			this._tabOperation_TabPage5.Size = new System.Drawing.Size(621, 164);
			this._tabOperation_TabPage5.TabIndex = 5;
			this._tabOperation_TabPage5.Text = "表示";
			this._tabOperation_TabPage5.Visible = false;

			// 
			// lblIsVisible
			// 
			this.lblIsVisible.BackColor = System.Drawing.SystemColors.Window;
			this.lblIsVisible.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIsVisible.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblIsVisible.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblIsVisible.Location = new System.Drawing.Point(130, 40);
			this.lblIsVisible.Name = "lblIsVisible";
			this.lblIsVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblIsVisible.Size = new System.Drawing.Size(160, 20);
			this.lblIsVisible.TabIndex = 75;

			// 
			// frPiece
			// 
			this.frPiece.BackColor = System.Drawing.SystemColors.Control;
			this.frPiece.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmdShowAllPiece, this.chkPieceHidden });
			this.frPiece.ForeColor = System.Drawing.SystemColors.ControlText;
			this.frPiece.Location = new System.Drawing.Point(10, 70);
			this.frPiece.Name = "frPiece";
			this.frPiece.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.frPiece.Size = new System.Drawing.Size(292, 80);
			this.frPiece.TabIndex = 76;
			this.frPiece.TabStop = false;
			this.frPiece.Text = "ピース";

			// 
			// cmdShowAllPiece
			// 
			this.cmdShowAllPiece.BackColor = System.Drawing.SystemColors.Control;
			this.cmdShowAllPiece.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdShowAllPiece.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdShowAllPiece.Location = new System.Drawing.Point(10, 50);
			this.cmdShowAllPiece.Name = "cmdShowAllPiece";
			this.cmdShowAllPiece.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdShowAllPiece.Size = new System.Drawing.Size(112, 20);
			this.cmdShowAllPiece.TabIndex = 78;
			this.cmdShowAllPiece.Text = "全ピース表示(&A)";
			this.cmdShowAllPiece.Click += new System.EventHandler(this.cmdShowAllPiece_Click);

			// 
			// chkPieceHidden
			// 
			this.chkPieceHidden.BackColor = System.Drawing.SystemColors.Control;
			this.chkPieceHidden.Checked = true;
			this.chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkPieceHidden.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkPieceHidden.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkPieceHidden.Location = new System.Drawing.Point(10, 20);
			this.chkPieceHidden.Name = "chkPieceHidden";
			this.chkPieceHidden.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkPieceHidden.Size = new System.Drawing.Size(112, 20);
			this.chkPieceHidden.TabIndex = 77;
			this.chkPieceHidden.Text = "Hidden(&I)";
			this.chkPieceHidden.CheckStateChanged += new System.EventHandler(this.chkPieceHidden_CheckStateChanged);

			// 
			// chkHidden
			// 
			this.chkHidden.BackColor = System.Drawing.SystemColors.Control;
			this.chkHidden.Checked = true;
			this.chkHidden.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkHidden.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkHidden.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkHidden.Location = new System.Drawing.Point(20, 10);
			this.chkHidden.Name = "chkHidden";
			this.chkHidden.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkHidden.Size = new System.Drawing.Size(84, 20);
			this.chkHidden.TabIndex = 72;
			this.chkHidden.Text = "非表示(&H)";
			this.chkHidden.CheckStateChanged += new System.EventHandler(this.chkHidden_CheckStateChanged);

			// 
			// cmdIsVisible
			// 
			this.cmdIsVisible.BackColor = System.Drawing.SystemColors.Control;
			this.cmdIsVisible.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdIsVisible.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdIsVisible.Location = new System.Drawing.Point(20, 40);
			this.cmdIsVisible.Name = "cmdIsVisible";
			this.cmdIsVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdIsVisible.Size = new System.Drawing.Size(112, 20);
			this.cmdIsVisible.TabIndex = 74;
			this.cmdIsVisible.Text = "IsVisible(&V)";
			this.cmdIsVisible.Click += new System.EventHandler(this.cmdIsVisible_Click);

			// 
			// cmdHiddenAll
			// 
			this.cmdHiddenAll.BackColor = System.Drawing.SystemColors.Control;
			this.cmdHiddenAll.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdHiddenAll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdHiddenAll.Location = new System.Drawing.Point(136, 10);
			this.cmdHiddenAll.Name = "cmdHiddenAll";
			this.cmdHiddenAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdHiddenAll.Size = new System.Drawing.Size(104, 20);
			this.cmdHiddenAll.TabIndex = 73;
			this.cmdHiddenAll.Text = "すべて表示(&D)";
			this.cmdHiddenAll.Click += new System.EventHandler(this.cmdHiddenAll_Click);

			// 
			// _tabOperation_TabPage3
			// 
			this._tabOperation_TabPage3.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCaptionColor, this._lblCaptionMargin_0, this._lblCaptionMargin_1, this._lblCaptionMargin_2, this._lblCaptionMargin_3, this.lblCaptionHorAlign, this.lblCaptionVerAlign, this.cmdCaptionColor, this._cmdCaptionMargin_0, this._cmdCaptionMargin_1, this._cmdCaptionMargin_2, this._cmdCaptionMargin_3, this.chkCaptionWordwrap, this.cmdCaptionHorAlign, this.cmdCaptionVerAlign });
			this._tabOperation_TabPage3.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage3.Name = "_tabOperation_TabPage3";
			this._tabOperation_TabPage3.Size = new System.Drawing.Size(621, 164);
			this._tabOperation_TabPage3.TabIndex = 3;
			this._tabOperation_TabPage3.Text = "キャプション";
			this._tabOperation_TabPage3.Visible = false;

			// 
			// lblCaptionColor
			// 
			this.lblCaptionColor.BackColor = System.Drawing.SystemColors.Window;
			this.lblCaptionColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCaptionColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCaptionColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblCaptionColor.Location = new System.Drawing.Point(130, 10);
			this.lblCaptionColor.Name = "lblCaptionColor";
			this.lblCaptionColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCaptionColor.Size = new System.Drawing.Size(160, 20);
			this.lblCaptionColor.TabIndex = 50;

			// 
			// _lblCaptionMargin_0
			// 
			this._lblCaptionMargin_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblCaptionMargin_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblCaptionMargin_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblCaptionMargin_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblCaptionMargin_0.Location = new System.Drawing.Point(420, 10);
			this._lblCaptionMargin_0.Name = "_lblCaptionMargin_0";
			this._lblCaptionMargin_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblCaptionMargin_0.Size = new System.Drawing.Size(160, 20);
			this._lblCaptionMargin_0.TabIndex = 57;

			// 
			// _lblCaptionMargin_1
			// 
			this._lblCaptionMargin_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblCaptionMargin_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblCaptionMargin_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblCaptionMargin_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblCaptionMargin_1.Location = new System.Drawing.Point(420, 40);
			this._lblCaptionMargin_1.Name = "_lblCaptionMargin_1";
			this._lblCaptionMargin_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblCaptionMargin_1.Size = new System.Drawing.Size(160, 20);
			this._lblCaptionMargin_1.TabIndex = 59;

			// 
			// _lblCaptionMargin_2
			// 
			this._lblCaptionMargin_2.BackColor = System.Drawing.SystemColors.Window;
			this._lblCaptionMargin_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblCaptionMargin_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblCaptionMargin_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblCaptionMargin_2.Location = new System.Drawing.Point(420, 70);
			this._lblCaptionMargin_2.Name = "_lblCaptionMargin_2";
			this._lblCaptionMargin_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblCaptionMargin_2.Size = new System.Drawing.Size(160, 20);
			this._lblCaptionMargin_2.TabIndex = 61;

			// 
			// _lblCaptionMargin_3
			// 
			this._lblCaptionMargin_3.BackColor = System.Drawing.SystemColors.Window;
			this._lblCaptionMargin_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblCaptionMargin_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblCaptionMargin_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblCaptionMargin_3.Location = new System.Drawing.Point(420, 100);
			this._lblCaptionMargin_3.Name = "_lblCaptionMargin_3";
			this._lblCaptionMargin_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblCaptionMargin_3.Size = new System.Drawing.Size(160, 20);
			this._lblCaptionMargin_3.TabIndex = 63;

			// 
			// lblCaptionHorAlign
			// 
			this.lblCaptionHorAlign.BackColor = System.Drawing.SystemColors.Window;
			this.lblCaptionHorAlign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCaptionHorAlign.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCaptionHorAlign.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblCaptionHorAlign.Location = new System.Drawing.Point(130, 40);
			this.lblCaptionHorAlign.Name = "lblCaptionHorAlign";
			this.lblCaptionHorAlign.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCaptionHorAlign.Size = new System.Drawing.Size(160, 20);
			this.lblCaptionHorAlign.TabIndex = 52;

			// 
			// lblCaptionVerAlign
			// 
			this.lblCaptionVerAlign.BackColor = System.Drawing.SystemColors.Window;
			this.lblCaptionVerAlign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCaptionVerAlign.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCaptionVerAlign.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblCaptionVerAlign.Location = new System.Drawing.Point(130, 70);
			this.lblCaptionVerAlign.Name = "lblCaptionVerAlign";
			this.lblCaptionVerAlign.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCaptionVerAlign.Size = new System.Drawing.Size(160, 20);
			this.lblCaptionVerAlign.TabIndex = 54;

			// 
			// cmdCaptionColor
			// 
			this.cmdCaptionColor.BackColor = System.Drawing.SystemColors.Control;
			this.cmdCaptionColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdCaptionColor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdCaptionColor.Location = new System.Drawing.Point(20, 10);
			this.cmdCaptionColor.Name = "cmdCaptionColor";
			this.cmdCaptionColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdCaptionColor.Size = new System.Drawing.Size(112, 20);
			this.cmdCaptionColor.TabIndex = 49;
			this.cmdCaptionColor.Text = "キャプション色(&C)";
			this.cmdCaptionColor.Click += new System.EventHandler(this.cmdCaptionColor_Click);

			// 
			// _cmdCaptionMargin_0
			// 
			this._cmdCaptionMargin_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdCaptionMargin_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdCaptionMargin_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdCaptionMargin_0.Location = new System.Drawing.Point(310, 10);
			this._cmdCaptionMargin_0.Name = "_cmdCaptionMargin_0";
			this._cmdCaptionMargin_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdCaptionMargin_0.Size = new System.Drawing.Size(112, 20);
			this._cmdCaptionMargin_0.TabIndex = 56;
			this._cmdCaptionMargin_0.Text = "マージン左(&M)";
			this._cmdCaptionMargin_0.Click += new System.EventHandler(this._cmdCaptionMargin_0_Click);

			// 
			// _cmdCaptionMargin_1
			// 
			this._cmdCaptionMargin_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdCaptionMargin_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdCaptionMargin_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdCaptionMargin_1.Location = new System.Drawing.Point(310, 40);
			this._cmdCaptionMargin_1.Name = "_cmdCaptionMargin_1";
			this._cmdCaptionMargin_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdCaptionMargin_1.Size = new System.Drawing.Size(112, 20);
			this._cmdCaptionMargin_1.TabIndex = 58;
			this._cmdCaptionMargin_1.Text = "マージン上";
			this._cmdCaptionMargin_1.Click += new System.EventHandler(this._cmdCaptionMargin_1_Click);

			// 
			// _cmdCaptionMargin_2
			// 
			this._cmdCaptionMargin_2.BackColor = System.Drawing.SystemColors.Control;
			this._cmdCaptionMargin_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdCaptionMargin_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdCaptionMargin_2.Location = new System.Drawing.Point(310, 70);
			this._cmdCaptionMargin_2.Name = "_cmdCaptionMargin_2";
			this._cmdCaptionMargin_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdCaptionMargin_2.Size = new System.Drawing.Size(112, 20);
			this._cmdCaptionMargin_2.TabIndex = 60;
			this._cmdCaptionMargin_2.Text = "マージン右";
			this._cmdCaptionMargin_2.Click += new System.EventHandler(this._cmdCaptionMargin_2_Click);

			// 
			// _cmdCaptionMargin_3
			// 
			this._cmdCaptionMargin_3.BackColor = System.Drawing.SystemColors.Control;
			this._cmdCaptionMargin_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdCaptionMargin_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdCaptionMargin_3.Location = new System.Drawing.Point(310, 100);
			this._cmdCaptionMargin_3.Name = "_cmdCaptionMargin_3";
			this._cmdCaptionMargin_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdCaptionMargin_3.Size = new System.Drawing.Size(112, 20);
			this._cmdCaptionMargin_3.TabIndex = 62;
			this._cmdCaptionMargin_3.Text = "マージン下";
			this._cmdCaptionMargin_3.Click += new System.EventHandler(this._cmdCaptionMargin_3_Click);

			// 
			// chkCaptionWordwrap
			// 
			this.chkCaptionWordwrap.BackColor = System.Drawing.SystemColors.Control;
			this.chkCaptionWordwrap.Checked = true;
			this.chkCaptionWordwrap.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkCaptionWordwrap.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkCaptionWordwrap.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkCaptionWordwrap.Location = new System.Drawing.Point(20, 100);
			this.chkCaptionWordwrap.Name = "chkCaptionWordwrap";
			this.chkCaptionWordwrap.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkCaptionWordwrap.Size = new System.Drawing.Size(112, 20);
			this.chkCaptionWordwrap.TabIndex = 55;
			this.chkCaptionWordwrap.Text = "ワードラップ";
			this.chkCaptionWordwrap.CheckStateChanged += new System.EventHandler(this.chkCaptionWordwrap_CheckStateChanged);

			// 
			// cmdCaptionHorAlign
			// 
			this.cmdCaptionHorAlign.BackColor = System.Drawing.SystemColors.Control;
			this.cmdCaptionHorAlign.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdCaptionHorAlign.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdCaptionHorAlign.Location = new System.Drawing.Point(20, 40);
			this.cmdCaptionHorAlign.Name = "cmdCaptionHorAlign";
			this.cmdCaptionHorAlign.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdCaptionHorAlign.Size = new System.Drawing.Size(112, 20);
			this.cmdCaptionHorAlign.TabIndex = 51;
			this.cmdCaptionHorAlign.Text = "キャプション水平";
			this.cmdCaptionHorAlign.Click += new System.EventHandler(this.cmdCaptionHorAlign_Click);

			// 
			// cmdCaptionVerAlign
			// 
			this.cmdCaptionVerAlign.BackColor = System.Drawing.SystemColors.Control;
			this.cmdCaptionVerAlign.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdCaptionVerAlign.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdCaptionVerAlign.Location = new System.Drawing.Point(20, 70);
			this.cmdCaptionVerAlign.Name = "cmdCaptionVerAlign";
			this.cmdCaptionVerAlign.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdCaptionVerAlign.Size = new System.Drawing.Size(112, 20);
			this.cmdCaptionVerAlign.TabIndex = 53;
			this.cmdCaptionVerAlign.Text = "キャプション垂直";
			this.cmdCaptionVerAlign.Click += new System.EventHandler(this.cmdCaptionVerAlign_Click);

			// 
			// _tabOperation_TabPage2
			// 
			this._tabOperation_TabPage2.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPosStyle, this._lblPosRelPoint_0, this._lblPosRelPoint_1, this.lblPosBaseTime, this._lblAnchotPoint_0, this._lblAnchotPoint_1, this._lblAnchorRelPoint_0, this._lblAnchorRelPoint_1, this.cmdPosStyle, this._cmdPosRelPoint_0, this._cmdPosRelPoint_1, this.cmdPosBaseTime, this._cmdAnchorPoint_0, this._cmdAnchorPoint_1, this._cmdAnchorRelPoint_0, this._cmdAnchorRelPoint_1 });
			this._tabOperation_TabPage2.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage2.Name = "_tabOperation_TabPage2";
			this._tabOperation_TabPage2.Size = new System.Drawing.Size(621, 164);
			this._tabOperation_TabPage2.TabIndex = 2;
			this._tabOperation_TabPage2.Text = "吹き出し位置";
			this._tabOperation_TabPage2.Visible = false;

			// 
			// lblPosStyle
			// 
			this.lblPosStyle.BackColor = System.Drawing.SystemColors.Window;
			this.lblPosStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPosStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPosStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblPosStyle.Location = new System.Drawing.Point(130, 10);
			this.lblPosStyle.Name = "lblPosStyle";
			this.lblPosStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPosStyle.Size = new System.Drawing.Size(160, 20);
			this.lblPosStyle.TabIndex = 34;

			// 
			// _lblPosRelPoint_0
			// 
			this._lblPosRelPoint_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblPosRelPoint_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblPosRelPoint_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblPosRelPoint_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblPosRelPoint_0.Location = new System.Drawing.Point(130, 40);
			this._lblPosRelPoint_0.Name = "_lblPosRelPoint_0";
			this._lblPosRelPoint_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblPosRelPoint_0.Size = new System.Drawing.Size(160, 20);
			this._lblPosRelPoint_0.TabIndex = 36;

			// 
			// _lblPosRelPoint_1
			// 
			this._lblPosRelPoint_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblPosRelPoint_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblPosRelPoint_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblPosRelPoint_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblPosRelPoint_1.Location = new System.Drawing.Point(130, 70);
			this._lblPosRelPoint_1.Name = "_lblPosRelPoint_1";
			this._lblPosRelPoint_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblPosRelPoint_1.Size = new System.Drawing.Size(160, 20);
			this._lblPosRelPoint_1.TabIndex = 38;

			// 
			// lblPosBaseTime
			// 
			this.lblPosBaseTime.BackColor = System.Drawing.SystemColors.Window;
			this.lblPosBaseTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPosBaseTime.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPosBaseTime.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblPosBaseTime.Location = new System.Drawing.Point(130, 100);
			this.lblPosBaseTime.Name = "lblPosBaseTime";
			this.lblPosBaseTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPosBaseTime.Size = new System.Drawing.Size(160, 20);
			this.lblPosBaseTime.TabIndex = 40;

			// 
			// _lblAnchotPoint_0
			// 
			this._lblAnchotPoint_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblAnchotPoint_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblAnchotPoint_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblAnchotPoint_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblAnchotPoint_0.Location = new System.Drawing.Point(420, 10);
			this._lblAnchotPoint_0.Name = "_lblAnchotPoint_0";
			this._lblAnchotPoint_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblAnchotPoint_0.Size = new System.Drawing.Size(160, 20);
			this._lblAnchotPoint_0.TabIndex = 42;

			// 
			// _lblAnchotPoint_1
			// 
			this._lblAnchotPoint_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblAnchotPoint_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblAnchotPoint_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblAnchotPoint_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblAnchotPoint_1.Location = new System.Drawing.Point(420, 40);
			this._lblAnchotPoint_1.Name = "_lblAnchotPoint_1";
			this._lblAnchotPoint_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblAnchotPoint_1.Size = new System.Drawing.Size(160, 20);
			this._lblAnchotPoint_1.TabIndex = 44;

			// 
			// _lblAnchorRelPoint_0
			// 
			this._lblAnchorRelPoint_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblAnchorRelPoint_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblAnchorRelPoint_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblAnchorRelPoint_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblAnchorRelPoint_0.Location = new System.Drawing.Point(420, 70);
			this._lblAnchorRelPoint_0.Name = "_lblAnchorRelPoint_0";
			this._lblAnchorRelPoint_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblAnchorRelPoint_0.Size = new System.Drawing.Size(160, 20);
			this._lblAnchorRelPoint_0.TabIndex = 46;

			// 
			// _lblAnchorRelPoint_1
			// 
			this._lblAnchorRelPoint_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblAnchorRelPoint_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblAnchorRelPoint_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblAnchorRelPoint_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblAnchorRelPoint_1.Location = new System.Drawing.Point(420, 100);
			this._lblAnchorRelPoint_1.Name = "_lblAnchorRelPoint_1";
			this._lblAnchorRelPoint_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblAnchorRelPoint_1.Size = new System.Drawing.Size(160, 20);
			this._lblAnchorRelPoint_1.TabIndex = 48;

			// 
			// cmdPosStyle
			// 
			this.cmdPosStyle.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPosStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdPosStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdPosStyle.Location = new System.Drawing.Point(20, 10);
			this.cmdPosStyle.Name = "cmdPosStyle";
			this.cmdPosStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdPosStyle.Size = new System.Drawing.Size(112, 20);
			this.cmdPosStyle.TabIndex = 33;
			this.cmdPosStyle.Text = "スタイル(&Y)";
			this.cmdPosStyle.Click += new System.EventHandler(this.cmdPosStyle_Click);

			// 
			// _cmdPosRelPoint_0
			// 
			this._cmdPosRelPoint_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdPosRelPoint_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdPosRelPoint_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdPosRelPoint_0.Location = new System.Drawing.Point(20, 40);
			this._cmdPosRelPoint_0.Name = "_cmdPosRelPoint_0";
			this._cmdPosRelPoint_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdPosRelPoint_0.Size = new System.Drawing.Size(112, 20);
			this._cmdPosRelPoint_0.TabIndex = 35;
			this._cmdPosRelPoint_0.Text = "位置X";
			this._cmdPosRelPoint_0.Click += new System.EventHandler(this._cmdPosRelPoint_0_Click);

			// 
			// _cmdPosRelPoint_1
			// 
			this._cmdPosRelPoint_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdPosRelPoint_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdPosRelPoint_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdPosRelPoint_1.Location = new System.Drawing.Point(20, 70);
			this._cmdPosRelPoint_1.Name = "_cmdPosRelPoint_1";
			this._cmdPosRelPoint_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdPosRelPoint_1.Size = new System.Drawing.Size(112, 20);
			this._cmdPosRelPoint_1.TabIndex = 37;
			this._cmdPosRelPoint_1.Text = "位置Y";
			this._cmdPosRelPoint_1.Click += new System.EventHandler(this._cmdPosRelPoint_1_Click);

			// 
			// cmdPosBaseTime
			// 
			this.cmdPosBaseTime.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPosBaseTime.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdPosBaseTime.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdPosBaseTime.Location = new System.Drawing.Point(20, 100);
			this.cmdPosBaseTime.Name = "cmdPosBaseTime";
			this.cmdPosBaseTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdPosBaseTime.Size = new System.Drawing.Size(112, 20);
			this.cmdPosBaseTime.TabIndex = 39;
			this.cmdPosBaseTime.Text = "基本時間";
			this.cmdPosBaseTime.Click += new System.EventHandler(this.cmdPosBaseTime_Click);

			// 
			// _cmdAnchorPoint_0
			// 
			this._cmdAnchorPoint_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdAnchorPoint_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdAnchorPoint_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdAnchorPoint_0.Location = new System.Drawing.Point(310, 10);
			this._cmdAnchorPoint_0.Name = "_cmdAnchorPoint_0";
			this._cmdAnchorPoint_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdAnchorPoint_0.Size = new System.Drawing.Size(112, 20);
			this._cmdAnchorPoint_0.TabIndex = 41;
			this._cmdAnchorPoint_0.Text = "アンカー位置&X";
			this._cmdAnchorPoint_0.Click += new System.EventHandler(this._cmdAnchorPoint_0_Click);

			// 
			// _cmdAnchorPoint_1
			// 
			this._cmdAnchorPoint_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdAnchorPoint_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdAnchorPoint_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdAnchorPoint_1.Location = new System.Drawing.Point(310, 40);
			this._cmdAnchorPoint_1.Name = "_cmdAnchorPoint_1";
			this._cmdAnchorPoint_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdAnchorPoint_1.Size = new System.Drawing.Size(112, 20);
			this._cmdAnchorPoint_1.TabIndex = 43;
			this._cmdAnchorPoint_1.Text = "アンカー位置Y";
			this._cmdAnchorPoint_1.Click += new System.EventHandler(this._cmdAnchorPoint_1_Click);

			// 
			// _cmdAnchorRelPoint_0
			// 
			this._cmdAnchorRelPoint_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdAnchorRelPoint_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdAnchorRelPoint_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdAnchorRelPoint_0.Location = new System.Drawing.Point(310, 70);
			this._cmdAnchorRelPoint_0.Name = "_cmdAnchorRelPoint_0";
			this._cmdAnchorRelPoint_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdAnchorRelPoint_0.Size = new System.Drawing.Size(112, 20);
			this._cmdAnchorRelPoint_0.TabIndex = 45;
			this._cmdAnchorRelPoint_0.Text = "アンカー相対位置X";
			this._cmdAnchorRelPoint_0.Click += new System.EventHandler(this._cmdAnchorRelPoint_0_Click);

			// 
			// _cmdAnchorRelPoint_1
			// 
			this._cmdAnchorRelPoint_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdAnchorRelPoint_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdAnchorRelPoint_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdAnchorRelPoint_1.Location = new System.Drawing.Point(310, 100);
			this._cmdAnchorRelPoint_1.Name = "_cmdAnchorRelPoint_1";
			this._cmdAnchorRelPoint_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdAnchorRelPoint_1.Size = new System.Drawing.Size(112, 20);
			this._cmdAnchorRelPoint_1.TabIndex = 47;
			this._cmdAnchorRelPoint_1.Text = "アンカー相対位置Y";
			this._cmdAnchorRelPoint_1.Click += new System.EventHandler(this._cmdAnchorRelPoint_1_Click);

			// 
			// _tabOperation_TabPage1
			// 
			this._tabOperation_TabPage1.Controls.AddRange(new System.Windows.Forms.Control[] { this._lblFillColor_1, this.lblFill, this.lblLine, this.lblLineColor, this._lblFillColor_0, this._cmdFillColor_1, this.cmdFill, this.cmdLine, this.cmdLineColor, this._cmdFillColor_0 });
			this._tabOperation_TabPage1.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage1.Name = "_tabOperation_TabPage1";
			this._tabOperation_TabPage1.Size = new System.Drawing.Size(621, 164);
			this._tabOperation_TabPage1.TabIndex = 1;
			this._tabOperation_TabPage1.Text = "吹き出し色";
			this._tabOperation_TabPage1.Visible = false;

			// 
			// _lblFillColor_1
			// 
			this._lblFillColor_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblFillColor_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblFillColor_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblFillColor_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblFillColor_1.Location = new System.Drawing.Point(130, 70);
			this._lblFillColor_1.Name = "_lblFillColor_1";
			this._lblFillColor_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblFillColor_1.Size = new System.Drawing.Size(160, 20);
			this._lblFillColor_1.TabIndex = 28;
			this._lblFillColor_1.UseMnemonic = false;

			// 
			// lblFill
			// 
			this.lblFill.BackColor = System.Drawing.SystemColors.Window;
			this.lblFill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFill.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFill.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblFill.Location = new System.Drawing.Point(130, 10);
			this.lblFill.Name = "lblFill";
			this.lblFill.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFill.Size = new System.Drawing.Size(160, 20);
			this.lblFill.TabIndex = 24;

			// 
			// lblLine
			// 
			this.lblLine.BackColor = System.Drawing.SystemColors.Window;
			this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLine.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblLine.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblLine.Location = new System.Drawing.Point(130, 100);
			this.lblLine.Name = "lblLine";
			this.lblLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblLine.Size = new System.Drawing.Size(160, 20);
			this.lblLine.TabIndex = 30;

			// 
			// lblLineColor
			// 
			this.lblLineColor.BackColor = System.Drawing.SystemColors.Window;
			this.lblLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLineColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblLineColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblLineColor.Location = new System.Drawing.Point(130, 130);
			this.lblLineColor.Name = "lblLineColor";
			this.lblLineColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblLineColor.Size = new System.Drawing.Size(160, 20);
			this.lblLineColor.TabIndex = 32;

			// 
			// _lblFillColor_0
			// 
			this._lblFillColor_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblFillColor_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblFillColor_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblFillColor_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblFillColor_0.Location = new System.Drawing.Point(130, 40);
			this._lblFillColor_0.Name = "_lblFillColor_0";
			this._lblFillColor_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblFillColor_0.Size = new System.Drawing.Size(160, 20);
			this._lblFillColor_0.TabIndex = 26;
			this._lblFillColor_0.UseMnemonic = false;

			// 
			// _cmdFillColor_1
			// 
			this._cmdFillColor_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdFillColor_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdFillColor_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdFillColor_1.Location = new System.Drawing.Point(20, 70);
			this._cmdFillColor_1.Name = "_cmdFillColor_1";
			this._cmdFillColor_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdFillColor_1.Size = new System.Drawing.Size(112, 20);
			this._cmdFillColor_1.TabIndex = 27;
			this._cmdFillColor_1.Text = "塗りつぶし背景色";
			this._cmdFillColor_1.Click += new System.EventHandler(this._cmdFillColor_1_Click);

			// 
			// cmdFill
			// 
			this.cmdFill.BackColor = System.Drawing.SystemColors.Control;
			this.cmdFill.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdFill.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdFill.Location = new System.Drawing.Point(20, 10);
			this.cmdFill.Name = "cmdFill";
			this.cmdFill.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdFill.Size = new System.Drawing.Size(112, 20);
			this.cmdFill.TabIndex = 23;
			this.cmdFill.Text = "塗りつぶし(&L)";
			this.cmdFill.Click += new System.EventHandler(this.cmdFill_Click);

			// 
			// cmdLine
			// 
			this.cmdLine.BackColor = System.Drawing.SystemColors.Control;
			this.cmdLine.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdLine.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdLine.Location = new System.Drawing.Point(20, 100);
			this.cmdLine.Name = "cmdLine";
			this.cmdLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdLine.Size = new System.Drawing.Size(112, 20);
			this.cmdLine.TabIndex = 29;
			this.cmdLine.Text = "線";
			this.cmdLine.Click += new System.EventHandler(this.cmdLine_Click);

			// 
			// cmdLineColor
			// 
			this.cmdLineColor.BackColor = System.Drawing.SystemColors.Control;
			this.cmdLineColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdLineColor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdLineColor.Location = new System.Drawing.Point(20, 130);
			this.cmdLineColor.Name = "cmdLineColor";
			this.cmdLineColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdLineColor.Size = new System.Drawing.Size(112, 20);
			this.cmdLineColor.TabIndex = 31;
			this.cmdLineColor.Text = "線の色";
			this.cmdLineColor.Click += new System.EventHandler(this.cmdLineColor_Click);

			// 
			// _cmdFillColor_0
			// 
			this._cmdFillColor_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdFillColor_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdFillColor_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdFillColor_0.Location = new System.Drawing.Point(20, 40);
			this._cmdFillColor_0.Name = "_cmdFillColor_0";
			this._cmdFillColor_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdFillColor_0.Size = new System.Drawing.Size(112, 20);
			this._cmdFillColor_0.TabIndex = 25;
			this._cmdFillColor_0.Text = "塗りつぶし前景色";
			this._cmdFillColor_0.Click += new System.EventHandler(this._cmdFillColor_0_Click);

			// 
			// _tabOperation_TabPage4
			// 
			this._tabOperation_TabPage4.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFontName, this.lblFontSize, this.chkFontUnderline, this.chkFontStrikethrough, this.chkFontItalic, this.chkFontBold, this.cmdFontName, this.cmdFontSize });
			this._tabOperation_TabPage4.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage4.Name = "_tabOperation_TabPage4";
			this._tabOperation_TabPage4.Size = new System.Drawing.Size(621, 164);
			this._tabOperation_TabPage4.TabIndex = 4;
			this._tabOperation_TabPage4.Text = "フォント";
			this._tabOperation_TabPage4.Visible = false;

			// 
			// lblFontName
			// 
			this.lblFontName.BackColor = System.Drawing.SystemColors.Window;
			this.lblFontName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFontName.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFontName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblFontName.Location = new System.Drawing.Point(130, 40);
			this.lblFontName.Name = "lblFontName";
			this.lblFontName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFontName.Size = new System.Drawing.Size(160, 20);
			this.lblFontName.TabIndex = 67;

			// 
			// lblFontSize
			// 
			this.lblFontSize.BackColor = System.Drawing.SystemColors.Window;
			this.lblFontSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFontSize.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFontSize.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblFontSize.Location = new System.Drawing.Point(130, 10);
			this.lblFontSize.Name = "lblFontSize";
			this.lblFontSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFontSize.Size = new System.Drawing.Size(160, 20);
			this.lblFontSize.TabIndex = 65;

			// 
			// chkFontUnderline
			// 
			this.chkFontUnderline.BackColor = System.Drawing.SystemColors.Control;
			this.chkFontUnderline.Checked = true;
			this.chkFontUnderline.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkFontUnderline.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFontUnderline.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFontUnderline.Location = new System.Drawing.Point(430, 40);
			this.chkFontUnderline.Name = "chkFontUnderline";
			this.chkFontUnderline.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkFontUnderline.Size = new System.Drawing.Size(112, 20);
			this.chkFontUnderline.TabIndex = 71;
			this.chkFontUnderline.Text = "Underline";
			this.chkFontUnderline.CheckStateChanged += new System.EventHandler(this.chkFontUnderline_CheckStateChanged);

			// 
			// chkFontStrikethrough
			// 
			this.chkFontStrikethrough.BackColor = System.Drawing.SystemColors.Control;
			this.chkFontStrikethrough.Checked = true;
			this.chkFontStrikethrough.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkFontStrikethrough.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFontStrikethrough.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFontStrikethrough.Location = new System.Drawing.Point(310, 40);
			this.chkFontStrikethrough.Name = "chkFontStrikethrough";
			this.chkFontStrikethrough.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkFontStrikethrough.Size = new System.Drawing.Size(112, 20);
			this.chkFontStrikethrough.TabIndex = 70;
			this.chkFontStrikethrough.Text = "Strikethrough";
			this.chkFontStrikethrough.CheckStateChanged += new System.EventHandler(this.chkFontStrikethrough_CheckStateChanged);

			// 
			// chkFontItalic
			// 
			this.chkFontItalic.BackColor = System.Drawing.SystemColors.Control;
			this.chkFontItalic.Checked = true;
			this.chkFontItalic.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkFontItalic.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFontItalic.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFontItalic.Location = new System.Drawing.Point(430, 10);
			this.chkFontItalic.Name = "chkFontItalic";
			this.chkFontItalic.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkFontItalic.Size = new System.Drawing.Size(112, 20);
			this.chkFontItalic.TabIndex = 69;
			this.chkFontItalic.Text = "Italic";
			this.chkFontItalic.CheckStateChanged += new System.EventHandler(this.chkFontItalic_CheckStateChanged);

			// 
			// chkFontBold
			// 
			this.chkFontBold.BackColor = System.Drawing.SystemColors.Control;
			this.chkFontBold.Checked = true;
			this.chkFontBold.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkFontBold.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFontBold.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFontBold.Location = new System.Drawing.Point(310, 10);
			this.chkFontBold.Name = "chkFontBold";
			this.chkFontBold.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkFontBold.Size = new System.Drawing.Size(112, 20);
			this.chkFontBold.TabIndex = 68;
			this.chkFontBold.Text = "Bold";
			this.chkFontBold.CheckStateChanged += new System.EventHandler(this.chkFontBold_CheckStateChanged);

			// 
			// cmdFontName
			// 
			this.cmdFontName.BackColor = System.Drawing.SystemColors.Control;
			this.cmdFontName.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdFontName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdFontName.Location = new System.Drawing.Point(20, 40);
			this.cmdFontName.Name = "cmdFontName";
			this.cmdFontName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdFontName.Size = new System.Drawing.Size(112, 20);
			this.cmdFontName.TabIndex = 66;
			this.cmdFontName.Text = "名前";
			this.cmdFontName.Click += new System.EventHandler(this.cmdFontName_Click);

			// 
			// cmdFontSize
			// 
			this.cmdFontSize.BackColor = System.Drawing.SystemColors.Control;
			this.cmdFontSize.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdFontSize.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdFontSize.Location = new System.Drawing.Point(20, 10);
			this.cmdFontSize.Name = "cmdFontSize";
			this.cmdFontSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdFontSize.Size = new System.Drawing.Size(112, 20);
			this.cmdFontSize.TabIndex = 64;
			this.cmdFontSize.Text = "サイズ";
			this.cmdFontSize.Click += new System.EventHandler(this.cmdFontSize_Click);

			// 
			// _tabOperation_TabPage6
			// 
			this._tabOperation_TabPage6.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblHitTestWidth, this.lblHitTestResult, this.cmdHitTestWidth, this.cmdHitTestTargetAll, this.lblHitTest, this.chkHitTestTarget });
			this._tabOperation_TabPage6.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage6.Name = "_tabOperation_TabPage6";
			this._tabOperation_TabPage6.Size = new System.Drawing.Size(621, 164);
			this._tabOperation_TabPage6.TabIndex = 6;
			this._tabOperation_TabPage6.Text = "ヒットテスト";
			this._tabOperation_TabPage6.Visible = false;

			// 
			// lblHitTestWidth
			// 
			this.lblHitTestWidth.BackColor = System.Drawing.SystemColors.Window;
			this.lblHitTestWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHitTestWidth.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblHitTestWidth.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblHitTestWidth.Location = new System.Drawing.Point(130, 10);
			this.lblHitTestWidth.Name = "lblHitTestWidth";
			this.lblHitTestWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblHitTestWidth.Size = new System.Drawing.Size(160, 20);
			this.lblHitTestWidth.TabIndex = 80;

			// 
			// lblHitTestResult
			// 
			this.lblHitTestResult.BackColor = System.Drawing.SystemColors.Window;
			this.lblHitTestResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHitTestResult.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblHitTestResult.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblHitTestResult.Location = new System.Drawing.Point(130, 70);
			this.lblHitTestResult.Name = "lblHitTestResult";
			this.lblHitTestResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblHitTestResult.Size = new System.Drawing.Size(160, 20);
			this.lblHitTestResult.TabIndex = 84;

			// 
			// cmdHitTestWidth
			// 
			this.cmdHitTestWidth.BackColor = System.Drawing.SystemColors.Control;
			this.cmdHitTestWidth.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdHitTestWidth.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdHitTestWidth.Location = new System.Drawing.Point(20, 10);
			this.cmdHitTestWidth.Name = "cmdHitTestWidth";
			this.cmdHitTestWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdHitTestWidth.Size = new System.Drawing.Size(112, 20);
			this.cmdHitTestWidth.TabIndex = 79;
			this.cmdHitTestWidth.Text = "接続線の幅(&W)";
			this.cmdHitTestWidth.Click += new System.EventHandler(this.cmdHitTestWidth_Click);

			// 
			// cmdHitTestTargetAll
			// 
			this.cmdHitTestTargetAll.BackColor = System.Drawing.SystemColors.Control;
			this.cmdHitTestTargetAll.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdHitTestTargetAll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdHitTestTargetAll.Location = new System.Drawing.Point(130, 40);
			this.cmdHitTestTargetAll.Name = "cmdHitTestTargetAll";
			this.cmdHitTestTargetAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdHitTestTargetAll.Size = new System.Drawing.Size(112, 20);
			this.cmdHitTestTargetAll.TabIndex = 82;
			this.cmdHitTestTargetAll.Text = "全て対象(&G)";
			this.cmdHitTestTargetAll.Click += new System.EventHandler(this.cmdHitTestTargetAll_Click);

			// 
			// lblHitTest
			// 
			this.lblHitTest.BackColor = System.Drawing.SystemColors.Control;
			this.lblHitTest.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblHitTest.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblHitTest.Location = new System.Drawing.Point(20, 70);
			this.lblHitTest.Name = "lblHitTest";
			this.lblHitTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblHitTest.Size = new System.Drawing.Size(112, 20);
			this.lblHitTest.TabIndex = 83;
			this.lblHitTest.Text = "結果:";

			// 
			// chkHitTestTarget
			// 
			this.chkHitTestTarget.BackColor = System.Drawing.SystemColors.Control;
			this.chkHitTestTarget.Checked = true;
			this.chkHitTestTarget.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkHitTestTarget.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkHitTestTarget.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkHitTestTarget.Location = new System.Drawing.Point(20, 40);
			this.chkHitTestTarget.Name = "chkHitTestTarget";
			this.chkHitTestTarget.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkHitTestTarget.Size = new System.Drawing.Size(112, 20);
			this.chkHitTestTarget.TabIndex = 81;
			this.chkHitTestTarget.Text = "対象(&T)";
			this.chkHitTestTarget.CheckStateChanged += new System.EventHandler(this.chkHitTestTarget_CheckStateChanged);

			// 
			// _tabOperation_TabPage7
			// 
			this._tabOperation_TabPage7.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmdPrint, this.cmdSaveFile });
			this._tabOperation_TabPage7.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage7.Name = "_tabOperation_TabPage7";
			this._tabOperation_TabPage7.Size = new System.Drawing.Size(621, 164);
			this._tabOperation_TabPage7.TabIndex = 7;
			this._tabOperation_TabPage7.Text = "出力";
			this._tabOperation_TabPage7.Visible = false;

			// 
			// cmdPrint
			// 
			this.cmdPrint.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPrint.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdPrint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdPrint.Location = new System.Drawing.Point(20, 10);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdPrint.Size = new System.Drawing.Size(112, 20);
			this.cmdPrint.TabIndex = 85;
			this.cmdPrint.Text = "印刷(&P)";
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);

			// 
			// cmdSaveFile
			// 
			this.cmdSaveFile.BackColor = System.Drawing.SystemColors.Control;
			this.cmdSaveFile.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdSaveFile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdSaveFile.Location = new System.Drawing.Point(20, 40);
			this.cmdSaveFile.Name = "cmdSaveFile";
			this.cmdSaveFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdSaveFile.Size = new System.Drawing.Size(112, 20);
			this.cmdSaveFile.TabIndex = 86;
			this.cmdSaveFile.Text = "保存(&S)";
			this.cmdSaveFile.Click += new System.EventHandler(this.cmdSaveFile_Click);

			// 
			// cmdOperation
			// 
			this.cmdOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.cmdOperation.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOperation.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdOperation.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdOperation.Location = new System.Drawing.Point(492, 549);
			this.cmdOperation.Name = "cmdOperation";
			this.cmdOperation.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdOperation.Size = new System.Drawing.Size(112, 20);
			this.cmdOperation.TabIndex = 88;
			this.cmdOperation.Text = "終了";
			this.cmdOperation.Click += new System.EventHandler(this.cmdOperation_Click);

			// 
			// picInfo
			// 
			this.picInfo.BackColor = System.Drawing.SystemColors.Control;
			this.picInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.picInfo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
			this.picInfo.Location = new System.Drawing.Point(575, 9);
			this.picInfo.Name = "picInfo";
			this.picInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.picInfo.Size = new System.Drawing.Size(33, 33);
			this.picInfo.TabIndex = 89;
			this.picInfo.TabStop = false;
			this.tipInfo.SetToolTip(this.picInfo, "このアイコンをクリックすると説明を表示します。");
			this.picInfo.Click += new System.EventHandler(this.picInfo_Click);

			// 
			// menuPiece
			// 
			this.menuPiece.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuPieceAddBalloon, this.menuPieceRemove });
			this.menuPiece.Popup += new System.EventHandler(this.menuPiece_Popup);

			// 
			// menuPieceAddBalloon
			// 
			this.menuPieceAddBalloon.Index = 0;
			this.menuPieceAddBalloon.Text = "吹き出しの追加";
			this.menuPieceAddBalloon.Click += new System.EventHandler(this.menuPieceAddBalloon_Click);

			// 
			// menuPieceRemove
			// 
			this.menuPieceRemove.Index = 1;
			this.menuPieceRemove.Text = "削除";
			this.menuPieceRemove.Click += new System.EventHandler(this.menuPieceRemove_Click);

			// 
			// menuBalloon
			// 
			this.menuBalloon.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuBalEdit, this.menuBalRemove });

			// 
			// menuBalEdit
			// 
			this.menuBalEdit.Index = 0;
			this.menuBalEdit.Text = "編集";
			this.menuBalEdit.Popup += new System.EventHandler(this.menuBalEdit_Popup);
			this.menuBalEdit.Click += new System.EventHandler(this.menuBalEdit_Click);

			// 
			// menuBalRemove
			// 
			this.menuBalRemove.Index = 1;
			this.menuBalRemove.Text = "削除";
			this.menuBalRemove.Popup += new System.EventHandler(this.menuBalRemove_Popup);
			this.menuBalRemove.Click += new System.EventHandler(this.menuBalRemove_Click);

			// 
			// tvSample
			// 
			this.tvSample.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tvSample.Location = new System.Drawing.Point(0, 70);
			this.tvSample.Name = "tvSample";
			((System.Windows.Forms.AxHost)(this.tvSample)).OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("tvSample.OcxState")));
			this.tvSample.Size = new System.Drawing.Size(638, 273);
			this.tvSample.TabIndex = 0;
			this.tvSample.MouseDownEvent += new AxGarleVia._DLanvoTorViewEvents_MouseDownEventHandler(this.tvSample_MouseDownEvent);
			this.tvSample.AfterPieceAdd += new AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEventHandler(this.tvSample_AfterPieceAdd);
			this.tvSample.KeyDownEvent += new AxGarleVia._DLanvoTorViewEvents_KeyDownEventHandler(this.tvSample_KeyDownEvent);

			// 
			// frmBalloon
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(640, 583);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.tvSample, this.picInfo, this.cmdOperation, this.tabOperation, this.lblInfo, this.txtInfo });
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(4, 23);
			this.Name = "frmBalloon";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "タイムビューV3機能紹介 - 吹き出し";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBalloon_KeyDown);
			this.Load += new System.EventHandler(this.frmBalloon_Load);
			this.Closed += new System.EventHandler(this.frmBalloon_Closed);

			this.tabOperation.ResumeLayout(false);
			this._tabOperation_TabPage0.ResumeLayout(false);
			this._tabOperation_TabPage5.ResumeLayout(false);
			this.frPiece.ResumeLayout(false);
			this._tabOperation_TabPage3.ResumeLayout(false);
			this._tabOperation_TabPage2.ResumeLayout(false);
			this._tabOperation_TabPage1.ResumeLayout(false);
			this._tabOperation_TabPage4.ResumeLayout(false);
			this._tabOperation_TabPage6.ResumeLayout(false);
			this._tabOperation_TabPage7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tvSample)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The CheckStateChanged handlers do nothing until Load has built the sample data. Set only
		/// at the end of frmBalloon_Load.
		/// </summary>
		bool m_bFormLoaded = false;	//フォームのロードが正常に行われたか

		//選択中のピース及び吹き出し
		GarleVia.Piece m_piece = null;
		/// <summary>
		/// Current selection. Both stay null until the first click on the chart, and are cleared
		/// again after their piece, or m_bal's balloon, is removed. While they are null, every
		/// handler shows a not-selected message instead of changing anything.
		/// </summary>
		GarleVia.Balloon m_bal = null;

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			// STAThread on Main is needed for hosting the ActiveX chart control.
			Application.Run(new frmBalloon());
		}

		//=========

		private void _cmdFillColor_0_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Steps the fill fore colour through the GetNextColor cycle. The control stores
			// colours as uint, so the value is converted to int for the lookup and back to uint
			// for the write. GetNextColor also writes the new colour's name into _lblFillColor_0,
			// which is why no label line follows.
			if (m_bal == null)
			{
				_lblFillColor_0.Text = "選択されていません";
			}
			else
			{
				// For example, a fore colour of Blue becomes Yellow, and the label then shows that
				// colour's name.
				m_bal.BalloonShape.Fill.ForeColor = Int32ToUInt32(GetNextColor(UInt32ToInt32(m_bal.BalloonShape.Fill.ForeColor), _lblFillColor_0));
			}
		}
		/// <summary>
		/// Same as the fore colour button, applied to Fill.BackColor and _lblFillColor_1. The two
		/// colours step independently, so fore and back can be equal.
		/// </summary>
		private void _cmdFillColor_1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblFillColor_1.Text = "選択されていません";
			}
			else
			{
				m_bal.BalloonShape.Fill.BackColor = Int32ToUInt32(GetNextColor(UInt32ToInt32(m_bal.BalloonShape.Fill.BackColor), _lblFillColor_1));
			}
		}
		/// <summary>
		/// Needs no selection and does not check m_bFormLoaded, so it works even before any balloon
		/// has been clicked.
		/// </summary>
		private void cmdHiddenAll_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Unhides every balloon on every piece. chkHidden keeps its state until the next
			// balloon is selected.
			foreach (GarleVia.Item item in tvSample.Items)
			{
				foreach (GarleVia.Piece piece in item.Pieces)
				{
					// Balloons on pieces whose own Hidden flag is set are included as well. Piece
					// flags are left alone; cmdShowAllPiece_Click clears those.
					foreach (GarleVia.Balloon bal in piece.Balloons)
					{
						bal.Hidden = false;
					}
				}
			}
		}
		/// <summary>
		/// Same three-level walk over items, pieces and balloons as cmdHiddenAll_Click.
		/// chkHitTestTarget keeps its state until the next balloon is selected, even though the
		/// flag of the selected balloon is now set.
		/// </summary>
		private void cmdHitTestTargetAll_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Makes every balloon a hit-test target again, so HitTest in tvSample_MouseDownEvent
			// can find balloons that were excluded.
			foreach (GarleVia.Item item in tvSample.Items)
			{
				foreach (GarleVia.Piece piece in item.Pieces)
				{
					foreach (GarleVia.Balloon bal in piece.Balloons)
					{
						bal.HitTestTarget = true;
					}
				}
			}
		}
		/// <summary>
		/// Line.Style steps Solid, Dash, DashDot, DashDotDot, Dot and Null, then back to Solid.
		/// GetNextLineStyle writes the new style name into lblLine before returning it.
		/// </summary>
		private void cmdLine_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblLine.Text = "選択されていません";
			}
			else
			{
				m_bal.BalloonShape.Line.Style = GetNextLineStyle(m_bal.BalloonShape.Line.Style, lblLine);
			}
		}
		/// <summary>
		/// Raised both by the user and by SelectBalloon when it copies the balloon's Bold flag into
		/// the box. In the second case the same value is written back to the balloon.
		/// </summary>
		private void chkFontBold_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Blocks changes until the sample data exists. m_bFormLoaded becomes true only as the
			// last step of frmBalloon_Load.
			if (!m_bFormLoaded)
				return;

			// With no balloon, the box is forced back to Indeterminate. That raises this handler
			// once more, which takes the same branch and leaves the state as it is. With a
			// balloon, any state other than Checked, Indeterminate included, clears the flag.
			if (m_bal == null)
			{
				chkFontBold.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (chkFontBold.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				m_bal.Caption.Font.Bold = true;
			}
			else
			{
				m_bal.Caption.Font.Bold = false;
			}
		}

		/// <summary>
		/// Same three-way rule as the Bold box, applied to Caption.Font.Italic. Without a balloon
		/// the box returns to Indeterminate; with one, only Checked sets the flag.
		/// </summary>
		private void chkFontItalic_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!m_bFormLoaded)
				return;

			if (m_bal == null)
			{
				chkFontItalic.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (chkFontItalic.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				m_bal.Caption.Font.Italic = true;
			}
			else
			{
				m_bal.Caption.Font.Italic = false;
			}
		}

		/// <summary>
		/// Same rule again for Caption.Font.Strikethrough. A second raise caused by forcing
		/// Indeterminate takes the null branch and changes nothing further.
		/// </summary>
		private void chkFontStrikethrough_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!m_bFormLoaded)
				return;

			if (m_bal == null)
			{
				chkFontStrikethrough.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (chkFontStrikethrough.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				m_bal.Caption.Font.Strikethrough = true;
			}
			else
			{
				m_bal.Caption.Font.Strikethrough = false;
			}
		}

		/// <summary>
		/// Same rule for Caption.Font.Underline. Its state is refreshed from the balloon each time
		/// SelectBalloon runs.
		/// </summary>
		private void chkFontUnderline_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!m_bFormLoaded)
				return;

			if (m_bal == null)
			{
				chkFontUnderline.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (chkFontUnderline.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				m_bal.Caption.Font.Underline = true;
			}
			else
			{
				m_bal.Caption.Font.Underline = false;
			}
		}
		/// <summary>
		/// Applies the rule to m_bal.Hidden. Checking the box hides the selected balloon, which
		/// remains m_bal, so it can still be unhidden here or through cmdHiddenAll_Click.
		/// </summary>
		private void chkHidden_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!m_bFormLoaded)
				return;

			if (m_bal == null)
			{
				chkHidden.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (chkHidden.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				m_bal.Hidden = true;
			}
			else
			{
				m_bal.Hidden = false;
			}
		}
		/// <summary>
		/// Applies the rule to m_bal.HitTestTarget. With the flag cleared, HitTest in
		/// tvSample_MouseDownEvent no longer finds this balloon, and m_bal keeps pointing at it
		/// until another balloon is clicked; cmdHitTestTargetAll_Click sets the flag on every
		/// balloon again.
		/// </summary>
		private void chkHitTestTarget_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!m_bFormLoaded)
				return;

			if (m_bal == null)
			{
				chkHitTestTarget.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (chkHitTestTarget.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				m_bal.HitTestTarget = true;
			}
			else
			{
				m_bal.HitTestTarget = false;
			}
		}
		/// <summary>
		/// Raised by the user, by SelectPiece when it mirrors the piece flag, and by
		/// cmdShowAllPiece_Click when it sets the box to Unchecked.
		/// </summary>
		private void chkPieceHidden_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!m_bFormLoaded)
				return;

			// Same rule as the balloon check boxes, applied to the selected piece.
			if (m_piece == null)
			{
				chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (chkPieceHidden.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				m_piece.Hidden = true;
			}
			else
			{
				m_piece.Hidden = false;
			}
		}

		/// <summary>
		/// Same rule for Caption.WordWrap, the last flag that SelectBalloon copies into a check
		/// box.
		/// </summary>
		private void chkCaptionWordwrap_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!m_bFormLoaded)
				return;

			if (m_bal == null)
			{
				chkCaptionWordwrap.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (chkCaptionWordwrap.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				m_bal.Caption.WordWrap = true;
			}
			else
			{
				m_bal.Caption.WordWrap = false;
			}
		}
		/// <summary>
		/// AnchorPoint values written by SetBalloonPlace are 0, 50 or 100 on each axis. So from a
		/// freshly placed X of 50 the clicks give 75, then 100, then 125, which restarts at 0.
		/// </summary>
		private void _cmdAnchorPoint_0_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblAnchotPoint_0.Text = "選択されていません";
			}
			else
			{
				// Read from the control each time, so a value changed by another handler, such as
				// SetBalloonPlace after an edit, is the starting point.
				float fVal = m_bal.AnchorPoint.X;
				fVal += 25;
				// Cycles 0, 25, 50, 75, 100, then back to 0. A value that is not a multiple of 25
				// steps on from where it is until it passes 100.
				if (fVal > 100)
				{
					fVal = 0;
				}

				m_bal.AnchorPoint.X = fVal;
				// The label shows the computed value rather than reading the property back.
				_lblAnchotPoint_0.Text = fVal.ToString();
			}
		}

		/// <summary>
		/// Same 25-step cycle on AnchorPoint.Y. From 100 the next click gives 125, which is over
		/// 100 and restarts at 0.
		/// </summary>
		private void _cmdAnchorPoint_1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblAnchotPoint_1.Text = "選択されていません";
			}
			else
			{
				float fVal = m_bal.AnchorPoint.Y;
				fVal += 25;
				if (fVal > 100)
				{
					fVal = 0;
				}

				m_bal.AnchorPoint.Y = fVal;
				_lblAnchotPoint_1.Text = fVal.ToString();
			}
		}

		/// <summary>
		/// SetBalloonPlace never writes AnchorRelPoint, so the first click steps from whatever
		/// value the control gave the new balloon. The full cycle from -560 to 560 holds 17 values.
		/// </summary>
		private void _cmdAnchorRelPoint_0_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblAnchorRelPoint_0.Text = "選択されていません";
			}
			else
			{
				float fVal = m_bal.AnchorRelPoint.X;
				fVal += 70;
				// Steps of 70 from -560 to 560. The step after 560 would be 630, so the value
				// restarts at -560.
				if (fVal > 560)
				{
					fVal = -560;
				}

				m_bal.AnchorRelPoint.X = fVal;
				_lblAnchorRelPoint_0.Text = fVal.ToString();
			}
		}

		/// <summary>
		/// Same 70-step cycle on AnchorRelPoint.Y. For example, 490 gives 560, which is kept
		/// because only values above 560 restart.
		/// </summary>
		private void _cmdAnchorRelPoint_1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblAnchorRelPoint_1.Text = "選択されていません";
			}
			else
			{
				float fVal = m_bal.AnchorRelPoint.Y;
				fVal += 70;
				if (fVal > 560)
				{
					fVal = -560;
				}

				m_bal.AnchorRelPoint.Y = fVal;
				_lblAnchorRelPoint_1.Text = fVal.ToString();
			}
		}

		/// <summary>
		/// Size of the base of the beak connection, stepped in a range chosen by the current
		/// BeakBaseStyle.
		/// </summary>
		private void cmdBeakBase_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblBeakBase.Text = "選択されていません";
			}
			else
			{
				float fVal = 0f;
				float fStep = 0f;
				float fTmpMax = 0f;
				float fTmpOut = 0f;

				// Each style has its own step and upper limit. Continer steps by 100 up to 1000
				// and restarts at 100. Percent steps by 10 up to 100 and restarts at 10. Any other
				// style leaves all three at 0, so a positive value drops to 0.
				switch (m_bal.BalloonShape.BeakBaseStyle)
				{
					case GarleVia.TivBalShapeBeakBaseStyle.tivBalShapeBeakBaseStyleContiner:
						//%のときは、コンテナーのサイズに対する%になる
						fStep = 100;
						fTmpMax = 1000;
						fTmpOut = 100;
						break;
					case GarleVia.TivBalShapeBeakBaseStyle.tivBalShapeBeakBaseStylePercent:
						fStep = 10;
						fTmpMax = 100;
						fTmpOut = 10;
						break;
				}
				// The value survives a style change. After switching from Continer to Percent, a
				// base of 500 gives 510, which is over 100 and restarts at 10.
				fVal = m_bal.BalloonShape.BeakBase;
				// Example with Percent: 90 becomes 100, which is not above the limit and stays;
				// the next click gives 110 and restarts at 10. With Continer, 1000 stays and 1100
				// restarts at 100.
				fVal += fStep;
				if (fVal > fTmpMax)
				{
					fVal = fTmpOut;
				}
				// Convert.ToInt16 rounds the float to the nearest short. Every value reached here
				// is a whole number within that range.
				m_bal.BalloonShape.BeakBase = System.Convert.ToInt16(fVal);
				// The label reads the stored value back from the control rather than showing fVal.
				lblBeakBase.Text = m_bal.BalloonShape.BeakBase.ToString();
			}
		}
		/// <summary>
		/// Toggles between Continer and Percent. Any other style is left as it is, and its label
		/// goes empty through GetBeakBaseStyleName. The current BeakBase number is kept.
		/// </summary>
		private void cmdBeakBaseStyle_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblBeakBaseStyle.Text = "選択されていません";
			}
			else
			{
				switch (m_bal.BalloonShape.BeakBaseStyle)
				{
					case GarleVia.TivBalShapeBeakBaseStyle.tivBalShapeBeakBaseStyleContiner:
						//%のときは、コンテナーのサイズに対する%になる
						m_bal.BalloonShape.BeakBaseStyle = GarleVia.TivBalShapeBeakBaseStyle.tivBalShapeBeakBaseStylePercent;
						break;
					case GarleVia.TivBalShapeBeakBaseStyle.tivBalShapeBeakBaseStylePercent:
						m_bal.BalloonShape.BeakBaseStyle = GarleVia.TivBalShapeBeakBaseStyle.tivBalShapeBeakBaseStyleContiner;
						break;
				}
				lblBeakBaseStyle.Text = GetBeakBaseStyleName(m_bal.BalloonShape.BeakBaseStyle);
			}
		}
		/// <summary>
		/// Caption.Color steps through the same GetNextColor cycle as the fill colours, converted
		/// to int and back in the same way. GetNextColor writes lblCaptionColor.
		/// </summary>
		private void cmdCaptionColor_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblCaptionColor.Text = "選択されていません";
			}
			else
			{
				m_bal.Caption.Color = Int32ToUInt32(GetNextColor(UInt32ToInt32(m_bal.Caption.Color), lblCaptionColor));
			}
		}
		/// <summary>
		/// Corner diameter of the balloon, stepped in a range chosen by CornerDiameterStyle.
		/// </summary>
		private void cmdDiameter_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblDimaeter.Text = "選択されていません";
			}
			else
			{
				float fVal = 0f;
				float fStep = 0f;
				float fTmpMax = 0f;
				float fTmpOut = 0f;

				// Same steps and limits as the beak base: 100 to 1000 for Continer, 10 to 100 for
				// Percent.
				switch (m_bal.BalloonShape.CornerDiameterStyle)
				{
					case GarleVia.TivBalShapeCorDiaStyle.tivBalShapeCorDiaStyleContiner:
						//%のときは、コンテナーのサイズに対する%になる
						fStep = 100;
						fTmpMax = 1000;
						fTmpOut = 100;
						break;
					case GarleVia.TivBalShapeCorDiaStyle.tivBalShapeCorDiaStylePercent:
						fStep = 10;
						fTmpMax = 100;
						fTmpOut = 10;
						break;
				}

				// Example with Continer: 900 becomes 1000 and stays, the next click gives 1100 and
				// restarts at 100. With an unlisted style the step and limit are both 0, so any
				// positive diameter becomes 0.
				fVal = m_bal.BalloonShape.CornerDiameter;
				fVal += fStep;
				if (fVal > fTmpMax)
				{
					fVal = fTmpOut;
				}

				// Rounded to a short in the same way as BeakBase. The label then reads the stored
				// value back.
				m_bal.BalloonShape.CornerDiameter = System.Convert.ToInt16(fVal);
				lblDimaeter.Text = m_bal.BalloonShape.CornerDiameter.ToString();
			}
		}
		private void cmdDiameterStyle_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblDimaeterStyle.Text = "選択されていません";
			}
			else
			{
				// Only the style changes. CornerDiameter keeps its number, and the next
				// cmdDiameter click brings it into the new range.
				switch (m_bal.BalloonShape.CornerDiameterStyle)
				{
					case GarleVia.TivBalShapeCorDiaStyle.tivBalShapeCorDiaStyleContiner:
						m_bal.BalloonShape.CornerDiameterStyle = GarleVia.TivBalShapeCorDiaStyle.tivBalShapeCorDiaStylePercent;
						break;
					case GarleVia.TivBalShapeCorDiaStyle.tivBalShapeCorDiaStylePercent:
						m_bal.BalloonShape.CornerDiameterStyle = GarleVia.TivBalShapeCorDiaStyle.tivBalShapeCorDiaStyleContiner;
						break;
				}
				// An unlisted style is left unchanged by the switch and shows an empty label.
				lblDimaeterStyle.Text = GetCornerDiameterStyleName(m_bal.BalloonShape.CornerDiameterStyle);
			}
		}
		/// <summary>
		/// Fill.Pattern steps through the twenty patterns listed in GetNextFillPattern, in listing
		/// order rather than by density. lblFill is written inside that call.
		/// </summary>
		private void cmdFill_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblFill.Text = "選択されていません";
			}
			else
			{
				m_bal.BalloonShape.Fill.Pattern = GetNextFillPattern(m_bal.BalloonShape.Fill.Pattern, lblFill);
			}
		}
		/// <summary>
		/// Five font names form a ring in which each case names its successor. The switch compares
		/// exact strings, so a name that differs in any character, including character width or
		/// spacing, matches no case.
		/// </summary>
		private void cmdFontName_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblFontName.Text = "選択されていません";
			}
			else
			{
				// A name outside these five is left unchanged, and the label only shows the
				// current name.
				switch (m_bal.Caption.Font.Name)
				{
					case "ＭＳ Ｐゴシック":
						m_bal.Caption.Font.Name = "ＭＳ Ｐ明朝";
						break;
					case "ＭＳ Ｐ明朝":
						m_bal.Caption.Font.Name = "MS UI Gothic";
						break;
					case "MS UI Gothic":
						m_bal.Caption.Font.Name = "ＭＳ ゴシック";
						break;
					case "ＭＳ ゴシック":
						m_bal.Caption.Font.Name = "ＭＳ 明朝";
						break;
					case "ＭＳ 明朝":
						m_bal.Caption.Font.Name = "ＭＳ Ｐゴシック";
						break;
				}
				// Shows the name read back from the control, which is the old name when no case
				// matched.
				lblFontName.Text = m_bal.Caption.Font.Name;
			}
		}
		private void cmdFontSize_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblFontSize.Text = "選択されていません";
			}
			else
			{
				// Snaps any size into the cycle 10, 12, 14, 20, 24. A size of 13 goes to 14, and
				// anything from 24 up restarts at 10.
				if (m_bal.Caption.Font.Size < 12)
				{
					// Sizes below 12, such as 10 or 11.5, all become 12.
					m_bal.Caption.Font.Size = 12;
				}
				else if ((m_bal.Caption.Font.Size >= 12) && (m_bal.Caption.Font.Size < 14))
				{
					m_bal.Caption.Font.Size = 14;
				}
				else if ((m_bal.Caption.Font.Size >= 14) && (m_bal.Caption.Font.Size < 20))
				{
					m_bal.Caption.Font.Size = 20;
				}
				else if ((m_bal.Caption.Font.Size >= 20) && (m_bal.Caption.Font.Size < 24))
				{
					m_bal.Caption.Font.Size = 24;
				}
				else
				{
					// Reached for every size of 24 or more, so a very large size drops straight to
					// 10.
					m_bal.Caption.Font.Size = 10;
				}
				lblFontSize.Text = m_bal.Caption.Font.Size.ToString();
			}
		}
		/// <summary>
		/// Cycles Center, Left, Right and back to Center. An alignment outside these three is left
		/// unchanged, and GetCaptionHorAlignName gives an empty label for it.
		/// </summary>
		private void cmdCaptionHorAlign_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblCaptionHorAlign.Text = "選択されていません";
			}
			else
			{
				switch (m_bal.Caption.HorAlign)
				{
					case GarleVia.TivTextHorAlign.tivTextHorAlignCenter:
						m_bal.Caption.HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignLeft;
						break;
					case GarleVia.TivTextHorAlign.tivTextHorAlignLeft:
						m_bal.Caption.HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignRight;
						break;
					case GarleVia.TivTextHorAlign.tivTextHorAlignRight:
						m_bal.Caption.HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignCenter;
						break;
				}
				lblCaptionHorAlign.Text = GetCaptionHorAlignName(m_bal.Caption.HorAlign);
			}
		}
		private void cmdPosBaseTime_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			if (m_bal == null)
			{
				lblPosBaseTime.Text = "選択されていません";
			}
			else
			{
				// fConvDate carries the candidate time as an OLE date, while typTmpDat1 is reused
				// to hold the current time.
				double fConvDate;
				DateTime typTmpDat1;
				// Moves the base time one hour later. Times pass through OLE Automation dates,
				// whose unit is one day, so adding 1 below means 24 hours. Once the result is more
				// than a day after now, it restarts at the current time.
				typTmpDat1 = System.Convert.ToDateTime(m_bal.PosBaseTime);
				typTmpDat1 = typTmpDat1.AddHours(1);
				fConvDate = typTmpDat1.ToOADate();
				typTmpDat1 = DateTime.Now;
				// Example: with the current time at 10:00 and a base time of 09:30 tomorrow, one
				// more hour gives 10:30 tomorrow. That is later than 10:00 tomorrow, so the base
				// time becomes the current time.
				if (DateTime.FromOADate(fConvDate) > DateTime.FromOADate(typTmpDat1.ToOADate() + 1))
				{
					// DateTime.Now is read a second time, so the stored time is the moment of this
					// branch, not the one used in the comparison.
					typTmpDat1 = DateTime.Now;
					fConvDate = typTmpDat1.ToOADate();
				}

				m_bal.PosBaseTime = DateTime.FromOADate(fConvDate);
				// Shows the stored base time read back from the control, in the current culture's
				// default date format.
				lblPosBaseTime.Text = m_bal.PosBaseTime.ToString();
			}
		}


		/// <summary>
		/// PosRelPoint.X values from SetBalloonPlace are -140, -20 and 112. From -20 the steps go
		/// -6, 8 and on up to 134; the next one, 148, is over 140 and restarts at -238.
		/// </summary>
		private void _cmdPosRelPoint_0_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblPosRelPoint_0.Text = "選択されていません";
			}
			else
			{
				float fVal = m_bal.PosRelPoint.X;
				fVal += 14;
				// Steps of 14. From -238, the 27th step reaches 140 exactly, and the next one,
				// 154, restarts at -238.
				if (fVal > 140)
				{
					fVal = -238;
				}

				m_bal.PosRelPoint.X = fVal;
				_lblPosRelPoint_0.Text = fVal.ToString();
			}
		}

		/// <summary>
		/// PosRelPoint.Y values from SetBalloonPlace are -14, 70, -20 and -98. From -20 the steps
		/// reach 134, and 148 restarts at -112.
		/// </summary>
		private void _cmdPosRelPoint_1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblPosRelPoint_1.Text = "選択されていません";
			}
			else
			{
				float fVal = m_bal.PosRelPoint.Y;
				fVal += 14;
				// Same step. From -112, the 18th step reaches 140 before the value restarts.
				if (fVal > 140)
				{
					fVal = -112;
				}

				m_bal.PosRelPoint.Y = fVal;
				_lblPosRelPoint_1.Text = fVal.ToString();
			}
		}
		private void cmdShape_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblShape.Text = "選択されていません";
			}
			else
			{
				// Cycles Rect, RoundRect, Null. Any other value is left as it is.
				switch (m_bal.BalloonShape.Shape)
				{
					case GarleVia.TivBalloonShape.tivBalloonShapeRect:
						m_bal.BalloonShape.Shape = GarleVia.TivBalloonShape.tivBalloonShapeRoundRect;
						break;
					case GarleVia.TivBalloonShape.tivBalloonShapeRoundRect:
						m_bal.BalloonShape.Shape = GarleVia.TivBalloonShape.tivBalloonShapeNull;
						break;
					case GarleVia.TivBalloonShape.tivBalloonShapeNull:
						m_bal.BalloonShape.Shape = GarleVia.TivBalloonShape.tivBalloonShapeRect;
						break;
				}
				// GetShapeName gives an empty label when the shape was not one of the three cycled
				// values.
				lblShape.Text = GetShapeName(m_bal.BalloonShape.Shape);
			}
		}

		/// <summary>
		/// Width button. The shared stepping lives in cmdSize_Click, which uses m_bal without
		/// checking it, so the null test here must come first.
		/// </summary>
		private void _cmdSize_0_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblSize_0.Text = "選択されていません";
			}
			else
			{
				cmdSize_Click(0);
			}
		}

		/// <summary>
		/// Height button. Index 1 makes cmdSize_Click use half of the style's limit and half of its
		/// restart value.
		/// </summary>
		private void _cmdSize_1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblSize_1.Text = "選択されていません";
			}
			else
			{
				cmdSize_Click(1);
			}
		}
		/// <summary>
		/// Steps the width (index 0) or the height (index 1) of m_bal. m_bal must not be null; the
		/// callers check it. Char style steps by 2 and restarts at 8 once above 16. Continer steps
		/// by 200 and restarts at 1600 once above 3200. Height uses half the limit and half the
		/// restart value, so in Char style it restarts at 4 after passing 8.
		/// </summary>
		private void cmdSize_Click(int index)
		{
			// All four start at 0, so an unlisted size style gives no step, a limit of 0 and a
			// restart value of 0.
			float fVal = 0f;
			float fStep = 0f;
			float fTmpMax = 0f;
			float fTmpOut = 0f;

			// Any other size style leaves all limits at 0, so a positive size drops to 0.
			switch (m_bal.BalloonShape.SizeStyle)
			{
				case GarleVia.TivBalShapeSizeStyle.tivBalShapeSizeStyleChar:
					//文字サイズに対する大きさ
					fStep = 2;
					fTmpMax = 16;
					fTmpOut = 8;
					break;
				case GarleVia.TivBalShapeSizeStyle.tivBalShapeSizeStyleContiner:
					//ContinerのProperty参照
					fStep = 200;
					fTmpMax = 3200;
					fTmpOut = 1600;
					break;
			}
			if (index == 0)
			{
				// Example with Char: a width of 14 becomes 16 and stays; the next click gives 18,
				// which is over 16 and restarts at 8.
				fVal = m_bal.BalloonShape.Width;
				fVal += fStep;
				if (fVal > fTmpMax)
				{
					fVal = fTmpOut;
				}
				// Stored as a float directly, without the rounding to short used for BeakBase and
				// CornerDiameter.
				m_bal.BalloonShape.Width = fVal;
				_lblSize_0.Text = m_bal.BalloonShape.Width.ToString();
			}
			else
			{
				fVal = m_bal.BalloonShape.Height;
				fVal += fStep;
				// Example with Continer: the height limit is 1600 and the restart value 800, so
				// 1500 becomes 1700 and restarts at 800.
				if (fVal > fTmpMax / 2)
				{
					fVal = fTmpOut / 2;
				}
				m_bal.BalloonShape.Height = fVal;
				_lblSize_1.Text = m_bal.BalloonShape.Height.ToString();
			}
		}
		/// <summary>
		/// Toggles SizeStyle between Char and Continer. A style outside the two leaves both the
		/// property and lblSizeStyle unchanged, since the label is written only inside the cases.
		/// </summary>
		private void cmdSizeStyle_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblSizeStyle.Text = "選択されていません";
			}
			else
			{

				// Toggles between the two styles. Width and Height keep their numbers; the next
				// size click brings them into the new range. For example, 1600 in Continer becomes
				// 8 after one click in Char.
				switch (m_bal.BalloonShape.SizeStyle)
				{
					case GarleVia.TivBalShapeSizeStyle.tivBalShapeSizeStyleChar:
						m_bal.BalloonShape.SizeStyle = GarleVia.TivBalShapeSizeStyle.tivBalShapeSizeStyleContiner;
						// Written as literal text here, while the other branch goes through
						// GetSizeStyleName. Both give the same enum name.
						lblSizeStyle.Text = "tivBalShapeSizeStyleContiner";
						break;
					case GarleVia.TivBalShapeSizeStyle.tivBalShapeSizeStyleContiner:
						m_bal.BalloonShape.SizeStyle = GarleVia.TivBalShapeSizeStyle.tivBalShapeSizeStyleChar;
						lblSizeStyle.Text = GetSizeStyleName(m_bal.BalloonShape.SizeStyle);
						break;
				}
			}
		}
		/// <summary>
		/// Toggles PosStyle between FromPiece and FromItem. Other styles are left as they are and
		/// give an empty label.
		/// </summary>
		private void cmdPosStyle_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblPosStyle.Text = "選択されていません";
			}
			else
			{
				switch (m_bal.PosStyle)
				{
					case GarleVia.TivBalloonPosStyle.tivBalloonPosStyleFromPiece:
						m_bal.PosStyle = GarleVia.TivBalloonPosStyle.tivBalloonPosStyleFromItem;
						break;
					case GarleVia.TivBalloonPosStyle.tivBalloonPosStyleFromItem:
						m_bal.PosStyle = GarleVia.TivBalloonPosStyle.tivBalloonPosStyleFromPiece;
						break;
				}
				lblPosStyle.Text = GetPosStyleName(m_bal.PosStyle);
			}
		}
		/// <summary>
		/// Cycles Center, Top, Bottom and back to Center. Other values are left as they are and
		/// give an empty label.
		/// </summary>
		private void cmdCaptionVerAlign_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblCaptionVerAlign.Text = "選択されていません";
			}
			else
			{
				switch (m_bal.Caption.VerAlign)
				{
					case GarleVia.TivTextVerAlign.tivTextVerAlignCenter:
						m_bal.Caption.VerAlign = GarleVia.TivTextVerAlign.tivTextVerAlignTop;
						break;
					case GarleVia.TivTextVerAlign.tivTextVerAlignTop:
						m_bal.Caption.VerAlign = GarleVia.TivTextVerAlign.tivTextVerAlignBottom;
						break;
					case GarleVia.TivTextVerAlign.tivTextVerAlignBottom:
						m_bal.Caption.VerAlign = GarleVia.TivTextVerAlign.tivTextVerAlignCenter;
						break;
				}
				lblCaptionVerAlign.Text = GetCaptionVerAlignName(m_bal.Caption.VerAlign);
			}
		}
		/// <summary>
		/// Cycles the connection shape Beak, Line, Null and back to Beak. A shape outside the three
		/// is left as it is and shows an empty label.
		/// </summary>
		private void cmdConnection_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblConnection.Text = "選択されていません";
			}
			else
			{
				switch (m_bal.BalloonShape.ConnectionShape)
				{
					case GarleVia.TivBalShapeConShape.tivBalShapeConShapeBeak:
						m_bal.BalloonShape.ConnectionShape = GarleVia.TivBalShapeConShape.tivBalShapeConShapeLine;
						break;
					case GarleVia.TivBalShapeConShape.tivBalShapeConShapeLine:
						m_bal.BalloonShape.ConnectionShape = GarleVia.TivBalShapeConShape.tivBalShapeConShapeNull;
						break;
					case GarleVia.TivBalShapeConShape.tivBalShapeConShapeNull:
						m_bal.BalloonShape.ConnectionShape = GarleVia.TivBalShapeConShape.tivBalShapeConShapeBeak;
						break;
				}
				lblConnection.Text = GetConnectionName(m_bal.BalloonShape.ConnectionShape);
			}
		}
		/// <summary>
		/// Neither AddBalloon nor SetBalloonPlace sets this width, so the first click steps from
		/// the control's own value. For example, 420 gives 520, which is over 500 and restarts at
		/// 45.
		/// </summary>
		private void cmdHitTestWidth_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblHitTestWidth.Text = "選択されていません";
			}
			else
			{
				float fVal = m_bal.BalloonShape.ConnectionHitTestWidth;
				fVal += 100;
				// Cycles 45, 145, 245, 345, 445. The next value, 545, is over 500 and restarts at
				// 45.
				if (fVal > 500)
				{
					fVal = 45;
				}
				m_bal.BalloonShape.ConnectionHitTestWidth = fVal;
				lblHitTestWidth.Text = fVal.ToString();
			}
		}

		/// <summary>
		/// The result is taken at the moment of the click. SelectBalloon does not fill this label,
		/// and it is not refreshed when chkHidden or chkPieceHidden changes.
		/// </summary>
		private void cmdIsVisible_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblIsVisible.Text = "選択されていません";
			}
			else
			{
				// Only reports IsVisible; it changes nothing.
				lblIsVisible.Text = m_bal.IsVisible().ToString();
			}
		}
		/// <summary>
		/// Real line colour of m_bal, saved by SelectBalloon before the red outline is painted and
		/// written back to that balloon when another one is selected. It starts at 0 and has no
		/// meaning while m_bal is null.
		/// </summary>
		private uint m_PrevBalloonLineColor = 0;
		/// <summary>
		/// After this click the balloon on screen keeps the new colour, so its red selection mark
		/// is gone until the balloon is selected again.
		/// </summary>
		private void cmdLineColor_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				lblLineColor.Text = "選択されていません";
			}
			else
			{
				// The selected balloon shows red as its selection mark. So the first click on a
				// freshly selected balloon always gives Lime, the successor of Red.
				m_bal.BalloonShape.Line.Color = Int32ToUInt32(GetNextColor(UInt32ToInt32(m_bal.BalloonShape.Line.Color), lblLineColor));
				// Recorded so that the colour chosen here, not the one from before selection, is
				// restored when another balloon is selected.
				m_PrevBalloonLineColor = m_bal.BalloonShape.Line.Color;
			}
		}
		/// <summary>
		/// Left margin. Each of the four margin buttons passes its own index, 0 to 3, to
		/// cmdCaptionMargin_Click, which updates the matching label.
		/// </summary>
		private void _cmdCaptionMargin_0_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblCaptionMargin_0.Text = "選択されていません";
			}
			else
			{
				cmdCaptionMargin_Click(0);
			}
		}

		/// <summary>
		/// Top margin, index 1. It has its own restart value inside cmdCaptionMargin_Click.
		/// </summary>
		private void _cmdCaptionMargin_1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblCaptionMargin_1.Text = "選択されていません";
			}
			else
			{
				cmdCaptionMargin_Click(1);
			}
		}

		/// <summary>
		/// Right margin, index 2. It uses the same -21 to 21 cycle as the left margin.
		/// </summary>
		private void _cmdCaptionMargin_2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblCaptionMargin_2.Text = "選択されていません";
			}
			else
			{
				cmdCaptionMargin_Click(2);
			}
		}

		/// <summary>
		/// Bottom margin, index 3. It uses the same -21 to 21 cycle as the left margin.
		/// </summary>
		private void _cmdCaptionMargin_3_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (m_bal == null)
			{
				_lblCaptionMargin_3.Text = "選択されていません";
			}
			else
			{
				cmdCaptionMargin_Click(3);
			}
		}
		/// <summary>
		/// Steps one caption margin by 3. Index 0 to 3 selects left, top, right and bottom, and
		/// m_bal must not be null. Left, right and bottom cycle from -21 to 21. Top restarts at
		/// -12, from where 11 steps reach 21 and the next one, 24, restarts.
		/// </summary>
		private void cmdCaptionMargin_Click(int index)
		{
			switch (index)
			{
				case 0:
				{
					// Example: from 0 the clicks give 3, 6 and on up to 21, then 24 restarts at
					// -21. The cycle from -21 to 21 holds 15 values.
					float fVal = m_bal.Caption.MarginLeft;
					fVal += 3;
					if (fVal > 21)
					{
						fVal = -21;
					}
					m_bal.Caption.MarginLeft = fVal;
					// The label reads the margin back from the control. Each of the four cases
					// does the same for its own margin.
					_lblCaptionMargin_0.Text = m_bal.Caption.MarginLeft.ToString();
					break;
				}
				case 1:
				{
					float fVal = m_bal.Caption.MarginTop;
					fVal += 3;
					if (fVal > 21)
					{
						fVal = -12;
					}
					m_bal.Caption.MarginTop = fVal;
					_lblCaptionMargin_1.Text = m_bal.Caption.MarginTop.ToString();
					break;
				}
				case 2:
				{
					float fVal = m_bal.Caption.MarginRight;
					fVal += 3;
					if (fVal > 21)
					{
						fVal = -21;
					}
					m_bal.Caption.MarginRight = fVal;
					_lblCaptionMargin_2.Text = m_bal.Caption.MarginRight.ToString();
					break;
				}
				case 3:
				{
					float fVal = m_bal.Caption.MarginBottom;
					fVal += 3;
					if (fVal > 21)
					{
						fVal = -21;
					}
					m_bal.Caption.MarginBottom = fVal;
					_lblCaptionMargin_3.Text = m_bal.Caption.MarginBottom.ToString();
					break;
				}
			}
		}

		/// <summary>
		/// Closing the window raises Closed, where frmBalloon_Closed drops the selection
		/// references.
		/// </summary>
		private void cmdOperation_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Close();
		}
		private void cmdPrint_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			GarleVia.PrintInfo typPInfo = new GarleVia.PrintInfo();

			// The preview starts at the moment of the click, so repeated previews cover different
			// periods.
			typPInfo.StartTime = DateTime.Now;
			// OLE Automation dates count in days, so the preview covers now to the same time
			// tomorrow on A4.
			typPInfo.FinishTime = DateTime.FromOADate(DateTime.Now.ToOADate() + 1);
			// Index and column fields are set to fixed values and are not derived from the chart's
			// contents.
			typPInfo.StartIndex = 0;
			typPInfo.FinishIndex = 0;
			typPInfo.StartColumn = -1;
			typPInfo.FinishColumn = -1;
			typPInfo.PaperSize = GarleVia.TivPaperSize.tivPaperA4;
			// Passes the filled structure to the control's PrintPreview. The chart data itself is
			// not changed.
			tvSample.PrintPreview(typPInfo);
		}
		private void cmdSaveFile_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// ランダムエラー回避対策
			// SaveFileメソッドでランダムにエラー発生＆
			// 画像が壊れたデータになる事がある問題への
			// 対策
			try
			{
				// The dialog is pre-filled with a file name in the application folder. Nothing is
				// saved unless its OK flag is set. Any exception is shown as a message instead of
				// ending the program.
				frmSaveFile frmSave = new frmSaveFile();
				// The default path is the program's folder plus a fixed base name with no
				// extension. The user can edit the text box before confirming, and tvSave reads
				// whatever text it holds afterwards.
				frmSave.txtSaveFile.Text = Application.StartupPath + "\\吹き出しイメージ保存";
				frmSave.ShowDialog();
				// frmSaveFile ends by hiding, and Mono gives this window its input back only when a
				// dialog closes.
				Enabled = true;

				// m_bOK is read after ShowDialog has returned, so it reflects how the dialog was
				// left.
				if (frmSave.m_bOK == true)
				{
					tvSave(frmSave);
				}
				frmSave.Dispose();
			}
			catch (Exception ex)
			{
                // Shows only the exception text, with no title or icon.
                MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Path, format and extra info all come from the confirmed dialog.
		/// </summary>
		private void tvSave(frmSaveFile frmSave)
		{
			tvSample.SaveFile(frmSave.txtSaveFile.Text, frmSave.m_fmtType, frmSave.m_info);
		}
		private void cmdShowAllPiece_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			foreach (GarleVia.Item item in tvSample.Items)
			{
				foreach (GarleVia.Piece piece in item.Pieces)
				{
					// Balloon Hidden flags are not touched here; cmdHiddenAll_Click clears those.
					piece.Hidden = false;
				}
			}
			// Raises chkPieceHidden_CheckStateChanged. With a selected piece, that handler clears
			// Hidden again; with none, it turns the box back to Indeterminate.
			chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Unchecked;
		}
		/// <summary>
		/// KeyPreview is on, so Shift+PageUp and Shift+PageDown switch tabs even while a child
		/// control has focus.
		/// </summary>
		private void frmBalloon_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			// Keys.Prior and Keys.Next are the PageUp and PageDown keys. The event is not marked
			// handled, so the focused control still receives the key afterwards.
			switch (eventArgs.KeyCode)
			{
				case System.Windows.Forms.Keys.Prior:
				{
					if (eventArgs.Shift)
					{
						// Steps follow the order in which pages were added to tabOperation, not
						// the numbers in the page names. They stop at the first and last page
						// without wrapping.
						int index = tabOperation.SelectedIndex - 1;
						// From the first page the index becomes -1, and the selection stays where
						// it is.
						if (index >= 0)
						{
							tabOperation.SelectedIndex = index;
						}
					}
					break;
				}
				case System.Windows.Forms.Keys.Next:
				{
					if (eventArgs.Shift)
					{
						int index = tabOperation.SelectedIndex + 1;
						// tabOperation holds eight pages, so from the last page the index would be
						// 8, which fails this test.
						if (index < tabOperation.TabPages.Count)
						{
							tabOperation.SelectedIndex = index;
						}
					}
					break;
				}
			}
		}
		private void frmBalloon_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			//サンプルデータを用意する
			for (int i = 1; i <= 8; i++)
			{
				// Each pass adds an odd row from template 1 and an even row from template 2,
				// giving 16 rows labelled 1 to 16.
				GarleVia.Item typTmpI = tvSample.Items.AddFromTemplate(1, null);
				// Cells.Item(1) receives the row label: the row number followed by a fixed suffix,
				// built by string concatenation.
				typTmpI.Cells.Item(1).Value = (i * 2 - 1) + "行目";
				typTmpI = tvSample.Items.AddFromTemplate(2, null);
				typTmpI.Cells.Item(1).Value = (i * 2) + "行目";
			}
			// Two sample pieces, each 3 hours long: this one starts 8 hours from now, the next one
			// 15 hours from now.
			GarleVia.Piece typTmpP = tvSample.Items.Item(4).Pieces.AddFromTemplate(1);
			// Uses Items.Item(4) and later Items.Item(5), two of the rows just added, so the rows
			// must exist before this line.
			typTmpP.Start = DateTime.Now.AddHours(8);
			// Start is read back from the piece and converted to a DateTime before three hours are
			// added.
			typTmpP.Finish = System.Convert.ToDateTime(typTmpP.Start).AddHours(3);

			//データがあること前提にコードを書く
			for (int i = 0; i <= 3; i++)
			{
				// Place and connection ids are equal. The first piece gets ids 0 to 3 and the
				// second gets 4 to 7, so all eight places appear.
				AddBalloon(typTmpP, i, i);
			}

			// The second piece comes from the same template as the first, on the next row.
			typTmpP = tvSample.Items.Item(5).Pieces.AddFromTemplate(1);
			typTmpP.Start = DateTime.Now.AddHours(15);
			typTmpP.Finish = System.Convert.ToDateTime(typTmpP.Start).AddHours(3);
			// Ids 4 to 7 continue the numbering from the first piece, so each place and connection
			// id is used once across the two pieces.
			for (int i = 4; i <= 7; i++)
			{
				AddBalloon(typTmpP, i, i);
			}

			// Set last, so check box changes made while loading are ignored.
			m_bFormLoaded = true;
		}
		private void frmBalloon_Closed(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Drops the references to the control's piece and balloon objects when the window
			// closes.
			m_piece = null;
			m_bal = null;
		}
		/// <summary>
		/// Runs the same edit code as a click on the item.
		/// </summary>
		private void menuBalEdit_Popup(System.Object eventSender, System.EventArgs eventArgs)
		{
			menuBalEdit_Click(eventSender, eventArgs);
		}

		/// <summary>
		/// Uses m_bal without a null test. The balloon menu is shown only by
		/// tvSample_MouseDownEvent, right after that handler has called SelectBalloon.
		/// </summary>
		private void menuBalEdit_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int intPos = 0;
			short intPlace = 0;
			short intConnection = 0;

			frmEditBalloon frmEdit = new frmEditBalloon();

			frmEdit.txtCaption.Text = m_bal.Caption.Text;
			// IndexOf gives the position of the first comma. A Tag written by SetBalloonPlace
			// holds exactly one.
			intPos = m_bal.Tag.IndexOf(",");
			// Tag must hold the "place,connection" text written by SetBalloonPlace. For "3,5",
			// intPos is 1, the place is 3 and the connection is 5.
			intPlace = System.Convert.ToInt16(m_bal.Tag.Substring(0, intPos));
			intConnection = System.Convert.ToInt16(m_bal.Tag.Substring(intPos + 1, m_bal.Tag.Length - intPos - 1));
			// The parsed ids are handed to the dialog before it is shown, so it opens with this
			// balloon's current place and connection.
			frmEdit.SetPlace(intPlace, intConnection);
			frmEdit.ShowDialog();

			// Caption and place are written back only when the dialog reports confirmation.
			// Otherwise the balloon is left untouched.
			if (frmEdit.IsConfirmed == true)
			{
				//変更された情報を保存
				m_bal.Caption.Text = frmEdit.txtCaption.Text;
				// Re-applying the place overwrites PosRelPoint and AnchorPoint. Values set for
				// this balloon with the position tab buttons are replaced by those of the chosen
				// ids.
				SetBalloonPlace(m_bal, frmEdit.m_nPlace, frmEdit.m_nConnection);
			}
			// Disposed on both paths, after the fields it exposes have been read.
			frmEdit.Dispose();
		}
		/// <summary>
		/// Runs the same removal code as a click on the item.
		/// </summary>
		private void menuBalRemove_Popup(System.Object eventSender, System.EventArgs eventArgs)
		{
			menuBalRemove_Click(eventSender, eventArgs);
		}
		/// <summary>
		/// After removal m_bal is null, so the next SelectBalloon skips restoring
		/// m_PrevBalloonLineColor, and no colour is written to a balloon that no longer exists.
		/// </summary>
		private void menuBalRemove_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Removes the balloon by its own index in its parent piece. m_bal is then cleared, so
			// the tabs stop acting on the removed balloon, though their labels keep the old
			// values.
			m_bal.Parent.Balloons.Remove(m_bal.Index);
			m_bal = null;
		}
		/// <summary>
		/// Runs from the piece menu, which tvSample_MouseDownEvent opens only after setting
		/// m_piece.
		/// </summary>
		private void menuPieceAddBalloon_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			// m_piece is the right-clicked piece; SelectPiece set it before the menu opened.
			frmEditBalloon frmEdit = new frmEditBalloon();

			// The dialog starts with an empty caption and, on the next line, with place 5 and
			// connection 6 chosen.
			frmEdit.txtCaption.Text = "";
			frmEdit.SetPlace(5, 6);
			frmEdit.ShowDialog();

			// On confirmation the new balloon gets the chosen ids through AddBalloon, becomes the
			// selected balloon with a red outline, and has its default caption replaced by the
			// dialog's text.
			if (frmEdit.IsConfirmed == true)
			{
				// SelectBalloon must run first: the caption is written to m_bal, and only after
				// this call does m_bal refer to the new balloon.
				SelectBalloon(AddBalloon(m_piece, frmEdit.m_nPlace, frmEdit.m_nConnection));
				//変更された情報を保存
				m_bal.Caption.Text = frmEdit.txtCaption.Text;
			}
			// Disposed only after the confirmed values have been used.
			frmEdit.Dispose();
		}
		/// <summary>
		/// Deletes every selected piece. For a menu opened by a right press,
		/// tvSample_MouseDownEvent has left only that piece selected.
		/// </summary>
		private void menuPieceRemove_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			DeleteSelectedPieces(tvSample);
		}
		private void picInfo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The help text is built line by line, with empty lines between the topics, and shown
			// in an information box.
			string strMsgTmp = "";
			strMsgTmp = ("・吹き出しをクリックすると枠線が赤で表示されます。赤の枠線の吹き出しのプロパティを下部の\n");
			strMsgTmp = strMsgTmp + "　タブページで変更することができます。\n";
			strMsgTmp = strMsgTmp + "\n";
			strMsgTmp = strMsgTmp + "・ピースを右クリックすると、メニューが表示されます。\n";
			strMsgTmp = strMsgTmp + "　メニューの「吹き出しの追加」を選択すると、吹き出しを追加することができます。\n";
			strMsgTmp = strMsgTmp + "　メニューの「削除」を選択すると、ピースを削除することができます。\n";
			strMsgTmp = strMsgTmp + "\n";
			strMsgTmp = strMsgTmp + "・ピースは通常の操作で追加することができます。\n";
			strMsgTmp = strMsgTmp + "\n";
			strMsgTmp = strMsgTmp + "・吹き出しを右クリックすると、メニューが表示されます。\n";
			strMsgTmp = strMsgTmp + "　メニューの「編集」を選択すると、吹き出しを編集することができます。\n";
			strMsgTmp = strMsgTmp + "　メニューの「削除」を選択すると、吹き出しを削除することができます。\n";
			strMsgTmp = strMsgTmp + "\n";

			MessageBox.Show(strMsgTmp, "このサンプルの使い方", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Fires after the user draws a new piece on the chart. eventArgs.item is the row it was
		/// drawn on.
		/// </summary>
		private void tvSample_AfterPieceAdd(System.Object eventSender, AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEvent eventArgs)
		{
			// Cancels the control's own insertion and adds a piece from template 1 with the same
			// start and finish instead. Pieces drawn by the user thus match the sample ones.
			eventArgs.cancel.Value = true;
			// The new piece takes its look from template 1, and its times from the event, so the
			// drawn range is kept.
			GarleVia.Piece typPiece = eventArgs.item.Pieces.AddFromTemplate(1);
			typPiece.Start = eventArgs.start;
			typPiece.Finish = eventArgs.finish;
		}

		/// <summary>
		/// keyCode arrives as a short, so Keys.Delete is converted to short for the comparison.
		/// </summary>
		private void tvSample_KeyDownEvent(System.Object eventSender, AxGarleVia._DLanvoTorViewEvents_KeyDownEvent eventArgs)
		{
			// Delete in the chart removes all selected pieces, the same as the piece menu.
			if (eventArgs.keyCode.Value == System.Convert.ToInt16(Keys.Delete))
			{
				DeleteSelectedPieces(tvSample);
			}
		}

		/// <summary>
		/// Hit-tests every mouse press, shows what was hit and updates the selection. A right press
		/// on a balloon or a piece also opens its context menu. Other object types only update the
		/// result label.
		/// </summary>
		private void tvSample_MouseDownEvent(System.Object eventSender, AxGarleVia._DLanvoTorViewEvents_MouseDownEvent eventArgs)
		{
			// The event's coordinates are passed to HitTest unchanged, as floats.
			float fX = eventArgs.x;
			float fY = eventArgs.y;

			GarleVia.HitTestResult rslt;
			rslt = tvSample.HitTest(fX, fY);

			// Only balloon and piece hits change the selection. Every other type, including a
			// press on empty space, leaves m_piece and m_bal as they are.
			switch (rslt.ObjectType)
			{
				case GarleVia.TivObjectType.tivBalloon:
					// The balloon's Tag is the "place,connection" text from SetBalloonPlace, so
					// the label shows which ids placed it.
					lblHitTestResult.Text = String.Format("tivBalloon:{0}", tvSample.Items.Item(rslt.ItemIndex).Pieces.Item(rslt.PieceIndex).Balloons.Item(rslt.BalloonIndex).Tag);
					// The piece is selected first because the balloon is then looked up through
					// m_piece.
					SelectPiece(tvSample.Items.Item(rslt.ItemIndex).Pieces.Item(rslt.PieceIndex));
					// rslt.BalloonIndex indexes the balloons of the piece that SelectPiece has
					// just stored.
					SelectBalloon(m_piece.Balloons.Item(rslt.BalloonIndex));
					// Bit 2 of button is the right mouse button.
					if (System.Convert.ToBoolean(eventArgs.button & 2))
					{
						// The event gives coordinates relative to the control. Adding its Left and
						// Top turns them into form coordinates, which Show takes relative to
						// Form.ActiveForm.
						System.Drawing.Point pos = new System.Drawing.Point(eventArgs.x + tvSample.Left, eventArgs.y + tvSample.Top);
						//ポップアップメニューを表示する
						menuBalloon.Show(Form.ActiveForm, pos);
					}
					break;
				case GarleVia.TivObjectType.tivCell:
					lblHitTestResult.Text = "tivCell";
					break;
				case GarleVia.TivObjectType.tivColumnHeader:
					lblHitTestResult.Text = "tivColumnHeader";
					break;
				case GarleVia.TivObjectType.tivColumnWidthUIPoint:
					lblHitTestResult.Text = "tivColumnWidthUIPoint";
					break;
				case GarleVia.TivObjectType.tivItemHeightUIPoint:
					lblHitTestResult.Text = "tivItemHeightUIPoint";
					break;
				case GarleVia.TivObjectType.tivObjectNothing:
					lblHitTestResult.Text = "tivObjectNothing";
					break;
				case GarleVia.TivObjectType.tivPiece:
					lblHitTestResult.Text = "tivPiece";

					// A press on a piece changes m_piece only. m_bal and its red outline stay on
					// the previous balloon.
					SelectPiece(tvSample.Items.Item(rslt.ItemIndex).Pieces.Item(rslt.PieceIndex));

					if (System.Convert.ToBoolean(eventArgs.button & 2))
					{
						//クリックしたピースだけを選択
						ClearSelectedPieces(tvSample);
						// Only the clicked piece stays selected, so the menu's remove entry, which
						// deletes every selected piece, affects just this one.
						m_piece.Selected = true;
						// Same coordinate conversion as for the balloon menu.
						System.Drawing.Point pos = new System.Drawing.Point(eventArgs.x + tvSample.Left, eventArgs.y + tvSample.Top);
						//ポップアップメニューを表示する
						menuPiece.Show(Form.ActiveForm, pos);
					}

					break;
				case GarleVia.TivObjectType.tivPieceFinish:
					lblHitTestResult.Text = "tivPieceFinish";
					break;
				case GarleVia.TivObjectType.tivPiecePane:
					lblHitTestResult.Text = "tivPiecePane";
					break;
				case GarleVia.TivObjectType.tivPieceStart:
					lblHitTestResult.Text = "tivPieceStart";
					break;
				case GarleVia.TivObjectType.tivRelatedLine:
					lblHitTestResult.Text = "tivRelatedLine";
					break;
				case GarleVia.TivObjectType.tivTimeScale:
					lblHitTestResult.Text = "tivTimeScale";
					break;
				case GarleVia.TivObjectType.tivWidthPerScaleUIPoint:
					lblHitTestResult.Text = "tivWidthPerScaleUIPoint";
					break;
				default:
					lblHitTestResult.Text = "なし";
					break;
			}
		}
		//=========

		/// <summary>
		/// 指定ピースの吹き出しコレクションの中に新規の吹き出しを作成し、位置を作成する
		/// </summary>
		/// <param name="pieceTarget"></param>
		/// <param name="intPlace"></param>
		/// <param name="intConnection"></param>
		/// <returns></returns>
		private GarleVia.Balloon AddBalloon(GarleVia.Piece pieceTarget, int intPlace, int intConnection)
		{
			//吹き出しの追加
			GarleVia.Balloon balNew = pieceTarget.Balloons.Add();

			//作成した吹き出しオブジェクトの諸設定を行う
			balNew.Caption.Text = "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめもやゆよらりるれろわん";

			//選択した位置IDに対応する座標をセットする
			SetBalloonPlace(balNew, intPlace, intConnection);

			// The returned balloon already carries a Tag of the form "place,connection", which
			// menuBalEdit_Click parses.
			return balNew;
		}
		/// <summary>
		/// 選択した位置IDに対応する座標をセットする
		/// </summary>
		/// <param name="bal"></param>
		/// <param name="intPlace"></param>
		/// <param name="intConnection"></param>
		private void SetBalloonPlace(GarleVia.Balloon bal, int intPlace, int intConnection)
		{
			//選択した位置IDを保存
			bal.Tag = String.Format("{0},{1}", intPlace, intConnection);
			//選択した位置IDに対応する座標をセットする
			switch (intPlace)
			{
				//上段左
				case 0:
					// Place ids choose the balloon's offset from its piece. An id outside 0 to 7
					// leaves PosRelPoint unchanged, though the Tag above still records it. For
					// example, place 3 gives (112, 70).
					bal.PosRelPoint.X = -140;
					bal.PosRelPoint.Y = -14;
					break;
				//上段右
				case 1:
					bal.PosRelPoint.X = -140;
					bal.PosRelPoint.Y = 70;
					break;
				//右段上
				case 2:
					bal.PosRelPoint.X = -20;
					bal.PosRelPoint.Y = 70;
					break;
				//右段下
				case 3:
					bal.PosRelPoint.X = 112;
					bal.PosRelPoint.Y = 70;
					break;
				//下段右
				case 4:
					bal.PosRelPoint.X = 112;
					bal.PosRelPoint.Y = -20;
					break;
				//下段左
				case 5:
					bal.PosRelPoint.X = 112;
					bal.PosRelPoint.Y = -98;
					break;
				//左段下
				case 6:
					bal.PosRelPoint.X = -20;
					bal.PosRelPoint.Y = -98;
					break;
				//左段上
				case 7:
					bal.PosRelPoint.X = -140;
					bal.PosRelPoint.Y = -98;
					break;
			}
			//選択した接続IDに対応する座標をセットする
			switch (intConnection)
			{
				//左下
				case 0:
					// Connection ids choose the anchor on a 0, 50 or 100 grid per axis, and an
					// unknown id leaves AnchorPoint unchanged. For example, connection 5 gives
					// (100, 0).
					bal.AnchorPoint.X = 0;
					bal.AnchorPoint.Y = 50;
					break;
				//左上
				case 1:
					bal.AnchorPoint.X = 0;
					bal.AnchorPoint.Y = 100;
					break;
				//上左
				case 2:
					bal.AnchorPoint.X = 50;
					bal.AnchorPoint.Y = 100;
					break;
				//上右
				case 3:
					bal.AnchorPoint.X = 100;
					bal.AnchorPoint.Y = 100;
					break;
				//右上
				case 4:
					bal.AnchorPoint.X = 100;
					bal.AnchorPoint.Y = 50;
					break;
				//右下
				case 5:
					bal.AnchorPoint.X = 100;
					bal.AnchorPoint.Y = 0;
					break;
				//下右
				case 6:
					bal.AnchorPoint.X = 50;
					bal.AnchorPoint.Y = 0;
					break;
				//下左
				case 7:
					bal.AnchorPoint.X = 0;
					bal.AnchorPoint.Y = 0;
					break;
			}
		}
		/// <summary>
		/// Makes balSelect the current balloon, marks it with a red outline and copies its
		/// properties into the tab pages. balSelect must not be null. The previous balloon gets its
		/// real line colour back first, so only one balloon is red at a time. Whenever m_bal is
		/// set, m_PrevBalloonLineColor must hold that balloon's real colour.
		/// </summary>
		private void SelectBalloon(GarleVia.Balloon balSelect)
		{
			//吹き出し選択
			if (m_bal != null)
			{
				// Puts the saved real colour back on the balloon that is losing the selection. It
				// is skipped when m_bal is null, for example right after the balloon was removed.
				m_bal.BalloonShape.Line.Color = m_PrevBalloonLineColor;    //吹き出し線色変更
			}
			m_bal = balSelect;
			// Saved before painting red. Without it, the balloon would keep the red outline after
			// another balloon is chosen.
			m_PrevBalloonLineColor = m_bal.BalloonShape.Line.Color;
			// ToOle gives an int, and Int32ToUInt32 converts it to the uint the control stores.
			m_bal.BalloonShape.Line.Color = Int32ToUInt32(System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red));    //吹き出し線色変更

			//選択状態に応じて、選択されている吹き出しの情報をタブページに表示させる
			if (m_bal.Caption.Font.Bold)
			{
				// Once loading is done, a change of CheckState here raises the matching
				// CheckStateChanged handler. That handler writes the same value back to m_bal,
				// which already points at the new balloon.
				chkFontBold.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				// Each pair of branches below sets a definite state. So the Indeterminate boxes
				// from start-up all become Checked or Unchecked once a balloon is selected.
				chkFontBold.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (m_bal.Caption.Font.Italic)
			{
				chkFontItalic.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				chkFontItalic.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (m_bal.Caption.Font.Strikethrough)
			{
				chkFontStrikethrough.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				chkFontStrikethrough.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (m_bal.Caption.Font.Underline)
			{
				chkFontUnderline.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				chkFontUnderline.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (m_bal.Hidden)
			{
				chkHidden.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				chkHidden.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (m_bal.HitTestTarget)
			{
				chkHitTestTarget.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				chkHitTestTarget.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (m_bal.Caption.WordWrap)
			{
				chkCaptionWordwrap.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				chkCaptionWordwrap.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}

			// From here on the labels are only filled in, so the next button click steps from the
			// values shown.
			_lblFillColor_0.Text = GetColorName(UInt32ToInt32(m_bal.BalloonShape.Fill.ForeColor));
			_lblFillColor_1.Text = GetColorName(UInt32ToInt32(m_bal.BalloonShape.Fill.BackColor));
			lblLine.Text = GetLineStyleName(m_bal.BalloonShape.Line.Style);
			_lblAnchotPoint_0.Text = m_bal.AnchorPoint.X.ToString();
			_lblAnchotPoint_1.Text = m_bal.AnchorPoint.Y.ToString();
			_lblAnchorRelPoint_0.Text = m_bal.AnchorRelPoint.X.ToString();
			_lblAnchorRelPoint_1.Text = m_bal.AnchorRelPoint.Y.ToString();
			lblBeakBase.Text = m_bal.BalloonShape.BeakBase.ToString();
			lblBeakBaseStyle.Text = GetBeakBaseStyleName(m_bal.BalloonShape.BeakBaseStyle);
			lblCaptionColor.Text = GetColorName(UInt32ToInt32(m_bal.Caption.Color));
			lblDimaeter.Text = m_bal.BalloonShape.CornerDiameter.ToString();
			lblDimaeterStyle.Text = GetCornerDiameterStyleName(m_bal.BalloonShape.CornerDiameterStyle);
			lblFill.Text = GetFillPatternName(m_bal.BalloonShape.Fill.Pattern);
			lblFontName.Text = m_bal.Caption.Font.Name;
			lblFontSize.Text = m_bal.Caption.Font.Size.ToString();
			lblCaptionHorAlign.Text = GetCaptionHorAlignName(m_bal.Caption.HorAlign);
			// lblIsVisible and lblHitTestResult are not part of this refresh and keep their old
			// text.
			lblPosBaseTime.Text = m_bal.PosBaseTime.ToString();
			_lblPosRelPoint_0.Text = m_bal.PosRelPoint.X.ToString();
			_lblPosRelPoint_1.Text = m_bal.PosRelPoint.Y.ToString();
			lblShape.Text = GetShapeName(m_bal.BalloonShape.Shape);
			_lblSize_0.Text = m_bal.BalloonShape.Width.ToString();
			_lblSize_1.Text = m_bal.BalloonShape.Height.ToString();
			lblSizeStyle.Text = GetSizeStyleName(m_bal.BalloonShape.SizeStyle);
			lblPosStyle.Text = GetPosStyleName(m_bal.PosStyle);
			lblCaptionVerAlign.Text = GetCaptionVerAlignName(m_bal.Caption.VerAlign);
			lblConnection.Text = GetConnectionName(m_bal.BalloonShape.ConnectionShape);
			lblHitTestWidth.Text = m_bal.BalloonShape.ConnectionHitTestWidth.ToString();
			// The line colour has just been painted red, so this label shows the red name after
			// every selection, not the balloon's saved colour.
			lblLineColor.Text = GetColorName(UInt32ToInt32(m_bal.BalloonShape.Line.Color));
			_lblCaptionMargin_0.Text = m_bal.Caption.MarginLeft.ToString();
			_lblCaptionMargin_1.Text = m_bal.Caption.MarginTop.ToString();
			_lblCaptionMargin_2.Text = m_bal.Caption.MarginRight.ToString();
			_lblCaptionMargin_3.Text = m_bal.Caption.MarginBottom.ToString();
		}

		/// <summary>
		/// Stores the piece and mirrors its Hidden flag into chkPieceHidden. pieceSelect must not
		/// be null. Once loading is done, the change raises chkPieceHidden_CheckStateChanged, which
		/// writes the same flag back, and m_bal is not touched.
		/// </summary>
		private void SelectPiece(GarleVia.Piece pieceSelect)
		{
			m_piece = pieceSelect;
			if (m_piece.Hidden)
			{
				chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}

		}
		private string GetBeakBaseStyleName(GarleVia.TivBalShapeBeakBaseStyle styleCurrent)
		{
			// Values not listed give an empty label. The other name helpers for shape, size,
			// position, alignment and connection behave the same way.
			string Result = "";
			switch (styleCurrent)
			{
				case GarleVia.TivBalShapeBeakBaseStyle.tivBalShapeBeakBaseStyleContiner:
					Result = "tivBalShapeBeakBaseStyleContiner";
					break;
				case GarleVia.TivBalShapeBeakBaseStyle.tivBalShapeBeakBaseStylePercent:
					Result = "tivBalShapeBeakBaseStylePercent";
					break;
			}
			return Result;
		}
		private string GetCornerDiameterStyleName(GarleVia.TivBalShapeCorDiaStyle styleCurrent)
		{
			string Result = "";
			switch (styleCurrent)
			{
				case GarleVia.TivBalShapeCorDiaStyle.tivBalShapeCorDiaStyleContiner:
					Result = "tivBalShapeCorDiaStyleContiner";
					break;
				case GarleVia.TivBalShapeCorDiaStyle.tivBalShapeCorDiaStylePercent:
					Result = "tivBalShapeCorDiaStylePercent";
					break;
			}
			return Result;
		}
		private string GetCaptionHorAlignName(GarleVia.TivTextHorAlign styleCurrent)
		{
			string Result = "";
            switch (styleCurrent)
            {
                case GarleVia.TivTextHorAlign.tivTextHorAlignCenter:
					Result = "tivTextHorAlignCenter";
					break;
				case GarleVia.TivTextHorAlign.tivTextHorAlignLeft:
					Result = "tivTextHorAlignLeft";
					break;
				case GarleVia.TivTextHorAlign.tivTextHorAlignRight:
					Result = "tivTextHorAlignRight";
					break;
			}
			return Result;
		}
		/// <summary>
		/// Names the three shapes that cmdShape_Click cycles through.
		/// </summary>
		private string GetShapeName(GarleVia.TivBalloonShape styleCurrent)
		{
			string Result = "";
			switch (styleCurrent)
			{
				case GarleVia.TivBalloonShape.tivBalloonShapeRect:
					Result = "tivBalloonShapeRect";
					break;
				case GarleVia.TivBalloonShape.tivBalloonShapeRoundRect:
					Result = "tivBalloonShapeRoundRect";
					break;
				case GarleVia.TivBalloonShape.tivBalloonShapeNull:
					Result = "tivBalloonShapeNull";
					break;
			}
			return Result;
		}
		private string GetSizeStyleName(GarleVia.TivBalShapeSizeStyle styleCurrent)
		{
			string Result = "";
			switch (styleCurrent)
			{
				case GarleVia.TivBalShapeSizeStyle.tivBalShapeSizeStyleChar:
					Result = "tivBalShapeSizeStyleChar";
					break;
				case GarleVia.TivBalShapeSizeStyle.tivBalShapeSizeStyleContiner:
					Result = "tivBalShapeSizeStyleContiner";
					break;
			}
			return Result;
		}
		private string GetPosStyleName(GarleVia.TivBalloonPosStyle styleCurrent)
		{
			string Result = "";
			switch (styleCurrent)
			{
				case GarleVia.TivBalloonPosStyle.tivBalloonPosStyleFromPiece:
					Result = "tivBalloonPosStyleFromPiece";
					break;
				case GarleVia.TivBalloonPosStyle.tivBalloonPosStyleFromItem:
					Result = "tivBalloonPosStyleFromItem";
					break;
			}
			return Result;
		}
		private string GetCaptionVerAlignName(GarleVia.TivTextVerAlign styleCurrent)
		{
			string Result = "";
            switch (styleCurrent)
            {
                case GarleVia.TivTextVerAlign.tivTextVerAlignCenter:
					Result = "tivTextVerAlignCenter";
					break;
				case GarleVia.TivTextVerAlign.tivTextVerAlignTop:
					Result = "tivTextVerAlignTop";
					break;
				case GarleVia.TivTextVerAlign.tivTextVerAlignBottom:
					Result = "tivTextVerAlignBottom";
					break;
			}
			return Result;
		}
		private string GetConnectionName(GarleVia.TivBalShapeConShape styleCurrent)
		{
			string Result = "";
			switch (styleCurrent)
			{
				case GarleVia.TivBalShapeConShape.tivBalShapeConShapeBeak:
					Result = "tivBalShapeConShapeBeak";
					break;
				case GarleVia.TivBalShapeConShape.tivBalShapeConShapeLine:
					Result = "tivBalShapeConShapeLine";
					break;
				case GarleVia.TivBalShapeConShape.tivBalShapeConShapeNull:
					Result = "tivBalShapeConShapeNull";
					break;
			}
			return Result;
		}
		/// <summary>
		/// Walks backwards for the same reason as DeleteSelectedPieces, since deselecting may
		/// shrink the collection.
		/// </summary>
		private void ClearSelectedPieces(AxGarleVia.AxLanvoTorView tvTarget)
		{
			//選択ピースを一気になくす
			for (int i = tvTarget.SelectedPieces.Count; i >= 1; i--)
			{
				// SelectedPieces is indexed from 1 to Count, so the loop ends at 1.
				tvTarget.SelectedPieces.Item(i).Selected = false;
			}
		}
		/// <summary>
		/// Removes every selected piece from its owning item, which is found through the piece's
		/// ItemIndex.
		/// </summary>
		private void DeleteSelectedPieces(AxGarleVia.AxLanvoTorView tvTarget)
		{
			//選択ピースを一気に消去する
			GarleVia.SelectedPieces typPieces;
			typPieces = tvTarget.SelectedPieces;
			GarleVia.Item typItem;
			// Runs from Count down to 1. If a removal drops the piece from SelectedPieces, the
			// entries not yet visited keep their positions.
			for (int i = typPieces.Count; i >= 1; i--)
			{
				// The owning item is looked up while the piece is still in the chart, before
				// anything is removed.
				typItem = tvTarget.Items.Item(typPieces.Item(i).ItemIndex);
				// A selection on a removed piece is cleared, as after a balloon's removal.
				if (m_piece == typPieces.Item(i)) m_piece = null;
				if (m_bal != null && m_bal.Parent == typPieces.Item(i)) m_bal = null;
				// Removal goes by the piece's own index within its item, not by its position in
				// SelectedPieces.
				typItem.Pieces.Remove(typPieces.Item(i).Index);
			}
		}
		private GarleVia.TivLineStyle GetNextLineStyle(GarleVia.TivLineStyle styleCurrent, System.Windows.Forms.Label lbl)
		{
			GarleVia.TivLineStyle Result = GarleVia.TivLineStyle.tivLineNull;
			switch (styleCurrent)
			{
				case GarleVia.TivLineStyle.tivLineSolid:
					// Each case names its successor. For example, Dot gives Null and Null gives
					// Solid.
					Result = GarleVia.TivLineStyle.tivLineDash;
					break;
				case GarleVia.TivLineStyle.tivLineDash:
					Result = GarleVia.TivLineStyle.tivLineDashDot;
					break;
				case GarleVia.TivLineStyle.tivLineDashDot:
					Result = GarleVia.TivLineStyle.tivLineDashDotDot;
					break;
				case GarleVia.TivLineStyle.tivLineDashDotDot:
					Result = GarleVia.TivLineStyle.tivLineDot;
					break;
				case GarleVia.TivLineStyle.tivLineDot:
					Result = GarleVia.TivLineStyle.tivLineNull;
					break;
				case GarleVia.TivLineStyle.tivLineNull:
					Result = GarleVia.TivLineStyle.tivLineSolid;
					break;
			}
			// The label is written here for every result, so callers need no separate label
			// update.
			lbl.Text = GetLineStyleName(Result);
			return Result;
		}
		private string GetLineStyleName(GarleVia.TivLineStyle styleCurrent)
		{
			// Defaults to tivLineNull so that an unknown style still shows a name.
			// GetNextLineStyle likewise turns an unknown style into tivLineNull.
			string Result = "tivLineNull";
            switch (styleCurrent)
            {
                case GarleVia.TivLineStyle.tivLineSolid:
					Result = "tivLineSolid";
					break;
				case GarleVia.TivLineStyle.tivLineDash:
					Result = "tivLineDash";
					break;
				case GarleVia.TivLineStyle.tivLineDashDot:
					Result = "tivLineDashDot";
					break;
				case GarleVia.TivLineStyle.tivLineDashDotDot:
					Result = "tivLineDashDotDot";
					break;
				case GarleVia.TivLineStyle.tivLineDot:
					Result = "tivLineDot";
					break;
				case GarleVia.TivLineStyle.tivLineNull:
					Result = "tivLineNull";
					break;
			}
			return Result;
		}

		#region 色取得処理
		/// <summary>
		/// Returns the colour that follows color in a fixed cycle and writes its name into lbl.
		/// Values are OLE colours as ColorTranslator.ToOle produces them. Named colours such as Red
		/// come out as 0x00BBGGRR, so Red is 0x0000FF. System colours come out as codes with the
		/// high bit set, not as their current RGB. An RGB value that merely looks like a system
		/// colour therefore never matches a system branch. A colour not in the list restarts the
		/// cycle at Black, whose successor is Cyan. After the last entry, Info, the cycle goes back
		/// to Red.
		/// </summary>
		private int GetNextColor(int color, System.Windows.Forms.Label lbl)
		{
			int clrNext;

			// The chain is tested from top to bottom and the first match wins. The cycle holds 42
			// entries: eight named colours, nine literal values and twenty-five system colours.
			if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red)))
			{
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Lime);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Lime)))
			{
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue)))
			{
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow)))
			{
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White)))
			{
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black)))
			{
				// Black is also where every unknown colour lands, through the final else, so an
				// unknown colour reaches Cyan on the second click.
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Cyan);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Cyan)))
			{
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Magenta);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Magenta)))
			{
				// These literals use the same byte order as ToOle, with blue in the high byte,
				// which is why the noted RGB triples read reversed.
				clrNext = 0x8080FF;  //RGB(255, 128, 128) 薄赤
			}
			else if (IsEqual(color, 0x8080FF))
			{ // 薄赤)
				clrNext = 0x80C0FF;  //RGB(255, 192, 128) オレンジ
			}
			else if (IsEqual(color, 0x80C0FF))
			{ // オレンジ)
				clrNext = 0x80FFFF;  //RGB(255, 255, 128) 薄黄色
			}
			else if (IsEqual(color, 0x80FFFF))
			{ // 薄黄色)
				clrNext = 0x80FF80;  //RGB(128, 255, 128) 薄緑
			}
			else if (IsEqual(color, 0x80FF80))
			{ // 薄緑)
				clrNext = 0xFFFF80;  //RGB(128, 255, 255) 薄水色
			}
			else if (IsEqual(color, 0xFFFF80))
			{ // 薄水色)
				clrNext = 0xFF8080;  //RGB(128, 128, 255) 薄青
			}
			else if (IsEqual(color, 0xFF8080))
			{ // 薄青)
				clrNext = 0xFF80FF;  //RGB(255, 128, 255) 薄マゼンダ
			}
			else if (IsEqual(color, 0xFF80FF))
			{ // 薄マゼンダ)
				clrNext = 0xE0E0E0;  //RGB(224, 224, 224) 薄灰色
			}
			else if (IsEqual(color, 0xE0E0E0))
			{ // 薄灰色)
				clrNext = 0xC0C0C0;  //RGB(192, 192, 192) 灰色
			}
			else if (IsEqual(color, 0xC0C0C0))
			{ // 灰色)
				// After the last literal the cycle enters the system colours.
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ScrollBar);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ScrollBar)))
			{ // スクロール バー)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Desktop);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Desktop)))
			{ // デスクトップ)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaption);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaption)))
			{ // ウィンドウのタイトルバー)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaption);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaption)))
			{ // 非アクティブ ウィンドウのタイトルバー)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Menu);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Menu)))
			{ // メニューの背景色)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Window);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Window)))
			{ // ウィンドウの背景色)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowFrame);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowFrame)))
			{ // ウィンドウのフレーム)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.MenuText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.MenuText)))
			{ // メニューの文字)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowText)))
			{ // ウィンドウの文字)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaptionText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaptionText)))
			{ // キャプションの文字)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveBorder);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveBorder)))
			{ // アクティブ ウィンドウの境界)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveBorder);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveBorder)))
			{ // 非アクティブ ウィンドウの境界)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.AppWorkspace);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.AppWorkspace)))
			{ // MDI アプリケーションの背景色)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Highlight);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Highlight)))
			{ // コントロールでの背景色)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.HighlightText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.HighlightText)))
			{ // コントロールでの文字)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Control);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Control)))
			{ // ボタンの表面の立体的な表示)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDark);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDark)))
			{ // ボタンの端の立体的な表示)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.GrayText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.GrayText)))
			{ // 淡色表示 (無効) の文字)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlText)))
			{ // プッシュ ボタンの文字)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaptionText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaptionText)))
			{ // 非アクティブ キャプションの文字)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLightLight);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLightLight)))
			{ // 3D で最も明るく表示する要素)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDarkDark);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDarkDark)))
			{ // 3D で最も暗く表示する要素の影)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLight);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLight)))
			{ // 3D で 2 番目に明るく表示する要素)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InfoText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InfoText)))
			{ // ツール ヒントの文字)
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Info);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Info)))
			{ // ツール ヒントの背景)
				// Info closes the loop, so stepping from Red again after 42 clicks gives the same
				// sequence.
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red);
			}
			else
			{
				// For example, an unlisted value such as 0x123456 becomes Black here.
				clrNext = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
			}

			// The label is written from the returned value, so label and stored colour always
			// agree after a step.
			lbl.Text = GetColorName(clrNext);
			return clrNext;
		}

		/// <summary>
		/// Must list the same values as GetNextColor, so that every colour the cycle can produce
		/// gets a name. Anything else is shown as bare hex: 0x123456 becomes "123456", and a system
		/// code shows as eight digits.
		/// </summary>
		private string GetColorName(int color)
		{
			string strResult;

            // Tested in the same order as GetNextColor, with the first match giving the name.
            if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red)))
			{
				strResult = "赤";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Lime)))
			{
				strResult = "緑";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue)))
			{
				strResult = "青";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow)))
			{
				strResult = "黄色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White)))
			{
				strResult = "白";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black)))
			{
				strResult = "黒";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Cyan)))
			{
				strResult = "水色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Magenta)))
			{
				strResult = "マゼンダ";
			}
			else if (IsEqual(color, 0x8080FF))
			{ // RGB(255, 128, 128)
				strResult = "薄赤";
			}
			else if (IsEqual(color, 0x80C0FF))
			{ // RGB(255, 192, 128)
				strResult = "オレンジ";
			}
			else if (IsEqual(color, 0x80FFFF))
			{ // RGB(255, 255, 128)
				strResult = "薄黄色";
			}
			else if (IsEqual(color, 0x80FF80))
			{ // RGB(128, 255, 128)
				strResult = "薄緑";
			}
			else if (IsEqual(color, 0xFFFF80))
			{ // RGB(128, 255, 255)
				strResult = "薄水色";
			}
			else if (IsEqual(color, 0xFF8080))
			{ // RGB(128, 128, 255)
				strResult = "薄青";
			}
			else if (IsEqual(color, 0xFF80FF))
			{ // RGB(255, 128, 255)
				strResult = "薄マゼンダ";
			}
			else if (IsEqual(color, 0xE0E0E0))
			{ // RGB(224, 224, 224)
				strResult = "薄灰色";
			}
			else if (IsEqual(color, 0xC0C0C0))
			{ // RGB(192, 192, 192)
				strResult = "灰色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ScrollBar)))
			{
				strResult = "スクロール バー";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Desktop)))
			{
				strResult = "デスクトップ";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaption)))
			{
				strResult = "ActiveWindowのタイトルバー";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaption)))
			{
				strResult = "非ActiveWindowのタイトルバー";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Menu)))
			{
				strResult = "メニューの背景色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Window)))
			{
				strResult = "ウィンドウの背景色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowFrame)))
			{
				strResult = "ウィンドウのフレーム";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.MenuText)))
			{
				strResult = "メニューの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowText)))
			{
				strResult = "ウィンドウの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaptionText)))
			{
				strResult = "キャプションの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveBorder)))
			{
				strResult = "ActiveWindowの境界";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveBorder)))
			{
				strResult = "非ActiveWindowの境界";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.AppWorkspace)))
			{
				strResult = "MDIアプリケーションの背景色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Highlight)))
			{
				//厳密には、項目がハイライト表示されたときの背景色
				strResult = "コントロールでの背景色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.HighlightText)))
			{
				//厳密には、項目がハイライト表示されたときの文字色
				strResult = "コントロールでの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Control)))
			{
				strResult = "ボタンの表面の立体的な表示";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDark)))
			{
				strResult = "ボタンの端の立体的な表示";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.GrayText)))
			{
				strResult = "淡色表示(無効)の文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlText)))
			{
				strResult = "プッシュボタンの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaptionText)))
			{
				strResult = "非アクティブキャプションの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLightLight)))
			{
				strResult = "3Dで最も明るく表示する要素";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDarkDark)))
			{
				strResult = "3Dで最も暗く表示する要素の影";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLight)))
			{
				strResult = "3Dで2番目に明るく表示する要素";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InfoText)))
			{
				strResult = "ツール ヒントの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Info)))
			{
				strResult = "ツール ヒントの背景色";
			}
			else
			{
				//色を 16 進で表した文字列を返す
				strResult = String.Format("{0:X}", color);
			}
			return strResult;
		}
		#endregion
		#region 要素の取得、チェック
		/// <summary>
		/// Steps through every fill pattern in a fixed order, ending with tivPatternNull and then
		/// tivPattern10Percent. An unknown pattern becomes tivPatternNull. The label is finally set
		/// from the result.
		/// </summary>
		private GarleVia.TivFillPattern GetNextFillPattern(GarleVia.TivFillPattern pattern, System.Windows.Forms.Label lbl)
		{
			// Each switch case names its successor. For example, 40Percent is followed by
			// 50Percent and then 5Percent, which is listing order rather than density order.
			GarleVia.TivFillPattern Result = GarleVia.TivFillPattern.tivPatternNull;
            switch (pattern)
            {
                case GarleVia.TivFillPattern.tivPattern10Percent:
					Result = GarleVia.TivFillPattern.tivPattern20Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern20Percent:
					Result = GarleVia.TivFillPattern.tivPattern25Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern25Percent:
					Result = GarleVia.TivFillPattern.tivPattern30Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern30Percent:
					Result = GarleVia.TivFillPattern.tivPattern3D;
					break;
				case GarleVia.TivFillPattern.tivPattern3D:
					Result = GarleVia.TivFillPattern.tivPattern40Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern40Percent:
					Result = GarleVia.TivFillPattern.tivPattern50Percent;
					// GetFillPatternName overwrites this text at the end of the method with the
					// same name.
					lbl.Text = "tivPattern50Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern50Percent:
					Result = GarleVia.TivFillPattern.tivPattern5Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern5Percent:
					Result = GarleVia.TivFillPattern.tivPatternBackwardDiagonal;
					break;
				case GarleVia.TivFillPattern.tivPatternBackwardDiagonal:
					Result = GarleVia.TivFillPattern.tivPatternCross;
					break;
				case GarleVia.TivFillPattern.tivPatternCross:
					Result = GarleVia.TivFillPattern.tivPatternDiagonalCross;
					break;
				case GarleVia.TivFillPattern.tivPatternDiagonalCross:
					Result = GarleVia.TivFillPattern.tivPatternFineBackwardDiagonal;
					break;
				case GarleVia.TivFillPattern.tivPatternFineBackwardDiagonal:
					Result = GarleVia.TivFillPattern.tivPatternFineDiagonalCross;
					break;
				case GarleVia.TivFillPattern.tivPatternFineDiagonalCross:
					Result = GarleVia.TivFillPattern.tivPatternFineForwardDiagonal;
					break;
				case GarleVia.TivFillPattern.tivPatternFineForwardDiagonal:
					Result = GarleVia.TivFillPattern.tivPatternForwardDiagonal;
					break;
				case GarleVia.TivFillPattern.tivPatternForwardDiagonal:
					Result = GarleVia.TivFillPattern.tivPatternHorizontal;
					break;
				case GarleVia.TivFillPattern.tivPatternHorizontal:
					Result = GarleVia.TivFillPattern.tivPatternHorizontalGradation;
					break;
				case GarleVia.TivFillPattern.tivPatternHorizontalGradation:
					Result = GarleVia.TivFillPattern.tivPatternVertical;
					break;
				case GarleVia.TivFillPattern.tivPatternVertical:
					Result = GarleVia.TivFillPattern.tivPatternVerticalGradation;
					break;
				case GarleVia.TivFillPattern.tivPatternVerticalGradation:
					Result = GarleVia.TivFillPattern.tivPatternNull;
					break;
				case GarleVia.TivFillPattern.tivPatternNull:
					Result = GarleVia.TivFillPattern.tivPattern10Percent;
					break;
			}
			lbl.Text = GetFillPatternName(Result);
			return Result;
		}
		private string GetFillPatternName(GarleVia.TivFillPattern pattern)
		{
			// Unlisted patterns give an empty label.
			string Result = "";
			switch (pattern)
			{
				case GarleVia.TivFillPattern.tivPattern10Percent:
					Result = "tivPattern10Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern20Percent:
					Result = "tivPattern20Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern25Percent:
					Result = "tivPattern25Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern30Percent:
					Result = "tivPattern30Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern3D:
					Result = "tivPattern3D";
					break;
				case GarleVia.TivFillPattern.tivPattern40Percent:
					Result = "tivPattern40Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern50Percent:
					Result = "tivPattern50Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern5Percent:
					Result = "tivPattern5Percent";
					break;
				case GarleVia.TivFillPattern.tivPatternBackwardDiagonal:
					Result = "tivPatternBackwardDiagonal";
					break;
				case GarleVia.TivFillPattern.tivPatternCross:
					Result = "tivPatternCross";
					break;
				case GarleVia.TivFillPattern.tivPatternDiagonalCross:
					Result = "tivPatternDiagonalCross";
					break;
				case GarleVia.TivFillPattern.tivPatternFineBackwardDiagonal:
					Result = "tivPatternFineBackwardDiagonal";
					break;
				case GarleVia.TivFillPattern.tivPatternFineDiagonalCross:
					Result = "tivPatternFineDiagonalCross";
					break;
				case GarleVia.TivFillPattern.tivPatternFineForwardDiagonal:
					Result = "tivPatternFineForwardDiagonal";
					break;
				case GarleVia.TivFillPattern.tivPatternForwardDiagonal:
					Result = "tivPatternForwardDiagonal";
					break;
				case GarleVia.TivFillPattern.tivPatternHorizontal:
					Result = "tivPatternHorizontal";
					break;
				case GarleVia.TivFillPattern.tivPatternHorizontalGradation:
					Result = "tivPatternHorizontalGradation";
					break;
				case GarleVia.TivFillPattern.tivPatternVertical:
					Result = "tivPatternVertical";
					break;
				case GarleVia.TivFillPattern.tivPatternVerticalGradation:
					Result = "tivPatternVerticalGradation";
					break;
				case GarleVia.TivFillPattern.tivPatternNull:
					Result = "tivPatternNull";
					break;
			}
			return Result;
		}
		#endregion

		#region int型とuint型の相互変換関数
		/// <summary>
		/// Moves a colour from the control's uint properties to the int form that ColorTranslator
		/// and GetNextColor use, keeping every bit. The value goes through hex text, so a value
		/// with the high bit set does not overflow. For example, 0x80000005 becomes the negative
		/// int -2147483643, and 0xFF becomes 255.
		/// </summary>
		private int UInt32ToInt32(uint uintValue)
		{
			// 符号なし32整数値を16進数の文字列に変換する
			string wkString = uintValue.ToString("X");
			// 16進数の文字列をint32に変換する
			return System.Convert.ToInt32(wkString, 16);
		}
		/// <summary>
		/// Inverse of UInt32ToInt32. The hex text of a negative int is its eight-digit two's
		/// complement form. So -1 gives "FFFFFFFF" and then 4294967295, and -2147483643 comes back
		/// as 0x80000005.
		/// </summary>
		private uint Int32ToUInt32(int intValue)
		{
			// INT型の値を16進数の文字列に変換する
			string wkString = intValue.ToString("X");
			// 16進数の文字列を符号なし32整数に変換する
			return System.Convert.ToUInt32(wkString, 16);
		}
		/// <summary>
		/// Plain integer equality, used by every test in the two colour chains.
		/// </summary>
		private bool IsEqual(int val1, int val2)
		{
			if (val1 == val2)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		/// <summary>
		/// Attached to menuPiece's Popup in InitializeComponent. It does nothing when the menu
		/// opens.
		/// </summary>
		private void menuPiece_Popup(System.Object eventSender, System.EventArgs eventArgs)
		{
		}
	} //Class
}
