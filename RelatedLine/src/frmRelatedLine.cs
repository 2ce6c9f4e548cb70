/*
 * Demonstrates relation lines between pieces on the tvSample view. Load fills 16 rows and links
 * one piece on row 4 to six others. After that, each mouse down on the view is hit-tested: a click
 * on a line makes it m_line through SelectRelatedLine, which also refreshes every label on the
 * tabs, and a click on a piece makes it m_piece through SelectPiece. Most tab buttons read one
 * property of m_line or of one of its arrows, step it through a fixed cycle, write it back and
 * show the result in the label beside them. New lines come in two steps: the piece menu stores a
 * pending start in m_pieceConnectBase, and the next click on a piece opens the arrow menu, whose
 * items call AddRelatedLine.
 */
#pragma warning disable 1591
using Balloon;
namespace RelatedLine
{
	/// <summary>
	/// Demo form built around one selected line, m_line. Selecting a line paints it and its arrows
	/// red while its own colours are kept aside. The tabs below change that line, and right-click
	/// menus link or delete pieces.
	/// </summary>
	public class frmRelatedLine : System.Windows.Forms.Form
	{

		/// <summary>
		/// Holds the six operation pages. frmRelatedLine_KeyDown moves SelectedIndex across them
		/// with Shift+PageUp and Shift+PageDown, and the bottom-left anchor keeps the tabs below
		/// the view when the form is resized.
		/// </summary>
		public System.Windows.Forms.TabControl tabOperation;
		/// <summary>
		/// Page 0 acts on the selected line as a whole. Its buttons sit at x 18 and 306, and each
		/// handler writes its result to the label just right of the button, at x 126 or 414.
		/// </summary>
		public System.Windows.Forms.TabPage _tabOperation_TabPage0;
		/// <summary>
		/// _lblMiniHeight_1 shows MiniHeightToPiece and _lblMiniHeight_0 shows MiniWidthToPiece.
		/// Both are filled by SelectRelatedLine and by the two _cmdMiniHeight handlers.
		/// </summary>
		public System.Windows.Forms.Label _lblMiniHeight_1;
		public System.Windows.Forms.Label _lblMiniHeight_0;
		/// <summary>
		/// _lblRelPoint_0 and _lblRelPoint_1 show the X and Y of the line's FinishRelPoint.
		/// </summary>
		public System.Windows.Forms.Label _lblRelPoint_1;
		public System.Windows.Forms.Label _lblRelPoint_0;
		/// <summary>
		/// lblStyle shows the line's bend Style, lblColor the name GetColorName gives its line
		/// colour, and lblLineStyle its dash style.
		/// </summary>
		public System.Windows.Forms.Label lblStyle;
		public System.Windows.Forms.Label lblColor;
		public System.Windows.Forms.Label lblLineStyle;
		/// <summary>
		/// _cmdMiniHeight_1 steps MiniHeightToPiece and _cmdMiniHeight_0 steps MiniWidthToPiece,
		/// each by 10 with a wrap back to 10.
		/// </summary>
		public System.Windows.Forms.Button _cmdMiniHeight_1;
		public System.Windows.Forms.Button _cmdMiniHeight_0;
		/// <summary>
		/// _cmdRelPoint_0 and _cmdRelPoint_1 step the finish point's X and Y by 25 with a wrap back
		/// to 0.
		/// </summary>
		public System.Windows.Forms.Button _cmdRelPoint_1;
		public System.Windows.Forms.Button _cmdRelPoint_0;
		/// <summary>
		/// cmdStyle, cmdColor and cmdLineStyle cycle the bend style, the line colour and the dash
		/// style of the line itself.
		/// </summary>
		public System.Windows.Forms.Button cmdStyle;
		public System.Windows.Forms.Button cmdColor;
		public System.Windows.Forms.Button cmdLineStyle;
		/// <summary>
		/// Page 2 mirrors page 1 control for control, but every handler on it works on FinishShape
		/// instead of StartShape.
		/// </summary>
		public System.Windows.Forms.TabPage _tabOperation_TabPage2;
		/// <summary>
		/// Finish arrow labels. _lblFinishFillColor_0 shows the fill ForeColor and
		/// _lblFinishFillColor_1 the fill BackColor.
		/// </summary>
		public System.Windows.Forms.Label lblFinishLineColor;
		public System.Windows.Forms.Label _lblFinishFillColor_1;
		public System.Windows.Forms.Label lblFinishFill;
		public System.Windows.Forms.Label _lblFinishFillColor_0;
		public System.Windows.Forms.Label lblFinishAngle;
		public System.Windows.Forms.Label lblFinishSize;
		public System.Windows.Forms.Label lblFinishLine;
		public System.Windows.Forms.Label lblFinishShape;
		/// <summary>
		/// Finish arrow buttons. Each handler returns early and writes a fixed message to its label
		/// while m_line is null.
		/// </summary>
		public System.Windows.Forms.Button cmdFinishLineColor;
		public System.Windows.Forms.Button _cmdFinishFillColor_1;
		public System.Windows.Forms.Button cmdFinishLine;
		public System.Windows.Forms.Button cmdFinishAngle;
		public System.Windows.Forms.Button _cmdFinishFillColor_0;
		public System.Windows.Forms.Button cmdFinishFill;
		public System.Windows.Forms.Button cmdFinishSize;
		public System.Windows.Forms.Button cmdFinishShape;
		/// <summary>
		/// Page 1 edits the start arrow of m_line. Shape, size, angle and outline style are on the
		/// left, and outline colour, fill colours and fill pattern are on the right.
		/// </summary>
		public System.Windows.Forms.TabPage _tabOperation_TabPage1;
		public System.Windows.Forms.Label lblStartShape;
		public System.Windows.Forms.Label lblStartLine;
		public System.Windows.Forms.Label lblStartSize;
		public System.Windows.Forms.Label lblStartAngle;
		/// <summary>
		/// _lblStartFillColor_0 shows the start arrow's fill ForeColor, and _lblStartFillColor_1
		/// shows its fill BackColor.
		/// </summary>
		public System.Windows.Forms.Label _lblStartFillColor_0;
		public System.Windows.Forms.Label lblStartFill;
		public System.Windows.Forms.Label _lblStartFillColor_1;
		public System.Windows.Forms.Label lblStartLineColor;
		/// <summary>
		/// Start arrow buttons. The colour buttons go through GetNextColor, the style buttons
		/// through GetNextLineStyle or GetNextFillPattern, and those helpers also write the label
		/// passed by ref.
		/// </summary>
		public System.Windows.Forms.Button cmdStartShape;
		public System.Windows.Forms.Button cmdStartSize;
		public System.Windows.Forms.Button cmdStartFill;
		public System.Windows.Forms.Button _cmdStartFillColor_0;
		public System.Windows.Forms.Button cmdStartAngle;
		public System.Windows.Forms.Button cmdStartLine;
		public System.Windows.Forms.Button _cmdStartFillColor_1;
		public System.Windows.Forms.Button cmdStartLineColor;
		/// <summary>
		/// Page 3 controls visibility. chkHidden and cmdIsVisible act on m_line, cmdHiddenAll acts
		/// on every line, and the frPiece group acts on pieces.
		/// </summary>
		public System.Windows.Forms.TabPage _tabOperation_TabPage3;
		public System.Windows.Forms.Label lblIsVisible;
		public System.Windows.Forms.Button cmdIsVisible;
		/// <summary>
		/// Groups the two controls that act on pieces rather than lines: chkPieceHidden for m_piece
		/// and cmdShowAllPiece for every piece.
		/// </summary>
		public System.Windows.Forms.GroupBox frPiece;
		public System.Windows.Forms.Button cmdShowAllPiece;
		/// <summary>
		/// Starts Indeterminate from the designer. Its handler pushes it back there whenever it
		/// changes while no piece is selected.
		/// </summary>
		public System.Windows.Forms.CheckBox chkPieceHidden;
		public System.Windows.Forms.Button cmdHiddenAll;
		/// <summary>
		/// Also starts Indeterminate, and its handler keeps it there until a line is selected.
		/// </summary>
		public System.Windows.Forms.CheckBox chkHidden;
		/// <summary>
		/// Page 4 sets which lines the control's hit test considers and how wide an area it
		/// searches. It also shows what the last mouse down hit.
		/// </summary>
		public System.Windows.Forms.TabPage _tabOperation_TabPage4;
		public System.Windows.Forms.Label lblHitTestWidth;
		/// <summary>
		/// Filled by tvSample_MouseDownEvent with the name of the hit object type, or with the
		/// line's Tag when a related line was hit.
		/// </summary>
		public System.Windows.Forms.Label lblHitTestResult;
		public System.Windows.Forms.Button cmdHitTestWidth;
		public System.Windows.Forms.Button cmdHitTestTargetAll;
		public System.Windows.Forms.Label lblHitTest;
		/// <summary>
		/// Mirrors HitTestTarget of m_line and starts Indeterminate like the other check boxes.
		/// </summary>
		public System.Windows.Forms.CheckBox chkHitTestTarget;
		/// <summary>
		/// Page 5 holds the print preview and image save buttons. Neither one needs a selected
		/// line.
		/// </summary>
		public System.Windows.Forms.TabPage _tabOperation_TabPage5;
		public System.Windows.Forms.Button cmdSaveFile;
		public System.Windows.Forms.Button cmdPrint;
		/// <summary>
		/// Created with the components container, so Dispose releases it together with the form.
		/// </summary>
		public System.Windows.Forms.ToolTip tipInfo;
		/// <summary>
		/// Read-only description text shown above the view.
		/// </summary>
		public System.Windows.Forms.TextBox txtInfo;
		public System.Windows.Forms.Label lblInfo;
		/// <summary>
		/// Closes the form. Like tabOperation, it is anchored to the bottom-left corner.
		/// </summary>
		public System.Windows.Forms.Button _cmdOperation_0;
		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shown by tvSample_MouseDownEvent only while a connection start is pending. Its items
		/// pass arrow index 1 (left), 0 (right) and 2 (both) to AddRelatedLine.
		/// </summary>
		internal System.Windows.Forms.ContextMenu menuRelatedLine;
		internal System.Windows.Forms.MenuItem menuArrowLeft;
		internal System.Windows.Forms.MenuItem menuArrowRight;
		internal System.Windows.Forms.MenuItem menuArrowBoth;
		/// <summary>
		/// Shown on a right click on a piece when no connection start is pending. One item starts a
		/// connection and the other deletes the selected pieces.
		/// </summary>
		internal System.Windows.Forms.ContextMenu menuPiece;
		internal System.Windows.Forms.MenuItem menuConnect;
		internal System.Windows.Forms.MenuItem menuDelete;
		/// <summary>
		/// Clicking it shows the usage message from picInfo_Click, and tipInfo gives it a tooltip.
		/// </summary>
		public System.Windows.Forms.PictureBox picInfo;

		/// <summary>
		/// Creates and wires every control here. The rows, pieces and lines of tvSample are only
		/// added later, in frmRelatedLine_Load.
		/// </summary>
		public frmRelatedLine()
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		//フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
		protected override void Dispose(bool disposing)
		{
			// disposing is true on an explicit Dispose call, and only then are the managed
			// components released.
			if (disposing)
			{
				// Guards against Dispose running before InitializeComponent has created the
				// container.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths. The base class also disposes the child controls, tvSample
			// included, through the Controls collection.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The ActiveX view every handler works on. Its events feed tvSample_MouseDownEvent,
		/// tvSample_KeyDownEvent and tvSample_AfterPieceAdd, and its rows, pieces and lines are
		/// reached through its Items collection.
		/// </summary>
		public AxGarleVia.AxLanvoTorView tvSample;
		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です
		//Windows フォーム デザイナを使用して変更できます。  
		//コード エディタは使用しないでください。
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRelatedLine));
			this.tabOperation = new System.Windows.Forms.TabControl();
			this._tabOperation_TabPage0 = new System.Windows.Forms.TabPage();
			this._lblMiniHeight_1 = new System.Windows.Forms.Label();
			this._lblMiniHeight_0 = new System.Windows.Forms.Label();
			this._lblRelPoint_1 = new System.Windows.Forms.Label();
			this._lblRelPoint_0 = new System.Windows.Forms.Label();
			this.lblStyle = new System.Windows.Forms.Label();
			this.lblColor = new System.Windows.Forms.Label();
			this.lblLineStyle = new System.Windows.Forms.Label();
			this._cmdMiniHeight_1 = new System.Windows.Forms.Button();
			this._cmdMiniHeight_0 = new System.Windows.Forms.Button();
			this._cmdRelPoint_1 = new System.Windows.Forms.Button();
			this._cmdRelPoint_0 = new System.Windows.Forms.Button();
			this.cmdStyle = new System.Windows.Forms.Button();
			this.cmdColor = new System.Windows.Forms.Button();
			this.cmdLineStyle = new System.Windows.Forms.Button();
			this._tabOperation_TabPage1 = new System.Windows.Forms.TabPage();
			this.lblStartShape = new System.Windows.Forms.Label();
			this.lblStartLine = new System.Windows.Forms.Label();
			this.lblStartSize = new System.Windows.Forms.Label();
			this.lblStartAngle = new System.Windows.Forms.Label();
			this._lblStartFillColor_0 = new System.Windows.Forms.Label();
			this.lblStartFill = new System.Windows.Forms.Label();
			this._lblStartFillColor_1 = new System.Windows.Forms.Label();
			this.lblStartLineColor = new System.Windows.Forms.Label();
			this.cmdStartShape = new System.Windows.Forms.Button();
			this.cmdStartSize = new System.Windows.Forms.Button();
			this.cmdStartFill = new System.Windows.Forms.Button();
			this._cmdStartFillColor_0 = new System.Windows.Forms.Button();
			this.cmdStartAngle = new System.Windows.Forms.Button();
			this.cmdStartLine = new System.Windows.Forms.Button();
			this._cmdStartFillColor_1 = new System.Windows.Forms.Button();
			this.cmdStartLineColor = new System.Windows.Forms.Button();
			this._tabOperation_TabPage2 = new System.Windows.Forms.TabPage();
			this.lblFinishLineColor = new System.Windows.Forms.Label();
			this._lblFinishFillColor_1 = new System.Windows.Forms.Label();
			this.lblFinishFill = new System.Windows.Forms.Label();
			this._lblFinishFillColor_0 = new System.Windows.Forms.Label();
			this.lblFinishAngle = new System.Windows.Forms.Label();
			this.lblFinishSize = new System.Windows.Forms.Label();
			this.lblFinishLine = new System.Windows.Forms.Label();
			this.lblFinishShape = new System.Windows.Forms.Label();
			this.cmdFinishLineColor = new System.Windows.Forms.Button();
			this._cmdFinishFillColor_1 = new System.Windows.Forms.Button();
			this.cmdFinishLine = new System.Windows.Forms.Button();
			this.cmdFinishAngle = new System.Windows.Forms.Button();
			this._cmdFinishFillColor_0 = new System.Windows.Forms.Button();
			this.cmdFinishFill = new System.Windows.Forms.Button();
			this.cmdFinishSize = new System.Windows.Forms.Button();
			this.cmdFinishShape = new System.Windows.Forms.Button();
			this._tabOperation_TabPage3 = new System.Windows.Forms.TabPage();
			this.lblIsVisible = new System.Windows.Forms.Label();
			this.cmdIsVisible = new System.Windows.Forms.Button();
			this.frPiece = new System.Windows.Forms.GroupBox();
			this.cmdShowAllPiece = new System.Windows.Forms.Button();
			this.chkPieceHidden = new System.Windows.Forms.CheckBox();
			this.cmdHiddenAll = new System.Windows.Forms.Button();
			this.chkHidden = new System.Windows.Forms.CheckBox();
			this._tabOperation_TabPage4 = new System.Windows.Forms.TabPage();
			this.lblHitTestWidth = new System.Windows.Forms.Label();
			this.lblHitTestResult = new System.Windows.Forms.Label();
			this.cmdHitTestWidth = new System.Windows.Forms.Button();
			this.cmdHitTestTargetAll = new System.Windows.Forms.Button();
			this.lblHitTest = new System.Windows.Forms.Label();
			this.chkHitTestTarget = new System.Windows.Forms.CheckBox();
			this._tabOperation_TabPage5 = new System.Windows.Forms.TabPage();
			this.cmdSaveFile = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.tipInfo = new System.Windows.Forms.ToolTip(this.components);
			this.picInfo = new System.Windows.Forms.PictureBox();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this._cmdOperation_0 = new System.Windows.Forms.Button();
			this.menuRelatedLine = new System.Windows.Forms.ContextMenu();
			this.menuArrowLeft = new System.Windows.Forms.MenuItem();
			this.menuArrowRight = new System.Windows.Forms.MenuItem();
			this.menuArrowBoth = new System.Windows.Forms.MenuItem();
			this.menuPiece = new System.Windows.Forms.ContextMenu();
			this.menuConnect = new System.Windows.Forms.MenuItem();
			this.menuDelete = new System.Windows.Forms.MenuItem();
			this.tvSample = new AxGarleVia.AxLanvoTorView();
			this.tabOperation.SuspendLayout();
			this._tabOperation_TabPage0.SuspendLayout();
			this._tabOperation_TabPage1.SuspendLayout();
			this._tabOperation_TabPage2.SuspendLayout();
			this._tabOperation_TabPage3.SuspendLayout();
			this.frPiece.SuspendLayout();
			this._tabOperation_TabPage4.SuspendLayout();
			this._tabOperation_TabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.tvSample).BeginInit();
			this.SuspendLayout();
			
