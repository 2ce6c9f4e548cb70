/*
 * Tests a drag-and-drop sample form and two bare charts by sending mouse events to the chart and
 * then reading its items, pieces, related lines, balloons, bar bounds and drawn pixels.
 * DragDropTests shows a newly loaded sample form for each test, records the view's top time, and
 * makes bars by dragging over an empty row the way a user would. HoldAndDrag presses, waits past
 * the piece-move interval, then moves while a Windows Forms timer sends the release, so a drag
 * that waits inside the move still gets its mouse-up. DragDropRulesTests reuses HoldAndDrag on a
 * form holding two charts side by side, each with five rows and automatic drag and drop, and adds
 * its pieces directly by time.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxGarleVia;
using GarleVia;
using Xunit;
using Point = System.Drawing.Point;
using Timer = System.Windows.Forms.Timer;

/// <summary>DragDropV3: bars dragged out of the chart and dropped, lines drawn by stretch select, piece layout.</summary>
public class DragDropTests : IDisposable
{
    /// <summary>
    /// Field initialisers run before the constructor body, so the form is already shown when the
    /// constructor looks up its chart.
    /// </summary>
    private readonly DragDropV3.frmDragDropV3 form = Ui.Show(new DragDropV3.frmDragDropV3());
    private readonly LanvoTorViewImpl chart;
    /// <summary>
    /// Captured once, so every hour offset in a test is measured from the same instant; the load
    /// test checks that the sample sets this top to within a minute of the clock.
    /// </summary>
    private readonly DateTime top;

    public DragDropTests()
    {
        chart = Ui.Chart(form, "LanvoTorView1");
        top = chart.ViewTop;
    }

    public void Dispose()
    {
        // xUnit calls Dispose after every test, so each test starts from a form loaded afresh.
        form.Dispose();
    }

    /// <summary>A styled bar added the way the program adds one: dragging on the empty row.</summary>
    private Piece Bar(int row, double fromHour, double toHour)
    {
        DragOnRow(row, fromHour, toHour);
        Pieces pieces = chart.Items.Item(row).Pieces;
        // Collections here are 1-based, so Item(Count) is the last piece of the row, which is the
        // bar the drag just added when the row held nothing before.
        return pieces.Item(pieces.Count);
    }

    private void DragOnRow(int row, double fromHour, double toHour)
    {
        // Both ends lie on the same row at hour offsets from the captured top, so a drag from 2 to
        // 6 spans four hours of that row.
        Ui.Drag(chart, Ui.At(chart, row, top.AddHours(fromHour)), Ui.At(chart, row, top.AddHours(toHour)));
    }

    /// <summary>Presses, holds past PieceMoveStartInterval, drags and releases (from a timer while the chart waits for it).</summary>
    internal static void HoldAndDrag(LanvoTorViewImpl chart, Point from, Point to)
    {
        Ui.Mouse(chart, "OnMouseDown", MouseButtons.Left, from);
        // Waiting 20 ms more than the pane's interval puts the press clearly past the hold time;
        // with the sample's interval of 10 this is a 30 ms wait.
        Thread.Sleep(chart.Pane.PieceMoveStartInterval + 20);
        // Records whether the timer has already sent the mouse-up, so the fallback below does not
        // send a second one.
        bool released = false;
        // A Windows Forms timer ticks only while messages are pumped, so it can fire while
        // OnMouseMove is still waiting inside a drag; the mouse-up it sends is what lets that wait
        // end.
        using (Timer release = new Timer { Interval = 50 })
        {
            // Stopping the timer first keeps the handler from running more than once if messages
            // are pumped again before it returns.
            release.Tick += delegate { release.Stop(); released = true; Ui.Mouse(chart, "OnMouseUp", MouseButtons.Left, to); };
            release.Start();
            Ui.Mouse(chart, "OnMouseMove", MouseButtons.Left, to);
        }
        // Disposing the timer at the end of the using block stops it, so if the move returned
        // without pumping messages, this is the only mouse-up the chart gets.
        if (!released) Ui.Mouse(chart, "OnMouseUp", MouseButtons.Left, to);
        // Lets messages queued by the release and drop be handled before the caller asserts.
        Application.DoEvents();
    }

    [Fact]
    public void LoadShowsThirtyOneRowsReadyForDragAndDrop()
    {
        Assert.Equal(31, chart.Items.Count);
        // The sample sets its view top from the clock at load, so the recorded top must lie within
        // a minute of now.
        Assert.True(Math.Abs((DateTime.Now - top).TotalMinutes) < 1);
        Assert.Equal(TivOLEDragMode.tivOLEDragAutomatic, chart.OLEDragMode);
        Assert.Equal(TivOLEDropMode.tivOLEDropModeAutomatic, chart.OLEDropMode);
        Assert.Equal(10, chart.PiecePane.PieceMoveStartInterval);
        Assert.Equal(0, Ui.Find<ComboBox>(form, "cboPieceLayout").SelectedIndex);
        Assert.Equal(TivPieceLayout.tivPieceLayoutPlain, chart.PieceLayout);
    }

    [Fact]
    public void DraggingOnAnEmptyRowAddsTheStyledBarWithItsBalloon()
    {
        // Drags row 2 from top+2h to top+6h.
        Piece bar = Bar(2, 2, 6);
        Assert.Equal(1, chart.Items.Item(2).Pieces.Count);
        // Three minutes of slack cover the press point being rounded to whole pixels before it
        // maps back to a time.
        Assert.True(Math.Abs(((DateTime)bar.Start - top.AddHours(2)).TotalMinutes) <= 3);
        Assert.Equal(TivBarShape.tivBarShapeRectFrameLineMiddleExt, bar.BarShape.Shape);
        Assert.Equal(TivPointShape.tivPointShapeTriangleLeft, bar.StartShape.Shape);
        Assert.Equal(TivPointShape.tivPointShapeTriangleRight, bar.FinishShape.Shape);
        Assert.Equal(0.5, (double)bar.Progresses.Item(1).PercentTo);
        Assert.Equal(new[] { "1", "1" }, bar.Captions.Cast<PieceCaption>().Select(c => c.Text));
        // The balloon's text is the start and the finish joined by a newline, so it has two lines;
        // a later test checks that both fit inside its margins.
        Assert.Equal(bar.Start + "\n" + bar.Finish, bar.Balloons.Item(1).Caption.Text);
    }

    [Fact]
    public void DraggingABarDownwardsLinksItToTheBarReleasedOverWithoutMovingIt()
    {
        // The press at 3h lies inside from (2–6h on row 1) and the release at 5h lies inside to
        // (3–7h on row 4).
        Piece from = Bar(1, 2, 6), to = Bar(4, 3, 7);
        object start = from.Start;
        HoldAndDrag(chart, Ui.At(chart, 1, top.AddHours(3)), Ui.At(chart, 4, top.AddHours(5)));
        Assert.Equal(1, from.RelatedLines.Count);
        // The relation names row 4 and piece 1, that is, the bar released over.
        Assert.Equal(new[] { 4, 1 }, new[] { from.RelatedLines.Item(1).RelationInfo.ItemIndex, from.RelatedLines.Item(1).RelationInfo.PieceIndex });
        // The unchanged start and the row index still being 1 show that the drop linked the bar
        // rather than moving it.
        Assert.Equal(start, from.Start);
        Assert.Equal(1, from.ItemIndex);
    }

    [Fact]
    public void DroppingABarMovesItThereWithItsLookBalloonAndLines()
    {
        Piece bar = Bar(1, 2, 6), target = Bar(4, 10, 14), parent = Bar(5, 10, 14);
        // The bar gets a line out to target and a line in from parent, so the move has to carry
        // links in both directions.
        bar.RelatedLines.Add().Connect(target);
        parent.RelatedLines.Add().Connect(bar);
        string balloon = bar.Balloons.Item(1).Caption.Text;
        // Pressed at 3h on row 1 and released at 6h on row 2: a three-hour shift and one row down.
        HoldAndDrag(chart, Ui.At(chart, 1, top.AddHours(3)), Ui.At(chart, 2, top.AddHours(6)));

        // Row 1 is left empty, so the bar was moved and not copied.
        Assert.Equal(0, chart.Items.Item(1).Pieces.Count);
        Piece moved = chart.Items.Item(2).Pieces.Item(1);
        // bar still holds the original times, so the moved start must be 180 minutes later, give
        // or take three minutes for pixel rounding.
        Assert.InRange(((DateTime)moved.Start - (DateTime)bar.Start).TotalMinutes, 177, 183);
        // The duration is compared exactly: the move shifts both ends by the same amount.
        Assert.Equal((DateTime)bar.Finish - (DateTime)bar.Start, (DateTime)moved.Finish - (DateTime)moved.Start);
        Assert.Equal(TivBarShape.tivBarShapeRectFrameLineMiddleExt, moved.BarShape.Shape);
        Assert.Equal(0.5, (double)moved.Progresses.Item(1).PercentTo);
        Assert.Equal(new[] { "1", "1" }, moved.Captions.Cast<PieceCaption>().Select(c => c.Text));
        Assert.Equal(balloon, moved.Balloons.Item(1).Caption.Text);
        Assert.Equal(7f, moved.Balloons.Item(1).PosRelPoint.X);
        Assert.Equal(new[] { 4, 1 }, new[] { moved.RelatedLines.Item(1).RelationInfo.ItemIndex, moved.RelatedLines.Item(1).RelationInfo.PieceIndex });
        // parent had one line before the drop; its second line now points into row 2, where the
        // bar has moved.
        Assert.Equal(2, parent.RelatedLines.Item(2).RelationInfo.ItemIndex);
    }

    [Fact]
    public void TwoSelectedBarsDroppedInTheirOwnRowKeepTheirOrder()
    {
        Piece first = Bar(1, 1, 3), second = Bar(1, 5, 7);
        first.Selected = true;
        second.Selected = true;
        // Pressing the first bar at 1.5h and releasing at 2.5h in the same row moves the whole
        // selection by one hour.
        HoldAndDrag(chart, Ui.At(chart, 1, top.AddHours(1.5)), Ui.At(chart, 1, top.AddHours(2.5)));
        Pieces row = chart.Items.Item(1).Pieces;
        Assert.Equal(2, row.Count);
        Assert.InRange(((DateTime)row.Item(1).Start - (DateTime)first.Start).TotalMinutes, 57, 63);
        // The second bar's shift must equal the first's exactly, so the pair keeps its spacing and
        // its order.
        Assert.Equal(((DateTime)row.Item(1).Start - (DateTime)first.Start), (DateTime)row.Item(2).Start - (DateTime)second.Start);
    }

    [Fact]
    public void PieceLayoutBoxPutsOverlappingBarsInLanes()
    {
        // b is added directly from 3h to 7h, so it overlaps a (1–5h) between 3h and 5h.
        Piece a = Bar(1, 1, 5), b = chart.Items.Item(1).Pieces.Add();
        b.Start = top.AddHours(3);
        b.Finish = top.AddHours(7);
        ComboBox layout = Ui.Find<ComboBox>(form, "cboPieceLayout");
        // In the plain layout the two overlapping bars are drawn at the same height.
        Assert.Equal(chart.BarBounds((PieceImpl)a).Top, chart.BarBounds((PieceImpl)b).Top);
        layout.SelectedIndex = 1;
        Assert.Equal(TivPieceLayout.tivPieceLayoutParallel, chart.PieceLayout);
        // Once the combo box is set to parallel, the bars sit in separate lanes and their
        // rectangles no longer meet.
        Assert.False(chart.BarBounds((PieceImpl)a).IntersectsWith(chart.BarBounds((PieceImpl)b)));
        layout.SelectedIndex = 2;
        Assert.Equal(TivPieceLayout.tivPieceLayoutAlwaysParallel, chart.PieceLayout);
    }

    [Fact]
    public void AddPieceBoxTurnsAddingByDraggingOffAndOn()
    {
        CheckBox box = Ui.Find<CheckBox>(form, "chkAddPiece");
        // With the box unchecked, the same drag on an empty row adds nothing; checking it again
        // makes that drag add one bar.
        box.Checked = false;
        DragOnRow(3, 2, 6);
        Assert.Equal(0, chart.Items.Item(3).Pieces.Count);
        box.Checked = true;
        DragOnRow(3, 2, 6);
        Assert.Equal(1, chart.Items.Item(3).Pieces.Count);
    }

    [Fact]
    public void ClickingTheStartOfARelatedLineAndAnsweringYesDeletesIt()
    {
        Piece from = Bar(1, 2, 6), to = Bar(5, 8, 10);
        from.RelatedLines.Add().Connect(to);
        // The point on row 1 at 6h, the finish of from, which is where the search for the line's
        // start begins.
        Point end = Ui.At(chart, 1, top.AddHours(6));
        // Scans from 10 pixels left to 19 pixels right of that point and takes the first pixel
        // that the hit test reports as the line's start, so the test does not depend on that
        // start's exact offset.
        Point start = Enumerable.Range(-10, 30).Select(dx => new Point(end.X + dx, end.Y))
            .First(p => chart.HitTest(p.X, p.Y).ObjectType == TivObjectType.tivRelatedLineStart);
        // Ui.MessageBox answers Yes to the box that the mouse-down opens and returns the box's
        // texts; the leading "|" shows that the first of them is empty.
        string shown = string.Join("|", Ui.MessageBox(DialogResult.Yes, () => Ui.Mouse(chart, "OnMouseDown", MouseButtons.Left, start)));
        // The mouse-up is sent after the box has been answered, to finish the click the chart
        // began.
        Ui.Mouse(chart, "OnMouseUp", MouseButtons.Left, start);
        Assert.Equal("|関係線を削除しますか?", shown);
        Assert.Equal(0, from.RelatedLines.Count);
    }

    [Fact]
    public void PicInfoClickShowsHowToUseTheSample()
    {
        PictureBox info = Ui.Find<PictureBox>(form, "picInfo");
        // Answers OK to the box that clicking the icon opens, and joins its texts so the usage
        // text can be matched from its start.
        string shown = string.Join("|", Ui.MessageBox(DialogResult.OK, () => Ui.Click(info)));
        Assert.StartsWith("このサンプルの使い方|・マウスでピースを追加すると", shown);
        Assert.Contains("コントロールキー", shown);
    }

    [Fact]
    public void TheNewBarsBalloonHoldsBothLinesWithinItsMargins()
    {
        BalloonImpl balloon = (BalloonImpl)Bar(2, 2, 6).Balloons.Item(1);
        RectangleF box = chart.BalloonBox(balloon);
        Caption caption = balloon.Caption;
        // The caption's font is converted to a GDI+ font and measured on the chart's own Graphics,
        // so the line height uses the chart's resolution.
        using (Font font = StdFontImpl.ToFont(caption.Font))
        using (Graphics g = chart.CreateGraphics())
            Assert.True(2 * font.GetHeight(g) <= box.Height - caption.MarginTop - caption.MarginBottom);
    }

    [Fact]
    public void ANewBarHasItsMiddleLineAndItsIndexAboveWithALeaderLineAndBelow()
    {
        RectangleF r = chart.BarBounds((PieceImpl)Bar(2, 2, 6));
        int caption = Color.FromArgb(0x1E, 0x90, 0xFF).ToArgb();
        Func<float, float, float, float, int[]> shown = (x, y, w, h) => Ui.Shown(chart, new RectangleF(x, y, w, h));
        // The middle line is sampled at one quarter and at three quarters of the way across the
        // bar, at half its height; each 1×1 sample must show nothing but black.
        Assert.Equal(new[] { Color.Black.ToArgb() }, shown(r.Left + r.Width / 4, r.Top + r.Height / 2, 1, 1));
        Assert.Equal(new[] { Color.Black.ToArgb() }, shown(r.Left + r.Width * 3 / 4, r.Top + r.Height / 2, 1, 1));
        // A small square just right of and above the bar's top-right corner, where the leader line
        // runs.
        Assert.Contains(caption, shown(r.Right + 2, r.Top - 6, 4, 4));
        // Further up and to the right, where the index caption above the bar sits.
        Assert.Contains(caption, shown(r.Right + 8, r.Top - 28, 20, 20));
        // A strip starting at the bar's bottom-right corner, for the caption drawn below it.
        Assert.Contains(caption, shown(r.Right, r.Bottom, 20, 6));
    }
}

/// <summary>The rules of dragging pieces out of a chart and dropping them, on two bare charts of one form.</summary>
public class DragDropRulesTests : IDisposable
{
    /// <summary>
    /// A manual start at the screen's origin, with a 620×220 client area, leaves room for two
    /// 300×200 charts placed 10 pixels apart.
    /// </summary>
    private readonly Form form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), ClientSize = new Size(620, 220) };
    private readonly AxLanvoTorView source = new AxLanvoTorView(), target = new AxLanvoTorView();
    private readonly LanvoTorViewImpl from, to;
    private readonly DateTime day = DateTime.Today;

    public DragDropRulesTests()
    {
        source.SetBounds(0, 0, 300, 200);
        target.SetBounds(310, 0, 300, 200);
        form.Controls.Add(source);
        form.Controls.Add(target);
        Ui.Show(form);
        // Hit tests, coordinates and mouse events go to the object behind each host, while
        // properties and events are set through the host.
        from = (LanvoTorViewImpl)source.GetOcx();
        to = (LanvoTorViewImpl)target.GetOcx();
        // Both charts get the same top time, five rows, and automatic drag and drop, so the target
        // can accept what the source sends.
        foreach (AxLanvoTorView ax in new[] { source, target })
        {
            ax.ViewTopTime = day;
            for (int i = 0; i < 5; i++) ax.Items.Add();
            ax.OLEDragMode = TivOLEDragMode.tivOLEDragAutomatic;
            ax.OLEDropMode = TivOLEDropMode.tivOLEDropModeAutomatic;
        }
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private Piece Piece(AxLanvoTorView ax, int row, double fromHour, double toHour)
    {
        // The piece is added directly, without the mouse, so tests here do not depend on the
        // add-by-drag behaviour.
        Piece piece = ax.Items.Item(row).Pieces.Add();
        piece.Start = day.AddHours(fromHour);
        piece.Finish = day.AddHours(toHour);
        return piece;
    }

    [Fact]
    public void PieceMoveStartComesOnceAfterTheIntervalAndItsCancelEndsTheDrag()
    {
        Piece piece = Piece(source, 1, 1, 3);
        // A 100 ms hold time, so that moves sent before it runs out can be told apart from moves
        // sent after.
        source.PiecePane.PieceMoveStartInterval = 100;
        int raised = 0, dropped = 0;
        float[] points = null;
        source.PieceMoveStart += (sender, e) => { raised++; points = new[] { e.startPoint.X, e.startPoint.Y, e.currentPoint.X, e.currentPoint.Y }; e.cancel.Value = true; };
        source.OLEDragDrop += (sender, e) => dropped++;
        Point press = Ui.At(from, 1, day.AddHours(2)), away = Ui.At(from, 2, day.AddHours(4));
        Ui.Mouse(from, "OnMouseDown", MouseButtons.Left, press);
        Ui.Mouse(from, "OnMouseMove", MouseButtons.Left, away);
        // The move right after the press comes inside the interval, so the event has not been
        // raised yet.
        Assert.Equal(0, raised);
        Thread.Sleep(120);
        // After 120 ms the interval has passed, and this move raises the event.
        Ui.Mouse(from, "OnMouseMove", MouseButtons.Left, away);
        // A second move after that must not raise it again.
        Ui.Mouse(from, "OnMouseMove", MouseButtons.Left, new Point(away.X + 5, away.Y));
        Ui.Mouse(from, "OnMouseUp", MouseButtons.Left, away);
        Assert.Equal(1, raised);
        // The event reports the press as its start point and the move that raised it as its
        // current point; the later move five pixels further right is not in it.
        Assert.Equal(new float[] { press.X, press.Y, away.X, away.Y }, points);
        // The handler's cancel ends the drag: nothing is dropped, and the piece keeps its 1h start
        // in row 1.
        Assert.Equal(0, dropped);
        Assert.Equal(day.AddHours(1), piece.Start);
        Assert.Equal(1, source.Items.Item(1).Pieces.Count);
    }

    [Fact]
    public void StretchSelectGivesThePieceReleasedOverOrNull()
    {
        Piece pressed = Piece(source, 1, 1, 3), other = Piece(source, 3, 1, 3);
        source.PiecePane.PieceMoveStartInterval = 10;
        Piece picked = null;
        // The stretch select starts from the press point and returns the piece under the release,
        // which HoldAndDrag's timer sends while the select is waiting; the move itself is
        // cancelled.
        source.PieceMoveStart += (sender, e) => { picked = e.piece.StartStretchSelect(e.startPoint.X, e.startPoint.Y); e.cancel.Value = true; };
        DragDropTests.HoldAndDrag(from, Ui.At(from, 1, day.AddHours(2)), Ui.At(from, 3, day.AddHours(2)));
        Assert.Same(other, picked);
        // Row 4 has no piece, so the select gives null.
        DragDropTests.HoldAndDrag(from, Ui.At(from, 1, day.AddHours(2)), Ui.At(from, 4, day.AddHours(2)));
        Assert.Null(picked);
        // Releasing at 2h on row 1, over the very piece the select started from, also gives null.
        DragDropTests.HoldAndDrag(from, Ui.At(from, 1, day.AddHours(2.5)), Ui.At(from, 1, day.AddHours(2)));
        Assert.Null(picked);
    }

    [Fact]
    public void TheDropGoesToTheChartUnderTheMouseAndItsAnswerCopiesOrMoves()
    {
        Piece piece = Piece(source, 1, 1, 3);
        source.PiecePane.PieceMoveStartInterval = 10;
        // effect is the handler's answer: 1 leaves the source piece in place, and 2 (set below)
        // removes it.
        int effect = 1, dropped = 0, rows = 0;
        bool local = true;
        object data = null;
        target.OLEDragDrop += (sender, e) =>
        {
            dropped++;
            local = e.localDragDrop;
            data = e.data.GetData(TivClipboardFormat.tivCFSelectedPieces);
            // The row interval from row 1, where the piece was held, to row 3, where it is
            // dropped, is 2.
            rows = target.CalcDragItemInterval(e.x, e.y, ((SelectedPieces)data).DragPiece);
            e.effect.Value = effect;
        };
        Point press = Ui.At(from, 1, day.AddHours(2)), drop = Ui.At(to, 3, day.AddHours(2));
        // drop is a point in the target's client coordinates; converting it through the screen
        // into the source's coordinates makes the release, which is sent to the source, land over
        // the target.
        drop = from.PointToClient(to.PointToScreen(drop));
        DragDropTests.HoldAndDrag(from, press, drop);
        Assert.Equal(1, dropped);
        Assert.False(local);
        Assert.Equal(2, rows);
        // The dropped data is the source's own SelectedPieces collection, not a separate copy.
        Assert.Same(source.SelectedPieces, data);
        Assert.Equal(1, source.Items.Item(1).Pieces.Count);
        effect = 2;
        DragDropTests.HoldAndDrag(from, press, drop);
        // With the answer 2, the piece leaves the source and its selection is emptied.
        Assert.Equal(0, source.Items.Item(1).Pieces.Count);
        Assert.Equal(0, source.SelectedPieces.Count);
        piece = Piece(source, 1, 1, 3);
        // With the target's drop mode turned off, its drop handler is not raised again, so the
        // count stays at 2.
        target.OLEDropMode = TivOLEDropMode.tivOLEDropNone;
        DragDropTests.HoldAndDrag(from, press, drop);
        Assert.Equal(2, dropped);
    }

    [Fact]
    public void DragIntervalsCountRowsAndWholeMinutesFromWhereThePieceWasHeld()
    {
        Piece piece = Piece(source, 2, 1, 3);
        // Row 4 at 1:00 plus 90.4 minutes, which is 2:30.4, while the piece lies on row 2 from
        // 1:00 to 3:00.
        Point row4 = Ui.At(from, 4, day.AddHours(1).AddMinutes(90.4));
        Assert.Equal(2, source.CalcDragItemInterval(row4.X, row4.Y, piece));
        // A y one pixel below the top of the first row lies on row 1, one row above the piece, so
        // the interval is -1.
        Assert.Equal(-1, source.CalcDragItemInterval(row4.X, from.RowTop(from.ItemList.List[0]) + 1, piece));
        // With a held offset of 0, the interval runs from the piece's start at 1:00 to 2:30.4,
        // which truncates to 90 whole minutes.
        Assert.Equal(90, source.CalcDragMinuteInterval(row4.X, row4.Y, piece, 0));
        int pixelsPerHour = (int)Math.Round(from.X(day.AddHours(2)) - from.X(day.AddHours(1)));
        // Passing one hour's width in pixels as the held offset moves the reference to 2:00, so
        // the interval becomes 30.
        Assert.Equal(30, source.CalcDragMinuteInterval(row4.X, row4.Y, piece, pixelsPerHour));
    }

    [Fact]
    public void LayoutsDrawOverlappingBarsTogetherInLanesOnlyWhereTheyOverlapOrAlwaysInLanes()
    {
        // a (0–4h), b (2–6h) and c (5–7h) overlap as a chain, while lone (9–10h) overlaps none of
        // them.
        PieceImpl a = (PieceImpl)Piece(source, 1, 0, 4), b = (PieceImpl)Piece(source, 1, 2, 6), c = (PieceImpl)Piece(source, 1, 5, 7), lone = (PieceImpl)Piece(source, 1, 9, 10);
        RectangleF plain = from.BarBounds(a);
        Assert.True(new[] { b, c, lone }.All(p => from.BarBounds(p).Top == plain.Top && from.BarBounds(p).Height == plain.Height));
        source.PieceLayout = TivPieceLayout.tivPieceLayoutParallel;
        RectangleF ra = from.BarBounds(a), rb = from.BarBounds(b), rc = from.BarBounds(c);
        Assert.False(ra.IntersectsWith(rb) || rb.IntersectsWith(rc));
        // a and c do not overlap each other, so they share a lane.
        Assert.Equal(ra.Top, rc.Top);
        // In the parallel layout a bar that overlaps nothing keeps its plain top and height.
        Assert.Equal(plain.Top, from.BarBounds(lone).Top);
        Assert.Equal(plain.Height, from.BarBounds(lone).Height);
        source.PieceLayout = TivPieceLayout.tivPieceLayoutAlwaysParallel;
        // The always-parallel layout gives lone the same lane geometry as a, even with nothing
        // overlapping it.
        Assert.Equal(ra.Top, from.BarBounds(lone).Top);
        Assert.Equal(ra.Height, from.BarBounds(lone).Height);
    }
}
