/*
 * Drives the Balloon sample form through the chart stub. Each test presses on the chart, clicks
 * buttons on the form's eight tabs, or answers its dialogs and menus, then checks balloon
 * properties, label texts, hit results, geometry and saved or printed images. Pressing on a
 * balloon selects it, and most tab buttons act on the selected balloon. The helpers turn rows and
 * balloon indexes into chart points and mouse events. Modal answers the modal windows and context
 * menus that would otherwise block a test. Under Xvfb it first gives the form keyboard focus,
 * because no window manager does.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GarleVia;
using Xunit;
using Point = System.Drawing.Point;

/// <summary>Balloon: balloon properties through eight tabs, hit testing, menus, edit and save dialogs.</summary>
public class BalloonTests : IDisposable
{
    private readonly global::Balloon.frmBalloon form = Ui.Show(new global::Balloon.frmBalloon());
    private readonly LanvoTorViewImpl chart;

    public BalloonTests()
    {
        chart = Ui.Chart(form, "tvSample");
        // Scrolls to the bars (seven hours before the first), as a user would.
        chart.ViewTopTime = DateTime.Now.AddHours(1);
        // Activation comes after the view is scrolled, before any test presses or types.
        Modal.Activate(form);
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private BalloonImpl Balloon(int row, int index)
    {
        // Rows and balloon indexes are 1-based, as the collections' Item takes them, and only each
        // row's first bar is used.
        return (BalloonImpl)chart.Items.Item(row).Pieces.Item(1).Balloons.Item(index);
    }

    private Point Centre(BalloonImpl balloon)
    {
        RectangleF box = chart.BalloonBox(balloon);
        // The centre is truncated to whole pixels in the chart's coordinates.
        return new Point((int)(box.Left + box.Width / 2), (int)(box.Top + box.Height / 2));
    }

    private Point OnBar(int row)
    {
        RectangleF bar = chart.BarBounds((PieceImpl)chart.Items.Item(row).Pieces.Item(1));
        return new Point((int)(bar.Left + bar.Width / 2), (int)(bar.Top + bar.Height / 2));
    }

    private void Press(Point at, MouseButtons button = MouseButtons.Left)
    {
        Ui.Mouse(chart, "OnMouseDown", button, at);
        Ui.Mouse(chart, "OnMouseUp", button, at);
        // Down then up at the same point makes a press without a drag; DoEvents runs what the
        // handlers queued.
        Application.DoEvents();
    }

    /// <summary>Selects a balloon by pressing on it.</summary>
    private BalloonImpl Select(int row, int index)
    {
        BalloonImpl balloon = Balloon(row, index);
        Press(Centre(balloon));
        return balloon;
    }

    /// <summary>Clicks a button on its tab page (brought to the front first) and gives its label's text.</summary>
    private string Click(string button, string label)
    {
        Button b = Ui.Find<Button>(form, button);
        // The button's page is brought to the front first, as a user would have to do before
        // clicking it.
        if (b.Parent is TabPage) form.tabOperation.SelectedTab = (TabPage)b.Parent;
        b.PerformClick();
        return Ui.Find<Label>(form, label).Text;
    }

    /// <summary>Checks or unchecks a box on its tab page (Mono raises CheckStateChanged for
    /// CheckState, as a click sets it, not for Checked).</summary>
    private void Check(string box, bool value)
    {
        CheckBox c = Ui.Find<CheckBox>(form, box);
        // A box may sit in a container on its page, so the page is found one level further up when
        // the parent isn't one.
        form.tabOperation.SelectedTab = (TabPage)(c.Parent as TabPage ?? c.Parent.Parent);
        c.CheckState = value ? CheckState.Checked : CheckState.Unchecked;
    }

    [Fact]
    public void LoadLabelsSixteenRowsAndPlacesFourBalloonsRoundEachOfTwoBars()
    {
        Assert.Equal(16, chart.Items.Count);
        Assert.Equal("7行目", chart.Cell(7, 1).Value);
        Piece first = chart.Items.Item(4).Pieces.Item(1), second = chart.Items.Item(5).Pieces.Item(1);
        Assert.Equal(1, first.Captions.Count);
        // The second bar starts 7 hours after the first, to one decimal place.
        Assert.Equal(7, (Convert.ToDateTime(second.Start) - Convert.ToDateTime(first.Start)).TotalHours, 1);
        // Tags read "n,n", numbered 0 to 7 across the two bars, four balloons to each.
        Assert.Equal(new[] { "0,0", "1,1", "2,2", "3,3" }, first.Balloons.Cast<GarleVia.Balloon>().Select(b => b.Tag));
        Assert.Equal(new[] { "4,4", "5,5", "6,6", "7,7" }, second.Balloons.Cast<GarleVia.Balloon>().Select(b => b.Tag));
        RectangleF bar = chart.BarBounds((PieceImpl)first);
        Assert.True(chart.BalloonBox(Balloon(4, 1)).Right < bar.Left);
        // Balloon 1 sits left of its bar and is anchored at the middle of the bar's left edge;
        // balloon 3 sits below the bar, and the second bar's balloon 2 to its right.
        Assert.Equal(new PointF(bar.Left, bar.Top + bar.Height / 2), chart.BalloonAnchor(Balloon(4, 1)));
        Assert.True(chart.BalloonBox(Balloon(4, 3)).Top > bar.Bottom);
        Assert.True(chart.BalloonBox(Balloon(5, 2)).Left > chart.BarBounds((PieceImpl)second).Right);
        Assert.True(Balloon(4, 2).IsVisible());
    }

    [Fact]
    public void MouseDownNamesWhatWasHitSelectsItAndOpensItsMenu()
    {
        Select(4, 2);
        // The hit label gives the object type and the balloon's tag: balloon 2 of row 4 has the
        // tag "1,1".
        Assert.Equal("tivBalloon:1,1", form.lblHitTestResult.Text);
        // A selected balloon's line turns 0x0000FF, which is red in the OLE 0x00BBGGRR order.
        Assert.Equal(0x0000FFu, Balloon(4, 2).BalloonShape.Line.Color);
        Assert.Equal("tivBalloonShapeRect", form.lblShape.Text);
        Assert.Equal("tivBalloonPosStyleFromPiece", Ui.Find<Label>(form, "lblPosStyle").Text);
        // A right press on another balloon moves the selection there and opens menuBalloon. The
        // first balloon's line goes back to 0 (black).
        Assert.True(Modal.Menu(Ui.Field<ContextMenu>(form, "menuBalloon"), () => Press(Centre(Balloon(4, 3)), MouseButtons.Right)));
        Assert.Equal(0u, Balloon(4, 2).BalloonShape.Line.Color);
        Assert.Equal(0x0000FFu, Balloon(4, 3).BalloonShape.Line.Color);
        Press(OnBar(5));
        Assert.Equal("tivPiece", form.lblHitTestResult.Text);
        Assert.True(Modal.Menu(Ui.Field<ContextMenu>(form, "menuPiece"), () => Press(OnBar(4), MouseButtons.Right)));
        Assert.Equal(new[] { chart.Items.Item(4).Pieces.Item(1) }, chart.SelectedPieces.Cast<Piece>());
        // Row 12 has no bar, so a press there hits the pane.
        Press(Ui.At(chart, 12, DateTime.Now.AddHours(9)));
        Assert.Equal("tivPiecePane", form.lblHitTestResult.Text);
    }

    [Fact]
    public void TheBalloonMenuEditsTheSelectedBalloonOrRemovesIt()
    {
        Select(4, 1);
        string caption = null;
        // The handler records the caption, rewrites it, picks place option 4 and connection option
        // 2, and presses OK; Answer returns the dialog's title.
        string[] shown = Modal.Answer(form, () => Ui.Field<MenuItem>(form, "menuBalEdit").PerformClick(), dialog =>
        {
            global::Balloon.frmEditBalloon edit = (global::Balloon.frmEditBalloon)dialog;
            caption = edit.txtCaption.Text + (edit._optPlace_0.Checked ? "" : "?");
            edit.txtCaption.Text = "書き換え";
            edit._optPlace_4.Checked = true;
            edit._optConnection_2.Checked = true;
            edit._cmdOK_0.PerformClick();
        });
        Assert.Equal("吹き出しの編集", shown[0]);
        Assert.StartsWith("あいうえお", caption);
        BalloonImpl edited = Balloon(4, 1);
        Assert.Equal("書き換え", edited.Caption.Text);
        Assert.Equal("4,2", edited.Tag);
        Assert.Equal(new PointF(112, -20), new PointF(edited.PosRelPoint.X, edited.PosRelPoint.Y));
        // AnchorPoint is in percent of the bar, as the anchor check in
        // ThePositionTabMovesTheBalloonAndItsAnchor shows, so (50, 100) is the middle of the bar's
        // bottom edge.
        Assert.Equal(new PointF(50, 100), new PointF(edited.AnchorPoint.X, edited.AnchorPoint.Y));
        Ui.Field<MenuItem>(form, "menuBalRemove").PerformClick();
        Assert.Equal(3, chart.Items.Item(4).Pieces.Item(1).Balloons.Count);
        // The removed balloon leaves its collection, and its Index reads 0.
        Assert.Equal(0, edited.Index);
        // Removal also clears the selection, so the shape button reports that nothing is selected.
        Assert.Equal("選択されていません", Click("cmdShape", "lblShape"));
    }

    [Fact]
    public void TheBarMenuAddsABalloonThroughTheDialogOrRemovesTheBar()
    {
        Press(OnBar(5));
        bool place = false;
        Modal.Answer(form, () => Ui.Field<MenuItem>(form, "menuPieceAddBalloon").PerformClick(), dialog =>
        {
            global::Balloon.frmEditBalloon edit = (global::Balloon.frmEditBalloon)dialog;
            // A new balloon's dialog starts on place option 5 and connection option 6.
            place = edit._optPlace_5.Checked && edit._optConnection_6.Checked;
            edit.txtCaption.Text = "追加";
            edit._cmdOK_0.PerformClick();
        });
        Assert.True(place);
        Balloons balloons = chart.Items.Item(5).Pieces.Item(1).Balloons;
        Assert.Equal(5, balloons.Count);
        Assert.Equal("追加", balloons.Item(5).Caption.Text);
        Assert.Equal("5,6", balloons.Item(5).Tag);
        // The added balloon comes out selected, with the red selection line.
        Assert.Equal(0x0000FFu, balloons.Item(5).BalloonShape.Line.Color);
        Ui.Field<MenuItem>(form, "menuPieceRemove").PerformClick();
        Assert.Equal(0, chart.Items.Item(5).Pieces.Count);
        Assert.Equal(1, chart.Items.Item(4).Pieces.Count);
        // Removing row 5's bar leaves row 4's bar and empties the selection.
        Assert.Equal(0, chart.SelectedPieces.Count);
    }

    [Fact]
    public void TheDeleteKeyRemovesTheSelectedBarsAndDraggingOnAnEmptyRowAddsATemplateBar()
    {
        Press(OnBar(4));
        // Reflection calls the protected Control.OnKeyDown that a Delete press would reach,
        // without the chart needing keyboard focus.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { new KeyEventArgs(Keys.Delete) });
        Assert.Equal(0, chart.Items.Item(4).Pieces.Count);
        Assert.Equal(0, chart.SelectedPieces.Count);
        DateTime from = DateTime.Now.AddHours(9);
        Ui.Drag(chart, Ui.At(chart, 9, from), Ui.At(chart, 9, from.AddHours(2)));
        Piece added = chart.Items.Item(9).Pieces.Item(1);
        Assert.Equal(1, chart.Items.Item(9).Pieces.Count);
        Assert.Equal(1, added.Captions.Count);
        // The new bar spans the 2 hours dragged and gets one caption.
        Assert.Equal(2, (Convert.ToDateTime(added.Finish) - Convert.ToDateTime(added.Start)).TotalHours, 1);
    }

    [Fact]
    public void TheBalloonTabChangesShapeCornersConnectionSizeAndBeak()
    {
        BalloonImpl b = Select(4, 1);
        Assert.Equal("tivBalloonShapeRoundRect", Click("cmdShape", "lblShape"));
        Assert.Equal("30", Click("cmdDiameter", "lblDimaeter"));
        Assert.Equal("tivBalShapeCorDiaStyleContiner", Click("cmdDiameterStyle", "lblDimaeterStyle"));
        Assert.Equal("tivBalShapeConShapeLine", Click("cmdConnection", "lblConnection"));
        float width = chart.BalloonBox(b).Width;
        Assert.Equal("12", Click("_cmdSize_0", "_lblSize_0"));
        float margins = b.Caption.MarginLeft + b.Caption.MarginRight;
        // The first size, 12, scales the text part of the box by 1.2 while the margins stay as
        // they were. With a width of 60 and margins of 10 the box becomes 50 × 1.2 + 10 = 70.
        Assert.Equal((width - margins) * 1.2f + margins, chart.BalloonBox(b).Width, 2);
        Assert.Equal("4", Click("_cmdSize_1", "_lblSize_1"));
        Assert.Equal("tivBalShapeSizeStyleContiner", Click("cmdSizeStyle", "lblSizeStyle"));
        // Under the container style the first size value, 12, is the box width itself.
        Assert.Equal(12, chart.BalloonBox(b).Width, 2);
        Assert.Equal("30", Click("cmdBeakBase", "lblBeakBase"));
        Assert.Equal("tivBalShapeBeakBaseStyleContiner", Click("cmdBeakBaseStyle", "lblBeakBaseStyle"));
        Assert.Equal(TivBalloonShape.tivBalloonShapeRoundRect, b.BalloonShape.Shape);
        Assert.Equal(TivBalShapeConShape.tivBalShapeConShapeLine, b.BalloonShape.ConnectionShape);
    }

    [Fact]
    public void TheColourTabChangesFillPatternColoursAndLine()
    {
        BalloonImpl b = Select(4, 1);
        Assert.Equal("tivPattern10Percent", Click("cmdFill", "lblFill"));
        Assert.Equal(TivFillPattern.tivPattern10Percent, b.BalloonShape.Fill.Pattern);
        Assert.Equal("水色", Click("_cmdFillColor_0", "_lblFillColor_0"));
        // 0xFFFF00 in OLE order is red 0, green 255, blue 255.
        Assert.Equal(0xFFFF00u, b.BalloonShape.Fill.ForeColor);
        string back = Ui.Find<Label>(form, "_lblFillColor_1").Text;
        Assert.NotEqual(back, Click("_cmdFillColor_1", "_lblFillColor_1"));
        Assert.NotEqual(0xE1FFFFu, b.BalloonShape.Fill.BackColor);
        Assert.Equal("tivLineDash", Click("cmdLine", "lblLine"));
        Assert.Equal("緑", Click("cmdLineColor", "lblLineColor"));
        Assert.Equal(0x00FF00u, b.BalloonShape.Line.Color);
        Select(4, 2);
        // Selecting another balloon restores b's own line colour, which is the green set while it
        // was selected and not its colour before selection.
        Assert.Equal(0x00FF00u, b.BalloonShape.Line.Color);
        Assert.Equal(TivLineStyle.tivLineDash, b.BalloonShape.Line.Style);
    }

    [Fact]
    public void TheCaptionTabChangesColourAlignmentWrappingAndMargins()
    {
        BalloonImpl b = Select(4, 1);
        Click("cmdCaptionColor", "lblCaptionColor");
        // SysWindowText is the OLE system-colour value 0x80000008, which Values.ToColor maps to
        // SystemColors.WindowText.
        Assert.NotEqual(Values.SysWindowText, b.Caption.Color);
        Assert.Equal("tivTextHorAlignRight", Click("cmdCaptionHorAlign", "lblCaptionHorAlign"));
        Assert.Equal("tivTextVerAlignBottom", Click("cmdCaptionVerAlign", "lblCaptionVerAlign"));
        Check("chkCaptionWordwrap", true);
        Assert.True(b.Caption.WordWrap);
        Assert.Equal("5", Click("_cmdCaptionMargin_0", "_lblCaptionMargin_0"));
        Assert.Equal("5", Click("_cmdCaptionMargin_1", "_lblCaptionMargin_1"));
        Assert.Equal("5", Click("_cmdCaptionMargin_2", "_lblCaptionMargin_2"));
        Assert.Equal("5", Click("_cmdCaptionMargin_3", "_lblCaptionMargin_3"));
        // The margin buttons 0 to 3 set left, top, right and bottom, in that order.
        Assert.Equal(new[] { 5f, 5f, 5f, 5f }, new[] { b.Caption.MarginLeft, b.Caption.MarginTop, b.Caption.MarginRight, b.Caption.MarginBottom });
    }

    [Fact]
    public void TheHitTestTabWidensTheConnectionAndExcludesOrIncludesBalloons()
    {
        BalloonImpl b = Balloon(4, 1);
        Point centre = Centre(b);
        Press(centre);
        Assert.Equal("103", Click("cmdHitTestWidth", "lblHitTestWidth"));
        // With the target box unchecked, presses pass through balloons, and the same centre now
        // hits the pane.
        Check("chkHitTestTarget", false);
        Press(centre);
        Assert.Equal("tivPiecePane", form.lblHitTestResult.Text);
        Click("cmdHitTestTargetAll", "lblHitTestResult");
        Press(centre);
        // The target-all button makes balloons hittable again: the press reports balloon 1 of row
        // 4, tag "0,0".
        Assert.Equal("tivBalloon:0,0", form.lblHitTestResult.Text);
        Press(new Point(centre.X, centre.Y + 60));
        // Sixty pixels below the centre the label shows the no-hit text, not the pane's name.
        Assert.Equal("なし", form.lblHitTestResult.Text);
    }

    [Fact]
    public void ThePositionTabMovesTheBalloonAndItsAnchor()
    {
        BalloonImpl b = Select(4, 1);
        RectangleF box = chart.BalloonBox(b);
        Assert.Equal("-126", Click("_cmdPosRelPoint_0", "_lblPosRelPoint_0"));
        Assert.Equal("0", Click("_cmdPosRelPoint_1", "_lblPosRelPoint_1"));
        // The offsets become (-126, 0), and the box moves 14 pixels right and 14 down, the change
        // in each offset.
        Assert.Equal(new PointF(box.X + 14, box.Y + 14), chart.BalloonBox(b).Location);
        Assert.Equal("25", Click("_cmdAnchorPoint_0", "_lblAnchotPoint_0"));
        Assert.Equal("75", Click("_cmdAnchorPoint_1", "_lblAnchotPoint_1"));
        Assert.Equal("70", Click("_cmdAnchorRelPoint_0", "_lblAnchorRelPoint_0"));
        Assert.Equal("70", Click("_cmdAnchorRelPoint_1", "_lblAnchorRelPoint_1"));
        RectangleF bar = chart.BarBounds(b.Owner);
        // The anchor lies at 25% of the bar's width and 75% of its height, plus 70 pixels on each
        // axis. For a bar 100 wide at x = 200 that gives x = 200 + 25 + 70 = 295.
        Assert.Equal(new PointF(bar.Left + bar.Width / 4 + 70, bar.Top + bar.Height * 3 / 4 + 70), chart.BalloonAnchor(b));
        Assert.Equal("tivBalloonPosStyleFromItem", Click("cmdPosStyle", "lblPosStyle"));
        DateTime baseTime = Convert.ToDateTime(b.PosBaseTime);
        string shown = Click("cmdPosBaseTime", "lblPosBaseTime");
        Assert.Equal(b.PosBaseTime.ToString(), shown);
        // Each click on the base-time button moves PosBaseTime one hour later.
        Assert.Equal(3600, (Convert.ToDateTime(b.PosBaseTime) - baseTime).TotalSeconds, 0);
        // Under the from-item style the box's x is the base time's x plus the -126 offset, and its
        // y is the row's top.
        Assert.Equal(chart.X(Convert.ToDateTime(b.PosBaseTime)) - 126, chart.BalloonBox(b).X, 2);
        Assert.Equal(chart.RowTop(b.Owner.Row), chart.BalloonBox(b).Y, 2);
    }

    [Fact]
    public void TheFontTabChangesSizeNameAndStyle()
    {
        BalloonImpl b = Select(4, 1);
        Assert.Equal("12", Click("cmdFontSize", "lblFontSize"));
        Assert.Equal("ＭＳ Ｐ明朝", Click("cmdFontName", "lblFontName"));
        Check("chkFontBold", true);
        Check("chkFontItalic", true);
        Check("chkFontStrikethrough", true);
        Check("chkFontUnderline", true);
        stdole.StdFont font = b.Caption.Font;
        Assert.True(font.Bold && font.Italic && font.Strikethrough && font.Underline);
        // stdole.StdFont gives Size as a decimal, hence 12m.
        Assert.Equal(12m, font.Size);
    }

    [Fact]
    public void TheDisplayTabHidesAndShowsBalloonsAndBars()
    {
        BalloonImpl b = Balloon(4, 1);
        Point centre = Centre(b);
        Press(centre);
        Check("chkHidden", true);
        Assert.Equal("False", Click("cmdIsVisible", "lblIsVisible"));
        // The hidden balloon is skipped by hit testing, so its centre reports the pane.
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(centre.X, centre.Y).ObjectType);
        Click("cmdHiddenAll", "lblIsVisible");
        Assert.Equal("True", Click("cmdIsVisible", "lblIsVisible"));
        Check("chkPieceHidden", true);
        Assert.True(b.Owner.Hidden);
        // Hiding the owning bar hides its balloons too, while the balloon's own hidden flag is
        // clear.
        Assert.Equal("False", Click("cmdIsVisible", "lblIsVisible"));
        Click("cmdShowAllPiece", "lblIsVisible");
        Assert.False(b.Owner.Hidden);
        // Showing all bars also unchecks the bar's hidden box.
        Assert.Equal(CheckState.Unchecked, Ui.Find<CheckBox>(form, "chkPieceHidden").CheckState);
    }

    [Fact]
    public void WithNothingSelectedTheTabsReportIt()
    {
        // One button from each of seven tabs, all reporting that nothing is selected.
        foreach (string[] pair in new[] { new[] { "cmdShape", "lblShape" }, new[] { "cmdLineColor", "lblLineColor" }, new[] { "_cmdCaptionMargin_2", "_lblCaptionMargin_2" },
            new[] { "cmdHitTestWidth", "lblHitTestWidth" }, new[] { "cmdPosBaseTime", "lblPosBaseTime" }, new[] { "cmdFontName", "lblFontName" }, new[] { "cmdIsVisible", "lblIsVisible" } })
            Assert.Equal("選択されていません", Click(pair[0], pair[1]));
        Check("chkHidden", true);
        // Checking the hidden box with nothing selected leaves it indeterminate.
        Assert.Equal(CheckState.Indeterminate, Ui.Find<CheckBox>(form, "chkHidden").CheckState);
    }

    [Fact]
    public void PrintSaveExitKeysAndInfo()
    {
        Size page = Size.Empty;
        string[] preview = Modal.Answer(form, () => Click("cmdPrint", "lblHitTestResult"), dialog =>
        {
            page = dialog.Controls.OfType<PictureBox>().Single().Image.Size;
            dialog.Close();
        });
        Assert.Equal("印刷プレビュー", preview[0]);
        // 827 × 1169 is A4 (8.27 × 11.69 inches) at 100 dots per inch.
        Assert.Equal(new Size(827, 1169), page);
        string file = Path.Combine(Path.GetTempPath(), "balloon-save-test");
        File.Delete(file);
        string proposed = null;
        Modal.Answer(form, () => Click("cmdSaveFile", "lblHitTestResult"), dialog =>
        {
            TextBox name = Ui.Find<TextBox>(dialog, "txtSaveFile");
            proposed = name.Text;
            name.Text = file;
            Ui.Find<Button>(dialog, "_cmdOK_0").PerformClick();
        });
        Assert.EndsWith("吹き出しイメージ保存", proposed);
        // "BM" is the signature that starts a BMP file.
        Assert.Equal("BM", new string(File.ReadAllBytes(file).Take(2).Select(c => (char)c).ToArray()));
        File.Delete(file);
        MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
        // Keys.Next and Keys.Prior are Page Down and Page Up. With Shift they step through the
        // tabs: after Page Down the last tab, index 7, is selected, and two Page Ups later index
        // 5.
        keyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Next | Keys.Shift) });
        Assert.Equal(7, form.tabOperation.SelectedIndex);
        keyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Prior | Keys.Shift) });
        keyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Prior | Keys.Shift) });
        Assert.Equal(5, form.tabOperation.SelectedIndex);
        // Clicking the info picture opens a message box, so Answer returns its title and its text.
        string[] info = Modal.Answer(form, () => Ui.Click(Ui.Find<PictureBox>(form, "picInfo")), dialog => dialog.Close());
        Assert.Equal("このサンプルの使い方", info[0]);
        Assert.Contains("吹き出しを追加することができます", info[1]);
        Ui.Find<Button>(form, "cmdOperation").PerformClick();
        // The operation button closes the form, which disposes it.
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void PrintPreviewShowsEveryRowFromNowToTomorrowWithoutTheTracker()
    {
        TrackerHandleImpl handle = Select(4, 1).Handles.List[0];
        // The tracker handle is enlarged and filled with 0x123456, which is the RGB colour (0x56,
        // 0x34, 0x12). If the print drew trackers, that colour would appear in the page.
        handle.Width = handle.Height = 20;
        handle.Shape.FillFormat.BackColor = 0x123456;
        Bitmap page = null;
        Modal.Answer(form, () => Click("cmdPrint", "lblHitTestResult"), dialog =>
        {
            page = new Bitmap(dialog.Controls.OfType<PictureBox>().Single().Image);
            dialog.Close();
        });
        // Fitted to 627 printable dots across: the column, the splitter and a day of hours, over the scale and 16 rows.
        double height = 627 * (chart.ScaleHeight + 16 * 20) / (chart.Columns.List[0].Width + 2 + chart.Scale.Distance(DateTime.Now, DateTime.Now.AddDays(1)));
        // The drawn height may differ from the computed one by 2 pixels either way, for rounding.
        Assert.InRange(IntroductionTests.Drawn(page).Height, height - 2, height + 2);
        Assert.DoesNotContain(Color.FromArgb(0x56, 0x34, 0x12).ToArgb(), IntroductionTests.Pixels(page));
    }

    /// <summary>Saves through the save dialog with the rows given; gives the message box shown, or null.</summary>
    private string[] Save(string file, string firstRow, string lastRow)
    {
        // The message box the save may raise is answered with OK. Save returns null when none
        // showed.
        return Ui.MessageBox(DialogResult.OK, () => Modal.Answer(form, () => Click("cmdSaveFile", "lblHitTestResult"), dialog =>
        {
            Ui.Find<TextBox>(dialog, "txtSaveFile").Text = file;
            Ui.Find<TextBox>(dialog, "_txtItem_0").Text = firstRow;
            Ui.Find<TextBox>(dialog, "_txtItem_1").Text = lastRow;
            Ui.Find<Button>(dialog, "_cmdOK_0").PerformClick();
        }));
    }

    [Fact]
    public void SaveWritesTheColumnRowsAndDaysTheDialogGives()
    {
        string file = Path.Combine(Path.GetTempPath(), "balloon-save-ranges");
        // OLE 0x123456 is drawn as RGB (0x56, 0x34, 0x12), so the saved image's row 3 shows that
        // colour.
        chart.Items.Item(3).Cells.Item(1).Fill.BackColor = 0x123456;
        Assert.Null(Save(file, "3", "8"));
        using (Bitmap saved = new Bitmap(file))
        {
            // Column 1, the splitter and the calendars' today to tomorrow, over the scale and rows 3 to 8.
            Assert.Equal(new Size((int)chart.Columns.List[0].Width + 2 + (int)chart.Scale.Distance(DateTime.Today, DateTime.Today.AddDays(1)), chart.ScaleHeight + 6 * 20), saved.Size);
            // The first saved row is row 3, so 10 pixels below the scale falls inside that row's
            // first cell.
            Assert.Equal(Color.FromArgb(0x56, 0x34, 0x12).ToArgb(), saved.GetPixel(1, chart.ScaleHeight + 10).ToArgb());
        }
        File.Delete(file);
    }

    [Fact]
    public void ARowThatIsNoNumberEndsInTheErrorsMessageAndNoFile()
    {
        string file = Path.Combine(Path.GetTempPath(), "balloon-save-bad-row");
        File.Delete(file);
        // Parsing "abc" as a row number fails with the format error. Its message shows as the
        // box's text, and no file is written.
        Assert.Equal("Input string was not in a correct format.", Save(file, "abc", "8")[1]);
        Assert.False(File.Exists(file));
    }

    [Fact]
    public void ABalloonSizedInPixelsThenInCharactersDrawsFilledWithoutCrashing()
    {
        BalloonImpl b = Select(4, 1);
        Click("cmdSizeStyle", "lblSizeStyle");
        // Under the pixel style the sizes read 210 and 202; switching to the character style
        // treats them as characters, so the box grows past 2000 pixels each way.
        Assert.Equal("210", Click("_cmdSize_0", "_lblSize_0"));
        Assert.Equal("202", Click("_cmdSize_1", "_lblSize_1"));
        Assert.Equal("tivBalShapeSizeStyleChar", Click("cmdSizeStyle", "lblSizeStyle"));
        chart.Refresh();
        RectangleF box = chart.BalloonBox(b);
        Assert.True(box.Width > 2000 && box.Height > 2000);
        using (Bitmap picture = chart.Picture())
            Assert.Equal(Values.ToColor(b.Shape.FillFormat.BackColor).ToArgb(), picture.GetPixel((int)box.Left + 4, chart.RowsArea.Bottom - 4).ToArgb());
    }
}

/// <summary>Answers the modal windows and menus a job opens, as a user would.</summary>
internal static class Modal
{
    /// <summary>
    /// Xlib's XSetInputFocus, reached by P/Invoke, sets the X focus directly.
    /// </summary>
    [DllImport("libX11")]
    private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

    /// <summary>Gives a form the keyboard focus, as a window manager does when it is clicked,
    /// so that it becomes Form.ActiveForm (Xvfb runs no window manager).</summary>
    internal static void Activate(Form form)
    {
        // The display connection is read by reflection from the private static field DisplayHandle
        // of the WinForms X11 backend.
        Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
        // revertTo 1 is RevertToPointerRoot and a zero time is CurrentTime, as Xlib defines them.
        XSetInputFocus((IntPtr)x11.GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null), form.Handle, 1, IntPtr.Zero);
        // The focus event arrives as a message, so messages are pumped for at most 10 × 20 ms =
        // 200 ms until the form is active.
        for (int i = 0; i < 10 && Form.ActiveForm != form; i++)
        {
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Runs what opens a modal window; when it shows, gives its title and (for a message box) its
    /// text, and lets answer close it.
    /// </summary>
    internal static string[] Answer(Control owner, Action open, Action<Form> answer)
    {
        string[] shown = null;
        int tries = 0;
        // look is posted before open runs, so the modal loop that open enters pumps it.
        Action look = null;
        look = () =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
            if (dialog == null)
            {
                System.Threading.Thread.Sleep(20);
                // While no modal, visible window is up yet, look reposts itself after 20 ms, for
                // 100 tries in all; if none appears, Answer returns null.
                if (++tries < 100) owner.BeginInvoke(look);
                return;
            }
            // The text is read only from a message box; for any other window it stays null.
            shown = new[] { dialog.Text, dialog.GetType().Name == "MessageBoxForm" ? Ui.MessageText(dialog) : null };
            // answer must close the window, otherwise open doesn't return.
            answer(dialog);
        };
        owner.BeginInvoke(look);
        open();
        return shown;
    }

    /// <summary>Runs what opens a context menu and closes the menu once it shows; true if it did.</summary>
    internal static bool Menu(ContextMenu menu, Action open)
    {
        bool shown = false;
        EventHandler popup = (s, e) =>
        {
            shown = true;
            // The menu is hidden through a posted call, found by reflection whether public or not,
            // so the Popup handler returns first and open can return.
            menu.SourceControl.BeginInvoke((Action)(() => typeof(ContextMenu).GetMethod("Hide", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(menu, null)));
        };
        menu.Popup += popup;
        open();
        // The handler is removed so later popups of the same menu don't set shown or close it.
        menu.Popup -= popup;
        return shown;
    }

}