			this.tabOperation.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tabOperation.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabOperation.Controls.AddRange(new System.Windows.Forms.Control[]{_tabOperation_TabPage0, _tabOperation_TabPage1, _tabOperation_TabPage2, _tabOperation_TabPage3, _tabOperation_TabPage4, _tabOperation_TabPage5});
			this.tabOperation.ItemSize = new System.Drawing.Size(42, 18);
			this.tabOperation.Location = new System.Drawing.Point(9, 288);
			this.tabOperation.Name = "tabOperation";
			this.tabOperation.SelectedIndex = 0;
			this.tabOperation.Size = new System.Drawing.Size(604, 172);
			this.tabOperation.TabIndex = 4;
			
			this._tabOperation_TabPage0.Controls.AddRange(new System.Windows.Forms.Control[]{_lblMiniHeight_1, _lblMiniHeight_0, _lblRelPoint_1, _lblRelPoint_0, lblStyle, lblColor, lblLineStyle, _cmdMiniHeight_1, _cmdMiniHeight_0, _cmdRelPoint_1, _cmdRelPoint_0, cmdStyle, cmdColor, cmdLineStyle});
			this._tabOperation_TabPage0.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage0.Name = "_tabOperation_TabPage0";
			this._tabOperation_TabPage0.Size = new System.Drawing.Size(596, 146);
			this._tabOperation_TabPage0.TabIndex = 0;
			this._tabOperation_TabPage0.Text = "プロパティ";
			
			this._lblMiniHeight_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblMiniHeight_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblMiniHeight_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblMiniHeight_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblMiniHeight_1.Location = new System.Drawing.Point(414, 90);
			this._lblMiniHeight_1.Name = "_lblMiniHeight_1";
			this._lblMiniHeight_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblMiniHeight_1.Size = new System.Drawing.Size(172, 19);
			this._lblMiniHeight_1.TabIndex = 18;
			
			this._lblMiniHeight_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblMiniHeight_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblMiniHeight_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblMiniHeight_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblMiniHeight_0.Location = new System.Drawing.Point(414, 63);
			this._lblMiniHeight_0.Name = "_lblMiniHeight_0";
			this._lblMiniHeight_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblMiniHeight_0.Size = new System.Drawing.Size(172, 19);
			this._lblMiniHeight_0.TabIndex = 16;
			
			this._lblRelPoint_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblRelPoint_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblRelPoint_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblRelPoint_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblRelPoint_1.Location = new System.Drawing.Point(414, 36);
			this._lblRelPoint_1.Name = "_lblRelPoint_1";
			this._lblRelPoint_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblRelPoint_1.Size = new System.Drawing.Size(172, 19);
			this._lblRelPoint_1.TabIndex = 14;
			
			this._lblRelPoint_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblRelPoint_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblRelPoint_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblRelPoint_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblRelPoint_0.Location = new System.Drawing.Point(414, 9);
			this._lblRelPoint_0.Name = "_lblRelPoint_0";
			this._lblRelPoint_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblRelPoint_0.Size = new System.Drawing.Size(172, 19);
			this._lblRelPoint_0.TabIndex = 12;
			
			this.lblStyle.BackColor = System.Drawing.SystemColors.Window;
			this.lblStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblStyle.Location = new System.Drawing.Point(126, 9);
			this.lblStyle.Name = "lblStyle";
			this.lblStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblStyle.Size = new System.Drawing.Size(172, 19);
			this.lblStyle.TabIndex = 6;
			
			this.lblColor.BackColor = System.Drawing.SystemColors.Window;
			this.lblColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblColor.Location = new System.Drawing.Point(126, 63);
			this.lblColor.Name = "lblColor";
			this.lblColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblColor.Size = new System.Drawing.Size(172, 19);
			this.lblColor.TabIndex = 10;
			this.lblColor.UseMnemonic = false;
			
			this.lblLineStyle.BackColor = System.Drawing.SystemColors.Window;
			this.lblLineStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLineStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblLineStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblLineStyle.Location = new System.Drawing.Point(126, 36);
			this.lblLineStyle.Name = "lblLineStyle";
			this.lblLineStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblLineStyle.Size = new System.Drawing.Size(172, 19);
			this.lblLineStyle.TabIndex = 8;
			
			this._cmdMiniHeight_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdMiniHeight_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdMiniHeight_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdMiniHeight_1.Location = new System.Drawing.Point(306, 90);
			this._cmdMiniHeight_1.Name = "_cmdMiniHeight_1";
			this._cmdMiniHeight_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdMiniHeight_1.Size = new System.Drawing.Size(109, 20);
			this._cmdMiniHeight_1.TabIndex = 17;
			this._cmdMiniHeight_1.Text = "ピースまでのY位置";
			this._cmdMiniHeight_1.Click += new System.EventHandler(this._cmdMiniHeight_1_Click);
			
			this._cmdMiniHeight_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdMiniHeight_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdMiniHeight_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdMiniHeight_0.Location = new System.Drawing.Point(306, 63);
			this._cmdMiniHeight_0.Name = "_cmdMiniHeight_0";
			this._cmdMiniHeight_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdMiniHeight_0.Size = new System.Drawing.Size(109, 20);
			this._cmdMiniHeight_0.TabIndex = 15;
			this._cmdMiniHeight_0.Text = "ピースまでのX位置";
			this._cmdMiniHeight_0.Click += new System.EventHandler(this._cmdMiniHeight_0_Click);
			
			this._cmdRelPoint_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdRelPoint_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdRelPoint_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdRelPoint_1.Location = new System.Drawing.Point(306, 36);
			this._cmdRelPoint_1.Name = "_cmdRelPoint_1";
			this._cmdRelPoint_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdRelPoint_1.Size = new System.Drawing.Size(109, 20);
			this._cmdRelPoint_1.TabIndex = 13;
			this._cmdRelPoint_1.Text = "Y位置";
			this._cmdRelPoint_1.Click += new System.EventHandler(this._cmdRelPoint_1_Click);
			
			this._cmdRelPoint_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdRelPoint_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdRelPoint_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdRelPoint_0.Location = new System.Drawing.Point(306, 9);
			this._cmdRelPoint_0.Name = "_cmdRelPoint_0";
			this._cmdRelPoint_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdRelPoint_0.Size = new System.Drawing.Size(109, 20);
			this._cmdRelPoint_0.TabIndex = 11;
			this._cmdRelPoint_0.Text = "&X位置";
			this._cmdRelPoint_0.Click += new System.EventHandler(this._cmdRelPoint_0_Click);
			
			this.cmdStyle.BackColor = System.Drawing.SystemColors.Control;
			this.cmdStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdStyle.Location = new System.Drawing.Point(18, 9);
			this.cmdStyle.Name = "cmdStyle";
			this.cmdStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdStyle.Size = new System.Drawing.Size(109, 20);
			this.cmdStyle.TabIndex = 5;
			this.cmdStyle.Text = "スタイル(&L)";
			this.cmdStyle.Click += new System.EventHandler(this.cmdStyle_Click);
			
			this.cmdColor.BackColor = System.Drawing.SystemColors.Control;
			this.cmdColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdColor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdColor.Location = new System.Drawing.Point(18, 63);
			this.cmdColor.Name = "cmdColor";
			this.cmdColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdColor.Size = new System.Drawing.Size(109, 20);
			this.cmdColor.TabIndex = 9;
			this.cmdColor.Text = "色";
			this.cmdColor.Click += new System.EventHandler(this.cmdColor_Click);
			
			this.cmdLineStyle.BackColor = System.Drawing.SystemColors.Control;
			this.cmdLineStyle.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdLineStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdLineStyle.Location = new System.Drawing.Point(18, 36);
			this.cmdLineStyle.Name = "cmdLineStyle";
			this.cmdLineStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdLineStyle.Size = new System.Drawing.Size(109, 20);
			this.cmdLineStyle.TabIndex = 7;
			this.cmdLineStyle.Text = "線のスタイル";
			this.cmdLineStyle.Click += new System.EventHandler(this.cmdLineStyle_Click);
			
			this._tabOperation_TabPage1.Controls.AddRange(new System.Windows.Forms.Control[]{lblStartShape, lblStartLine, lblStartSize, lblStartAngle, _lblStartFillColor_0, lblStartFill, _lblStartFillColor_1, lblStartLineColor, cmdStartShape, cmdStartSize, cmdStartFill, _cmdStartFillColor_0, cmdStartAngle, cmdStartLine, _cmdStartFillColor_1, cmdStartLineColor});
			this._tabOperation_TabPage1.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage1.Name = "_tabOperation_TabPage1";
			this._tabOperation_TabPage1.Size = new System.Drawing.Size(596, 146);
			this._tabOperation_TabPage1.TabIndex = 1;
			this._tabOperation_TabPage1.Text = "StartShape";
			this._tabOperation_TabPage1.Visible = false;
			
			this.lblStartShape.BackColor = System.Drawing.SystemColors.Window;
			this.lblStartShape.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStartShape.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblStartShape.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblStartShape.Location = new System.Drawing.Point(126, 9);
			this.lblStartShape.Name = "lblStartShape";
			this.lblStartShape.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblStartShape.Size = new System.Drawing.Size(172, 19);
			this.lblStartShape.TabIndex = 20;
			
			this.lblStartLine.BackColor = System.Drawing.SystemColors.Window;
			this.lblStartLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStartLine.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblStartLine.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblStartLine.Location = new System.Drawing.Point(126, 90);
			this.lblStartLine.Name = "lblStartLine";
			this.lblStartLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblStartLine.Size = new System.Drawing.Size(172, 19);
			this.lblStartLine.TabIndex = 26;
			
			this.lblStartSize.BackColor = System.Drawing.SystemColors.Window;
			this.lblStartSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStartSize.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblStartSize.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblStartSize.Location = new System.Drawing.Point(126, 36);
			this.lblStartSize.Name = "lblStartSize";
			this.lblStartSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblStartSize.Size = new System.Drawing.Size(172, 19);
			this.lblStartSize.TabIndex = 22;
			
			this.lblStartAngle.BackColor = System.Drawing.SystemColors.Window;
			this.lblStartAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStartAngle.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblStartAngle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblStartAngle.Location = new System.Drawing.Point(126, 63);
			this.lblStartAngle.Name = "lblStartAngle";
			this.lblStartAngle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblStartAngle.Size = new System.Drawing.Size(172, 19);
			this.lblStartAngle.TabIndex = 24;
			
			this._lblStartFillColor_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblStartFillColor_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblStartFillColor_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblStartFillColor_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblStartFillColor_0.Location = new System.Drawing.Point(414, 36);
			this._lblStartFillColor_0.Name = "_lblStartFillColor_0";
			this._lblStartFillColor_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblStartFillColor_0.Size = new System.Drawing.Size(172, 19);
			this._lblStartFillColor_0.TabIndex = 30;
			
			this.lblStartFill.BackColor = System.Drawing.SystemColors.Window;
			this.lblStartFill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStartFill.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblStartFill.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblStartFill.Location = new System.Drawing.Point(414, 90);
			this.lblStartFill.Name = "lblStartFill";
			this.lblStartFill.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblStartFill.Size = new System.Drawing.Size(172, 19);
			this.lblStartFill.TabIndex = 34;
			
			this._lblStartFillColor_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblStartFillColor_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblStartFillColor_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblStartFillColor_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblStartFillColor_1.Location = new System.Drawing.Point(414, 63);
			this._lblStartFillColor_1.Name = "_lblStartFillColor_1";
			this._lblStartFillColor_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblStartFillColor_1.Size = new System.Drawing.Size(172, 19);
			this._lblStartFillColor_1.TabIndex = 32;
			
			this.lblStartLineColor.BackColor = System.Drawing.SystemColors.Window;
			this.lblStartLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStartLineColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblStartLineColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblStartLineColor.Location = new System.Drawing.Point(414, 9);
			this.lblStartLineColor.Name = "lblStartLineColor";
			this.lblStartLineColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblStartLineColor.Size = new System.Drawing.Size(172, 19);
			this.lblStartLineColor.TabIndex = 28;
			
			this.cmdStartShape.BackColor = System.Drawing.SystemColors.Control;
			this.cmdStartShape.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdStartShape.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdStartShape.Location = new System.Drawing.Point(18, 9);
			this.cmdStartShape.Name = "cmdStartShape";
			this.cmdStartShape.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdStartShape.Size = new System.Drawing.Size(109, 20);
			this.cmdStartShape.TabIndex = 19;
			this.cmdStartShape.Text = "形状(&E)";
			this.cmdStartShape.Click += new System.EventHandler(this.cmdStartShape_Click);
			
			this.cmdStartSize.BackColor = System.Drawing.SystemColors.Control;
			this.cmdStartSize.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdStartSize.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdStartSize.Location = new System.Drawing.Point(18, 36);
			this.cmdStartSize.Name = "cmdStartSize";
			this.cmdStartSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdStartSize.Size = new System.Drawing.Size(109, 20);
			this.cmdStartSize.TabIndex = 21;
			this.cmdStartSize.Text = "大きさ";
			this.cmdStartSize.Click += new System.EventHandler(this.cmdStartSize_Click);
			
			this.cmdStartFill.BackColor = System.Drawing.SystemColors.Control;
			this.cmdStartFill.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdStartFill.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdStartFill.Location = new System.Drawing.Point(306, 90);
			this.cmdStartFill.Name = "cmdStartFill";
			this.cmdStartFill.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdStartFill.Size = new System.Drawing.Size(109, 20);
			this.cmdStartFill.TabIndex = 33;
			this.cmdStartFill.Text = "塗りつぶし";
			this.cmdStartFill.Click += new System.EventHandler(this.cmdStartFill_Click);
			
			this._cmdStartFillColor_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdStartFillColor_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdStartFillColor_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdStartFillColor_0.Location = new System.Drawing.Point(306, 36);
			this._cmdStartFillColor_0.Name = "_cmdStartFillColor_0";
			this._cmdStartFillColor_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdStartFillColor_0.Size = new System.Drawing.Size(109, 20);
			this._cmdStartFillColor_0.TabIndex = 29;
			this._cmdStartFillColor_0.Text = "前景色";
			this._cmdStartFillColor_0.Click += new System.EventHandler(this._cmdStartFillColor_0_Click);
			
			this.cmdStartAngle.BackColor = System.Drawing.SystemColors.Control;
			this.cmdStartAngle.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdStartAngle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdStartAngle.Location = new System.Drawing.Point(18, 63);
			this.cmdStartAngle.Name = "cmdStartAngle";
			this.cmdStartAngle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdStartAngle.Size = new System.Drawing.Size(109, 20);
			this.cmdStartAngle.TabIndex = 23;
			this.cmdStartAngle.Text = "角度";
			this.cmdStartAngle.Click += new System.EventHandler(this.cmdStartAngle_Click);
			
			this.cmdStartLine.BackColor = System.Drawing.SystemColors.Control;
			this.cmdStartLine.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdStartLine.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdStartLine.Location = new System.Drawing.Point(18, 90);
			this.cmdStartLine.Name = "cmdStartLine";
			this.cmdStartLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdStartLine.Size = new System.Drawing.Size(109, 20);
			this.cmdStartLine.TabIndex = 25;
			this.cmdStartLine.Text = "線";
			this.cmdStartLine.Click += new System.EventHandler(this.cmdStartLine_Click);
			
