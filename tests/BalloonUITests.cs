/*
 * Exercises the balloon sample form end to end: each test opens a fresh frmBalloonUI, finds its
 * chart and works on the three balloons of the first piece on the fourth row. Input comes as
 * synthetic mouse events through Ui.Mouse and Ui.Drag, or as OnDoubleClick and OnKeyDown invoked
 * by reflection. Results are read back as geometry from BalloonBox, BalloonAnchor, BarBounds and
 * HitTest. Several tests first select a balloon with a zero-length drag, because its handles only
 * answer hit tests once it is selected.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxGarleVia;
using GarleVia;
using Xunit;
using Point = System.Drawing.Point;

/// <summary>BalloonUI: balloons with tracker handles, adding balloons by dragging, tips.</summary>
public class BalloonUITests : IDisposable
{
    /// <summary>
    /// xUnit builds one class instance per test, so each test gets its own form and no chart state
    /// carries over.
    /// </summary>
    private readonly BalloonUI.frmBalloonUI form = Ui.Show(new BalloonUI.frmBalloonUI());
    private readonly LanvoTorViewImpl chart;
    private readonly Piece bar;

    public BalloonUITests()
    {
        chart = Ui.Chart(form, "LanvoTorView1");
        // Collections are one-based, so this is the first piece of the fourth row; the balloon
        // helpers below all read from it.
        bar = chart.Items.Item(4).Pieces.Item(1);
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// The cast is needed because the chart's geometry helpers take the implementation type; index
    /// is one-based.
    /// </summary>
    private BalloonImpl Balloon(int index)
    {
        return (BalloonImpl)bar.Balloons.Item(index);
    }

    /// <summary>
    /// Truncates toward zero: a box with Left 10.6 and Width 5 gives X = (int)13.1 = 13.
    /// </summary>
    private static Point Centre(RectangleF r)
    {
        return new Point((int)(r.Left + r.Width / 2), (int)(r.Top + r.Height / 2));
    }

    [Fact]
    public void LoadPlacesThreeCaptionedBalloonsAroundTheBarOfTheFourthRow()
    {
        Assert.Equal(16, chart.Items.Count);
        // The bar's start is set relative to load time, six hours ahead; five minutes of slack
        // covers the time between loading and this check.
        Assert.True(Math.Abs((DateTime.Now.AddHours(6) - (DateTime)bar.Start).TotalMinutes) < 5);
        Assert.Equal(new[] { "吹き出し1", "吹き出し2", "吹き出し3" }, bar.Balloons.Cast<GarleVia.Balloon>().Select(b => b.Caption.Text));
        RectangleF piece = chart.BarBounds((PieceImpl)bar);
        RectangleF b1 = chart.BalloonBox(Balloon(1)), b2 = chart.BalloonBox(Balloon(2)), b3 = chart.BalloonBox(Balloon(3));
        // Balloon 1 sits above-left of the bar, balloon 2 above-right and balloon 3 below-right.
        Assert.True(b1.Right < piece.Left && b1.Bottom < piece.Top);
        Assert.True(b2.Left > piece.Right && b2.Bottom < piece.Top);
        Assert.True(b3.Left > piece.Right && b3.Top > piece.Bottom);
        // Balloon 3 is anchored exactly at the bar's bottom-right corner.
        Assert.Equal(new PointF(piece.Right, piece.Bottom), chart.BalloonAnchor(Balloon(3)));
        Assert.Equal(3, chart.HitTest(b3.Left + 5, b3.Top + 5).BalloonIndex);
        Assert.True(Balloon(1).TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomRight).Hidden);
        TrackerHandle anchor = Balloon(3).TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHAnchorRel);
        Assert.Equal(TivPointShape.tivPointShapeRoundRectangle, anchor.HandleShape.Shape);
        Assert.Equal(10f, anchor.Width);
        // Of the nine handle indexes, only 5 and 9 are shown on balloon 3.
        Assert.Equal(new[] { 5, 9 }, Enumerable.Range(1, 9).Where(i => !Balloon(3).TrackerHandles.Item(i).Hidden));
    }

    [Fact]
    public void TheLockCheckBoxLocksAndUnlocksEveryBalloonOfTheBar()
    {
        // Setting CheckState runs the checkbox handler at once, so the balloons can be checked
        // right after.
        Ui.Find<CheckBox>(form, "chkLock").CheckState = CheckState.Checked;
        foreach (GarleVia.Balloon b in bar.Balloons)
        {
            Assert.False(b.AllowMouseMove || b.AllowSizeMouseChange || b.AllowAnchorRelMouseChange);
            Assert.Equal(TivMode.tivModeDisplay, b.EditMode);
        }
        Ui.Find<CheckBox>(form, "chkLock").CheckState = CheckState.Unchecked;
        // After unlocking, only mouse moving and edit mode are checked again.
        Assert.All(bar.Balloons.Cast<GarleVia.Balloon>(), b => Assert.True(b.AllowMouseMove && b.EditMode == TivMode.tivModeEdit));
    }

    [Fact]
    public void TheAddCheckBoxTurnsAddingAndSelectingPiecesOffAndBackOn()
    {
        CheckBox add = Ui.Find<CheckBox>(form, "chkBalloonAdd");
        add.CheckState = CheckState.Checked;
        Assert.False(chart.AllowPieceAdd);
        Assert.Equal(TivSelectMode.tivSelectNone, chart.PieceSelectMode);
        add.CheckState = CheckState.Unchecked;
        Assert.True(chart.AllowPieceAdd);
        Assert.Equal(TivSelectMode.tivSelectModeDblClk, chart.PieceSelectMode);
    }

    [Fact]
    public void DraggingARectangleWithAddingOffAddsABalloonCoveringItOnTheBar()
    {
        Ui.Find<CheckBox>(form, "chkBalloonAdd").CheckState = CheckState.Checked;
        // The drag starts on row 10, two hours ahead, and ends 90 pixels right and 35 pixels down.
        Point from = Ui.At(chart, 10, DateTime.Now.AddHours(2)), to = from + new Size(90, 35);
        Ui.Drag(chart, from, to);
        // The new balloon goes to the bar on row 4 even though the drag was on row 10, and row 10
        // gets no piece.
        Assert.Equal(4, bar.Balloons.Count);
        Assert.Equal(0, chart.Items.Item(10).Pieces.Count);
        RectangleF box = chart.BalloonBox(Balloon(4));
        // Precision 3 compares to three decimal places.
        Assert.Equal(from.X, box.X, 3);
        Assert.Equal(from.Y, box.Y, 3);
        Assert.Equal(90, box.Width, 3);
        Assert.Equal(35, box.Height, 3);
    }

    /// <summary>Rests the mouse at a point until the tip for it comes, and gives its text.</summary>
    internal static string Rest(LanvoTorViewImpl chart, Point at)
    {
        // Clearing the tip first makes the loop wait for a new tip instead of returning the
        // previous one.
        chart.TipText = null;
        Ui.Mouse(chart, "OnMouseMove", MouseButtons.None, at);
        DateTime deadline = DateTime.Now.AddSeconds(3);
        // Polls every 20 ms and pumps messages so the tip timer can fire; after three seconds it
        // returns whatever TipText holds, which may still be null.
        while (chart.TipText == null && DateTime.Now < deadline)
        {
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
        }
        return chart.TipText;
    }

    [Fact]
    public void RestingTheMouseShowsTheTipOfWhatLiesThere()
    {
        BalloonImpl b2 = Balloon(2);
        RectangleF box = chart.BalloonBox(b2);
        Assert.Equal("吹き出しを移動します。ダブルクリックでテキストを編集できます。", Rest(chart, Centre(box)));
        // A zero-length drag selects balloon 2, so its size handle and tracker frame exist for the
        // next tips.
        Ui.Drag(chart, Centre(box), Centre(box));
        Assert.Equal("吹き出しのサイズを変更できます。", Rest(chart, Point.Round(new PointF(box.Right + 2, box.Bottom + 2))));
        Assert.Equal("吹き出しのアンカの位置を変更できます。", Rest(chart, Point.Round(chart.BalloonAnchor(b2))));
        // A third of the way along the top edge and 2 pixels above it lies the tracker frame, not
        // a handle.
        Assert.Equal("吹き出しとアンカを移動します。", Rest(chart, Point.Round(new PointF(box.Left + box.Width / 3, box.Top - 2))));
        // An empty spot on row 12 gives the hint about the add checkbox.
        Assert.Equal("「吹き出しの追加」チェックボックスをチェックすると、ドラッグで吹き出しを追加できます。", Rest(chart, Ui.At(chart, 12, DateTime.Now.AddHours(1))));
        // Left of the rows and near the top, the tip is an empty string rather than null, so Rest
        // returns at once.
        Assert.Equal("", Rest(chart, new Point(chart.PaneLeft + 5, 5)));
    }

    [Fact]
    public void ClickingTheInfoPictureShowsHowToUseTheSample()
    {
        // Modal.Answer clicks the picture, closes the modal form it opens and returns its texts;
        // per the checks, the first is the title and the second the body.
        string[] shown = Modal.Answer(form, () => Ui.Click(Ui.Find<PictureBox>(form, "picInfo")), f => f.Close());
        Assert.Equal("このサンプルの使い方", shown[0]);
        Assert.Contains("ドラッグで吹き出しを追加できます", shown[1]);
    }

    [Fact]
    public void APlaceCountsFromThePieceOrFromPosBaseTimeOnTheRowInCharactersOrPixels()
    {
        BalloonImpl b = Balloon(2);
        RectangleF before = chart.BalloonBox(b);
        // With the default position style, the box follows the piece: moving Start by an hour
        // moves the box by one hour's width in pixels.
        bar.Start = Convert.ToDateTime(bar.Start).AddHours(1);
        Assert.Equal(before.X + chart.X(DateTime.Now.AddHours(1)) - chart.X(DateTime.Now), chart.BalloonBox(b).X, 1);
        DateTime baseTime = DateTime.Now.AddHours(2);
        // Counting from the row and a base time detaches the box from the piece, so the second
        // move of Start below leaves it in place.
        b.PosStyle = TivBalloonPosStyle.tivBalloonPosStyleFromItem;
        b.PosBaseTime = baseTime;
        bar.Start = Convert.ToDateTime(bar.Start).AddHours(1);
        // The box now sits 80 pixels right of the base time's X and 50 pixels above the row's top.
        Assert.Equal(new PointF(chart.X(baseTime) + 80, chart.RowTop(b.Owner.Row) - 50), chart.BalloonBox(b).Location);
        // Pixels per width unit in character mode, leaving out 4 pixels: a box 84 wide with Width
        // 10 gives 8.
        float perChar = (chart.BalloonBox(b).Width - 4) / b.BalloonShape.Width;
        b.BalloonShape.SizeStyle = TivBalShapeSizeStyle.tivBalShapeSizeStyleContiner;
        // In the pixel-sized style, Width is taken as pixels directly.
        Assert.Equal(b.BalloonShape.Width, chart.BalloonBox(b).Width);
        b.Caption.Font.Size = 18;
        b.BalloonShape.SizeStyle = TivBalShapeSizeStyle.tivBalShapeSizeStyleChar;
        // With an 18-point caption font, each width unit takes twice as many pixels, within a
        // tolerance of one decimal place.
        Assert.Equal(perChar * 2, (chart.BalloonBox(b).Width - 4) / b.BalloonShape.Width, 1);
    }

    [Fact]
    public void HitTestsSkipHiddenAndExcludedBalloonsAndHandlesAndFindConnections()
    {
        BalloonImpl b1 = Balloon(1), b2 = Balloon(2), b3 = Balloon(3);
        Point centre = Centre(chart.BalloonBox(b2));
        b2.Hidden = true;
        // A hidden balloon lets the hit fall through to the pane and reports itself as not
        // visible.
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(centre.X, centre.Y).ObjectType);
        Assert.False(b2.IsVisible());
        b2.Hidden = false;
        b2.HitTestTarget = false;
        // A balloon that is shown but has HitTestTarget off is also passed over.
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(centre.X, centre.Y).ObjectType);
        RectangleF box1 = chart.BalloonBox(b1);
        PointF corner = new PointF(box1.Right + 2, box1.Bottom + 2);
        // Before balloon 1 is selected, the spot just outside its bottom-right corner is only
        // pane.
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(corner.X, corner.Y).ObjectType);
        Ui.Drag(chart, Centre(box1), Centre(box1));
        HitTestResult handle = chart.HitTest(corner.X, corner.Y);
        Assert.Equal(TivObjectType.tivBalloonSizeUIPoint, handle.ObjectType);
        Assert.Equal(TivSizeUIPointType.tivSizeUIPointTypeBottomRight, handle.SizeUIPointType);
        RectangleF box3 = chart.BalloonBox(b3);
        Ui.Drag(chart, Centre(box3), Centre(box3));
        // Selecting balloon 3 makes its frame hittable and drops balloon 1's handles, so the old
        // corner is pane again.
        Assert.Equal(TivObjectType.tivObjectTypeBalloonTrackerFrame, chart.HitTest(box3.Left - 2, box3.Top - 2).ObjectType);
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(corner.X, corner.Y).ObjectType);
        PointF anchor = chart.BalloonAnchor(b3), centre3 = Centre(box3);
        // Fraction of the anchor-to-centre line that is 15 pixels long: at a distance of 60 pixels
        // it is 0.25, putting the point 15 pixels from the anchor.
        float along = 15 / (float)Math.Sqrt(Math.Pow(centre3.X - anchor.X, 2) + Math.Pow(centre3.Y - anchor.Y, 2));
        PointF middle = new PointF(anchor.X + (centre3.X - anchor.X) * along, anchor.Y + (centre3.Y - anchor.Y) * along);
        HitTestResult connection = chart.HitTest(middle.X, middle.Y);
        Assert.Equal(TivObjectType.tivBalloonConnection, connection.ObjectType);
        // The connection hit reports row 4, piece 1 and balloon 3.
        Assert.Equal(new[] { 4, 1, 3 }, new[] { connection.ItemIndex, connection.PieceIndex, connection.BalloonIndex });
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(middle.X - 12, middle.Y).ObjectType);
        // Hiding the bar hides its balloons too, so they are no longer hit.
        bar.Hidden = true;
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(box3.Left + 5, box3.Top + 5).ObjectType);
        Assert.False(b3.IsVisible());
    }

    [Fact]
    public void TheTrackingRectangleStaysInThePaneAndAPressWithoutADragGivesNone()
    {
        Ui.Find<CheckBox>(form, "chkBalloonAdd").CheckState = CheckState.Checked;
        Point from = Ui.At(chart, 10, DateTime.Now.AddHours(1));
        // A press with no movement adds nothing: the count stays at three.
        Ui.Drag(chart, from, from);
        Assert.Equal(3, bar.Balloons.Count);
        // Dragging below the chart clamps the new box to the bottom of the rows area while its
        // width keeps the 40 pixels dragged.
        Ui.Drag(chart, from, new Point(from.X + 40, chart.Height + 50));
        RectangleF box = chart.BalloonBox(Balloon(4));
        Assert.Equal(chart.RowsArea.Bottom, box.Bottom, 3);
        Assert.Equal(40, box.Width, 3);
    }

    [Fact]
    public void DraggingOnAnEmptyRowWithAddingOnAddsTheControlsOwnBar()
    {
        DateTime from = DateTime.Now.AddHours(1);
        // With adding balloons off, a drag over three hours on empty row 8 adds an ordinary piece
        // instead of a balloon.
        Ui.Drag(chart, Ui.At(chart, 8, from), Ui.At(chart, 8, from.AddHours(3)));
        Assert.Equal(1, chart.Items.Item(8).Pieces.Count);
        Assert.Equal(3, (Convert.ToDateTime(chart.Items.Item(8).Pieces.Item(1).Finish) - Convert.ToDateTime(chart.Items.Item(8).Pieces.Item(1).Start)).TotalHours, 1);
    }

    private static Point Plus(PointF at, int dx, int dy)
    {
        // Rounds first, then offsets by whole pixels.
        return Point.Round(at) + new Size(dx, dy);
    }

    /// <summary>Double-clicks the chart where the mouse pointer is put, and gives the edit box it opened.</summary>
    private TextBox DoubleClick(Point at)
    {
        // The double-click handler reads the pointer position itself, as EventArgs carries none,
        // so the cursor is put there first.
        Cursor.Position = chart.PointToScreen(at);
        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { EventArgs.Empty });
        // Gives null when no edit box opened, which the lock test relies on.
        return chart.Controls.OfType<TextBox>().SingleOrDefault();
    }

    private static void Key(TextBox edit, Keys key)
    {
        // OnKeyDown is protected, so it is invoked by reflection, as with OnDoubleClick.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, new object[] { new KeyEventArgs(key) });
    }

    [Fact]
    public void DraggingABalloonShowsAnOutlineAndMovesResizesOrReAnchorsItNotWhatLiesBeneath()
    {
        BalloonImpl b2 = Balloon(2), b3 = Balloon(3);
        RectangleF box = chart.BalloonBox(b2);
        PointF anchor = chart.BalloonAnchor(b2);
        Ui.Mouse(chart, "OnMouseDown", MouseButtons.Left, Centre(box));
        Ui.Mouse(chart, "OnMouseMove", MouseButtons.Left, Centre(box) + new Size(30, 40));
        // While the button is still down, the outline is drawn at the offset box: more than a
        // quarter of the pixels along its top line must be black.
        using (Bitmap picture = chart.Picture())
            Assert.True(Enumerable.Range(0, (int)box.Width).Count(x => picture.GetPixel((int)box.Left + 30 + x, (int)Math.Round(box.Top) + 40).ToArgb() == Color.Black.ToArgb()) > box.Width / 4);
        Ui.Mouse(chart, "OnMouseUp", MouseButtons.Left, Centre(box) + new Size(30, 40));
        // After release the box has moved by exactly (30, 40), while the anchor stays put.
        box.Offset(30, 40);
        Assert.Equal(box, chart.BalloonBox(b2));
        Assert.Equal(anchor, chart.BalloonAnchor(b2));
        // Dragging the tracker frame moves the box and the anchor together.
        Ui.Drag(chart, Plus(new PointF(box.Left + box.Width / 3, box.Top - 2), 0, 0), Plus(new PointF(box.Left + box.Width / 3, box.Top - 2), -20, 10));
        box.Offset(-20, 10);
        Assert.Equal(box, chart.BalloonBox(b2));
        Assert.Equal(new PointF(anchor.X - 20, anchor.Y + 10), chart.BalloonAnchor(b2));
        RectangleF box3 = chart.BalloonBox(b3);
        // Balloon 3 is selected first so that its bottom-right handle can be grabbed.
        Ui.Drag(chart, Centre(box3), Centre(box3));
        Ui.Drag(chart, Plus(new PointF(box3.Right + 2, box3.Bottom + 2), 0, 0), Plus(new PointF(box3.Right + 2, box3.Bottom + 2), 25, 15));
        Assert.Equal(new RectangleF(box3.X, box3.Y, box3.Width + 25, box3.Height + 15), chart.BalloonBox(b3));
        PointF anchor3 = chart.BalloonAnchor(b3);
        // Dragging the anchor handle moves only the anchor.
        Ui.Drag(chart, Plus(anchor3, 0, 0), Plus(anchor3, 40, 20));
        Assert.Equal(new PointF(anchor3.X + 40, anchor3.Y + 20), chart.BalloonAnchor(b3));
        // None of these drags reached what lies beneath: there is still one piece, and the bar's
        // corner is where the anchor was.
        Assert.Equal(1, chart.Items.Cast<Item>().Sum(i => i.Pieces.Count));
        Assert.Equal(anchor3, new PointF(chart.BarBounds((PieceImpl)bar).Right, chart.BarBounds((PieceImpl)bar).Bottom));
    }

    [Fact]
    public void SizeChangeModeTakesTheCornersForTheTrackerAndTheSidesForTheEdges()
    {
        BalloonImpl b1 = Balloon(1);
        RectangleF box = chart.BalloonBox(b1);
        // A click just inside the corner selects balloon 1 without moving it.
        Ui.Drag(chart, Point.Round(new PointF(box.Right - 5, box.Bottom - 5)), Point.Round(new PointF(box.Right - 5, box.Bottom - 5)));
        Point side = Point.Round(new PointF(box.Right + 2, box.Top + box.Height / 2)), corner = Point.Round(new PointF(box.Right + 2, box.Top - 2));
        // In the default size mode, the side handle does nothing and only corners resize.
        Ui.Drag(chart, side, side + new Size(20, 0));
        Assert.Equal(box, chart.BalloonBox(b1));
        Ui.Drag(chart, corner, corner + new Size(20, -10));
        Assert.Equal(RectangleF.FromLTRB(box.Left, box.Top - 10, box.Right + 20, box.Bottom), chart.BalloonBox(b1));
        // Edge mode reverses this: corners become inert and sides resize.
        b1.SizeChangeMode = TivSizeChangeMode.tivSizeEdge;
        box = chart.BalloonBox(b1);
        corner = Point.Round(new PointF(box.Right + 2, box.Top - 2));
        side = Point.Round(new PointF(box.Right + 2, box.Top + box.Height / 2));
        Ui.Drag(chart, corner, corner + new Size(20, -10));
        Assert.Equal(box, chart.BalloonBox(b1));
        Ui.Drag(chart, side, side + new Size(-30, 0));
        Assert.Equal(RectangleF.FromLTRB(box.Left, box.Top, box.Right - 30, box.Bottom), chart.BalloonBox(b1));
    }

    [Fact]
    public void DoubleClickingABalloonEditsItsTextInPlaceWhichEnterWritesAndEscapeLeaves()
    {
        BalloonImpl b2 = Balloon(2);
        Point at = Centre(chart.BalloonBox(b2));
        TextBox edit = DoubleClick(at);
        Assert.Equal("吹き出し2", edit.Text);
        // The edit box takes the balloon's box, rounded to whole pixels.
        Assert.Equal(Rectangle.Round(chart.BalloonBox(b2)), edit.Bounds);
        edit.Text = "書き換え";
        // Enter writes the text back and removes the edit box; Escape below drops the text and
        // also removes it.
        Key(edit, Keys.Enter);
        Assert.Equal("書き換え", b2.Caption.Text);
        Assert.Empty(chart.Controls.OfType<TextBox>());
        edit = DoubleClick(at);
        edit.Text = "取り消し";
        Key(edit, Keys.Escape);
        Assert.Equal("書き換え", b2.Caption.Text);
        Assert.Empty(chart.Controls.OfType<TextBox>());
    }

    [Fact]
    public void TheEditLockKeepsBalloonsFromMovingResizingReAnchoringAndEditing()
    {
        // With the lock on, moving, resizing and re-anchoring drags all change nothing, and a
        // double-click opens no edit box.
        Ui.Find<CheckBox>(form, "chkLock").CheckState = CheckState.Checked;
        BalloonImpl b3 = Balloon(3);
        RectangleF box = chart.BalloonBox(b3);
        PointF anchor = chart.BalloonAnchor(b3);
        object finish = bar.Finish;
        Ui.Drag(chart, Centre(box), Centre(box) + new Size(30, 30));
        Ui.Drag(chart, Plus(new PointF(box.Right + 2, box.Bottom + 2), 0, 0), Plus(new PointF(box.Right + 2, box.Bottom + 2), 20, 20));
        Ui.Drag(chart, Plus(anchor, 0, 0), Plus(anchor, 60, 0));
        Assert.Equal(box, chart.BalloonBox(b3));
        Assert.Equal(anchor, chart.BalloonAnchor(b3));
        // An unchanged Finish shows the drags did not fall through to the bar under the balloon.
        Assert.Equal(finish, bar.Finish);
        Assert.Null(DoubleClick(Centre(box)));
        Assert.Equal("吹き出し3", b3.Caption.Text);
    }
}
