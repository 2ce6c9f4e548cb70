/*
 * A form demonstrating progress lines on a time view. On load it builds a day-scale chart with two
 * pieces, each carrying two progresses, then adds two progress lines whose points are seeded by
 * replaying the progress-change handler. The combo box picks how every point relates to its
 * progress, and the two check boxes show or hide one line each. The handlers share the
 * m_bFormLoaded flag so that events fired during setup do nothing.
 */
namespace ProgressLine;

using System;
using System.Drawing;
using System.Windows.Forms;

public class frmProgressLine : Form
{
    public ToolTip tipInfo;
    public TextBox txtInfo;
    public Label lblProgress;
    public ComboBox cboProgress;
    public CheckBox _chkProgressLineVisible_0;
    public CheckBox _chkProgressLineVisible_1;
    private System.ComponentModel.IContainer components;
    public PictureBox picInfo;
    public AxGarleVia.AxLanvoTorView LanvoTorView1;

    /// <summary>
    /// Set only at the end of Load, so handlers triggered while the chart and lines are still being
    /// built return early.
    /// </summary>
    bool m_bFormLoaded;


    public frmProgressLine()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.Resources.ResourceManager(typeof(frmProgressLine));
        tipInfo = new ToolTip(components);
        picInfo = new PictureBox();
        txtInfo = new TextBox();
        lblProgress = new Label();
        cboProgress = new ComboBox();
        _chkProgressLineVisible_0 = new CheckBox();
        _chkProgressLineVisible_1 = new CheckBox();
        LanvoTorView1 = new AxGarleVia.AxLanvoTorView();
        ((System.ComponentModel.ISupportInitialize)LanvoTorView1).BeginInit();
        SuspendLayout();
        picInfo.BackColor = SystemColors.Control;
        picInfo.Cursor = Cursors.Default;
        picInfo.ForeColor = SystemColors.WindowText;
        picInfo.Image = (Image)resources.GetObject("picInfo.Image");
        picInfo.Location = new Point(377, 9);
        picInfo.Name = "picInfo";
        picInfo.RightToLeft = RightToLeft.No;
        picInfo.Size = new Size(33, 33);
        picInfo.TabIndex = 9;
        picInfo.TabStop = false;
        tipInfo.SetToolTip(picInfo, "このアイコンをクリックすると説明を表示します。");
        picInfo.Click += picInfo_Click;
        txtInfo.AcceptsReturn = true;
        txtInfo.AutoSize = false;
        txtInfo.BackColor = SystemColors.Control;
        txtInfo.BorderStyle = BorderStyle.None;
        txtInfo.Cursor = Cursors.IBeam;
        txtInfo.ForeColor = SystemColors.ControlText;
        txtInfo.Location = new Point(9, 9);
        txtInfo.MaxLength = 0;
        txtInfo.Multiline = true;
        txtInfo.Name = "txtInfo";
        txtInfo.ReadOnly = true;
        txtInfo.RightToLeft = RightToLeft.No;
        txtInfo.Size = new Size(361, 39);
        txtInfo.TabIndex = 1;
        txtInfo.Text = "稲妻線の表示をサポートしています。\r\nこのサンプルでは、下記の機能が実装されています。\r\n・稲妻線の表示制御";
        lblProgress.BackColor = SystemColors.Control;
        lblProgress.Cursor = Cursors.Default;
        lblProgress.ForeColor = SystemColors.ControlText;
        lblProgress.Location = new Point(9, 63);
        lblProgress.Name = "lblProgress";
        lblProgress.RightToLeft = RightToLeft.No;
        lblProgress.Size = new Size(145, 19);
        lblProgress.TabIndex = 6;
        lblProgress.Text = "稲妻線と達成率の関係(&R):";
        cboProgress.BackColor = SystemColors.Window;
        cboProgress.Cursor = Cursors.Default;
        cboProgress.DropDownStyle = ComboBoxStyle.DropDownList;
        cboProgress.ForeColor = SystemColors.WindowText;
        cboProgress.Items.AddRange(new object[] { "達成率同期", "達成率固定", "日付固定" });
        cboProgress.Location = new Point(153, 63);
        cboProgress.Name = "cboProgress";
        cboProgress.RightToLeft = RightToLeft.No;
        cboProgress.Size = new Size(109, 20);
        cboProgress.TabIndex = 3;
        cboProgress.SelectedIndexChanged += cboProgress_SelectedIndexChanged;
        _chkProgressLineVisible_0.BackColor = SystemColors.Control;
        _chkProgressLineVisible_0.Checked = true;
        _chkProgressLineVisible_0.CheckState = CheckState.Checked;
        _chkProgressLineVisible_0.Cursor = Cursors.Default;
        _chkProgressLineVisible_0.ForeColor = SystemColors.ControlText;
        _chkProgressLineVisible_0.Location = new Point(9, 90);
        _chkProgressLineVisible_0.Name = "_chkProgressLineVisible_0";
        _chkProgressLineVisible_0.RightToLeft = RightToLeft.No;
        _chkProgressLineVisible_0.Size = new Size(143, 19);
        _chkProgressLineVisible_0.TabIndex = 5;
        _chkProgressLineVisible_0.Text = "&17日の稲妻線の表示";
        _chkProgressLineVisible_0.Click += _chkProgressLineVisible_0_Click;
        _chkProgressLineVisible_1.BackColor = SystemColors.Control;
        _chkProgressLineVisible_1.Checked = true;
        _chkProgressLineVisible_1.CheckState = CheckState.Checked;
        _chkProgressLineVisible_1.Cursor = Cursors.Default;
        _chkProgressLineVisible_1.ForeColor = SystemColors.ControlText;
        _chkProgressLineVisible_1.Location = new Point(160, 90);
        _chkProgressLineVisible_1.Name = "_chkProgressLineVisible_1";
        _chkProgressLineVisible_1.RightToLeft = RightToLeft.No;
        _chkProgressLineVisible_1.Size = new Size(143, 19);
        _chkProgressLineVisible_1.TabIndex = 4;
        _chkProgressLineVisible_1.Text = "&24日の稲妻線の表示";
        _chkProgressLineVisible_1.CheckedChanged += _chkProgressLineVisible_1_CheckedChanged;
        LanvoTorView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        LanvoTorView1.Location = new Point(0, 117);
        LanvoTorView1.Name = "LanvoTorView1";
        LanvoTorView1.OcxState = (AxHost.State)resources.GetObject("LanvoTorView1.OcxState");
        LanvoTorView1.Size = new Size(424, 181);
        LanvoTorView1.TabIndex = 0;
        LanvoTorView1.AfterPieceProgressMouseChange += LanvoTorView1_AfterPieceProgressMouseChange;
        AutoScaleBaseSize = new Size(5, 12);
        ClientSize = new Size(424, 298);
        Controls.AddRange(new Control[] { LanvoTorView1, picInfo, _chkProgressLineVisible_1, _chkProgressLineVisible_0, cboProgress, lblProgress, txtInfo });
        Location = new Point(4, 23);
        Name = "frmProgressLine";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "タイムビューV3機能紹介 - 稲妻線";
        Load += frmProgressLine_Load;
        ((System.ComponentModel.ISupportInitialize)LanvoTorView1).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Windows Forms and hosted ActiveX controls need a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.Run(new frmProgressLine());
    }
    void frmProgressLine_Load(object sender, EventArgs e)
    {
        // The designer state held a day-based scale: months over days, one day per step.
        LanvoTorView1.TimeScale.Large.Unit = GarleVia.TivScaleUnit.tivScaleUnitMonth;
        LanvoTorView1.TimeScale.Large.Format = "yyyy/m";
        LanvoTorView1.TimeScale.Medium.Unit = GarleVia.TivScaleUnit.tivScaleUnitDay;
        LanvoTorView1.TimeScale.Medium.Format = "d";
        LanvoTorView1.TimeScale.Small.Unit = GarleVia.TivScaleUnit.tivScaleUnitDay;
        LanvoTorView1.TimeScale.WidthPerScale = 15;
        LanvoTorView1.ViewTopTime = "2003/10/05";
        LanvoTorView1.CurrentTime.Hidden = true;
        LanvoTorView1.Items.Add(null, null);
        LanvoTorView1.Items.Add(null, null);
        LanvoTorView1.Items.Add(null, null);
        LanvoTorView1.Items.Add(null, null);
        LanvoTorView1.Items.Add(null, null);
        // Pieces go only on the rows at indexes 2 and 4, so the other rows stay empty.
        var piece = LanvoTorView1.Items.Item(2).Pieces.Add(null, null);
        var piece2 = LanvoTorView1.Items.Item(4).Pieces.Add(null, null);
        piece.Start = Convert.ToDateTime("2003/10/06");
        // Finish is twelve days after Start, so the 0.6 curve progress added below reaches about
        // 7.2 days into the bar.
        piece.Finish = Convert.ToDateTime(piece.Start).AddDays(12.0);
        // Progress order matters: a piece's Nth progress is tracked only by the Nth progress line.
        var progress = piece.Progresses.Add(null, null);
        progress.PercentTo = 1;
        progress.Fill.BackColor = Convert.ToUInt32(ColorTranslator.ToOle(Color.Cyan));
        progress.Shape = GarleVia.TivBarShape.tivFillStatusBar;
        progress = piece.Progresses.Add(null, null);
        progress.PercentTo = 0.6;
        progress.Shape = GarleVia.TivBarShape.tivFillBottomCenterCurveLine;
        piece2.Start = Convert.ToDateTime("2003/10/20");
        piece2.Finish = Convert.ToDateTime(piece2.Start).AddDays(5.0);
        progress = piece2.Progresses.Add(null, null);
        progress.PercentTo = 0.7;
        progress.Fill.BackColor = Convert.ToUInt32(ColorTranslator.ToOle(Color.Cyan));
        progress.Shape = GarleVia.TivBarShape.tivFillStatusBar;
        progress = piece2.Progresses.Add(null, null);
        progress.PercentTo = 0.1;
        progress.Shape = GarleVia.TivBarShape.tivFillBottomCenterCurveLine;

        // This runs before m_bFormLoaded is set, so the change handler returns without touching
        // lines. It also puts the form in sync mode, which AddProgressLine needs to seed points.
        cboProgress.SelectedIndex = 0;

        AddProgressLine(Convert.ToDateTime("2003/10/24"), ColorTranslator.ToOle(Color.Red));
        // Added second, so this line has the next index. The first check box toggles
        // ProgressLines.Item(2).
        AddProgressLine(Convert.ToDateTime("2003/10/17"), 7829435);

        m_bFormLoaded = true;
    }
    void LanvoTorView1_AfterPieceProgressMouseChange(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceProgressMouseChangeEvent e)
    {
        // Applies the dragged percent. When AddProgressLine calls this, the value is the current
        // one, so nothing changes.
        e.piece.Progresses.Item(e.progressIndex).PercentTo = e.newPercent;

        if (cboProgress.SelectedIndex != 0)
        {
            return;
        }

        // The line is chosen by the progress index, pairing line N with each piece's progress N.
        var progressLine = LanvoTorView1.ProgressLines.Item(e.progressIndex);
        var progressPoint = progressLine.ProgressPoints.Find(e.piece, e.progressIndex, null);

        // At 0 or 1, the progress has no point on this line. For example, the first piece's first
        // progress sits at 1, so it gets no point on the first line.
        if (e.newPercent == 1.0f || e.newPercent == 0)
        {
            if (progressPoint != null)
            {
                progressLine.ProgressPoints.Remove(progressPoint.Index);
            }
        }
        else
        {
            if (progressPoint == null)
            {
                progressPoint = progressLine.ProgressPoints.Add(null, null);
                progressPoint.TargetPiece = e.piece;
                progressPoint.ProgressIndex = e.progressIndex;
            }
        }
    }

    void cboProgress_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
    {
        if (!m_bFormLoaded)
        {
            return;
        }

        // The mode is applied to every point of every line, not only to new ones.
        foreach (GarleVia.ProgressLine progressLine in LanvoTorView1.ProgressLines)
        {
            foreach (GarleVia.ProgressPoint progressPoint in progressLine.ProgressPoints)
            {
                var progress = progressPoint.TargetPiece.Progresses.Item(progressPoint.ProgressIndex);

                switch (cboProgress.SelectedIndex)
                {
                    case 0: // 達成率同期
                        // A null value clears any stored value, so the point goes back to
                        // following its progress.
                        progressPoint.Progress = null;
                        break;
                    case 1: // 達成率固定
                        progressPoint.Progress = progress.PercentTo;
                        break;
                    case 2: // 日付固定
                        // Stores the date that the current percent maps to, so later percent edits
                        // leave this point where it is.
                        progressPoint.Progress = progress.PercentToDateTime(progress.PercentTo);
                        break;
                }
            }
        }
    }

    void _chkProgressLineVisible_0_Click(object eventSender, EventArgs eventArgs)
    {
        if (!m_bFormLoaded) { return; }

        if (_chkProgressLineVisible_0.CheckState == CheckState.Checked)
        {
            LanvoTorView1.ProgressLines.Item(2).Hidden = false;
        }
        else
        {
            LanvoTorView1.ProgressLines.Item(2).Hidden = true;
        }
    }
    void _chkProgressLineVisible_1_CheckedChanged(object eventSender, EventArgs eventArgs)
    {
        if (!m_bFormLoaded) { return; }

        if (_chkProgressLineVisible_1.CheckState == CheckState.Checked)
        {
            LanvoTorView1.ProgressLines.Item(1).Hidden = false;
        }
        else
        {
            LanvoTorView1.ProgressLines.Item(1).Hidden = true;
        }
    }




    void picInfo_Click(object eventSender, EventArgs eventArgs)
    {
        // Builds the help text one line at a time and shows it in an information box.
        string strMessage = "・稲妻線を複数表示します。" + "\n";
        strMessage = strMessage + "・「…日の稲妻線の表示」チェックボックスで稲妻線を表示" + "\n";
        strMessage = strMessage + "　／非表示する事ができます。" + "\n";
        strMessage = strMessage + "・稲妻線と達成率の関係を、「稲妻線と達成率の関係」コン" + "\n";
        strMessage = strMessage + "　ボで変更することができます。" + "\n";

        MessageBox.Show(strMessage, "このサンプルの使い方", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Creates a line at dateTarget, then seeds its points by feeding each piece's current percent
    /// through the change handler. Points are created only while the combo is in sync mode.
    /// </summary>
    void AddProgressLine(DateTime dateTarget, int clrLine)
    {
        var progressLine = LanvoTorView1.ProgressLines.Add(null, null);
        progressLine.TargetTime = dateTarget;
        progressLine.UpdateMode = GarleVia.TivMode.tivModeFull;
        progressLine.Line.Color = Convert.ToUInt32(clrLine);

        foreach (GarleVia.Item item in LanvoTorView1.Items)
        {
            foreach (GarleVia.Piece piece in item.Pieces)
            {
                // Skips pieces with fewer progresses than the line's index, so
                // Progresses.Item(progressLine.Index) stays in range.
                if (piece.Progresses.Count < progressLine.Index)
                {
                    continue;
                }

                // The event's percent is a float, so PercentTo is converted to a single.
                var e = new AxGarleVia._DLanvoTorViewEvents_AfterPieceProgressMouseChangeEvent(false, 
                    Convert.ToSingle(piece.Progresses.Item(progressLine.Index).PercentTo), piece, progressLine.Index);
                LanvoTorView1_AfterPieceProgressMouseChange(LanvoTorView1, e);
            }
        }
    }
}