			this._cmdStartFillColor_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdStartFillColor_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdStartFillColor_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdStartFillColor_1.Location = new System.Drawing.Point(306, 63);
			this._cmdStartFillColor_1.Name = "_cmdStartFillColor_1";
			this._cmdStartFillColor_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdStartFillColor_1.Size = new System.Drawing.Size(109, 20);
			this._cmdStartFillColor_1.TabIndex = 31;
			this._cmdStartFillColor_1.Text = "背景色";
			this._cmdStartFillColor_1.Click += new System.EventHandler(this._cmdStartFillColor_1_Click);
			
			this.cmdStartLineColor.BackColor = System.Drawing.SystemColors.Control;
			this.cmdStartLineColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdStartLineColor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdStartLineColor.Location = new System.Drawing.Point(306, 9);
			this.cmdStartLineColor.Name = "cmdStartLineColor";
			this.cmdStartLineColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdStartLineColor.Size = new System.Drawing.Size(109, 20);
			this.cmdStartLineColor.TabIndex = 27;
			this.cmdStartLineColor.Text = "線の色(&R)";
			this.cmdStartLineColor.Click += new System.EventHandler(this.cmdStartLineColor_Click);
			
			this._tabOperation_TabPage2.Controls.AddRange(new System.Windows.Forms.Control[]{lblFinishLineColor, _lblFinishFillColor_1, lblFinishFill, _lblFinishFillColor_0, lblFinishAngle, lblFinishSize, lblFinishLine, lblFinishShape, cmdFinishLineColor, _cmdFinishFillColor_1, cmdFinishLine, cmdFinishAngle, _cmdFinishFillColor_0, cmdFinishFill, cmdFinishSize, cmdFinishShape});
			this._tabOperation_TabPage2.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage2.Name = "_tabOperation_TabPage2";
			this._tabOperation_TabPage2.Size = new System.Drawing.Size(596, 146);
			this._tabOperation_TabPage2.TabIndex = 2;
			this._tabOperation_TabPage2.Text = "FinishShape";
			this._tabOperation_TabPage2.Visible = false;
			
			this.lblFinishLineColor.BackColor = System.Drawing.SystemColors.Window;
			this.lblFinishLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFinishLineColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFinishLineColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblFinishLineColor.Location = new System.Drawing.Point(414, 9);
			this.lblFinishLineColor.Name = "lblFinishLineColor";
			this.lblFinishLineColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFinishLineColor.Size = new System.Drawing.Size(172, 19);
			this.lblFinishLineColor.TabIndex = 44;
			
			this._lblFinishFillColor_1.BackColor = System.Drawing.SystemColors.Window;
			this._lblFinishFillColor_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblFinishFillColor_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblFinishFillColor_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblFinishFillColor_1.Location = new System.Drawing.Point(414, 63);
			this._lblFinishFillColor_1.Name = "_lblFinishFillColor_1";
			this._lblFinishFillColor_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblFinishFillColor_1.Size = new System.Drawing.Size(172, 19);
			this._lblFinishFillColor_1.TabIndex = 48;
			
			this.lblFinishFill.BackColor = System.Drawing.SystemColors.Window;
			this.lblFinishFill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFinishFill.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFinishFill.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblFinishFill.Location = new System.Drawing.Point(414, 90);
			this.lblFinishFill.Name = "lblFinishFill";
			this.lblFinishFill.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFinishFill.Size = new System.Drawing.Size(172, 19);
			this.lblFinishFill.TabIndex = 50;
			
			this._lblFinishFillColor_0.BackColor = System.Drawing.SystemColors.Window;
			this._lblFinishFillColor_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._lblFinishFillColor_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblFinishFillColor_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblFinishFillColor_0.Location = new System.Drawing.Point(414, 36);
			this._lblFinishFillColor_0.Name = "_lblFinishFillColor_0";
			this._lblFinishFillColor_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblFinishFillColor_0.Size = new System.Drawing.Size(172, 19);
			this._lblFinishFillColor_0.TabIndex = 46;
			
			this.lblFinishAngle.BackColor = System.Drawing.SystemColors.Window;
			this.lblFinishAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFinishAngle.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFinishAngle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblFinishAngle.Location = new System.Drawing.Point(126, 63);
			this.lblFinishAngle.Name = "lblFinishAngle";
			this.lblFinishAngle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFinishAngle.Size = new System.Drawing.Size(172, 19);
			this.lblFinishAngle.TabIndex = 40;
			
			this.lblFinishSize.BackColor = System.Drawing.SystemColors.Window;
			this.lblFinishSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFinishSize.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFinishSize.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblFinishSize.Location = new System.Drawing.Point(126, 36);
			this.lblFinishSize.Name = "lblFinishSize";
			this.lblFinishSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFinishSize.Size = new System.Drawing.Size(172, 19);
			this.lblFinishSize.TabIndex = 38;
			
			this.lblFinishLine.BackColor = System.Drawing.SystemColors.Window;
			this.lblFinishLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFinishLine.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFinishLine.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblFinishLine.Location = new System.Drawing.Point(126, 90);
			this.lblFinishLine.Name = "lblFinishLine";
			this.lblFinishLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFinishLine.Size = new System.Drawing.Size(172, 19);
			this.lblFinishLine.TabIndex = 42;
			
			this.lblFinishShape.BackColor = System.Drawing.SystemColors.Window;
			this.lblFinishShape.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFinishShape.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFinishShape.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblFinishShape.Location = new System.Drawing.Point(126, 9);
			this.lblFinishShape.Name = "lblFinishShape";
			this.lblFinishShape.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFinishShape.Size = new System.Drawing.Size(172, 19);
			this.lblFinishShape.TabIndex = 36;
			
			this.cmdFinishLineColor.BackColor = System.Drawing.SystemColors.Control;
			this.cmdFinishLineColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdFinishLineColor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdFinishLineColor.Location = new System.Drawing.Point(306, 9);
			this.cmdFinishLineColor.Name = "cmdFinishLineColor";
			this.cmdFinishLineColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdFinishLineColor.Size = new System.Drawing.Size(109, 20);
			this.cmdFinishLineColor.TabIndex = 43;
			this.cmdFinishLineColor.Text = "線の色(&K)";
			this.cmdFinishLineColor.Click += new System.EventHandler(this.cmdFinishLineColor_Click);
			
			this._cmdFinishFillColor_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdFinishFillColor_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdFinishFillColor_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdFinishFillColor_1.Location = new System.Drawing.Point(306, 63);
			this._cmdFinishFillColor_1.Name = "_cmdFinishFillColor_1";
			this._cmdFinishFillColor_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdFinishFillColor_1.Size = new System.Drawing.Size(109, 20);
			this._cmdFinishFillColor_1.TabIndex = 47;
			this._cmdFinishFillColor_1.Text = "背景色";
			this._cmdFinishFillColor_1.Click += new System.EventHandler(this._cmdFinishFillColor_1_Click);
			
			this.cmdFinishLine.BackColor = System.Drawing.SystemColors.Control;
			this.cmdFinishLine.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdFinishLine.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdFinishLine.Location = new System.Drawing.Point(18, 90);
			this.cmdFinishLine.Name = "cmdFinishLine";
			this.cmdFinishLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdFinishLine.Size = new System.Drawing.Size(109, 20);
			this.cmdFinishLine.TabIndex = 41;
			this.cmdFinishLine.Text = "線";
			this.cmdFinishLine.Click += new System.EventHandler(this.cmdFinishLine_Click);
			
			this.cmdFinishAngle.BackColor = System.Drawing.SystemColors.Control;
			this.cmdFinishAngle.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdFinishAngle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdFinishAngle.Location = new System.Drawing.Point(18, 63);
			this.cmdFinishAngle.Name = "cmdFinishAngle";
			this.cmdFinishAngle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdFinishAngle.Size = new System.Drawing.Size(109, 20);
			this.cmdFinishAngle.TabIndex = 39;
			this.cmdFinishAngle.Text = "角度";
			this.cmdFinishAngle.Click += new System.EventHandler(this.cmdFinishAngle_Click);
			
			this._cmdFinishFillColor_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdFinishFillColor_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdFinishFillColor_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdFinishFillColor_0.Location = new System.Drawing.Point(306, 36);
			this._cmdFinishFillColor_0.Name = "_cmdFinishFillColor_0";
			this._cmdFinishFillColor_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdFinishFillColor_0.Size = new System.Drawing.Size(109, 20);
			this._cmdFinishFillColor_0.TabIndex = 45;
			this._cmdFinishFillColor_0.Text = "前景色";
			this._cmdFinishFillColor_0.Click += new System.EventHandler(this._cmdFinishFillColor_0_Click);
			
			this.cmdFinishFill.BackColor = System.Drawing.SystemColors.Control;
			this.cmdFinishFill.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdFinishFill.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdFinishFill.Location = new System.Drawing.Point(306, 90);
			this.cmdFinishFill.Name = "cmdFinishFill";
			this.cmdFinishFill.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdFinishFill.Size = new System.Drawing.Size(109, 20);
			this.cmdFinishFill.TabIndex = 49;
			this.cmdFinishFill.Text = "塗りつぶし";
			this.cmdFinishFill.Click += new System.EventHandler(this.cmdFinishFill_Click);
			
			this.cmdFinishSize.BackColor = System.Drawing.SystemColors.Control;
			this.cmdFinishSize.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdFinishSize.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdFinishSize.Location = new System.Drawing.Point(18, 36);
			this.cmdFinishSize.Name = "cmdFinishSize";
			this.cmdFinishSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdFinishSize.Size = new System.Drawing.Size(109, 20);
			this.cmdFinishSize.TabIndex = 37;
			this.cmdFinishSize.Text = "大きさ";
			this.cmdFinishSize.Click += new System.EventHandler(this.cmdFinishSize_Click);
			
			this.cmdFinishShape.BackColor = System.Drawing.SystemColors.Control;
			this.cmdFinishShape.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdFinishShape.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdFinishShape.Location = new System.Drawing.Point(18, 9);
			this.cmdFinishShape.Name = "cmdFinishShape";
			this.cmdFinishShape.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdFinishShape.Size = new System.Drawing.Size(109, 20);
			this.cmdFinishShape.TabIndex = 35;
			this.cmdFinishShape.Text = "形状(&J)";
			this.cmdFinishShape.Click += new System.EventHandler(this.cmdFinishShape_Click);
			
			this._tabOperation_TabPage3.Controls.AddRange(new System.Windows.Forms.Control[]{lblIsVisible, cmdIsVisible, frPiece, cmdHiddenAll, chkHidden});
			this._tabOperation_TabPage3.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage3.Name = "_tabOperation_TabPage3";
			this._tabOperation_TabPage3.Size = new System.Drawing.Size(596, 146);
			this._tabOperation_TabPage3.TabIndex = 3;
			this._tabOperation_TabPage3.Text = "表示";
			this._tabOperation_TabPage3.Visible = false;
			
			this.lblIsVisible.BackColor = System.Drawing.SystemColors.Window;
			this.lblIsVisible.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIsVisible.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblIsVisible.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblIsVisible.Location = new System.Drawing.Point(126, 36);
			this.lblIsVisible.Name = "lblIsVisible";
			this.lblIsVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblIsVisible.Size = new System.Drawing.Size(172, 19);
			this.lblIsVisible.TabIndex = 54;
			
			this.cmdIsVisible.BackColor = System.Drawing.SystemColors.Control;
			this.cmdIsVisible.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdIsVisible.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdIsVisible.Location = new System.Drawing.Point(18, 36);
			this.cmdIsVisible.Name = "cmdIsVisible";
			this.cmdIsVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdIsVisible.Size = new System.Drawing.Size(109, 20);
			this.cmdIsVisible.TabIndex = 53;
			this.cmdIsVisible.Text = "IsVisible(&V)";
			this.cmdIsVisible.Click += new System.EventHandler(this.cmdIsVisible_Click);
			
			this.frPiece.BackColor = System.Drawing.SystemColors.Control;
			this.frPiece.Controls.AddRange(new System.Windows.Forms.Control[]{cmdShowAllPiece, chkPieceHidden});
			this.frPiece.ForeColor = System.Drawing.SystemColors.ControlText;
			this.frPiece.Location = new System.Drawing.Point(9, 63);
			this.frPiece.Name = "frPiece";
			this.frPiece.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.frPiece.Size = new System.Drawing.Size(298, 73);
			this.frPiece.TabIndex = 55;
			this.frPiece.TabStop = false;
			this.frPiece.Text = "ピース";
			
			this.cmdShowAllPiece.BackColor = System.Drawing.SystemColors.Control;
			this.cmdShowAllPiece.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdShowAllPiece.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdShowAllPiece.Location = new System.Drawing.Point(9, 45);
			this.cmdShowAllPiece.Name = "cmdShowAllPiece";
			this.cmdShowAllPiece.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdShowAllPiece.Size = new System.Drawing.Size(109, 20);
			this.cmdShowAllPiece.TabIndex = 57;
			this.cmdShowAllPiece.Text = "全ピース表示(&A)";
			this.cmdShowAllPiece.Click += new System.EventHandler(this.cmdShowAllPiece_Click);
			
			this.chkPieceHidden.BackColor = System.Drawing.SystemColors.Control;
			this.chkPieceHidden.Checked = true;
			this.chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkPieceHidden.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkPieceHidden.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkPieceHidden.Location = new System.Drawing.Point(9, 18);
			this.chkPieceHidden.Name = "chkPieceHidden";
			this.chkPieceHidden.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkPieceHidden.Size = new System.Drawing.Size(109, 19);
			this.chkPieceHidden.TabIndex = 56;
			this.chkPieceHidden.Text = "Hidden(&I)";
			this.chkPieceHidden.CheckStateChanged += new System.EventHandler(this.chkPieceHidden_CheckStateChanged);
			
			this.cmdHiddenAll.BackColor = System.Drawing.SystemColors.Control;
			this.cmdHiddenAll.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdHiddenAll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdHiddenAll.Location = new System.Drawing.Point(126, 9);
			this.cmdHiddenAll.Name = "cmdHiddenAll";
			this.cmdHiddenAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdHiddenAll.Size = new System.Drawing.Size(109, 20);
			this.cmdHiddenAll.TabIndex = 52;
			this.cmdHiddenAll.Text = "すべて表示(&D)";
			this.cmdHiddenAll.Click += new System.EventHandler(this.cmdHiddenAll_Click);
			
			this.chkHidden.BackColor = System.Drawing.SystemColors.Control;
			this.chkHidden.Checked = true;
			this.chkHidden.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkHidden.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkHidden.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkHidden.Location = new System.Drawing.Point(18, 9);
			this.chkHidden.Name = "chkHidden";
			this.chkHidden.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkHidden.Size = new System.Drawing.Size(109, 19);
			this.chkHidden.TabIndex = 51;
			this.chkHidden.Text = "非表示(&H)";
			this.chkHidden.CheckStateChanged += new System.EventHandler(this.chkHidden_CheckStateChanged);
			
			this._tabOperation_TabPage4.Controls.AddRange(new System.Windows.Forms.Control[]{lblHitTestWidth, lblHitTestResult, cmdHitTestWidth, cmdHitTestTargetAll, lblHitTest, chkHitTestTarget});
			this._tabOperation_TabPage4.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage4.Name = "_tabOperation_TabPage4";
			this._tabOperation_TabPage4.Size = new System.Drawing.Size(596, 146);
			this._tabOperation_TabPage4.TabIndex = 4;
			this._tabOperation_TabPage4.Text = "ヒットテスト";
			this._tabOperation_TabPage4.Visible = false;
			
			this.lblHitTestWidth.BackColor = System.Drawing.SystemColors.Window;
			this.lblHitTestWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHitTestWidth.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblHitTestWidth.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblHitTestWidth.Location = new System.Drawing.Point(126, 9);
			this.lblHitTestWidth.Name = "lblHitTestWidth";
			this.lblHitTestWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblHitTestWidth.Size = new System.Drawing.Size(172, 19);
			this.lblHitTestWidth.TabIndex = 59;
			
