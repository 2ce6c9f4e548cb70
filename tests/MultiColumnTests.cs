/*
 * Drives the MultiColumn sample form through its text boxes and buttons and checks the chart
 * control it hosts. It covers column captions, widths and cell text on load, fixed columns with a
 * scrolling cell pane, the cell pane's width against hit testing, hiding a column, the version box
 * and the rejection of non-numeric input. Each test gets a new form from the field initializer,
 * the constructor looks up the chart on it, and Dispose closes the form, so no state carries from
 * one test to the next. Set is the only path for input: it fills a box and then clicks that box's
 * button.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GarleVia;
using Xunit;

/// <summary>MultiColumn: typed cells in five columns, fixed columns, the cell pane's width, hidden columns, the about box.</summary>
public class MultiColumnTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so the form already exists when the
    /// constructor looks up the chart.
    /// </summary>
    private readonly MultiColumn.MainForm form = Ui.Show(new MultiColumn.MainForm());
    private readonly LanvoTorViewImpl chart;

    public MultiColumnTests()
    {
        chart = Ui.Chart(form, "axLanvoTorView1");
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// The text is written before the click so that the button acts on the new value.
    /// </summary>
    private void Set(string box, string button, string text)
    {
        Ui.Find<TextBox>(form, box).Text = text;
        Ui.Find<Button>(form, button).PerformClick();
    }

    /// <summary>Runs an action that shows a message box, closes the box and returns its text (as Mono's message box keeps it).</summary>
    private static string Shown(Cell cell)
    {
        // Reads the text the cell displays through CellImpl, so dates and numbers are compared as
        // the strings they are formatted to.
        return ((CellImpl)cell).Text;
    }

    [Fact]
    public void LoadShowsFiveColumnsOfTypedValuesAsText()
    {
        // Cell takes the row first and the column second: Cell(3, 1) is row 3 in the text column
        // and Cell(5, 3) is row 5 in the integer column.
        Assert.Equal(new[] { "文字列", "日付", "整数", "浮動小数点数", "通貨" }, chart.Columns.List.ConvertAll(c => c.Text));
        Assert.Equal(new[] { 35f, 130f, 50f, 80f, 40f }, chart.Columns.List.ConvertAll(c => c.Width));
        Assert.Equal(5, chart.Items.Count);
        Assert.Equal("ウミ", Shown(chart.Cell(3, 1)));
        // Expected strings are formatted in the current culture, as the cell formats them: row 2
        // expects only the short date, and row 4 a date with its time.
        Assert.Equal(new DateTime(1969, 7, 20).ToShortDateString(), Shown(chart.Cell(2, 2)));
        Assert.Equal(Convert.ToString(new DateTime(1999, 12, 31, 23, 59, 0)), Shown(chart.Cell(4, 2)));
        Assert.Equal("-1234567890", Shown(chart.Cell(5, 3)));
        // Casting to float first makes the expected text the single-precision value, not the
        // double 0.1.
        Assert.Equal(((float)0.1).ToString(), Shown(chart.Cell(2, 4)));
    }

    [Fact]
    public void FixedColumnsStayWhileTheOthersScrollInTheCellPane()
    {
        // The pane is narrowed to 250 first, so the columns (35 + 130 + 50 + 80 + 40 = 335) no
        // longer fit and the scroll bar appears.
        Set("txtCellPane", "btnCellPaneWidth", "250");
        Set("txtFixedColumns", "btnFixedColumns", "2");
        Assert.Equal(2, chart.FixedColumns);
        Assert.True(chart.CellScroll.Visible);
        float fixedLeft = chart.ColumnLeft(1), scrollingLeft = chart.ColumnLeft(3);
        // A scroll of 60 shifts only the columns that are not fixed: column 1 keeps its left, and
        // column 3 moves left by exactly 60.
        chart.CellScroll.Value = 60;
        Assert.Equal(fixedLeft, chart.ColumnLeft(1));
        Assert.Equal(scrollingLeft - 60, chart.ColumnLeft(3));
    }

    [Fact]
    public void CellPaneWidthMovesTheBorderToThePiecePane()
    {
        // Five pixels below the first row's top lands inside that row, and x 150 lies in the date
        // column (35 to 165), so the hit is a cell until the pane is cut to 100.
        float y = chart.RowTop(chart.ItemList.List[0]) + 5;
        Assert.Equal(TivObjectType.tivCell, chart.HitTest(150, y).ObjectType);
        Set("txtCellPane", "btnCellPaneWidth", "100");
        Assert.Equal(100f, chart.CellPaneWidth);
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(150, y).ObjectType);
    }

    [Fact]
    public void HiddenColumnDisappearsAndComesBack()
    {
        // One box and button toggle the column: entering 2 twice hides the date column and then
        // shows it again.
        Set("txtHiddenColumn", "btnHiddenColumn", "2");
        Assert.True(chart.ColumnHeaders.Item(2).Hidden);
        // ColumnLeft takes a zero-based index, so ColumnLeft(2) is the integer column. With the
        // 130-wide date column hidden it starts right after column 1 at 35, and the pane shrinks
        // to 35 + 50 + 80 + 40 = 205.
        Assert.Equal(35f, chart.ColumnLeft(2));
        Assert.Equal(35f + 50 + 80 + 40, chart.CellPaneWidth);
        Set("txtHiddenColumn", "btnHiddenColumn", "2");
        Assert.False(chart.ColumnHeaders.Item(2).Hidden);
        // With the date column shown again, the integer column returns to 35 + 130 = 165.
        Assert.Equal(165f, chart.ColumnLeft(2));
    }

    [Fact]
    public void VersionButtonShowsTheStandInsAboutBox()
    {
        // Ui.MessageBox answers the box with OK, and entry 1 of what it returns is the message
        // text that is checked.
        string text = Ui.MessageBox(DialogResult.OK, () => Ui.Find<Button>(form, "cmdShowVer").PerformClick())[1];
        Assert.Contains("stand-in", text);
    }

    [Fact]
    public void TextThatIsNoNumberShowsItsMessageAndClearsTheBox()
    {
        // A word, an empty box and a letter each bring up a message; afterwards both checked boxes
        // are empty and the fixed column count stays at 0.
        Assert.Equal("数値を入力してください", Ui.MessageBox(DialogResult.OK, () => Set("txtFixedColumns", "btnFixedColumns", "abc"))[1]);
        Assert.Equal("数値を入力してください", Ui.MessageBox(DialogResult.OK, () => Set("txtCellPane", "btnCellPaneWidth", ""))[1]);
        Assert.Equal("列Indexを数値で入力してください", Ui.MessageBox(DialogResult.OK, () => Set("txtHiddenColumn", "btnHiddenColumn", "x"))[1]);
        Assert.Equal("", Ui.Find<TextBox>(form, "txtFixedColumns").Text);
        Assert.Equal("", Ui.Find<TextBox>(form, "txtHiddenColumn").Text);
        Assert.Equal(0, chart.FixedColumns);
    }

    [Fact]
    public void TheCellPaneScrollsOnlyWhenItsColumnsDoNotFitAndHitTestFollowsTheColumns()
    {
        // Before the pane is narrowed, fixing two columns leaves the scroll bar hidden because
        // every column still fits.
        Set("txtFixedColumns", "btnFixedColumns", "2");
        Assert.False(chart.CellScroll.Visible);
        Set("txtCellPane", "btnCellPaneWidth", "250");
        chart.CellScroll.Value = 60;
        // Column 3 (165-215) now lies behind the fixed ones; column 4 starts at 155.
        Assert.Equal(4, chart.HitTest(170, 5).ColumnIndex);
        // HitTest reports one-based column numbers: x 100 falls in the fixed date column (35 to
        // 165), so it gives 2 even while the pane is scrolled.
        Assert.Equal(2, chart.HitTest(100, 5).ColumnIndex);
        // Asking for 9 fixed columns, more than exist, hides the scroll bar and puts the integer
        // column back at its unscrolled 165.
        Set("txtFixedColumns", "btnFixedColumns", "9");
        Assert.False(chart.CellScroll.Visible);
        Assert.Equal(165f, chart.ColumnLeft(2));
        // Renders the chart in this state and disposes the picture, so drawing with more fixed
        // columns than exist must not throw.
        chart.Picture().Dispose();
    }
}
