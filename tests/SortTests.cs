/*
 * Tests the sort sample form and the control's Sort method. SortTests shows the form with six
 * one-hour tasks and right-clicks a column header through ModalLoop to pick a sort from the form's
 * menu. It then reads each row's ID, name and bar start hour. Two further tests fill a bare
 * control with cell texts and call Sort directly. ModalLoop, used by the sort and related-line
 * tests, answers the modal loop a call opens. It runs a check on each Application.Idle until that
 * check returns true, and reaches message boxes, open forms and Mono's context-menu internals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxGarleVia;
using GarleVia;
using Xunit;
using Point = System.Drawing.Point;

/// <summary>jp.co.rentebex.TimeView.Sort: sorting rows by a column from the column header's menu.</summary>
public class SortTests : IDisposable
{
    private readonly jp.co.rentebex.TimeView.Sort.FormMain form = Ui.Show(new jp.co.rentebex.TimeView.Sort.FormMain());
    private readonly LanvoTorViewImpl chart;

    public SortTests()
    {
        chart = Ui.Chart(form, "axLanvoTorView1");
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private string[] Column(int column)
    {
        // Cell texts of a 1-based column, top row first.
        return chart.ItemList.List.Select(item => item.CellList.List[column - 1].Text).ToArray();
    }

    /// <summary>The start hour of each row's bar, top to bottom.</summary>
    private int[] StartHours()
    {
        // Each row's first bar; comparing start hours shows whether the bars moved with their
        // rows.
        return chart.ItemList.List.Select(item => item.PieceList.List[0].StartTime.Hour).ToArray();
    }

    /// <summary>Right-clicks a column's header and picks a menu item (by field name) if the menu opens.</summary>
    private bool RightClickHeader(int column, string item, int y = 5)
    {
        // The ID column is 40 wide and the name column 60, so x values of 20 and 70 fall in each.
        // A y of 5 is in the header unless a larger y is passed.
        Point at = new Point(column == 1 ? 20 : 70, y);
        bool opened = false;
        ModalLoop.Answer(() =>
        {
            Ui.Mouse(chart, "OnMouseDown", MouseButtons.Right, at);
            Ui.Mouse(chart, "OnMouseUp", MouseButtons.Right, at);
        }, () => opened = ModalLoop.PickFromMenu(Ui.Field<ContextMenu>(form, "cmnu"), item == null ? null : Ui.Field<MenuItem>(form, item)));
        // opened keeps the result of the try that ended the wait, so it is true only if the menu
        // was ever open.
        return opened;
    }

    [Fact]
    public void LoadShowsSixTasksWithOneHourBars()
    {
        Assert.Equal(new[] { "ﾀｽｸID", "ﾀｽｸ名" }, chart.Columns.List.Select(c => c.Text));
        Assert.Equal(new[] { 40f, 60f }, chart.Columns.List.Select(c => c.Width));
        Assert.Equal(new[] { "1", "2", "10", "7", "21", "4" }, Column(1));
        Assert.Equal(new[] { "Develop", "Document", "Debug", "ﾃﾞﾍﾞﾛｯﾌﾟ", "デベロップ", "デバッグ" }, Column(2));
        Assert.Equal(new[] { 5, 2, 0, 4, 3, 1 }, StartHours());
        Assert.All(chart.ItemList.List, item => Assert.Equal(TimeSpan.FromHours(1), item.PieceList.List[0].FinishTime - item.PieceList.List[0].StartTime));
        Assert.Equal(new DateTime(2010, 3, 3), chart.ItemList.List[0].PieceList.List[0].StartTime.Date);
    }

    [Fact]
    public void PicAlertTellsHowToOpenTheSortMenu()
    {
        string text = null;
        ModalLoop.Answer(() => Ui.Click(Ui.Find<PictureBox>(form, "picAlert")), () => (text = ModalLoop.CloseMessageBox(DialogResult.OK)) != null);
        Assert.Contains("列見出しの上に", text);
    }

    [Fact]
    public void RightClickOnAColumnHeaderOpensTheSortMenuForThatColumn()
    {
        Assert.True(RightClickHeader(2, null));
        // The form's htr field keeps the hit test result of the last right-click.
        HitTestResult hit = Ui.Field<HitTestResult>(form, "htr");
        Assert.Equal(TivObjectType.tivColumnHeader, hit.ObjectType);
        Assert.Equal(2, hit.ColumnIndex);
        // A y below the scale height misses the header, so the menu stays shut.
        Assert.False(RightClickHeader(2, null, chart.ScaleHeight + 5));
    }

    [Fact]
    public void CharacterCodeOrderSortsTheIdsAsTextAndRowsKeepTheirBars()
    {
        // Text order puts 10 after 1 and before 2. Each row keeps its bar, so the hours follow the
        // IDs: 1 at 5, 10 at 0, 2 at 2, 21 at 3, 4 at 1 and 7 at 4.
        RightClickHeader(1, "mnuCompareBinary");
        Assert.Equal(new[] { "1", "10", "2", "21", "4", "7" }, Column(1));
        Assert.Equal(new[] { 5, 0, 2, 3, 1, 4 }, StartHours());
    }

    [Fact]
    public void KanaOrderSortsTheNamesThroughCompareAscending()
    {
        RightClickHeader(2, "mnuCompareText");
        string[] names = Column(2);
        Assert.Equal(new[] { "Debug", "Develop", "Document" }, names.Take(3));
        // The rest of the order is checked pair by pair, ignoring case.
        for (int i = 1; i < names.Length; i++) Assert.True(string.Compare(names[i - 1], names[i], true) <= 0, names[i - 1] + " / " + names[i]);
    }

    [Fact]
    public void NumericOrderSortsTheIdsAsNumbers()
    {
        RightClickHeader(1, "mnuCompareNumber");
        Assert.Equal(new[] { "1", "2", "4", "7", "10", "21" }, Column(1));
    }

    [Fact]
    public void StartTimeOrderSortsTheRowsByTheirBarsThroughCompare()
    {
        RightClickHeader(1, "mnuCompareStart");
        // Start hours 0 to 5 belong to IDs 10, 4, 2, 21, 7 and 1.
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, StartHours());
        Assert.Equal(new[] { "10", "4", "2", "21", "7", "1" }, Column(1));
    }

    /// <summary>Rows of a bare control holding the given cell texts.</summary>
    private static AxLanvoTorView Rows(Form host, params string[][] rows)
    {
        AxLanvoTorView ax = new AxLanvoTorView();
        host.Controls.Add(ax);
        Ui.Show(host);
        // One column header is added before the rows.
        ax.ColumnHeaders.Add(null, null);
        foreach (string[] cells in rows)
        {
            Item item = ax.Items.Add(null, null);
            for (int c = 0; c < cells.Length; c++) item.Cells.Item(c + 1).Value = cells[c];
        }
        return ax;
    }

    private static string[] Texts(AxLanvoTorView ax, int column)
    {
        return ax.Items.Cast<Item>().Select(item => item.Cells.Item(column).Value.ToString()).ToArray();
    }

    [Fact]
    public void BuiltInOrdersSortTheRangeByTheKeyColumnsInTurn()
    {
        using (Form host = new Form())
        {
            AxLanvoTorView ax = Rows(host, new[] { "b", "9" }, new[] { "a", "10" }, new[] { "b", "x" }, new[] { "a", "2" }, new[] { "c", "1" });
            // Rows 1 to 5 are sorted on columns 1 then 2, descending as text. The b rows order 9
            // and x as x, 9, and the a rows order 10 and 2 as 2, 10, since 2 sorts after 10 as
            // text.
            ax.Sort(1, 5, 1, 2, TivSortOrder.tivSortTextDescending, false);
            Assert.Equal(new[] { "c", "b", "b", "a", "a" }, Texts(ax, 1));
            Assert.Equal(new[] { "1", "x", "9", "2", "10" }, Texts(ax, 2));
            // Rows 2 to 5 only, on column 2 as numbers: x, 9, 2, 10 becomes 2, 9, 10, x with the
            // non-number last, and row 1 keeps 1.
            ax.Sort(2, 5, 2, 2, TivSortOrder.tivSortNumAscending, false);
            Assert.Equal(new[] { "1", "2", "9", "10", "x" }, Texts(ax, 2));
            // Rows 1 to 4, descending as numbers, reverse 1, 2, 9, 10; row 5, x, stays where it
            // is.
            ax.Sort(1, 4, 2, 2, TivSortOrder.tivSortNumDescending, false);
            Assert.Equal(new[] { "10", "9", "2", "1", "x" }, Texts(ax, 2));
        }
    }

    [Fact]
    public void CustomSortAsksAboutEachRowAndTheRowAboveItAndMovesOnlyOnSwap()
    {
        using (Form host = new Form())
        {
            AxLanvoTorView ax = Rows(host, new[] { "3" }, new[] { "1" }, new[] { "2" }, new[] { "0" });
            List<int[]> asked = new List<int[]>();
            bool answer = false;
            ax.Compare += (sender, e) =>
            {
                // Each question gives the indexes of a row and the row above it; setting swap
                // tells the sort to exchange the two.
                asked.Add(new[] { e.leftItem.Index, e.rightItem.Index });
                e.swap.Value = answer;
            };
            // A custom sort of rows 1 to 3, where every answer is no, asks only about rows 2 and 3
            // and leaves the order unchanged; row 4 is outside the range.
            ax.Sort(1, 3, 1, 1, TivSortOrder.tivSortTextAscending, true);
            Assert.Equal(new[] { "3", "1", "2", "0" }, Texts(ax, 1));
            Assert.Equal(new[] { new[] { 2, 1 }, new[] { 3, 2 } }, asked);
            answer = true;
            // When every answer is yes, 3, 1, 2 ends as 2, 1, 3. That matches each swapped row
            // going on to meet the row above it: 1, 3, 2, then 1, 2, 3, then 2, 1, 3.
            ax.Sort(1, 3, 1, 1, TivSortOrder.tivSortTextAscending, true);
            Assert.Equal(new[] { "2", "1", "3", "0" }, Texts(ax, 1));
        }
    }
}

/// <summary>Answers the modal loop (message box, menu, dialog) that a call opens, from a timer.</summary>
internal static class ModalLoop
{
    /// <summary>
    /// Flags for the private instance members that are read by reflection below.
    /// </summary>
    private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

    /// <summary>
    /// Makes a call; while its modal loop runs, tries the answer until it returns true. It runs when
    /// the loop is idle: Mono's menu loop fires no timers outside Application.Run.
    /// </summary>
    internal static void Answer(Action call, Func<bool> answer)
    {
        bool done = false;
        // Once answer returns true, the short-circuit stops any further calls, so it acts only
        // once even if more idle events follow.
        EventHandler idle = delegate { done = done || answer(); };
        Application.Idle += idle;
        try
        {
            // If the call opens no modal loop, answer may never run, and the call simply returns.
            call();
        }
        finally
        {
            // Removed in finally, so that a throwing call leaves no handler on the shared Idle
            // event for later tests.
            Application.Idle -= idle;
        }
    }

    /// <summary>Closes the open message box with a result and gives its text; null when none is open.</summary>
    internal static string CloseMessageBox(DialogResult result)
    {
        // Matches the message box by its type name, taking the last such form listed.
        Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
        if (box == null) return null;
        // The text is read before the result is set, because setting DialogResult closes a modal
        // form.
        string text = Ui.MessageText(box);
        box.DialogResult = result;
        return text;
    }

    /// <summary>The shown form of a name or title, or null.</summary>
    internal static Form OpenForm(string name)
    {
        // Matches a form's Name or its caption, among visible forms only.
        return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && (f.Name == name || f.Text == name));
    }

    /// <summary>Clicks an item (null: none) of a context menu that is open and closes it; false when it is not open.</summary>
    internal static bool PickFromMenu(ContextMenu menu, MenuItem item)
    {
        // Reads the menu's private tracker field and its active flag. A menu that has never
        // opened, or one that has shut, gives false, so the caller tries again later.
        object tracker = typeof(Menu).GetField("tracker", Private).GetValue(menu);
        if (tracker == null || !(bool)tracker.GetType().GetField("active", Private).GetValue(tracker)) return false;
        // The item is clicked before the menu is deactivated; with null, the menu closes with
        // nothing picked.
        if (item != null) item.PerformClick();
        tracker.GetType().GetMethod("Deactivate", Private).Invoke(tracker, null);
        return true;
    }
}