			this.lblHitTestResult.BackColor = System.Drawing.SystemColors.Window;
			this.lblHitTestResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHitTestResult.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblHitTestResult.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblHitTestResult.Location = new System.Drawing.Point(126, 63);
			this.lblHitTestResult.Name = "lblHitTestResult";
			this.lblHitTestResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblHitTestResult.Size = new System.Drawing.Size(172, 19);
			this.lblHitTestResult.TabIndex = 63;
			
			this.cmdHitTestWidth.BackColor = System.Drawing.SystemColors.Control;
			this.cmdHitTestWidth.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdHitTestWidth.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdHitTestWidth.Location = new System.Drawing.Point(18, 9);
			this.cmdHitTestWidth.Name = "cmdHitTestWidth";
			this.cmdHitTestWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdHitTestWidth.Size = new System.Drawing.Size(109, 20);
			this.cmdHitTestWidth.TabIndex = 58;
			this.cmdHitTestWidth.Text = "幅(&W)";
			this.cmdHitTestWidth.Click += new System.EventHandler(this.cmdHitTestWidth_Click);
			
			this.cmdHitTestTargetAll.BackColor = System.Drawing.SystemColors.Control;
			this.cmdHitTestTargetAll.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdHitTestTargetAll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdHitTestTargetAll.Location = new System.Drawing.Point(126, 36);
			this.cmdHitTestTargetAll.Name = "cmdHitTestTargetAll";
			this.cmdHitTestTargetAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdHitTestTargetAll.Size = new System.Drawing.Size(109, 20);
			this.cmdHitTestTargetAll.TabIndex = 61;
			this.cmdHitTestTargetAll.Text = "全て対象(&G)";
			this.cmdHitTestTargetAll.Click += new System.EventHandler(this.cmdHitTestTargetAll_Click);
			
			this.lblHitTest.BackColor = System.Drawing.SystemColors.Control;
			this.lblHitTest.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblHitTest.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblHitTest.Location = new System.Drawing.Point(18, 63);
			this.lblHitTest.Name = "lblHitTest";
			this.lblHitTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblHitTest.Size = new System.Drawing.Size(109, 19);
			this.lblHitTest.TabIndex = 62;
			this.lblHitTest.Text = "結果:";
			
			this.chkHitTestTarget.BackColor = System.Drawing.SystemColors.Control;
			this.chkHitTestTarget.Checked = true;
			this.chkHitTestTarget.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkHitTestTarget.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkHitTestTarget.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkHitTestTarget.Location = new System.Drawing.Point(18, 36);
			this.chkHitTestTarget.Name = "chkHitTestTarget";
			this.chkHitTestTarget.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkHitTestTarget.Size = new System.Drawing.Size(109, 19);
			this.chkHitTestTarget.TabIndex = 60;
			this.chkHitTestTarget.Text = "対象(&T)";
			this.chkHitTestTarget.CheckStateChanged += new System.EventHandler(this.chkHitTestTarget_CheckStateChanged);
			
			this._tabOperation_TabPage5.Controls.AddRange(new System.Windows.Forms.Control[]{cmdSaveFile, cmdPrint});
			this._tabOperation_TabPage5.Location = new System.Drawing.Point(4, 22);
			this._tabOperation_TabPage5.Name = "_tabOperation_TabPage5";
			this._tabOperation_TabPage5.Size = new System.Drawing.Size(596, 146);
			this._tabOperation_TabPage5.TabIndex = 5;
			this._tabOperation_TabPage5.Text = "出力";
			this._tabOperation_TabPage5.Visible = false;
			
			this.cmdSaveFile.BackColor = System.Drawing.SystemColors.Control;
			this.cmdSaveFile.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdSaveFile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdSaveFile.Location = new System.Drawing.Point(18, 36);
			this.cmdSaveFile.Name = "cmdSaveFile";
			this.cmdSaveFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdSaveFile.Size = new System.Drawing.Size(109, 20);
			this.cmdSaveFile.TabIndex = 65;
			this.cmdSaveFile.Text = "保存(&S)";
			this.cmdSaveFile.Click += new System.EventHandler(this.cmdSaveFile_Click);
			
			this.cmdPrint.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPrint.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdPrint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdPrint.Location = new System.Drawing.Point(18, 9);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdPrint.Size = new System.Drawing.Size(109, 20);
			this.cmdPrint.TabIndex = 64;
			this.cmdPrint.Text = "印刷(&P)";
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			
			this.picInfo.BackColor = System.Drawing.SystemColors.Control;
			this.picInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.picInfo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.picInfo.Image = ((System.Drawing.Image) resources.GetObject("picInfo.Image"));
			this.picInfo.Location = new System.Drawing.Point(575, 9);
			this.picInfo.Name = "picInfo";
			this.picInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.picInfo.Size = new System.Drawing.Size(33, 33);
			this.picInfo.TabIndex = 68;
			this.picInfo.TabStop = false;
			this.tipInfo.SetToolTip(this.picInfo, "このアイコンをクリックすると説明を表示します。");
			this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
			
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
			this.txtInfo.TabIndex = 1;
			this.txtInfo.Text = "ピースとピースの関係を表す線を表示することができます。関係線は、ピースがコレクションとして保持するため、複数表示可能です。\r\n";
			
			this.lblInfo.BackColor = System.Drawing.SystemColors.Control;
			this.lblInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInfo.Location = new System.Drawing.Point(567, 45);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInfo.Size = new System.Drawing.Size(49, 15);
			this.lblInfo.TabIndex = 3;
			this.lblInfo.Text = "Click !";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			
			this._cmdOperation_0.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._cmdOperation_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdOperation_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdOperation_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdOperation_0.Location = new System.Drawing.Point(495, 468);
			this._cmdOperation_0.Name = "_cmdOperation_0";
			this._cmdOperation_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdOperation_0.Size = new System.Drawing.Size(109, 20);
			this._cmdOperation_0.TabIndex = 67;
			this._cmdOperation_0.Text = "終了";
			this._cmdOperation_0.Click += new System.EventHandler(this._cmdOperation_0_Click);
			
