/*
 * Tests a hit-test sample form: the mouse hovers over points of its chart, and the status bar text
 * the form then shows is compared with the expected name of what lies under it. The points come
 * from the chart's geometry, that is row tops, bar bounds, line paths, balloon boxes and anchors;
 * At gives a row at an hour offset from a fixed top date, and Between interpolates along a
 * segment. Other tests check what the form loads, the tooltip shown after resting the mouse,
 * template pieces added by dragging, and the info icon's message.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarleVia;
using Xunit;
using Point = System.Drawing.Point;

/// <summary>HitTest: the status bar names what lies under the mouse; tips; template pieces added by dragging.</summary>
public class HitTestTests : IDisposable
{
    private readonly HitTest.frmHitTest form = Ui.Show(new HitTest.frmHitTest());
    private readonly LanvoTorViewImpl chart;
    /// <summary>
    /// Matches the view top that the form loads (checked first in the load test), so At's hour
    /// offsets line up with the loaded pieces.
    /// </summary>
    private readonly DateTime top = new DateTime(2010, 3, 3);

    public HitTestTests()
    {
        chart = Ui.Chart(form, "LanvoTorView1");
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>Moves the mouse over a point of the chart and gives what the status bar then says.</summary>
    private string Under(PointF at)
    {
        // A move with no button held only hovers, so the form updates the status bar without any
        // press or drag.
        Ui.Mouse(chart, "OnMouseMove", MouseButtons.None, Point.Round(at));
        return Ui.Find<StatusBar>(form, "barUnder").Text;
    }

    private PointF At(int row, double hours, float dy = 0)
    {
        return PointF.Add(Ui.At(chart, row, top.AddHours(hours)), new SizeF(0, dy));
    }

    private static PointF Between(PointF a, PointF b, float t)
    {
        // t = 0 gives a and t = 1 gives b; for example, 0.5 between (0,0) and (10,4) gives (5,2).
        return new PointF(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t);
    }

    [Fact]
    public void LoadBuildsCellsWithImagesTemplatePiecesAProgressALineAnOvalBalloonAndAProgressLine()
    {
        Assert.Equal(top, chart.ViewTopTime);
        Assert.Equal(new object[] { "memo", "review", "thander", "flag", "task" }, (object[])chart.ImageLists.Item("images").Images.Keys);
        Assert.Equal(new[] { "列1", "列2" }, new[] { chart.ColumnHeaders.Item(1).Text, chart.ColumnHeaders.Item(2).Text });
        Assert.Equal("セル(2, 1)", chart.Items.Item(2).Cells.Item(1).Value);
        CellImpl cell = (CellImpl)chart.Items.Item(2).Cells.Item(2);
        // The cell's image list and key must resolve to an image in the chart's image lists.
        Assert.NotNull(chart.ImageListList.Find(cell.ImageList, cell.ImageKey));
        Piece first = chart.Items.Item(2).Pieces.Item(1), second = chart.Items.Item(1).Pieces.Item(2);
        Assert.Equal(new[] { "Piece 1", "Piece 2", "Piece 1" }, new[] { chart.Items.Item(1).Pieces.Item(1), second, first }.Select(p => p.Captions.Item(TivPieceCaptionsIndexes.tivpciCenter).Text));
        Assert.Equal(top.AddHours(6), first.Start);
        Assert.Equal(0.5, (double)second.Progresses.Item(1).PercentTo);
        Assert.True(second.Progresses.Item(1).AllowFromMouseChange);
        GarleVia.RelatedLine line = first.RelatedLines.Item(1);
        Assert.Same(second, ((RelatedLineImpl)line).Target);
        Assert.Equal(new[] { TivArrowShape.tivArrowShapeCircle, TivArrowShape.tivArrowShapeNormal }, new[] { line.StartShape.Shape, line.FinishShape.Shape });
        GarleVia.Balloon balloon = first.Balloons.Item(1);
        Assert.Equal("吹き出し", balloon.Caption.Text);
        Assert.Equal(TivBalloonShape.tivbsOval, balloon.BalloonShape.Shape);
        Assert.Equal((uint)0x00FFFF, balloon.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHAnchorRel).HandleShape.Fill.BackColor);
        RectangleF box = chart.BalloonBox((BalloonImpl)balloon);
        // The balloon is sampled 4 pixels inside its left edge at half its height, where its fill
        // shows; 3,3 in from the top-left corner lies outside the oval, so the fill must not show
        // there.
        int fill = Values.ToColor(((BalloonImpl)balloon).Shape.FillFormat.BackColor).ToArgb();
        using (Bitmap picture = chart.Picture())
        {
            Assert.Equal(fill, picture.GetPixel((int)box.Left + 4, (int)(box.Top + box.Height / 2)).ToArgb());
            Assert.NotEqual(fill, picture.GetPixel((int)box.Left + 3, (int)box.Top + 3).ToArgb());
        }
        GarleVia.ProgressLine progressLine = chart.ProgressLines.Item(1);
        Assert.Equal(top.AddHours(13), progressLine.TargetTime);
        Assert.Same(second, progressLine.ProgressPoints.Item(1).TargetPiece);
        Assert.Equal(TivPointShape.tivPointShapeCircle, progressLine.ProgressPoints.Item(1).PointShape.Shape);
    }

    [Fact]
    public void MovingTheMouseNamesTheHeadersCellsPiecesScaleAndNothingInTheStatusBar()
    {
        // Rows are a fixed height, so row 2's top is row 1's top plus ItemHeight.
        int row1 = chart.RowTop(chart.ItemList.List[0]), row2 = row1 + LanvoTorViewImpl.ItemHeight;
        // scale takes its x from 5.5h and its y from 5, near the top of the chart, where the time
        // scale is drawn.
        PointF pane = At(1, 6), scale = new PointF(At(1, 5.5f).X, 5);
        Assert.Equal("列見出し 1", Under(new PointF(40, 5)));
        Assert.Equal("1列目 列幅変更ポイント", Under(new PointF(80, 5)));
        Assert.Equal("セル(1, 2)", Under(new PointF(120, row1 + 10)));
        Assert.Equal("セル(1, 1)のイメージ上", Under(new PointF(10, row1 + 10)));
        Assert.Equal("1行目にある行高変更ポイント", Under(new PointF(40, row2 - 1)));
        Assert.Equal("セルインデント変更ポイント(2, 2)", Under(new PointF(81, row2 + 10)));
        Assert.Equal("ピース(1, 1)", Under(At(1, 3)));
        // One pixel inside either end of the 2–4h bar hits that end's point rather than the body.
        Assert.Equal("ピース(1, 1)の始点", Under(At(1, 2) + new SizeF(1, 0)));
        Assert.Equal("ピース(1, 1)の終点", Under(At(1, 4) - new SizeF(1, 0)));
        Assert.Equal(string.Format("1行目のピースペイン。時間は、{0}。", chart.TimeAtX(pane.X)), Under(pane));
        Assert.Equal(string.Format("タイムスケール。時間は、{0}。", chart.TimeAtX(scale.X)), Under(scale));
        // Two pixels above the scale's bottom edge, at the 5h mark.
        Assert.Equal("目盛り幅変更ポイント", Under(new PointF(At(1, 5).X, chart.ScaleHeight - 2)));
        Assert.Equal("オブジェクトなし", Under(new PointF(40, row2 + 40)));
    }

    [Fact]
    public void MovingTheMouseNamesTheLinesBalloonProgressAndTheirHandlesInTheStatusBar()
    {
        PointF[] path = chart.LinePath((RelatedLineImpl)chart.Items.Item(2).Pieces.Item(1).RelatedLines.Item(1));
        Assert.Equal("関係線開始(2, 1, 1)", Under(path[0]));
        // The middle of the path's second segment lies on the line itself, away from the arrow
        // shapes at its two ends.
        Assert.Equal("関係線(2, 1, 1)", Under(Between(path[1], path[2], 0.5f)));
        Assert.Equal("関係線終了(2, 1, 1)", Under(path[path.Length - 1]));
        BalloonImpl balloon = (BalloonImpl)chart.Items.Item(2).Pieces.Item(1).Balloons.Item(1);
        RectangleF box = chart.BalloonBox(balloon);
        PointF centre = new PointF(box.Left + box.Width / 2, box.Top + box.Height / 2), anchor = chart.BalloonAnchor(balloon);
        Assert.Equal("吹き出し(2, 1, 1)", Under(centre));
        // 3,3 inside the box's corner is outside the oval, so the pane underneath is named.
        Assert.StartsWith("1行目のピースペイン", Under(new PointF(box.Left + 3, box.Top + 3)));
        // 85% of the way from the centre to the anchor lands on the connector, outside the
        // balloon's body.
        Assert.Equal("吹き出しの接続線(2, 1, 1)", Under(Between(centre, anchor, 0.85f)));
        // A click on the balloon comes first, after which the frame around the box reports sizing
        // points.
        Ui.Mouse(chart, "OnMouseDown", MouseButtons.Left, Point.Round(centre));
        Ui.Mouse(chart, "OnMouseUp", MouseButtons.Left, Point.Round(centre));
        // The sizing points lie on a frame 2.5 pixels outside the box: its corners and the middles
        // of its edges, with the centre cell of the 3×3 grid left null and skipped.
        RectangleF frame = RectangleF.Inflate(box, 2.5f, 2.5f);
        float[] xs = { frame.Left, frame.Left + frame.Width / 2, frame.Right };
        float[] ys = { frame.Top, frame.Top + frame.Height / 2, frame.Bottom };
        string[,] sides = { { "の左上", "の上", "の右上" }, { "の左", null, "の右" }, { "の左下", "の下", "の右下" } };
        for (int y = 0; y < 3; y++)
            for (int x = 0; x < 3; x++)
                if (sides[y, x] != null) Assert.Equal("吹き出しサイズ変更ポイント(2, 1, 1)" + sides[y, x], Under(new PointF(xs[x], ys[y])));
        Assert.Equal("吹き出しのアンカー相対位置UI発生ポイント(2, 1, 1)", Under(anchor));
        RectangleF bar = chart.BarBounds((PieceImpl)chart.Items.Item(1).Pieces.Item(2));
        Assert.Equal("達成率(1, 2, 1)", Under(At(1, 10.5)));
        Assert.Equal("達成率From変更ポイント(1, 2, 1)", Under(new PointF(bar.Left + 1, bar.Top + 1)));
        Assert.Equal("達成率To変更ポイント(1, 2, 1)", Under(new PointF(At(1, 11).X + 3, bar.Top)));
        // Row 2 at 13h is where the progress line's target time falls.
        Assert.Equal("稲妻線(1)", Under(At(2, 13)));
        // The handler has no case for the progress line's point.
        Assert.Equal("不明...", Under(At(1, 11)));
    }

    [Fact]
    public void ACellsImageIsFoundWhereItIsDrawnAndItsIndentGripOnItsLeftEdge()
    {
        int mid = chart.RowTop(chart.ItemList.List[0]) + LanvoTorViewImpl.ItemHeight / 2;
        chart.Items.Item(1).Cells.Item(1).ImagePosition = TivImagePosition.tivImagePositionRight;
        // With the image moved to the right, x = 70 is on the image, x = 10 is plain cell, and x =
        // 1 is the indent grip on the left edge.
        Assert.Equal("セル(1, 1)のイメージ上", Under(new PointF(70, mid)));
        Assert.Equal("セル(1, 1)", Under(new PointF(10, mid)));
        Assert.Equal("セルインデント変更ポイント(1, 1)", Under(new PointF(1, mid)));
    }

    [Fact]
    public void RestingTheMouseWithTheBoxCheckedShowsTheHandlersTip()
    {
        // Until the box is checked, resting the mouse on a piece gives an empty tip.
        Assert.Equal("", BalloonUITests.Rest(chart, Point.Round(At(1, 3))));
        Ui.Find<CheckBox>(form, "chkShowToolTip").CheckState = CheckState.Checked;
        Assert.Equal("ピース", BalloonUITests.Rest(chart, Point.Round(At(1, 3.5))));
    }

    [Fact]
    public void DraggingOnAnEmptyRowAddsATemplatePieceCaptionedWithItsIndex()
    {
        Ui.Drag(chart, Point.Round(At(2, 10)), Point.Round(At(2, 12)));
        Pieces pieces = chart.Items.Item(2).Pieces;
        // Row 2 already holds one loaded piece, so the dragged one is the second and is captioned
        // with index 2.
        Assert.Equal(2, pieces.Count);
        Assert.Equal(top.AddHours(10), pieces.Item(2).Start);
        Assert.Equal(top.AddHours(12), pieces.Item(2).Finish);
        Assert.Equal("Piece 2", pieces.Item(2).Captions.Item(TivPieceCaptionsIndexes.tivpciCenter).Text);
    }

    [Fact]
    public void ClickingTheInfoIconShowsTheUsage()
    {
        string[] shown = Ui.MessageBox(DialogResult.OK, () => Ui.Click(Ui.Find<PictureBox>(form, "picInfo")));
        Assert.Equal("このサンプルの使い方", shown[0]);
        Assert.StartsWith("・タイムビューの各部分にマウスを移動すると", shown[1]);
    }
}
