/*
 * Tests the related-line sample form and the chart rules its lines depend on. RelatedLineTests
 * shows the form and scrolls its chart to now. It then drives it with synthetic mouse presses, key
 * presses and tab buttons, answering menus, message boxes and dialogs through ModalLoop while they
 * are open. Afterwards it checks lines, bars and the form's labels. RelatedLineRulesTests builds a
 * bare control with one line joining a bar on row 1 to a bar on row 3. It checks routing paths,
 * hit testing, and what removing a piece or a row does to lines.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxGarleVia;
using GarleVia;
using Xunit;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;

/// <summary>RelatedLine: related lines between bars, their properties on the tabs, print and save.</summary>
public class RelatedLineTests : IDisposable
{
    /// <summary>
    /// Colours keep red in the low byte, as the names show: Red is 0x0000FF and Cyan 0xFFFF00. The
    /// tests compare them with line and fill colours.
    /// </summary>
    private const uint Red = 0x0000FF, Lime = 0x00FF00, Cyan = 0xFFFF00;
    private readonly RelatedLine.frmRelatedLine form = Ui.Show(new RelatedLine.frmRelatedLine());
    private readonly LanvoTorViewImpl chart;
    private readonly PieceImpl owner;

    public RelatedLineTests()
    {
        chart = Ui.Chart(form, "tvSample");
        chart.ViewTopTime = DateTime.Now; // as a user scrolls to the bars, which Load puts hours ahead
        // The first bar of row 4 owns the six lines that Load draws, and most tests work on them.
        owner = Piece(4, 1);
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private PieceImpl Piece(int row, int index)
    {
        // Rows and pieces are counted from 1, as in the control's own collections, and mapped to
        // the 0-based lists.
        return chart.ItemList.List[row - 1].PieceList.List[index - 1];
    }

    private static Point Middle(RectangleF r)
    {
        // Truncates the centre to whole pixels, so a click lands inside the bar.
        return new Point((int)(r.Left + r.Width / 2), (int)(r.Top + r.Height / 2));
    }

    /// <summary>The middle of a line's longest stretch.</summary>
    private Point On(RelatedLineImpl line)
    {
        // The path runs from the line's start to its finish; it needs at least two points, or
        // First below throws.
        PointF[] path = chart.LinePath(line);
        // Picks the end index of the segment with the largest horizontal plus vertical extent.
        // Range(1, Length - 1) yields each segment's end index, and a tie goes to the earlier
        // segment. For a four-point path, segments 1 to 3 are compared. The midpoint of the
        // longest stretch keeps the click away from the arrowheads at either end.
        int j = Enumerable.Range(1, path.Length - 1).OrderByDescending(i => Math.Abs(path[i].X - path[i - 1].X) + Math.Abs(path[i].Y - path[i - 1].Y)).First();
        return new Point((int)((path[j].X + path[j - 1].X) / 2), (int)((path[j].Y + path[j - 1].Y) / 2));
    }

    /// <summary>Clicks the first line of the row-four bar, which selects it.</summary>
    private RelatedLineImpl SelectFirstLine()
    {
        // Load makes this the line to the first bar of row 2.
        RelatedLineImpl line = owner.LineList.List[0];
        Click(MouseButtons.Left, On(line));
        return line;
    }

    /// <summary>Presses and releases a button on the chart, answering what the press opens.</summary>
    private void Click(MouseButtons button, Point at, Func<bool> answer = null)
    {
        // The press and the release both run inside Answer, so a menu or message box opened by the
        // press is answered while it is modal. The default answer just ends the wait.
        ModalLoop.Answer(() =>
        {
            Ui.Mouse(chart, "OnMouseDown", button, at);
            Ui.Mouse(chart, "OnMouseUp", button, at);
        }, answer ?? (() => true));
        // Lets posted work, such as a picked menu item's click, run before the test checks the
        // result.
        Application.DoEvents();
    }

    /// <summary>Picks an item (null: none) from a menu of the form.</summary>
    private Func<bool> Pick(string menu, string item)
    {
        // PickFromMenu returns false until the menu is open, so Answer keeps trying it on each
        // idle until the menu is active.
        return () => ModalLoop.PickFromMenu(Ui.Field<ContextMenu>(form, menu), item == null ? null : Ui.Field<MenuItem>(form, item));
    }

    private void Key(Control target, Keys key)
    {
        // OnKeyDown is protected, so it is invoked by reflection; this reaches the handler without
        // giving the control focus.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { new KeyEventArgs(key) });
    }

    /// <summary>Opens the tab that holds a button and clicks it, as a user does.</summary>
    private void Press(string name)
    {
        // Climbs the parents to the enclosing TabPage; for a control outside any tab page, the
        // climb runs past the top and throws.
        Control button = Ui.Find<Control>(form, name), page = button.Parent;
        while (!(page is TabPage)) page = page.Parent;
        // PerformClick does nothing on a button that cannot be selected, and a button on a hidden
        // tab cannot be. So the tab is selected and given a pass of DoEvents first.
        Ui.Find<TabControl>(form, "tabOperation").SelectedTab = (TabPage)page;
        Application.DoEvents();
        if (button is CheckBox) Ui.Click(button); // Mono's Checked raises no CheckStateChanged
        else ((Button)button).PerformClick();
    }

    private string Label(string name)
    {
        return Ui.Find<Label>(form, name).Text;
    }

    /// <summary>Right-clicks a bar and picks 連結 from its menu.</summary>
    private void Connect(PieceImpl from)
    {
        // Starts a pending connection from the bar, so that the next bar clicked becomes the
        // line's target.
        Click(MouseButtons.Right, Middle(chart.BarBounds(from)), Pick("menuPiece", "menuConnect"));
    }

    [Fact]
    public void LoadMakesSixteenRowsAndSixRightPointingLinesFromTheRowFourBar()
    {
        // Rows 2, 4 and 6 hold 2, 3 and 2 bars. The owner's six lines go to every other bar in
        // those rows, each with no start arrow, a normal finish arrow and tag 0.
        Assert.True(chart.Columns.List[0].Font.Bold);
        Assert.True(chart.Columns.List[1].Font.Italic);
        Assert.Equal(16, chart.ItemList.Count);
        Assert.Equal(new object[] { "16行目", "16  →" }, chart.ItemList.List[15].CellList.List.Select(c => c.Value));
        Assert.All(chart.ItemList.List[0].CellList.List, c => Assert.Equal(TivTextHorAlign.tivTextHorAlignCenter, c.HorAlign));
        Assert.Equal(new[] { 0, 2, 0, 3, 0, 2, 0 }, chart.ItemList.List.Take(7).Select(i => i.PieceList.Count));
        Assert.Equal(new[] { Piece(2, 1), Piece(2, 2), Piece(4, 2), Piece(4, 3), Piece(6, 1), Piece(6, 2) }, owner.LineList.List.Select(l => l.Target));
        Assert.All(owner.LineList.List, l => Assert.Equal(new object[] { TivArrowShape.tivArrowShapeNull, TivArrowShape.tivArrowShapeNormal, "0" }, new object[] { l.StartShape.Shape, l.FinishShape.Shape, l.Tag }));
    }

    [Fact]
    public void ClickingALineSelectsItAndARightClickWithOkDeletesIt()
    {
        // Selecting paints the line and both arrow outlines Red, and fills the labels for the hit
        // test result, the style and the finish shape.
        RelatedLineImpl line = SelectFirstLine();
        Assert.Equal(new[] { Red, Red, Red }, new[] { line.Line.Color, line.StartShape.Line.Color, line.FinishShape.Line.Color });
        Assert.Equal("tivRelatedLine:0", Label("lblHitTestResult"));
        Assert.Equal("tivRelLineStyleBreakFirst", Label("lblStyle"));
        Assert.Equal("tivArrowShapeNormal", Label("lblFinishShape"));
        string asked = null;
        // The answer records the message box text and closes it with OK; it returns false until
        // the box is open. Deleting the second line leaves five, and the selected first line stays
        // at index 0.
        Click(MouseButtons.Right, On(owner.LineList.List[1]), () => (asked = ModalLoop.CloseMessageBox(DialogResult.OK)) != null);
        Assert.Equal("関係線を削除しますか?", asked);
        Assert.Equal(5, owner.LineList.Count);
        Assert.Same(line, owner.LineList.List[0]);
    }

    [Fact]
    public void ConnectThenClickAnotherBarDrawsTheLineChosenFromTheArrowMenu()
    {
        PieceImpl from = Piece(6, 1), to = Piece(2, 2);
        // Clicking the target first selects it. The check after Connect therefore shows that the
        // selection is replaced by the source bar alone, and its Red fill marks the connection as
        // pending.
        Click(MouseButtons.Left, Middle(chart.BarBounds(to)));
        Connect(from);
        Assert.Equal(new[] { from }, chart.Selection);
        Assert.Equal(Red, from.BarShape.Fill.BackColor);
        // The click on the target opens the arrow menu. The left-arrow item gives a line with a
        // normal start arrow, no finish arrow and tag 1, and the source's fill goes back to Cyan.
        Click(MouseButtons.Left, Middle(chart.BarBounds(to)), Pick("menuRelatedLine", "menuArrowLeft"));
        RelatedLineImpl line = from.LineList.List.Single();
        Assert.Same(to, line.Target);
        Assert.Equal(new object[] { "1", TivArrowShape.tivArrowShapeNormal, TivArrowShape.tivArrowShapeNull, Red }, new object[] { line.Tag, line.StartShape.Shape, line.FinishShape.Shape, line.Line.Color });
        Assert.Equal(Cyan, from.BarShape.Fill.BackColor);
        // The same when the picked item is handled only after the press's handler has ended.
        Connect(from);
        // Picking null closes the menu with nothing clicked. The item clicked afterwards still
        // completes the line, with the next tag, 2.
        Click(MouseButtons.Left, Middle(chart.BarBounds(to)), Pick("menuRelatedLine", null));
        Ui.Field<MenuItem>(form, "menuArrowBoth").PerformClick();
        Assert.Equal(new object[] { to, "2" }, new object[] { from.LineList.List[1].Target, from.LineList.List[1].Tag });
    }

    [Fact]
    public void AKeyOrAClickElsewhereCancelsAPendingConnection()
    {
        PieceImpl from = Piece(6, 1);
        Connect(from);
        // Any key ends the pending connection and puts the Red fill back to Cyan.
        Key(chart, Keys.A);
        Assert.Equal(Cyan, from.BarShape.Fill.BackColor);
        Connect(from);
        // A click on empty row 7 also ends it, so the later click on a bar adds no line.
        Click(MouseButtons.Left, Ui.At(chart, 7, DateTime.Now.AddHours(6)));
        Assert.Equal(Cyan, from.BarShape.Fill.BackColor);
        Click(MouseButtons.Left, Middle(chart.BarBounds(Piece(2, 2))));
        Assert.Equal(0, from.LineList.Count);
    }

    [Fact]
    public void BarMenuDeleteAndTheDeleteKeyRemoveTheSelectedBarsAndTheirLines()
    {
        PieceImpl first = Piece(2, 1), second = Piece(6, 2);
        // The bar menu's delete item removes the right-clicked bar, whose Index becomes 0; the
        // Delete key then removes the selected bar.
        Click(MouseButtons.Right, Middle(chart.BarBounds(first)), Pick("menuPiece", "menuDelete"));
        Assert.Equal(0, first.Index);
        Click(MouseButtons.Left, Middle(chart.BarBounds(second)));
        Key(chart, Keys.Delete);
        Assert.Equal(0, second.Index);
        // Rows 2, 4 and 6 drop from 2, 3 and 2 bars to 1, 3 and 1. The owner loses the two lines
        // that ended at the removed bars, going from six to four, and nothing stays selected.
        Assert.Equal(new[] { 1, 3, 1 }, new[] { 2, 4, 6 }.Select(row => chart.ItemList.List[row - 1].PieceList.Count));
        Assert.Equal(4, owner.LineList.Count);
        Assert.Equal(0, chart.SelectedList.Count);
    }

    [Fact]
    public void DraggingOnAnEmptyRowAddsATemplateBar()
    {
        DateTime from = DateTime.Now.AddHours(2), to = DateTime.Now.AddHours(6);
        // Row 7 has no bar. The new bar's ends may be up to five minutes either side of the
        // dragged times, and the bar comes with one caption.
        Ui.Drag(chart, Ui.At(chart, 7, from), Ui.At(chart, 7, to));
        PieceImpl added = Piece(7, 1);
        Assert.True(Math.Abs((added.StartTime - from).TotalMinutes) < 5 && Math.Abs((added.FinishTime - to).TotalMinutes) < 5);
        Assert.Equal(1, added.CaptionList.Count);
    }

    [Fact]
    public void PropertiesTabCyclesTheRoutingLineStyleAndColour()
    {
        RelatedLineImpl line = SelectFirstLine();
        // Each press steps one setting of the selected line to its next value: the style to
        // BreakLater, the line to dash and the colour to Lime. Each label follows its setting.
        Press("cmdStyle");
        Press("cmdLineStyle");
        Press("cmdColor");
        Assert.Equal(new object[] { TivRelLineStyle.tivRelLineStyleBreakLater, TivLineStyle.tivLineDash, Lime }, new object[] { line.Style, line.Line.Style, line.Line.Color });
        Assert.Equal(new[] { "tivRelLineStyleBreakLater", "tivLineDash", "緑" }, new[] { Label("lblStyle"), Label("lblLineStyle"), Label("lblColor") });
    }

    [Fact]
    public void ArrowTabsChangeShapeSizeAngleLineColourAndFillOfBothEnds()
    {
        RelatedLineImpl line = SelectFirstLine();
        // Each of the twelve start and finish buttons is pressed once, which leaves both arrows
        // with the same length, angle, line and fill.
        foreach (string end in new[] { "Start", "Finish" })
            foreach (string what in new[] { "Shape", "Size", "Angle", "Line", "LineColor", "Fill" }) Press("cmd" + end + what);
        foreach (ArrowShapeImpl arrow in new[] { line.StartArrow, line.FinishArrow })
            Assert.Equal(new object[] { 11f, (short)60, TivLineStyle.tivLineDash, Lime, TivFillPattern.tivPattern10Percent },
                new object[] { arrow.Length, arrow.Angle, arrow.Line.Style, arrow.Line.Color, arrow.Fill.Pattern });
        // The start shape steps from none to normal and the finish shape from normal to triangle.
        // The finish label joins the shape and its LenToBreak of 25.
        Assert.Equal(new object[] { TivArrowShape.tivArrowShapeNormal, TivArrowShape.tivArrowShapeTriangle, (short)25 }, new object[] { line.StartShape.Shape, line.FinishShape.Shape, line.FinishShape.LenToBreak });
        Assert.Equal(new[] { "tivArrowShapeNormal", "11", "60", "tivLineDash", "緑", "tivPattern10Percent", "tivArrowShapeTriangle／25" },
            new[] { "lblStartShape", "lblStartSize", "lblStartAngle", "lblStartLine", "lblStartLineColor", "lblStartFill", "lblFinishShape" }.Select(Label));
    }

    [Fact]
    public void DisplayTabHidesAndShowsTheLineAndThePiece()
    {
        RelatedLineImpl line = SelectFirstLine();
        // chkHidden hides the selected line, and cmdIsVisible writes its visibility to the label;
        // cmdHiddenAll shows the line again.
        Press("chkHidden");
        Press("cmdIsVisible");
        Assert.Equal(new object[] { true, "False" }, new object[] { line.Hidden, Label("lblIsVisible") });
        Press("cmdHiddenAll");
        Press("cmdIsVisible");
        Assert.Equal(new object[] { false, "True" }, new object[] { line.Hidden, Label("lblIsVisible") });
        // Hiding the owner bar also takes its lines out of hit testing, so the point on the line
        // now hits the piece pane.
        Press("chkPieceHidden");
        Assert.True(owner.Hidden);
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(On(line).X, On(line).Y).ObjectType);
        Press("cmdShowAllPiece");
        Assert.False(owner.Hidden);
        Assert.Equal(CheckState.Unchecked, Ui.Find<CheckBox>(form, "chkPieceHidden").CheckState);
    }

    [Fact]
    public void HitTestTabSetsTheWidthAndTargetAndNamesWhatWasClicked()
    {
        RelatedLineImpl line = SelectFirstLine();
        // Taken before the width changes, so that the same point is clicked later.
        Point on = On(line);
        Press("cmdHitTestWidth");
        Assert.Equal(new object[] { 10f, "10" }, new object[] { line.HitTestWidth, Label("lblHitTestWidth") });
        // With HitTestTarget off, the same point reports the pane instead of the line;
        // cmdHitTestTargetAll turns it back on.
        Press("chkHitTestTarget");
        Click(MouseButtons.Left, on);
        Assert.Equal(new object[] { false, "tivPiecePane" }, new object[] { line.HitTestTarget, Label("lblHitTestResult") });
        Press("cmdHitTestTargetAll");
        Assert.True(line.HitTestTarget);
        // Twenty pixels in and five below the time scale falls on a cell.
        Click(MouseButtons.Left, new Point(20, chart.ScaleHeight + 5));
        Assert.Equal("tivCell", Label("lblHitTestResult"));
        Click(MouseButtons.Left, Middle(chart.BarBounds(Piece(6, 2))));
        Assert.Equal("tivPiece", Label("lblHitTestResult"));
    }

    [Fact]
    public void WithNoLineSelectedTheButtonsSayNothingIsSelected()
    {
        // Seventeen buttons, each with a label of the same name.
        string[] buttons = { "Style", "LineStyle", "Color", "StartShape", "StartSize", "StartAngle", "StartLine", "StartLineColor", "StartFill",
            "FinishShape", "FinishSize", "FinishAngle", "FinishLine", "FinishLineColor", "FinishFill", "IsVisible", "HitTestWidth" };
        foreach (string name in buttons) Press("cmd" + name);
        Assert.All(buttons, name => Assert.Equal("選択されていません", Label("lbl" + name)));
        // With nothing selected, chkHidden shows the indeterminate state.
        Press("chkHidden");
        Assert.Equal(CheckState.Indeterminate, Ui.Find<CheckBox>(form, "chkHidden").CheckState);
    }

    [Fact]
    public void PrintShowsAPreviewOfTheChart()
    {
        Bitmap page = null;
        // The answer waits for the preview form, copies its one picture into a new bitmap the test
        // owns, and closes the preview.
        ModalLoop.Answer(() => Press("cmdPrint"), () =>
        {
            Form preview = ModalLoop.OpenForm("印刷プレビュー");
            if (preview == null) return false;
            page = new Bitmap(preview.Controls.OfType<PictureBox>().Single().Image);
            preview.Close();
            return true;
        });
        Assert.True(page.Height > page.Width);
        // Fitted to 627 printable dots across: both columns, the splitter and a day of hours, over the scale and every row.
        double height = 627 * (chart.ScaleHeight + chart.Items.Count * 20) / (chart.Columns.List.Sum(c => c.Width) + 2 + chart.Scale.Distance(DateTime.Now, DateTime.Now.AddDays(1)));
        // The chart keeps its aspect ratio on the page: drawn height is 627 times the chart's
        // height divided by its width, within two pixels either way.
        Assert.InRange(IntroductionTests.Drawn(page).Height, height - 2, height + 2);
    }

    [Fact]
    public void SaveWritesTheChartImageWhereTheDialogSays()
    {
        // Deleted first, so that a file left from an earlier run cannot pass the size check.
        string file = Path.Combine(Application.StartupPath, "関係線イメージ保存");
        File.Delete(file);
        ModalLoop.Answer(() => Press("cmdSaveFile"), () =>
        {
            Form dialog = ModalLoop.OpenForm("frmSaveFile");
            if (dialog == null) return false;
            Ui.Find<Button>(dialog, "_cmdOK_0").PerformClick();
            return true;
        });
        // The dialog's own ranges: column 1 and the splitter, today to tomorrow, rows 1 to 10.
        using (Image saved = Image.FromFile(file))
            Assert.Equal(new Size((int)chart.Columns.List[0].Width + 2 + (int)chart.Scale.Distance(DateTime.Today, DateTime.Today.AddDays(1)), chart.ScaleHeight + 10 * 20), saved.Size);
        File.Delete(file);
        // The form must be left enabled once the save has returned.
        Assert.True(form.Enabled);
    }

    [Fact]
    public void EndClosesTheForm()
    {
        // The first operation button ends the sample; afterwards the form may be either disposed
        // or only hidden.
        Ui.Find<Button>(form, "_cmdOperation_0").PerformClick();
        Assert.True(form.IsDisposed || !form.Visible);
    }

    [Fact]
    public void ShiftPageDownAndPageUpStepThroughTheTabs()
    {
        TabControl tabs = Ui.Find<TabControl>(form, "tabOperation");
        // Shift+PageDown twice moves from the first tab to the third. Three Shift+PageUp presses
        // then stop at the first tab rather than wrapping.
        Key(form, Keys.Next | Keys.Shift);
        Key(form, Keys.Next | Keys.Shift);
        Assert.Equal(2, tabs.SelectedIndex);
        Key(form, Keys.Prior | Keys.Shift);
        Key(form, Keys.Prior | Keys.Shift);
        Key(form, Keys.Prior | Keys.Shift);
        Assert.Equal(0, tabs.SelectedIndex);
    }

    [Fact]
    public void PicInfoTellsHowToUseTheSample()
    {
        string text = null;
        ModalLoop.Answer(() => Ui.Click(Ui.Find<PictureBox>(form, "picInfo")), () => (text = ModalLoop.CloseMessageBox(DialogResult.OK)) != null);
        Assert.StartsWith("・関係線をクリックすると赤で表示されます。", text);
    }

    [Fact]
    public void FinishPointDistancesAndArrowFillColourButtonsStepTheSelectedLine()
    {
        // Before any selection, each of these eight buttons writes the same not-selected text to
        // its label.
        string[] buttons = { "RelPoint_0", "RelPoint_1", "MiniHeight_0", "MiniHeight_1", "StartFillColor_0", "StartFillColor_1", "FinishFillColor_0", "FinishFillColor_1" };
        foreach (string name in buttons) Press("_cmd" + name);
        Assert.All(buttons, name => Assert.Equal("選択されていません", Label("_lbl" + name)));
        RelatedLineImpl line = SelectFirstLine();
        // One press on each button sets the finish point to 25 and 75, both minimum distances to
        // 20, and all four arrow fill colours to Cyan.
        foreach (string name in buttons) Press("_cmd" + name);
        Assert.Equal(new object[] { 25f, 75f, 20f, 20f, Cyan, Cyan, Cyan, Cyan }, new object[] { line.FinishRelPoint.X, line.FinishRelPoint.Y, line.MiniWidthToPiece,
            line.MiniHeightToPiece, line.StartShape.Fill.ForeColor, line.StartShape.Fill.BackColor, line.FinishShape.Fill.ForeColor, line.FinishShape.Fill.BackColor });
        Assert.Equal(new[] { "25", "75", "20", "20", "水色", "水色", "水色", "水色" }, buttons.Select(name => Label("_lbl" + name)));
        RectangleF to = chart.BarBounds(line.Target);
        // The finish point is in percent of the target bar: 25 across and 75 down put the path's
        // last point a quarter of the way into the bar and three quarters of the way down.
        Assert.Equal(new PointF(to.Left + to.Width / 4, to.Top + to.Height * 3 / 4), chart.LinePath(line).Last());
    }

    [Fact]
    public void AClickedBarShowsASelectionMarkUntilAClickElsewhere()
    {
        RectangleF r = chart.BarBounds(Piece(6, 2));
        // Reads the pixel three above the middle of the bar's top edge, where the selection mark
        // is drawn.
        Func<int> mark = () => TimeScaleTests.Pixel(chart, Middle(r).X, (int)r.Top - 3).ToArgb();
        Click(MouseButtons.Left, Middle(r));
        Assert.Equal(SystemColors.Highlight.ToArgb(), mark());
        // One row height lower misses the bar, and that click clears the mark.
        Click(MouseButtons.Left, Middle(r) + new Size(0, LanvoTorViewImpl.ItemHeight));
        Assert.NotEqual(SystemColors.Highlight.ToArgb(), mark());
    }
}

/// <summary>The rules related lines rest on: routing, hit testing, and what removing a piece does.</summary>
public class RelatedLineRulesTests : IDisposable
{
    private readonly Form form = new Form();
    private readonly AxLanvoTorView ax = new AxLanvoTorView();
    private readonly LanvoTorViewImpl chart;
    private readonly PieceImpl from, to;
    private readonly RelatedLineImpl line;

    public RelatedLineRulesTests()
    {
        // The control is shown at 600 by 200 before any bars are added, and its view starts on the
        // bars' day.
        ax.Size = new Size(600, 200);
        form.Controls.Add(ax);
        Ui.Show(form);
        chart = (LanvoTorViewImpl)ax.GetOcx();
        ax.ViewTopTime = "2010/3/3";
        from = Bar(1, "2010/3/3 1:00", "2010/3/3 3:00");
        to = Bar(3, "2010/3/3 8:00", "2010/3/3 10:00");
        // from runs from 1:00 to 3:00 on row 1 and to from 8:00 to 10:00 on row 3, with row 2
        // added empty; one line joins them.
        line = (RelatedLineImpl)from.RelatedLines.Add(null, null);
        line.Connect(to);
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// Adds empty rows until the requested row exists.
    /// </summary>
    private PieceImpl Bar(int row, string start, string finish)
    {
        while (ax.Items.Count < row) ax.Items.Add(null, null);
        Piece piece = ax.Items.Item(row).Pieces.Add(null, null);
        piece.Start = start;
        piece.Finish = finish;
        return (PieceImpl)piece;
    }

    private static float R(float x)
    {
        // Rounds to two decimals, so that float noise in the computed paths does not fail the
        // comparisons.
        return (float)Math.Round(x, 2);
    }

    private static string Round(PointF p)
    {
        return R(p.X) + "," + R(p.Y);
    }

    [Fact]
    public void EachRoutingTakesItsOwnCourse()
    {
        RectangleF a = chart.BarBounds(from), b = chart.BarBounds(to);
        // s is the right middle of the source bar and f the left middle of the target; the
        // asserted paths start and end there.
        PointF s = new PointF(a.Right, a.Top + a.Height / 2), f = new PointF(b.Left, b.Top + b.Height / 2);
        Func<TivRelLineStyle, float[]> turns = style =>
        {
            line.Style = style;
            PointF[] path = chart.LinePath(line);
            // Keeps the distinct X values of the inner points, which are where the path turns.
            return path.Skip(1).Take(path.Length - 2).Select(p => R(p.X)).Distinct().ToArray();
        };
        // BreakFirst turns 10 pixels after the start and BreakLater 10 before the finish. LBL
        // turns halfway across, Diagonal turns at both of those points, and a straight Line does
        // not turn at all.
        Assert.Equal(new[] { R(s.X + 10) }, turns(TivRelLineStyle.tivRelLineStyleBreakFirst));
        Assert.Equal(new[] { R(f.X - 10) }, turns(TivRelLineStyle.tivRelLineStyleBreakLater));
        Assert.Equal(new[] { R((s.X + f.X) / 2) }, turns(TivRelLineStyle.TivRelLineLBL));
        Assert.Equal(new[] { R(s.X + 10), R(f.X - 10) }, turns(TivRelLineStyle.tivRelLineStyleDiagonal));
        Assert.Empty(turns(TivRelLineStyle.TivRelLineLine));
        line.Style = TivRelLineStyle.tivRelLineStyleThroughUnder;
        // ThroughUnder's third point runs along the source row, one pixel above its bottom.
        Assert.Equal(chart.RowTop(from.Row) + LanvoTorViewImpl.ItemHeight - 1, chart.LinePath(line)[2].Y);
        line.Style = TivRelLineStyle.tivRelLineStyleBreakFirst;
        // A finish Y of 0 moves the end to the target's top edge. The path goes right 10, down to
        // b.Top, then across to f.X.
        line.FinishRelPoint.Y = 0;
        Assert.Equal(new[] { s, new PointF(s.X + 10, s.Y), new PointF(s.X + 10, b.Top), new PointF(f.X, b.Top) }.Select(Round), chart.LinePath(line).Select(Round));
    }

    [Fact]
    public void HitTestFindsVisibleTargetLinesWithinTheirWidthAndTellsTheirEnds()
    {
        PointF[] path = chart.LinePath(line);
        // Six pixels to the right of the vertical stretch between the first and second turns,
        // halfway down it.
        PointF mid = new PointF(path[1].X + 6, (path[1].Y + path[2].Y) / 2);
        Func<PointF, TivObjectType> at = p => ax.HitTest(p.X, p.Y).ObjectType;
        // The point is out of reach at the default hit width; a width of 6 reaches it.
        Assert.NotEqual(TivObjectType.tivRelatedLine, at(mid));
        line.HitTestWidth = 6;
        HitTestResult hit = ax.HitTest(mid.X, mid.Y);
        // Item, piece and line indexes are 1-based, so this is the first line of the first bar of
        // row 1.
        Assert.Equal(new[] { (int)TivObjectType.tivRelatedLine, 1, 1, 1 }, new[] { (int)hit.ObjectType, hit.ItemIndex, hit.PieceIndex, hit.RelatedLineIndex });
        // Four pixels in from either end hits the start or finish arrow instead of the body of the
        // line.
        Assert.Equal(TivObjectType.tivRelatedLineStart, at(new PointF(path[0].X + 4, path[0].Y)));
        Assert.Equal(TivObjectType.tivRelatedLineFinish, at(new PointF(path[3].X - 4, path[3].Y)));
        // Turning HitTestTarget off, or hiding the line, makes the point miss the line.
        line.HitTestTarget = false;
        Assert.NotEqual(TivObjectType.tivRelatedLine, at(mid));
        line.HitTestTarget = true;
        line.Hidden = true;
        Assert.NotEqual(TivObjectType.tivRelatedLine, at(mid));
    }

    [Fact]
    public void RemovingAPieceDropsTheLinesEndingAtItAndLeavesThemUsable()
    {
        to.Selected = true;
        // Removing the selected target drops the line from the source's list and the bar from the
        // selection. The line object stays usable: it reports itself invisible and still accepts
        // Hidden.
        ax.Items.Item(3).Pieces.Remove(1);
        Assert.Equal(0, from.LineList.Count);
        Assert.Equal(0, ax.SelectedPieces.Count);
        Assert.False(line.IsVisible());
        line.Hidden = true;
        PieceImpl other = Bar(2, "2010/3/3 5:00", "2010/3/3 6:00");
        // This line ends at from, on row 1; removing that row drops it from its owner on row 2.
        other.RelatedLines.Add(null, null).Connect(from);
        ax.Items.Remove(1);
        Assert.Equal(0, other.LineList.Count);
    }
}