			this.menuRelatedLine.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuArrowLeft, this.menuArrowRight, this.menuArrowBoth});
			this.menuArrowLeft.Index = 0;
			this.menuArrowLeft.Text = "←─";
			this.menuArrowLeft.Click += new System.EventHandler(this.menuArrowLeft_Click);
			
			this.menuArrowRight.Index = 1;
			this.menuArrowRight.Text = "─→";
			this.menuArrowRight.Click += new System.EventHandler(this.menuArrowRight_Click);
			
			this.menuArrowBoth.Index = 2;
			this.menuArrowBoth.Text = "←→";
			this.menuArrowBoth.Click += new System.EventHandler(this.menuArrowBoth_Click);
			
			this.menuPiece.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuConnect, this.menuDelete});
			this.menuConnect.Index = 0;
			this.menuConnect.Text = "連結";
			this.menuConnect.Click += new System.EventHandler(this.menuConnect_Click);
			
			this.menuDelete.Index = 1;
			this.menuDelete.Text = "削除";
			this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
			
			this.tvSample.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.tvSample.Location = new System.Drawing.Point(0, 63);
			this.tvSample.Name = "tvSample";
			this.tvSample.OcxState = ((System.Windows.Forms.AxHost.State) resources.GetObject("tvSample.OcxState"));
			this.tvSample.Size = new System.Drawing.Size(622, 217);
			this.tvSample.TabIndex = 0;
			this.tvSample.MouseDownEvent += new AxGarleVia._DLanvoTorViewEvents_MouseDownEventHandler(this.tvSample_MouseDownEvent);
			this.tvSample.AfterPieceAdd += new AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEventHandler(this.tvSample_AfterPieceAdd);
			this.tvSample.KeyDownEvent += new AxGarleVia._DLanvoTorViewEvents_KeyDownEventHandler(this.tvSample_KeyDownEvent);
			
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(622, 496);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.tvSample, this.picInfo, _cmdOperation_0, this.lblInfo, this.txtInfo, this.tabOperation});
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(4, 23);
			this.Name = "frmRelatedLine";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ﾀｲﾑ ﾋﾞｭｰ 機能紹介 - 関係線";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRelatedLine_KeyDown);
			this.Load += new System.EventHandler(this.frmRelatedLine_Load);
			this.Closed += new System.EventHandler(this.frmRelatedLine_Closed);
			this.tabOperation.ResumeLayout(false);
			this._tabOperation_TabPage0.ResumeLayout(false);
			this._tabOperation_TabPage1.ResumeLayout(false);
			this._tabOperation_TabPage2.ResumeLayout(false);
			this._tabOperation_TabPage3.ResumeLayout(false);
			this.frPiece.ResumeLayout(false);
			this._tabOperation_TabPage4.ResumeLayout(false);
			this._tabOperation_TabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.tvSample).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Hosting the ActiveX control needs a single-threaded apartment on the UI thread.
		/// </summary>
		[System.STAThread]
		static void Main()
		{
			// Runs the message loop on this form and returns once it has closed, after
			// frmRelatedLine_Closed has dropped the references to the control's objects.
			System.Windows.Forms.Application.Run(new frmRelatedLine());
		}

		//[新機能紹介] 関係線 :
		//[説　明]      このサンプルでは、ピースとピースの関係を表す線を表示する機能を紹介しています。

		//Form に関係する変数

		private bool m_bFormLoaded;
		/// <summary>
		/// Layout distances set once at the end of Load. With the designer sizes they come to 279
		/// (496 - 217) for the view's height gap, 0 (622 - 622) for its width gap and 28 (496 -
		/// 468) for the close button.
		/// </summary>
		private float m_sngBottomTView;
		private float m_sngTViewWidth;
		private float m_sngTopTab;
		private float m_sngTopButton;

		/// <summary>
		/// Order of work: column header fonts, then the 16 rows, then the pieces and their lines,
		/// then the layout distances, and finally the loaded flag.
		/// </summary>
		private void frmRelatedLine_Load(object sender, System.EventArgs e)
		{
			// The designer state held a second column header.
			this.tvSample.ColumnHeaders.Add(null, null);
			//列見出しのフォントを設定します
			this.tvSample.ColumnHeaders.Item(1).Font.Bold = true;
			// Both headers are reached by 1-based index. The first gets bold text and the second
			// italic text.
			this.tvSample.ColumnHeaders.Item(2).Font.Italic = true;
			
			//行を追加し、行の表示を設定します
			int i;
			// Holds each row just added so its two cells can be filled.
			GarleVia.Item objItem;
			// Items, Cells and Pieces are 1-based here. This makes 16 rows from template 1,
			// labelled "1行目" to "16行目".
			for (i = 1; i <= 16; i++)
			{
				// Each row comes from template 1 of the Items collection. The pieces below use
				// template 1 of each row's own Pieces collection.
				objItem = this.tvSample.Items.AddFromTemplate(1, null, null);
				// Column 1 gets the row label and column 2 a number with an arrow, both centred.
				// For i = 3 they read "3行目" and "3  →".
				objItem.Cells.Item(1).Value = string.Format("{0}行目", i);
				objItem.Cells.Item(1).HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignCenter;
				objItem.Cells.Item(2).Value = string.Format ("{0}  →", i);
				objItem.Cells.Item(2).HorAlign = GarleVia.TivTextHorAlign.tivTextHorAlignCenter;
			}

			// pieceX is reused for each piece the loop creates, while pieceY stays the single
			// start piece.
			GarleVia.Piece pieceX;
			GarleVia.Piece pieceY;
			// pieceY sits on row 4 from now+8h to now+10h and owns every line made in Load.
			pieceY = this.tvSample.Items.Item(4).Pieces.AddFromTemplate(1, null, null);
			// Times are measured from the moment the form loads, so on every run the layout sits
			// at the same offsets from now.
			pieceY.Start = System.DateTime.Now.AddHours(8);
			// Finish is derived from Start as read back from the control, so the piece lasts two
			// hours.
			pieceY.Finish = System.Convert.ToDateTime(pieceY.Start).AddHours(2);
			
			// i runs 2, 4, 6. Each of those rows gets pieces at now+3h to now+5h and at now+13h to
			// now+15h. pieceY ends with six lines, and row 4 holds pieceY plus two more pieces.
			for (i = 2; i <= 6; i += 2)
			{
				//ピースを追加し、位置を設定します
				pieceX = this.tvSample.Items.Item(i).Pieces.AddFromTemplate(1, null, null);
				// Each DateTime.Now call reads the clock anew, so the early pieces start a few
				// ticks apart rather than at one instant.
				pieceX.Start = System.DateTime.Now.AddHours(3);
				// Two hours after the Start read back from the control, as for pieceY.
				pieceX.Finish = System.Convert.ToDateTime(pieceX.Start).AddHours(2);
				//関係線を右向き矢印で連結します
				AddRelatedLine(pieceY, pieceX, 0);
				
				//ピースを追加し、位置を設定します
				pieceX = this.tvSample.Items.Item(i).Pieces.AddFromTemplate(1, null, null);
				// The second piece on each row starts 13 hours out. pieceY, at 8 to 10 hours,
				// therefore lies between the two pieces it links to on every row.
				pieceX.Start = System.DateTime.Now.AddHours(13);
				// Again two hours long, ending at now+15h.
				pieceX.Finish = System.Convert.ToDateTime(pieceX.Start).AddHours(2);
				//関係線を右向き矢印で連結します
				AddRelatedLine(pieceY, pieceX, 0);
			}
			// Distances from the client area's bottom and right edges, taken after setup. With the
			// designer sizes, 496 - 288 gives 208 for the tab control.
			m_sngBottomTView = this.ClientRectangle.Height - this.tvSample.Height;
			m_sngTViewWidth = this.ClientRectangle.Width - this.tvSample.Width;
			m_sngTopTab = this.ClientRectangle.Height - this.tabOperation.Top;
			m_sngTopButton = this.ClientRectangle.Height - this._cmdOperation_0.Top;
			// Set last so the check-box handlers stay inert until every row, piece and line
			// exists.
			m_bFormLoaded = true;
		}

		//Form をアンロードするとき参照をクリアします。
		private void frmRelatedLine_Closed(object sender, System.EventArgs e)
		{
			// Drops the references to the control's objects once the form is closed.
			m_pieceConnectBase = null;
			m_piece = null;
			m_line = null;
		}

		/// <summary>
		/// Handles the form-level shortcuts for switching tabs. Keys other than the two listed fall
		/// through the switch untouched.
		/// </summary>
		private void frmRelatedLine_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Candidate page index, checked against both ends before it is applied.
			int intTabIndex;
			// KeyPreview is on, so these keys reach the form before the focused control.
			// Shift+PageUp and Shift+PageDown step through the tabs and stop at the first and last
			// page.
			switch (e.KeyCode)
			{
				// Keys.Prior is the PageUp key, and Keys.Next below is the PageDown key.
				case System.Windows.Forms.Keys.Prior: 
					//Shift+PageUp
					if (e.Shift)
					{
						intTabIndex = this.tabOperation.SelectedIndex - 1;
						// From page 0 the candidate is -1 and is dropped, so the selection stays
						// on the first page.
						if (intTabIndex >= 0)
						{
							this.tabOperation.SelectedIndex = intTabIndex;
						}
					}
					break;
				case System.Windows.Forms.Keys.Next: 
					//Shift+PageDown
					if (e.Shift)
					{
						intTabIndex = this.tabOperation.SelectedIndex + 1;
						// On the last page the candidate equals TabPages.Count, 6 here, and is
						// dropped.
						if (intTabIndex < this.tabOperation.TabPages.Count)
						{
							this.tabOperation.SelectedIndex = intTabIndex;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Fires on a user click and also when SelectRelatedLine sets the box from the line. In the
		/// second case it writes back the Hidden value just read.
		/// </summary>
		private void chkHidden_CheckStateChanged(System.Object sender, System.EventArgs e)
		{
			// Ignores changes until Load has built every row, piece and line.
			if (! this.m_bFormLoaded)
			{
				return;
			}
			
			// Without a selected line the box is forced back to Indeterminate. That fires this
			// handler once more, which sets the same state again, and no further event is raised
			// because the state no longer changes. Any state other than Checked, Indeterminate
			// included, writes false.
			if (this.m_line == null)
			{
				this.chkHidden.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (this.chkHidden.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				this.m_line.Hidden = true;
			}
			else
			{
				this.m_line.Hidden = false;
			}
		}

		/// <summary>
		/// Same flow as chkHidden_CheckStateChanged, writing HitTestTarget of m_line.
		/// SelectRelatedLine also fires it when filling the box.
		/// </summary>
		private void chkHitTestTarget_CheckStateChanged(System.Object sender, System.EventArgs e)
		{
			if (! this.m_bFormLoaded)
			{
				return;
			}
			
			// Same rule as chkHidden: Indeterminate without a line, and anything but Checked
			// writes false.
			if (this.m_line == null)
			{
				this.chkHitTestTarget.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (this.chkHitTestTarget.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				this.m_line.HitTestTarget = true;
			}
			else
			{
				this.m_line.HitTestTarget = false;
			}
		}

		/// <summary>
		/// Fires on a user click, from SelectPiece and from cmdShowAllPiece. Each time it writes
		/// the box state to m_piece.Hidden.
		/// </summary>
		private void chkPieceHidden_CheckStateChanged(System.Object sender, System.EventArgs e)
		{
			if (! this.m_bFormLoaded)
			{
				return;
			}
			
			// Same rule as chkHidden, applied to the selected piece.
			if (this.m_piece == null)
			{
				this.chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			}
			else if (this.chkPieceHidden.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				this.m_piece.Hidden = true;
			}
			else
			{
				this.m_piece.Hidden = false;
			}
		}

		/// <summary>
		/// Changes only Line.Color of m_line, so the arrow outlines keep their own colour. While no
		/// line is selected it writes a fixed message and changes nothing.
		/// </summary>
		private void cmdColor_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblColor.Text = "選択されていません";
				return;
			}
			
			// Cycles from the colour currently drawn, which right after selection is the red
			// highlight, so the first click gives Lime. The result is also stored as the colour to
			// restore, so it survives selecting another line.
			this.m_line.Line.Color = Int32ToUInt32(GetNextColor(UInt32ToInt32(this.m_line.Line.Color), ref this.lblColor));
			// Read back from the control rather than taken from the computed value, so the saved
			// colour is exactly what the control holds.
			m_PrevLineColor = UInt32ToInt32(this.m_line.Line.Color);
		}

		/// <summary>
		/// Makes every related line visible, whatever is selected. It writes to the lines only, not
		/// to chkHidden.
		/// </summary>
		private void cmdHiddenAll_Click(object sender, System.EventArgs e)
		{
			// Lines are reached only through the piece that owns them, hence the three nested
			// loops.
			foreach (GarleVia.Item objItem in this.tvSample.Items)
			{
				foreach (GarleVia.Piece objPiece in objItem.Pieces)
				{
					foreach (GarleVia.RelatedLine objLine in objPiece.RelatedLines)
					{
						// Each line is reached through the piece that owns it, so a piece with no
						// lines adds nothing.
						objLine.Hidden = false;
					}
				}
			}
		}

		/// <summary>
		/// Makes every related line a hit-test target, with the same three-level walk as
		/// cmdHiddenAll_Click.
		/// </summary>
		private void cmdHitTestTargetAll_Click(object sender, System.EventArgs e)
		{
			foreach (GarleVia.Item objItem in this.tvSample.Items)
			{
				foreach (GarleVia.Piece objPiece in objItem.Pieces)
				{
					foreach (GarleVia.RelatedLine objLine in objPiece.RelatedLines)
					{
						objLine.HitTestTarget =true;
					}
				}
			}
		}

		/// <summary>
		/// Steps the hit-test width of m_line. SelectRelatedLine also fills the same label when a
		/// line is picked.
		/// </summary>
		private void cmdHitTestWidth_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblHitTestWidth.Text = "選択されていません";
				return;
			}
			
			float sngWidth;
			// Starts from the control's current value, not from the label text.
			sngWidth = this.m_line.HitTestWidth;
			// Steps by 7 and wraps past 35 back to 3. From 3 it runs 3, 10, 17, 24, 31, then 38
			// becomes 3. A start value off that sequence joins it at the first wrap.
			sngWidth = sngWidth + 7;
			if (sngWidth > 35)
			{
				sngWidth = 3f;
			}
			// Written back before the label, so the label shows the value just sent to the
			// control.
			this.m_line.HitTestWidth = sngWidth;
			this.lblHitTestWidth.Text = sngWidth.ToString();
		}

		/// <summary>
		/// Cycles the dash style of the line itself.
		/// </summary>
		private void cmdLineStyle_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblLineStyle.Text = "選択されていません";
				return;
			}
			
			// GetNextLineStyle returns the next style and fills lblLineStyle through the ref
			// parameter.
			this.m_line.Line.Style = GetNextLineStyle( this.m_line.Line.Style, ref this.lblLineStyle);
		}

		/// <summary>
		/// Steps the start arrow's angle, and its label shows the stored result.
		/// </summary>
		private void cmdStartAngle_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblStartAngle.Text = "選択されていません";
				return;
			}
			
			float sngAngle;
			// Angle comes back from the control. For example, 90 becomes 120 and 360 becomes 30.
			sngAngle = this.m_line.StartShape.Angle;
			// Steps by 30 and wraps past 360 to 30. So 360 is reachable but 0 is not after the
			// first wrap: 330, 360, then 390 becomes 30. Convert.ToInt16 rounds the float to the
			// nearest whole degree.
			sngAngle = sngAngle + 30;
			if (sngAngle > 360)
			{
				sngAngle = 30f;
			}
			this.m_line.StartShape.Angle =System.Convert.ToInt16(sngAngle);
			// Reads Angle back, so the label shows what the control stored after the Int16
			// conversion.
			this.lblStartAngle.Text = this.m_line.StartShape.Angle.ToString();
		}

		/// <summary>
		/// Cycles the outline dash style of the start arrow through GetNextLineStyle.
		/// </summary>
		private void cmdStartLine_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblStartLine.Text = "選択されていません";
				return;
			}
			
			// Reads and writes StartShape.Line.Style, and the helper fills lblStartLine.
			this.m_line.StartShape.Line.Style = GetNextLineStyle(this.m_line.StartShape.Line.Style, ref this.lblStartLine);
		}

		/// <summary>
		/// Cycles the start arrow's fill pattern through GetNextFillPattern, which also writes
		/// lblStartFill.
		/// </summary>
		private void cmdStartFill_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblStartFill.Text = "選択されていません";
				return;
			}
			
			this.m_line.StartShape.Fill.Pattern = GetNextFillPattern(this.m_line.StartShape.Fill.Pattern, ref this.lblStartFill);
		}

		/// <summary>
		/// SelectRelatedLine never paints fills red, so this cycle starts from the arrow's real
		/// fill ForeColor, and the result is not kept in any m_Prev field.
		/// </summary>
		private void _cmdStartFillColor_0_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this._lblStartFillColor_0.Text = "選択されていません";
				return;
			}
			
			// The int/uint pair carries the colour both ways, because the control's colour
			// properties are uint.
			this.m_line.StartShape.Fill.ForeColor = Int32ToUInt32(GetNextColor(UInt32ToInt32(this.m_line.StartShape.Fill.ForeColor), ref this._lblStartFillColor_0));
		}

		/// <summary>
		/// Same as the ForeColor button, applied to the start arrow's fill BackColor.
		/// </summary>
		private void _cmdStartFillColor_1_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this._lblStartFillColor_1.Text = "選択されていません";
				return;
			}
			
			this.m_line.StartShape.Fill.BackColor = Int32ToUInt32(GetNextColor(UInt32ToInt32(this.m_line.StartShape.Fill.BackColor), ref this._lblStartFillColor_1));
		}

		/// <summary>
		/// Cycles the start arrow's outline colour. This is one of the three colours that
		/// SelectRelatedLine paints red and later restores.
		/// </summary>
		private void cmdStartLineColor_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblStartLineColor.Text = "選択されていません";
				return;
			}
			
			// Same as the line colour: starts from the red highlight, and the new value becomes
			// the start arrow's colour to restore.
			this.m_line.StartShape.Line.Color = Int32ToUInt32(GetNextColor(UInt32ToInt32(this.m_line.StartShape.Line.Color), ref this.lblStartLineColor));
			// Without this store, selecting another line would restore the colour from before the
			// red highlight and drop the chosen one.
			m_PrevStartLineColor = UInt32ToInt32(this.m_line.StartShape.Line.Color);
		}

		/// <summary>
		/// Steps the start arrow's shape, or its LenToBreak while the shape is Triangle.
		/// </summary>
		private void cmdStartShape_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblStartShape.Text = "選択されていません";
				return;
			}
			
			// The cycle is Null, Normal, Triangle with LenToBreak 25 to 200 in steps of 25,
			// Circle, then Null. A Triangle whose LenToBreak is not one of those eight values is
			// left unchanged and only the label is refreshed.
			switch (this.m_line.StartShape.Shape)
			{
				case GarleVia.TivArrowShape.tivArrowShapeNull: 
					this.m_line.StartShape.Shape = GarleVia.TivArrowShape.tivArrowShapeNormal;
					this.lblStartShape.Text = "tivArrowShapeNormal";
					break;
				case GarleVia.TivArrowShape.tivArrowShapeNormal: 
					this.m_line.StartShape.Shape = GarleVia.TivArrowShape.tivArrowShapeTriangle;
					// Entering Triangle always resets LenToBreak to 25, whatever it held before.
					this.m_line.StartShape.LenToBreak = 25;
					// The label reads LenToBreak back from the control, e.g. Triangle／25.
					this.lblStartShape.Text = string.Format("tivArrowShapeTriangle／{0}", this.m_line.StartShape.LenToBreak);
					break;
				case GarleVia.TivArrowShape.tivArrowShapeTriangle: 
					// Each step adds 25. For example, 75 becomes 100 and the label then shows
					// Triangle／100.
					switch (this.m_line.StartShape.LenToBreak)
					{
						case 25: 
							this.m_line.StartShape.LenToBreak = 50;
							break;
						case 50: 
							this.m_line.StartShape.LenToBreak = 75;
							break;
						case 75: 
							this.m_line.StartShape.LenToBreak = 100;
							break;
						case 100: 
							this.m_line.StartShape.LenToBreak = 125;
							break;
						case 125: 
							this.m_line.StartShape.LenToBreak = 150;
							break;
						case 150: 
							this.m_line.StartShape.LenToBreak = 175;
							break;
						case 175: 
							this.m_line.StartShape.LenToBreak = 200;
							break;
						case 200: 
							// Switching to Circle leaves LenToBreak at 200. It returns to 25 only
							// when Triangle is entered again from Normal.
							this.m_line.StartShape.Shape = GarleVia.TivArrowShape.tivArrowShapeCircle;
							break;
					}
					// The label follows the shape read back after the inner switch: the 200 case
					// shows Circle, and every other case shows the new LenToBreak.
					if (this.m_line.StartShape.Shape == GarleVia.TivArrowShape.tivArrowShapeCircle)
					{
						this.lblStartShape.Text = "tivArrowShapeCircle";
					}
					else
					{
						this.lblStartShape.Text = string.Format("tivArrowShapeTriangle／{0}", this.m_line.StartShape.LenToBreak);
					}
					break;
				case GarleVia.TivArrowShape.tivArrowShapeCircle: 
					// Circle goes back to Null, which closes the four-shape cycle.
					this.m_line.StartShape.Shape = GarleVia.TivArrowShape.tivArrowShapeNull;
					this.lblStartShape.Text = "tivArrowShapeNull";
					break;
			}
		}

		/// <summary>
		/// Steps the start arrow's Length and shows the new value.
		/// </summary>
		private void cmdStartSize_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblStartSize.Text = "選択されていません";
				return;
			}
			
			float sngLength;
			sngLength = this.m_line.StartShape.Length;
			// Steps by 3 and wraps past 56 back to 6. From 6 it runs 9, 12 and so on to 54, then
			// 57 becomes 6. From 10 it runs 13 and so on to 55, then 58 becomes 6.
			sngLength = sngLength + 3;
			if (sngLength > 56)
			{
				sngLength = 6;
			}
			// The float is written back as is, so a fractional start value such as 7.5 stays
			// fractional: 10.5, 13.5 and so on.
			this.m_line.StartShape.Length = sngLength;
			this.lblStartSize.Text = sngLength.ToString();
		}

		/// <summary>
		/// Steps the finish arrow's angle and shows the stored value.
		/// </summary>
		private void cmdFinishAngle_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblFinishAngle.Text = "選択されていません";
				return;
			}
			
			float sngAngle;
			sngAngle = this.m_line.FinishShape.Angle;
			// Same stepping and wrap as the start angle.
			sngAngle = sngAngle + 30;
			if (sngAngle > 360)
			{
				sngAngle = 30f;
			}
			// Convert.ToInt16 rounds to a whole degree before the value reaches the control.
			this.m_line.FinishShape.Angle =System.Convert.ToInt16( sngAngle);
			this.lblFinishAngle.Text = this.m_line.FinishShape.Angle.ToString();
		}

		/// <summary>
		/// Cycles the finish arrow's outline dash style through GetNextLineStyle.
		/// </summary>
		private void cmdFinishLine_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblFinishLine.Text = "選択されていません";
				return;
			}
			
			this.m_line.FinishShape.Line.Style = GetNextLineStyle(this.m_line.FinishShape.Line.Style, ref this.lblFinishLine);
		}

		/// <summary>
		/// Cycles the finish arrow's fill pattern through GetNextFillPattern, which also writes
		/// lblFinishFill.
		/// </summary>
		private void cmdFinishFill_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblFinishFill.Text = "選択されていません";
				return;
			}
			
			this.m_line.FinishShape.Fill.Pattern = GetNextFillPattern(this.m_line.FinishShape.Fill.Pattern, ref this.lblFinishFill);
		}

		/// <summary>
		/// Cycles the finish arrow's fill ForeColor. Like the start fill colours, it is neither
		/// highlighted nor saved for restoring.
		/// </summary>
		private void _cmdFinishFillColor_0_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this._lblFinishFillColor_0.Text = "選択されていません";
				return;
			}
			
			this.m_line.FinishShape.Fill.ForeColor = Int32ToUInt32(GetNextColor(UInt32ToInt32(this.m_line.FinishShape.Fill.ForeColor), ref this._lblFinishFillColor_0));
		}

		/// <summary>
		/// Cycles the finish arrow's fill BackColor in the same way.
		/// </summary>
		private void _cmdFinishFillColor_1_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this._lblFinishFillColor_1.Text = "選択されていません";
				return;
			}
			
			this.m_line.FinishShape.Fill.BackColor = Int32ToUInt32(GetNextColor(UInt32ToInt32(this.m_line.FinishShape.Fill.BackColor), ref this._lblFinishFillColor_1));
		}

		/// <summary>
		/// Cycles the finish arrow's outline colour, one of the three colours the red highlight
		/// covers.
		/// </summary>
		private void cmdFinishLineColor_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblFinishLineColor.Text = "選択されていません";
				return;
			}
			
			// Same as the line colour, for the finish arrow.
			this.m_line.FinishShape.Line.Color = Int32ToUInt32(GetNextColor(UInt32ToInt32(this.m_line.FinishShape.Line.Color), ref this.lblFinishLineColor));
			// Keeps the chosen colour as the one SelectRelatedLine restores when another line is
			// picked.
			m_PrevFinishLineColor = UInt32ToInt32(this.m_line.FinishShape.Line.Color);
		}

		/// <summary>
		/// Steps the finish arrow's shape, or its LenToBreak while the shape is Triangle.
		/// </summary>
		private void cmdFinishShape_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblFinishShape.Text = "選択されていません";
				return;
			}
			
			// Same cycle and same rule as the start shape.
			switch (this.m_line.FinishShape.Shape)
			{
				case GarleVia.TivArrowShape.tivArrowShapeNull: 
					this.m_line.FinishShape.Shape = GarleVia.TivArrowShape.tivArrowShapeNormal;
					this.lblFinishShape.Text = "tivArrowShapeNormal";
					break;
				case GarleVia.TivArrowShape.tivArrowShapeNormal: 
					this.m_line.FinishShape.Shape = GarleVia.TivArrowShape.tivArrowShapeTriangle;
					// Entering Triangle resets LenToBreak to 25, as on the start side.
					this.m_line.FinishShape.LenToBreak = 25;
					this.lblFinishShape.Text = string.Format("tivArrowShapeTriangle／{0}", this.m_line.FinishShape.LenToBreak);
					break;
				case GarleVia.TivArrowShape.tivArrowShapeTriangle: 
					switch (this.m_line.FinishShape.LenToBreak)
					{
						case 25: 
							this.m_line.FinishShape.LenToBreak = 50;
							break;
						case 50: 
							this.m_line.FinishShape.LenToBreak = 75;
							break;
						case 75: 
							this.m_line.FinishShape.LenToBreak = 100;
							break;
						case 100: 
							this.m_line.FinishShape.LenToBreak = 125;
							break;
						case 125: 
							this.m_line.FinishShape.LenToBreak = 150;
							break;
						case 150: 
							this.m_line.FinishShape.LenToBreak = 175;
							break;
						case 175: 
							this.m_line.FinishShape.LenToBreak = 200;
							break;
						case 200: 
							// Leaves LenToBreak at 200 when switching to Circle, as on the start
							// side.
							this.m_line.FinishShape.Shape = GarleVia.TivArrowShape.tivArrowShapeCircle;
							break;
					}
					if (this.m_line.FinishShape.Shape == GarleVia.TivArrowShape.tivArrowShapeCircle)
					{
						this.lblFinishShape.Text = "tivArrowShapeCircle";
					}
					else
					{
						this.lblFinishShape.Text = string.Format("tivArrowShapeTriangle／{0}", this.m_line.FinishShape.LenToBreak);
					}
					break;
				case GarleVia.TivArrowShape.tivArrowShapeCircle: 
					this.m_line.FinishShape.Shape = GarleVia.TivArrowShape.tivArrowShapeNull;
					this.lblFinishShape.Text = "tivArrowShapeNull";
					break;
			}
		}

		/// <summary>
		/// Steps the finish arrow's Length and shows the new value.
		/// </summary>
		private void cmdFinishSize_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblFinishSize.Text = "選択されていません";
				return;
			}
			
			float sngLength;
			sngLength = this.m_line.FinishShape.Length;
			// Same stepping and wrap as the start size.
			sngLength = sngLength + 3;
			if (sngLength > 56)
			{
				sngLength = 6;
			}
			this.m_line.FinishShape.Length = sngLength;
			this.lblFinishSize.Text = sngLength.ToString();
		}

		/// <summary>
		/// Cycles the bend style of the line between its two pieces.
		/// </summary>
		private void cmdStyle_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblStyle.Text = "選択されていません";
				return;
			}
			
			// Cycles BreakFirst, BreakLater, Diagonal. Any other style is left unchanged and the
			// label keeps its text.
			switch (this.m_line.Style)
			{
				case GarleVia.TivRelLineStyle.tivRelLineStyleBreakFirst: 
					// Each branch writes the style and then its name, so the label matches the new
					// value.
					this.m_line.Style = GarleVia.TivRelLineStyle.tivRelLineStyleBreakLater;
					this.lblStyle.Text = "tivRelLineStyleBreakLater";
					break;
				case GarleVia.TivRelLineStyle.tivRelLineStyleBreakLater: 
					this.m_line.Style = GarleVia.TivRelLineStyle.tivRelLineStyleDiagonal;
					this.lblStyle.Text = "tivRelLineStyleDiagonal";
					break;
				case GarleVia.TivRelLineStyle.tivRelLineStyleDiagonal: 
					this.m_line.Style = GarleVia.TivRelLineStyle.tivRelLineStyleBreakFirst;
					this.lblStyle.Text = "tivRelLineStyleBreakFirst";
					break;
			}
		}

		/// <summary>
		/// Steps the X of the point where the line meets the finish piece.
		/// </summary>
		private void _cmdRelPoint_0_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this._lblRelPoint_0.Text = "選択されていません";
				return;
			}
			
			float sngX;
			// The value is read from the control, so a start value of 30 runs 55, 80, and then 105
			// becomes 0.
			sngX = this.m_line.FinishRelPoint.X;
			// Steps by 25 and wraps past 100 back to 0: 0, 25, 50, 75, 100 percent of the finish piece.
			sngX = sngX + 25;
			if (sngX > 100)
			{
				sngX = 0f;
			}
			this.m_line.FinishRelPoint.X = sngX;
			this._lblRelPoint_0.Text = sngX.ToString();
		}

		/// <summary>
		/// Steps the Y of the line's finish point in the same way.
		/// </summary>
		private void _cmdRelPoint_1_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this._lblRelPoint_1.Text = "選択されていません";
				return;
			}
			
			float sngY;
			sngY = this.m_line.FinishRelPoint.Y;
			// Same stepping and wrap as the X position.
			sngY = sngY + 25;
			if (sngY > 100)
			{
				sngY = 0f;
			}
			this.m_line.FinishRelPoint.Y = sngY;
			this._lblRelPoint_1.Text = sngY.ToString();
		}

		/// <summary>
		/// Steps MiniWidthToPiece. AddRelatedLine sets only the height counterpart, so for lines
		/// made here this starts from the control's own value.
		/// </summary>
		private void _cmdMiniHeight_0_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this._lblMiniHeight_0.Text = "選択されていません";
				return;
			}
			
			float sngWidth;
			// From 10 it runs 20, 30 and so on to 100, and then 110 becomes 10.
			sngWidth = this.m_line.MiniWidthToPiece;
			// Steps by 10 and wraps past 100 back to 10.
			sngWidth = sngWidth + 10;
			if (sngWidth > 100)
			{
				sngWidth = 10f;
			}
			this.m_line.MiniWidthToPiece = sngWidth;
			this._lblMiniHeight_0.Text = sngWidth.ToString();
		}

		/// <summary>
		/// Steps MiniHeightToPiece. Lines from AddRelatedLine start at 10, so the first click on
		/// such a line shows 20.
		/// </summary>
		private void _cmdMiniHeight_1_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this._lblMiniHeight_1.Text = "選択されていません";
				return;
			}
			
			float sngHeight;
			sngHeight = this.m_line.MiniHeightToPiece;
			// Same stepping and wrap as the X distance.
			sngHeight = sngHeight + 10;
			if (sngHeight > 100)
			{
				sngHeight = 10f;
			}
			this.m_line.MiniHeightToPiece = sngHeight;
			this._lblMiniHeight_1.Text = sngHeight.ToString();
		}

		/// <summary>
		/// Asks the control whether m_line is currently visible.
		/// </summary>
		private void cmdIsVisible_Click(object sender, System.EventArgs e)
		{
			if (this.m_line == null)
			{
				this.lblIsVisible.Text = "選択されていません";
				return;
			}
			
			// Asked anew on each click, and bool.ToString gives True or False.
			this.lblIsVisible.Text = this.m_line.IsVisible().ToString();
		}

		/// <summary>
		/// Opens the control's print preview for a range that starts at the moment of the click.
		/// </summary>
		private void cmdPrint_Click(object sender, System.EventArgs e)
		{
			// A fresh PrintInfo on each click, so no settings carry over between previews.
			GarleVia.PrintInfo objPrintInfo = new GarleVia.PrintInfoClass();
			objPrintInfo.StartTime = System.DateTime.Now;
			// OLE dates count in days, so adding 1 ends the printed range one day after the start.
			objPrintInfo.FinishTime = System.DateTime.FromOADate((System.DateTime.Now.ToOADate() + 1));
			objPrintInfo.StartIndex = 0;
			objPrintInfo.FinishIndex = 0;
			objPrintInfo.StartColumn = - 1;
			objPrintInfo.FinishColumn = - 1;
			// The whole range setup goes to the control in one call.
			this.tvSample.PrintPreview(objPrintInfo);
		}

		/// <summary>
		/// Saves the view as an image through the frmSaveFile dialog.
		/// </summary>
		private void cmdSaveFile_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The local variable has the same name as its class, and a new dialog is created
				// on each click.
				frmSaveFile frmSaveFile = new frmSaveFile();
				// The dialog is prefilled with a name in the application folder. The format and
				// options come back from the dialog, and only an OK result saves. Any exception
				// from the dialog or the save is shown as a message instead of ending the program.
				frmSaveFile.txtSaveFile.Text = System.Windows.Forms.Application.StartupPath + "\\関係線イメージ保存";
				// Blocks until the dialog is hidden or closed, after which its fields can be read.
				frmSaveFile.ShowDialog();
				// frmSaveFile ends by hiding, and Mono gives this window its input back only when a
				// dialog closes.
				this.Enabled = true;
				if (frmSaveFile.m_bOK)
				{
					// The path, format and options are all taken from the dialog as the user left
					// them.
					this.tvSample.SaveFile(frmSaveFile.txtSaveFile.Text, frmSaveFile.m_fmtType, frmSaveFile.m_info);
				}
				frmSaveFile.Dispose();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Makes every piece on every row visible, whatever is selected.
		/// </summary>
		private void cmdShowAllPiece_Click(object sender, System.EventArgs e)
		{
			foreach (GarleVia.Item objItem in this.tvSample.Items)
			{
				foreach (GarleVia.Piece objPiece in objItem.Pieces)
				{
					// Applied to each piece of each row, so rows without pieces add nothing.
					objPiece.Hidden = false;
				}
			}
			// Setting Unchecked fires chkPieceHidden_CheckStateChanged. That handler writes Hidden
			// = false to m_piece again, or puts the box back to Indeterminate when no piece is
			// selected.
			this.chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Unchecked;
		}

		private void menuArrowBoth_Click(object sender, System.EventArgs e)
		{
			// Links the start piece the menu was opened for to the clicked piece and selects the
			// new line so its properties show at once. menuArrowLeft_Click and
			// menuArrowRight_Click differ only in the arrow index.
			SelectRelatedLine(AddRelatedLine(m_pieceArrowMenuBase, m_piece, 2));
		}

		/// <summary>
		/// Arrow index 1 makes AddRelatedLine turn the start arrow on and the finish arrow off.
		/// </summary>
		private void menuArrowLeft_Click(object sender, System.EventArgs e)
		{
			SelectRelatedLine(AddRelatedLine(m_pieceArrowMenuBase, m_piece, 1));
		}

		/// <summary>
		/// Arrow index 0 leaves both arrow shapes as the control creates them.
		/// </summary>
		private void menuArrowRight_Click(object sender, System.EventArgs e)
		{
			SelectRelatedLine(AddRelatedLine(m_pieceArrowMenuBase, m_piece, 0));
		}

		/// <summary>
		/// The connection start is only a stored reference plus a red fill. Nothing is linked until
		/// the arrow menu runs.
		/// </summary>
		private void menuConnect_Click(object sender, System.EventArgs e)
		{
			// SelectedPieces is 1-based. Since the right click left this piece as the only
			// selection, index 1 is the piece clicked. The red fill marks it as the pending start
			// until the next click or key resets it.
			this.m_pieceConnectBase = this.tvSample.SelectedPieces.Item(1);
			this.m_pieceConnectBase.BarShape.Fill.BackColor =Int32ToUInt32 (System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red));
		}

		/// <summary>
		/// Shares DeleteSelectedPieces with the Delete key in tvSample_KeyDownEvent.
		/// </summary>
		private void menuDelete_Click(object sender, System.EventArgs e)
		{
			DeleteSelectedPieces(this.tvSample);
		}

		/// <summary>
		/// Runs when the user draws a new piece on the view.
		/// </summary>
		private void tvSample_AfterPieceAdd(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEvent e)
		{
			// Cancels the piece the control was about to add and adds one from template 1 with the
			// same start and finish instead. This way pieces drawn by the user use the same
			// template as those made in Load.
			e.cancel.Value = true;
			GarleVia.Piece objPiece;
			// e.item is the row the user drew on, so the replacement piece lands on that same row.
			objPiece = e.item.Pieces.AddFromTemplate(1, null, null);
			objPiece.Start = e.start;
			// The drawn times are copied unchanged.
			objPiece.Finish = e.finish;
		}

		/// <summary>
		/// Besides the Delete key, every key press ends a pending connection.
		/// </summary>
		private void tvSample_KeyDownEvent(object sender, AxGarleVia._DLanvoTorViewEvents_KeyDownEvent e)
		{
			//関係線の始点になるピースを指定していたとき、右クリックせずに線を追加したら色を戻す
			if (this.m_pieceConnectBase != null)
			{
				// Any key cancels a pending connection and gives the start piece its cyan fill
				// back.
				this.m_pieceConnectBase.BarShape.Fill.BackColor = Int32ToUInt32(System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Cyan));
				// Cleared so the next click on a piece opens the piece menu instead of the arrow
				// menu.
				this.m_pieceConnectBase = null;
			}
			// keyCode arrives as a 16-bit value, so Keys.Delete is narrowed to Int16 for the
			// comparison.
			if (e.keyCode.Value == System.Convert.ToInt16(System.Windows.Forms.Keys.Delete))
			{
				// Removes every selected piece, not only the one under the mouse.
				DeleteSelectedPieces(this.tvSample);
			}
		}

		/// <summary>
		/// Central click handler: hit-tests the press, selects what was hit, opens the right menu
		/// and ends any pending connection.
		/// </summary>
		private void tvSample_MouseDownEvent(System.Object sender, AxGarleVia._DLanvoTorViewEvents_MouseDownEvent e)
		{
			float x;
			float y;
			GarleVia.HitTestResult objResult;
			System.Drawing.Point ptPoint = default(System.Drawing.Point);
			x = e.x;
			y = e.y;
			// e.x and e.y are passed to HitTest unchanged.
			objResult = this.tvSample.HitTest(x, y);
			
			// Every branch writes lblHitTestResult, and only the piece and related-line branches
			// change the selection.
			switch (objResult.ObjectType)
			{
				case GarleVia.TivObjectType.tivBalloon: 
					this.lblHitTestResult.Text = "tivBalloon";
					break;
				case GarleVia.TivObjectType.tivCell: 
					this.lblHitTestResult.Text = "tivCell";
					break;
				case GarleVia.TivObjectType.tivColumnHeader: 
					this.lblHitTestResult.Text = "tivColumnHeader";
					break;
				case GarleVia.TivObjectType.tivColumnWidthUIPoint: 
					this.lblHitTestResult.Text = "tivColumnWidthUIPoint";
					break;
				case GarleVia.TivObjectType.tivItemHeightUIPoint: 
					this.lblHitTestResult.Text = "tivItemHeightUIPoint";
					break;
				case GarleVia.TivObjectType.tivObjectNothing: 
					this.lblHitTestResult.Text = "tivObjectNothing";
					break;
				case GarleVia.TivObjectType.tivPiece: 
					// Shows the type name before the selection changes, whichever button was
					// pressed.
					this.lblHitTestResult.Text = "tivPiece";
					//ピースを選択
					SelectPiece(this.tvSample.Items.Item(objResult.ItemIndex).Pieces.Item(objResult.PieceIndex));
					
					// While a connection start is pending, any button on a piece opens the arrow
					// menu. Its items link that start, kept in m_pieceArrowMenuBase since the reset
					// below may run before them, to this piece, which SelectPiece has just stored in
					// m_piece. Otherwise a right click (button 2) clears the selection before
					// selecting this piece, so Connect reads it as SelectedPieces[1] and Delete
					// removes only it.
					if (this.m_pieceConnectBase != null)
					{
						//関係線で左右のピースを連結
						ptPoint.X = e.x;
						ptPoint.Y = e.y;
						this.m_pieceArrowMenuBase = this.m_pieceConnectBase;
						// The menu opens at the click point, in tvSample's coordinates.
						this.menuRelatedLine.Show(this.tvSample, ptPoint);
					}
					else if (e.button == 2)
					{
						//すべてのピースの選択を解除
						ClearSelectedPieces(this.tvSample);
						//右クリックしたピースを選択
						this.m_piece.Selected = true;
						ptPoint.X = e.x;
						ptPoint.Y = e.y;
						// Opens at the click point with only the clicked piece selected.
						this.menuPiece.Show(this.tvSample, ptPoint);
						// 連結 runs inside Show: returning keeps its pending start from the reset below.
						return;
					}
					// A left click on a piece with nothing pending ends here and reaches the reset
					// below, which then finds nothing to do.
					break;
					
				case GarleVia.TivObjectType.tivPieceFinish: 
					this.lblHitTestResult.Text = "tivPieceFinish";
					break;
				case GarleVia.TivObjectType.tivPiecePane: 
					this.lblHitTestResult.Text = "tivPiecePane";
					break;
				case GarleVia.TivObjectType.tivPieceStart: 
					this.lblHitTestResult.Text = "tivPieceStart";
					break;
				case GarleVia.TivObjectType.tivRelatedLine: 
					//ピースと関係線を選択
					SelectPiece(this.tvSample.Items.Item(objResult.ItemIndex).Pieces.Item(objResult.PieceIndex));
					// RelatedLineIndex counts within the hit piece's RelatedLines. For lines made
					// in Load that piece is pieceY.
					SelectRelatedLine(this.m_piece.RelatedLines.Item(objResult.RelatedLineIndex));
					
					// For lines made in this form, Tag holds the arrow index passed to
					// AddRelatedLine, "0", "1" or "2".
					this.lblHitTestResult.Text = string.Format("tivRelatedLine:{0}", this.m_line.Tag);
					// Only a right click offers the delete, and a left click just keeps the
					// selection made above.
					if (e.button == 2)
					{
						// Cancel falls through to the break, so the line stays selected and
						// painted red.
						if (System.Windows.Forms.MessageBox.Show("関係線を削除しますか?", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
						{
							// The line is gone, so m_line is cleared without restoring its saved
							// colours. Returning here also skips the pending-connection reset at
							// the end.
							this.m_piece.RelatedLines.Remove(objResult.RelatedLineIndex);
							this.m_line = null;
							return;
						}
					}
					// Reached after a left click or a cancelled delete, with the line still
					// selected.
					break;
				case GarleVia.TivObjectType.tivTimeScale: 
					this.lblHitTestResult.Text = "tivTimeScale";
					break;
				case GarleVia.TivObjectType.tivWidthPerScaleUIPoint: 
					this.lblHitTestResult.Text = "tivWidthPerScaleUIPoint";
					break;
				default: 
					// Object types not listed above show a fixed fallback text.
					this.lblHitTestResult.Text = "なし";
					break;
			}
			
			//関係線の始点になるピースを指定していたとき、ほかのピースや関係線をクリックしたら色を戻す
			if (this.m_pieceConnectBase != null)
			{
				// Runs after every click that reaches it, so a connection start lasts one click.
				// Cyan is the fill this form restores; the piece's earlier fill is not saved.
				this.m_pieceConnectBase.BarShape.Fill.BackColor = Int32ToUInt32(System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Cyan));
				this.m_pieceConnectBase = null;
			}
		}

		/// <summary>
		/// Shows the usage notes as an information box.
		/// </summary>
		private void picInfo_Click(object sender, System.EventArgs e)
		{
			string strMessage;
			strMessage = "・関係線をクリックすると赤で表示されます。赤の関係線のプロパティを下部の\n";
			strMessage = strMessage + "　タブページで変更することができます。\n";
			strMessage = strMessage + "・ピースを右クリックすると、メニューが表示されます。\n";
			strMessage = strMessage + "　メニューの「連結」を選択すると、次にクリックしたピースとの関係線を追加\n";
			strMessage = strMessage + "　することができます\n";
			strMessage = strMessage + "　メニューの「削除」を選択すると、ピースを削除することができます。\n";
			strMessage = strMessage + "・ピースは通常の操作で追加することができます。\n";
			strMessage = strMessage + "・関係線を右クリックすると、右クリックした関係線を削除することができます。\n";
			// The text is built line by line with \n separators before it is shown.
			System.Windows.Forms.MessageBox.Show(strMessage, "このサンプルの使い方", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
		}
		
		//関係線

		private GarleVia.RelatedLine m_line;
		/// <summary>
		/// Colours of the selected line as they were before it was painted red. SelectRelatedLine
		/// restores them when another line is selected, and the colour buttons overwrite them so a
		/// chosen colour is kept. They carry no meaning while m_line is null.
		/// </summary>
		private int m_PrevLineColor;
		/// <summary>
		/// Outline colour of the start arrow before the highlight, saved and restored like
		/// m_PrevLineColor.
		/// </summary>
		private int m_PrevStartLineColor;
		/// <summary>
		/// Outline colour of the finish arrow before the highlight.
		/// </summary>
		private int m_PrevFinishLineColor;

		/// <summary>
		/// Order matters here. The previous line gets its saved colours back before m_line is
		/// replaced, and the new line's own colours are saved before it is painted red. Swapping
		/// either pair loses the original colours for good. lineSelect must not be null, since
		/// every later statement reads through m_line.
		/// </summary>
		private void SelectRelatedLine(GarleVia.RelatedLine lineSelect)
		{
			//前回選択した関係線の色を戻す
			if (this.m_line != null)
			{
				// Puts back the three outline colours on the line being left. Fill colours were
				// never changed, so they need no restoring.
				this.m_line.Line.Color = Int32ToUInt32(m_PrevLineColor); //線の色
				this.m_line.StartShape.Line.Color = Int32ToUInt32(m_PrevStartLineColor); //-- 始点側矢印の線の色
				this.m_line.FinishShape.Line.Color = Int32ToUInt32(m_PrevFinishLineColor); //-- 終点側矢印の線の色
			}
			//今回選択した関係線を記憶し色を変更する
			m_line = lineSelect;
			// Saved before the red is painted, so these hold the line's own colours.
			m_PrevLineColor = UInt32ToInt32(this.m_line.Line.Color); //線の色
			m_PrevStartLineColor = UInt32ToInt32(this.m_line.StartShape.Line.Color); //-- 始点側矢印の線の色
			m_PrevFinishLineColor = UInt32ToInt32(this.m_line.FinishShape.Line.Color); //-- 終点側矢印の線の色
			// Red is converted to the control's uint colour format. Both arrow outlines then copy
			// the same value.
			this.m_line.Line.Color = Int32ToUInt32(System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red)); //線の色
			this.m_line.StartShape.Line.Color = this.m_line.Line.Color; //-- 始点側矢印の線の色
			this.m_line.FinishShape.Line.Color = this.m_line.Line.Color; //-- 終点側矢印の線の色
			//関係線のプロパティを表示
			if (this.m_line.Hidden)
			{
				// Setting the box fires chkHidden_CheckStateChanged. Since m_line is already the
				// new line, the handler writes back the value just read.
				this.chkHidden.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				this.chkHidden.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (this.m_line.HitTestTarget)
			{
				// Likewise fires chkHitTestTarget_CheckStateChanged, which writes the same
				// HitTestTarget value back.
				this.chkHitTestTarget.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				this.chkHitTestTarget.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			
			// These labels are filled after the red highlight, so the line and both arrow line
			// colours read as red. The colours to restore live in the m_Prev fields.
			this.lblColor.Text = GetColorName(UInt32ToInt32(this.m_line.Line.Color)); //関係線の色
			// From here on, each label on the pages is filled from the new line, so all tabs show
			// it at once.
			this.lblHitTestWidth.Text = this.m_line.HitTestWidth.ToString(); //-- ヒットテストの検索幅（左右）
			this._lblMiniHeight_0.Text = this.m_line.MiniWidthToPiece.ToString(); //始点ピースと終点ピースが接近しているとき、
			this._lblMiniHeight_1.Text = this.m_line.MiniHeightToPiece.ToString(); //-- 始点ピースと終点ピースが密着していると判断する相対的な高さ（％）
			
			// FinishRelPoint is read as two separate properties, X and Y.
			this._lblRelPoint_0.Text = this.m_line.FinishRelPoint.X.ToString(); //終点ピースの相対的なX位置（％）
			this._lblRelPoint_1.Text = this.m_line.FinishRelPoint.Y.ToString(); //-- 終点ピースの相対的なY位置（％）
			this.lblStyle.Text = GetStyleName(this.m_line.Style); //始点-終点間の折れ線の形態
			this.lblLineStyle.Text = GetLineStyleName(this.m_line.Line.Style); //関係線のスタイル
			
			// Triangle also shows LenToBreak, e.g. Triangle／25 for a line with that shape.
			this.lblStartShape.Text = GetArrowShapeName(this.m_line.StartShape.Shape, this.m_line.StartShape.LenToBreak); //始点側矢印の形状
			this.lblStartSize.Text = this.m_line.StartShape.Length.ToString(); //始点側矢印の大きさ
			this.lblStartAngle.Text = this.m_line.StartShape.Angle.ToString(); //始点側矢印の角度
			this.lblStartLine.Text = GetLineStyleName(this.m_line.StartShape.Line.Style); //始点側矢印の線の形態
			this.lblStartLineColor.Text = GetColorName(UInt32ToInt32(this.m_line.StartShape.Line.Color)); //始点側矢印の線の色
			this._lblStartFillColor_0.Text = GetColorName(UInt32ToInt32(this.m_line.StartShape.Fill.ForeColor)); //始点側矢印の前景色
			this._lblStartFillColor_1.Text = GetColorName(UInt32ToInt32(this.m_line.StartShape.Fill.BackColor)); //-- 始点側矢印の背景色
			this.lblStartFill.Text = GetFillPatternName(this.m_line.StartShape.Fill.Pattern); //始点側矢印の塗りつぶしパターン
			
			// Fills the finish arrow's labels in the same order as the start arrow's.
			this.lblFinishShape.Text = GetArrowShapeName(this.m_line.FinishShape.Shape, this.m_line.FinishShape.LenToBreak); //終点側矢印の形状
			this.lblFinishSize.Text = this.m_line.FinishShape.Length.ToString(); //終点側矢印の大きさ
			this.lblFinishAngle.Text = this.m_line.FinishShape.Angle.ToString(); //終点側矢印の角度
			this.lblFinishLine.Text = GetLineStyleName(this.m_line.FinishShape.Line.Style); //終点側矢印の線の形態
			this.lblFinishLineColor.Text = GetColorName(UInt32ToInt32(this.m_line.FinishShape.Line.Color)); //終点側矢印の線の色
			this._lblFinishFillColor_0.Text = GetColorName(UInt32ToInt32(this.m_line.FinishShape.Fill.ForeColor)); //終点側矢印の前景色
			this._lblFinishFillColor_1.Text = GetColorName(UInt32ToInt32(this.m_line.FinishShape.Fill.BackColor)); //-- 終点側矢印の背景色
			this.lblFinishFill.Text = GetFillPatternName(this.m_line.FinishShape.Fill.Pattern); //終点側矢印の塗りつぶしパターン
		}

		/// <summary>
		/// Creates a line owned by pieceA, links it to pieceB, sets its arrows from intIndex, and
		/// returns it for the caller to select.
		/// </summary>
		private GarleVia.RelatedLine AddRelatedLine(GarleVia.Piece pieceA, GarleVia.Piece pieceB, int intIndex)
		{
			//関係線を追加
			GarleVia.RelatedLine lineAdd;
			// The line belongs to pieceA's RelatedLines, so pieceA must not be null; the arrow
			// menu handlers pass m_pieceArrowMenuBase. For intIndex, 0 leaves the shapes as the
			// control creates them, 1 shows only the start arrow, and 2 shows both.
			lineAdd = pieceA.RelatedLines.Add(null, null);
			//見栄えを良くするために終点を少し範囲内に収める
			lineAdd.MiniHeightToPiece = 10;
			// Kept as text so tvSample_MouseDownEvent can show it in lblHitTestResult.
			lineAdd.Tag = intIndex.ToString(); //関係線の終点側矢印の向き
			//関係線をピースと連結
			lineAdd.Connect(pieceB);
			
			// Index 0 matches no case, so the control's default arrow shapes stay.
			switch (intIndex)
			{
				case 1: 
					//関係線の向きによりどちらかの矢印を表示
					lineAdd.StartShape.Shape = GarleVia.TivArrowShape.tivArrowShapeNormal;
					// Index 1 turns the finish arrow off, so only the start arrow shows.
					lineAdd.FinishShape.Shape = GarleVia.TivArrowShape.tivArrowShapeNull;
					break;
				case 2: 
					lineAdd.StartShape.Shape = GarleVia.TivArrowShape.tivArrowShapeNormal;
					break;
			}
			// The caller decides whether to select the line. Load ignores it and the menus select
			// it.
			return lineAdd;
		}

		/// <summary>
		/// Closing runs frmRelatedLine_Closed, which drops the references held in the fields.
		/// </summary>
		private void _cmdOperation_0_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//指定したObjectのタイプを示す文字列を取得する

		private string GetArrowShapeName(GarleVia.TivArrowShape styleCurrent, int lngLenToBreak)
		{
			// Only Triangle shows LenToBreak. An unlisted shape gives an empty string.
			string functionReturnValue = "";
			// Maps each shape to its label text. For Triangle, lngLenToBreak is appended after the
			// slash.
			switch (styleCurrent)
			{
				case GarleVia.TivArrowShape.tivArrowShapeNormal: 
					functionReturnValue = "tivArrowShapeNormal";
					break;
				case GarleVia.TivArrowShape.tivArrowShapeTriangle: 
					functionReturnValue = string.Format("tivArrowShapeTriangle／{0}", lngLenToBreak);
					break;
				case GarleVia.TivArrowShape.tivArrowShapeCircle: 
					functionReturnValue = "tivArrowShapeCircle";
					break;
				case GarleVia.TivArrowShape.tivArrowShapeNull: 
					functionReturnValue = "tivArrowShapeNull";
					break;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// The three names follow the order used by cmdStyle_Click.
		/// </summary>
		private string GetStyleName(GarleVia.TivRelLineStyle styleCurrent)
		{
			// An unlisted style gives an empty string.
			string functionReturnValue = "";
			switch (styleCurrent)
			{
				case GarleVia.TivRelLineStyle.tivRelLineStyleBreakLater: 
					functionReturnValue = "tivRelLineStyleBreakLater";
					break;
				case GarleVia.TivRelLineStyle.tivRelLineStyleDiagonal: 
					functionReturnValue = "tivRelLineStyleDiagonal";
					break;
				case GarleVia.TivRelLineStyle.tivRelLineStyleBreakFirst: 
					functionReturnValue = "tivRelLineStyleBreakFirst";
					break;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Plain equality of two int colour values, as used by the colour chains below.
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
		//----------------

		private GarleVia.Piece m_pieceConnectBase;
		/// <summary>
		/// The start piece copied from m_pieceConnectBase while the arrow menu is open, so the menu
		/// items still have it after that field is cleared.
		/// </summary>
		private GarleVia.Piece m_pieceArrowMenuBase;

		/// <summary>
		/// The last piece hit by a click. The check-box handler and the arrow menus read it.
		/// </summary>
		private GarleVia.Piece m_piece;
		/// <summary>
		/// Stores the piece and syncs chkPieceHidden to its Hidden state.
		/// </summary>
		private void SelectPiece(GarleVia.Piece pieceSelect)
		{
			// m_piece is set before the check box changes, so the handler it fires writes to this
			// piece. It writes back the value just read.
			this.m_piece = pieceSelect;
			// pieceSelect must not be null, since Hidden is read right away.
			if (this.m_piece.Hidden)
			{
				this.chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				this.chkPieceHidden.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
		}

		/// <summary>
		/// Deselects every selected piece in tvTarget.
		/// </summary>
		private void ClearSelectedPieces(AxGarleVia.AxLanvoTorView tvTarget)
		{
			int i;
			// Walks the 1-based collection from the end. If deselecting drops a piece from
			// SelectedPieces, the pieces still to visit keep their indexes. Nothing happens when
			// no piece is selected.
			for (i = tvTarget.SelectedPieces.Count; i >= 1; i--)
			{
				// For Count 3 the loop visits 3, 2 and then 1.
				tvTarget.SelectedPieces.Item(i).Selected = false;
			}
		}

		/// <summary>
		/// Removes every selected piece from the row that owns it.
		/// </summary>
		private void DeleteSelectedPieces(AxGarleVia.AxLanvoTorView tvTarget)
		{
			int i;
			// The collection is fetched once, and Count is read once when the loop starts.
			GarleVia.SelectedPieces objPieces = tvTarget.SelectedPieces;
			
			// Same backward walk. Each piece is removed from its owning item, which is found
			// through ItemIndex, by the piece's own Index.
			for (i = objPieces.Count; i >= 1; i--)
			{
				GarleVia.Item objItem = tvTarget.Items.Item(objPieces.Item(i).ItemIndex);
				// Each piece is removed by its own Index within its row, not by its place in the
				// selection.
				objItem.Pieces.Remove(objPieces.Item(i).Index);
			}
		}

		/// <summary>
		/// Returns the style after styleCurrent and writes its name into lbl.
		/// </summary>
		private GarleVia.TivLineStyle GetNextLineStyle(GarleVia.TivLineStyle styleCurrent, ref System.Windows.Forms.Label lbl)
		{
			// Cycles Solid, Dash, DashDot, DashDotDot, Dot, Null, then back to Solid. Any other
			// style yields Null. The label is updated as a side effect.
			GarleVia.TivLineStyle functionReturnValue = GarleVia.TivLineStyle.tivLineNull;
			switch (styleCurrent)
			{
				case GarleVia.TivLineStyle.tivLineSolid: 
					functionReturnValue = GarleVia.TivLineStyle.tivLineDash;
					break;
				case GarleVia.TivLineStyle.tivLineDash: 
					functionReturnValue = GarleVia.TivLineStyle.tivLineDashDot;
					break;
				case GarleVia.TivLineStyle.tivLineDashDot: 
					functionReturnValue = GarleVia.TivLineStyle.tivLineDashDotDot;
					break;
				case GarleVia.TivLineStyle.tivLineDashDotDot: 
					functionReturnValue = GarleVia.TivLineStyle.tivLineDot;
					break;
				case GarleVia.TivLineStyle.tivLineDot: 
					functionReturnValue = GarleVia.TivLineStyle.tivLineNull;
					break;
				case GarleVia.TivLineStyle.tivLineNull: 
					functionReturnValue = GarleVia.TivLineStyle.tivLineSolid;
					break;
			}
			// The label comes from the returned value, so it always matches what the caller writes
			// to the control.
			lbl.Text = GetLineStyleName(functionReturnValue);
			return functionReturnValue;
		}

		/// <summary>
		/// Turns a dash style into its enum name for the labels.
		/// </summary>
		private string GetLineStyleName(GarleVia.TivLineStyle styleCurrent)
		{
			// Starts as "tivLineNull", so an unlisted style reads as Null, matching the fallback
			// in GetNextLineStyle.
			string functionReturnValue = "tivLineNull";
			switch (styleCurrent)
			{
				case GarleVia.TivLineStyle.tivLineSolid: 
					functionReturnValue = "tivLineSolid";
					break;
				case GarleVia.TivLineStyle.tivLineDash: 
					functionReturnValue = "tivLineDash";
					break;
				case GarleVia.TivLineStyle.tivLineDashDot: 
					functionReturnValue = "tivLineDashDot";
					break;
				case GarleVia.TivLineStyle.tivLineDashDotDot: 
					functionReturnValue = "tivLineDashDotDot";
					break;
				case GarleVia.TivLineStyle.tivLineDot: 
					functionReturnValue = "tivLineDot";
					break;
				case GarleVia.TivLineStyle.tivLineNull: 
					functionReturnValue = "tivLineNull";
					break;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// First match wins. The cycle runs through eight named colours, then eight fixed values,
		/// then the system colours, and from Info back to Red. Any colour not in the list becomes
		/// Black, which the next click turns into Cyan. System colours translate to OLE
		/// system-colour codes rather than RGB, so they do not collide with the RGB entries even
		/// when they look alike. Keep this list in step with GetColorName.
		/// </summary>
		private int GetNextColor(int color, ref System.Windows.Forms.Label lbl)
		{
			// Each branch compares against a fresh ToOle result, so the order of the chain is the
			// cycle order.
			int functionReturnValue = 0;
			if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Lime);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Lime)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Cyan);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Cyan)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Magenta);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Magenta)))
			{
				// Magenta leads into eight fixed int values, which GetColorName lists in the same
				// order.
				functionReturnValue = 8421631;
			}
			else if (IsEqual(color, 8421631))
			{
				functionReturnValue = 8438015;
			}
			else if (IsEqual(color, 8438015))
			{
				functionReturnValue = 8454143;
			}
			else if (IsEqual(color, 8454143))
			{
				functionReturnValue = 8454016;
			}
			else if (IsEqual(color, 8454016))
			{
				functionReturnValue = 16777088;
			}
			else if (IsEqual(color, 16777088))
			{
				functionReturnValue = 16744576;
			}
			else if (IsEqual(color, 16744576))
			{
				functionReturnValue = 16744703;
			}
			else if (IsEqual(color, 16744703))
			{
				functionReturnValue = 14737632;
			}
			else if (IsEqual(color, 14737632))
			{
				functionReturnValue = 12632256;
			}
			else if (IsEqual(color, 12632256))
			{
				// System colour codes have the top bit set, so they are negative as int and reach
				// the control through Int32ToUInt32 like every other value.
				functionReturnValue = System.Drawing.ColorTranslator.ToOle( System.Drawing.SystemColors.ScrollBar);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ScrollBar)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Desktop);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Desktop)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaption);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaption)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaption);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaption)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Menu);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Menu)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Window);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Window)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowFrame);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowFrame)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.MenuText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.MenuText)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowText)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaptionText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaptionText)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveBorder);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveBorder)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveBorder);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveBorder)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.AppWorkspace);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.AppWorkspace)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Highlight);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Highlight)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.HighlightText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.HighlightText)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Control);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Control)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDark);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDark)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.GrayText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.GrayText)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlText)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaptionText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaptionText)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLightLight);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLightLight)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDarkDark);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDarkDark)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLight);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLight)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InfoText);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InfoText)))
			{
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Info);
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Info)))
			{
				// Info, the last system colour, wraps back to Red.
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red);
			}
			else
			{
				// Unlisted colours, e.g. a colour set outside this form, become Black.
				functionReturnValue = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
			}
			// The label shows the name of the new colour, not the old one.
			lbl.Text = GetColorName(functionReturnValue);
			return functionReturnValue;
		}

		/// <summary>
		/// Uses the same order and values as GetNextColor. A value outside the list is shown as
		/// uppercase hex, e.g. 1193046 gives "123456", and -1 gives "FFFFFFFF".
		/// </summary>
		private string GetColorName(int color)
		{
			// The chain matches GetNextColor entry for entry, so every colour the cycle can
			// produce has a name.
			string functionReturnValue = null;
			if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red)))
			{
				functionReturnValue = "赤";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Lime)))
			{
				functionReturnValue = "緑";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue)))
			{
				functionReturnValue = "青";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow)))
			{
				functionReturnValue = "黄色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White)))
			{
				functionReturnValue = "白";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black)))
			{
				functionReturnValue = "黒";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Cyan)))
			{
				functionReturnValue = "水色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Magenta)))
			{
				functionReturnValue = "マゼンダ";
			}
			else if (IsEqual(color, 8421631))
			{
				functionReturnValue = "薄赤";
			}
			else if (IsEqual(color, 8438015))
			{
				functionReturnValue = "オレンジ";
			}
			else if (IsEqual(color, 8454143))
			{
				functionReturnValue = "薄黄色";
			}
			else if (IsEqual(color, 8454016))
			{
				functionReturnValue = "薄緑";
			}
			else if (IsEqual(color, 16777088))
			{
				functionReturnValue = "薄水色";
			}
			else if (IsEqual(color, 16744576))
			{
				functionReturnValue = "薄青";
			}
			else if (IsEqual(color, 16744703))
			{
				functionReturnValue = "薄マゼンダ";
			}
			else if (IsEqual(color, 14737632))
			{
				functionReturnValue = "薄灰色";
			}
			else if (IsEqual(color, 12632256))
			{
				functionReturnValue = "灰色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ScrollBar)))
			{
				functionReturnValue = "スクロール バー";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Desktop)))
			{
				functionReturnValue = "デスクトップ";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaption)))
			{
				functionReturnValue = "ActiveWindowのタイトルバー";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaption)))
			{
				functionReturnValue = "非ActiveWindowのタイトルバー";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Menu)))
			{
				functionReturnValue = "メニューの背景色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Window)))
			{
				functionReturnValue = "ウィンドウの背景色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowFrame)))
			{
				functionReturnValue = "ウィンドウのフレーム";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.MenuText)))
			{
				functionReturnValue = "メニューの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.WindowText)))
			{
				functionReturnValue = "ウィンドウの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveCaptionText)))
			{
				functionReturnValue = "キャプションの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ActiveBorder)))
			{
				functionReturnValue = "ActiveWindowの境界";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveBorder)))
			{
				functionReturnValue = "非ActiveWindowの境界";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.AppWorkspace)))
			{
				functionReturnValue = "MDIアプリケーションの背景色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Highlight)))
			{
				functionReturnValue = "コントロールでの背景色";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.HighlightText)))
			{
				functionReturnValue = "コントロールでの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Control)))
			{
				functionReturnValue = "ボタンの表面の立体的な表示";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDark)))
			{
				functionReturnValue = "ボタンの端の立体的な表示";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.GrayText)))
			{
				functionReturnValue = "淡色表示(無効)の文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlText)))
			{
				functionReturnValue = "プッシュボタンの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InactiveCaptionText)))
			{
				functionReturnValue = "非アクティブキャプションの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLightLight)))
			{
				functionReturnValue = "3Dで最も明るく表示する要素";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlDarkDark)))
			{
				functionReturnValue = "3Dで最も暗く表示する要素の影";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.ControlLight)))
			{
				functionReturnValue = "3Dで2番目に明るく表示する要素";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.InfoText)))
			{
				functionReturnValue = "ツール ヒントの文字";
			}
			else if (IsEqual(color, System.Drawing.ColorTranslator.ToOle(System.Drawing.SystemColors.Info)))
			{
				functionReturnValue = "ツール ヒントの背景色";
			}
			else
			{
				// Uppercase hex without padding: 255 that fell through would read FF.
				functionReturnValue = string.Format("{0:X}", color);
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Returns the pattern after the given one and writes its name into lbl.
		/// </summary>
		private GarleVia.TivFillPattern GetNextFillPattern(GarleVia.TivFillPattern pattern, ref System.Windows.Forms.Label lbl)
		{
			// Walks the patterns in switch order and back to Null, and an unlisted pattern yields
			// Null. The label is always overwritten from the returned value at the end.
			GarleVia.TivFillPattern functionReturnValue = GarleVia.TivFillPattern.tivPatternNull;
			switch (pattern)
			{
				case GarleVia.TivFillPattern.tivPatternNull: 
					functionReturnValue = GarleVia.TivFillPattern.tivPattern10Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern10Percent: 
					functionReturnValue = GarleVia.TivFillPattern.tivPattern20Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern20Percent: 
					functionReturnValue = GarleVia.TivFillPattern.tivPattern25Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern25Percent: 
					functionReturnValue = GarleVia.TivFillPattern.tivPattern30Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern30Percent: 
					functionReturnValue = GarleVia.TivFillPattern.tivPattern3D;
					break;
				case GarleVia.TivFillPattern.tivPattern3D: 
					functionReturnValue = GarleVia.TivFillPattern.tivPattern40Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern40Percent: 
					functionReturnValue = GarleVia.TivFillPattern.tivPattern50Percent;
					lbl.Text = "tivPattern50Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern50Percent: 
					functionReturnValue = GarleVia.TivFillPattern.tivPattern5Percent;
					break;
				case GarleVia.TivFillPattern.tivPattern5Percent: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternBackwardDiagonal;
					break;
				case GarleVia.TivFillPattern.tivPatternBackwardDiagonal: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternCross;
					break;
				case GarleVia.TivFillPattern.tivPatternCross: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternDiagonalCross;
					break;
				case GarleVia.TivFillPattern.tivPatternDiagonalCross: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternFineBackwardDiagonal;
					break;
				case GarleVia.TivFillPattern.tivPatternFineBackwardDiagonal: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternFineDiagonalCross;
					break;
				case GarleVia.TivFillPattern.tivPatternFineDiagonalCross: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternFineForwardDiagonal;
					break;
				case GarleVia.TivFillPattern.tivPatternFineForwardDiagonal: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternForwardDiagonal;
					break;
				case GarleVia.TivFillPattern.tivPatternForwardDiagonal: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternHorizontal;
					break;
				case GarleVia.TivFillPattern.tivPatternHorizontal: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternHorizontalGradation;
					break;
				case GarleVia.TivFillPattern.tivPatternHorizontalGradation: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternVertical;
					break;
				case GarleVia.TivFillPattern.tivPatternVertical: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternVerticalGradation;
					break;
				case GarleVia.TivFillPattern.tivPatternVerticalGradation: 
					functionReturnValue = GarleVia.TivFillPattern.tivPatternNull;
					break;
			}
			
			// Writes the label from the returned value on every path.
			lbl.Text = GetFillPatternName(functionReturnValue);
			return functionReturnValue;
		}

		/// <summary>
		/// Turns a fill pattern into its enum name for the labels.
		/// </summary>
		private string GetFillPatternName(GarleVia.TivFillPattern pattern)
		{
			string functionReturnValue = null;
			// An unlisted pattern gives an empty string.
			functionReturnValue = "";
			switch (pattern)
			{
				case GarleVia.TivFillPattern.tivPattern10Percent: 
					functionReturnValue = "tivPattern10Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern20Percent: 
					functionReturnValue = "tivPattern20Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern25Percent: 
					functionReturnValue = "tivPattern25Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern30Percent: 
					functionReturnValue = "tivPattern30Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern3D: 
					functionReturnValue = "tivPattern3D";
					break;
				case GarleVia.TivFillPattern.tivPattern40Percent: 
					functionReturnValue = "tivPattern40Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern50Percent: 
					functionReturnValue = "tivPattern50Percent";
					break;
				case GarleVia.TivFillPattern.tivPattern5Percent: 
					functionReturnValue = "tivPattern5Percent";
					break;
				case GarleVia.TivFillPattern.tivPatternBackwardDiagonal: 
					functionReturnValue = "tivPatternBackwardDiagonal";
					break;
				case GarleVia.TivFillPattern.tivPatternCross: 
					functionReturnValue = "tivPatternCross";
					break;
				case GarleVia.TivFillPattern.tivPatternDiagonalCross: 
					functionReturnValue = "tivPatternDiagonalCross";
					break;
				case GarleVia.TivFillPattern.tivPatternFineBackwardDiagonal: 
					functionReturnValue = "tivPatternFineBackwardDiagonal";
					break;
				case GarleVia.TivFillPattern.tivPatternFineDiagonalCross: 
					functionReturnValue = "tivPatternFineDiagonalCross";
					break;
				case GarleVia.TivFillPattern.tivPatternFineForwardDiagonal: 
					functionReturnValue = "tivPatternFineForwardDiagonal";
					break;
				case GarleVia.TivFillPattern.tivPatternForwardDiagonal: 
					functionReturnValue = "tivPatternForwardDiagonal";
					break;
				case GarleVia.TivFillPattern.tivPatternHorizontal: 
					functionReturnValue = "tivPatternHorizontal";
					break;
				case GarleVia.TivFillPattern.tivPatternHorizontalGradation: 
					functionReturnValue = "tivPatternHorizontalGradation";
					break;
				case GarleVia.TivFillPattern.tivPatternVertical: 
					functionReturnValue = "tivPatternVertical";
					break;
				case GarleVia.TivFillPattern.tivPatternVerticalGradation: 
					functionReturnValue = "tivPatternVerticalGradation";
					break;
				case GarleVia.TivFillPattern.tivPatternNull: 
					functionReturnValue = "tivPatternNull";
					break;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Reinterprets the 32 bits rather than converting the value, by going through hexadecimal
		/// text. Convert.ToInt32 with base 16 reads eight hex digits as two's complement, so
		/// 0xFFFFFFFF becomes "FFFFFFFF" and then -1, where a checked cast would overflow. Values
		/// up to int.MaxValue come back unchanged, e.g. 255 stays 255.
		/// </summary>
		private int UInt32ToInt32(uint uintValue)
		{
			// Hex text of the unsigned value, e.g. 4278190080 gives FF000000.
			string strValue;
			strValue = uintValue.ToString("X");
			// The same text read as a signed int, so FF000000 gives -16777216.
			return System.Convert.ToInt32(strValue, 16);
		}

		/// <summary>
		/// Inverse of UInt32ToInt32: -1 becomes "FFFFFFFF" and then 4294967295, and 16711680 stays
		/// 16711680. The control's colour properties are uint while ColorTranslator.ToOle and the
		/// colour tables here use int, so every colour crosses through this pair.
		/// </summary>
		private uint Int32ToUInt32(int intValue)
		{
			// Hex text of the signed value, e.g. 0 gives 0 and -16777216 gives FF000000.
			string strValue;
			strValue = intValue.ToString("X");
			// Read as unsigned, so FF000000 gives 4278190080 and the round trip restores the
			// original uint.
			return System.Convert.ToUInt32(strValue, 16);
		}
	}
}
#pragma warning restore 1591
