using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarleVia;
using Point = System.Drawing.Point;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Shows the programs' real forms and drives their charts as a user does.</summary>
internal static class Ui
{
    /// <summary>Shows a form (its Load runs) and lets it paint.</summary>
    internal static T Show<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    internal static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    /// <summary>The control stand-in inside a chart wrapper.</summary>
    internal static LanvoTorViewImpl Chart(Control parent, string name)
    {
        return (LanvoTorViewImpl)Find<AxHost>(parent, name).GetType().GetMethod("GetOcx").Invoke(Find<AxHost>(parent, name), null);
    }

    /// <summary>Presses the left button at one point, moves to another and releases it there.</summary>
    internal static void Drag(Control window, Point from, Point to, MouseButtons button = MouseButtons.Left)
    {
        Mouse(window, "OnMouseDown", button, from);
        Mouse(window, "OnMouseMove", button, new Point((from.X + to.X) / 2, (from.Y + to.Y) / 2));
        Mouse(window, "OnMouseMove", button, to);
        Mouse(window, "OnMouseUp", button, to);
        Application.DoEvents();
    }

    internal static void Mouse(Control window, string what, MouseButtons button, Point at)
    {
        typeof(Control).GetMethod(what, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(window, new object[] { new MouseEventArgs(button, 1, at.X, at.Y, 0) });
    }

    /// <summary>A point on a row of the piece pane at a time.</summary>
    internal static Point At(LanvoTorViewImpl chart, int row, DateTime time)
    {
        return new Point((int)Math.Round(chart.X(time)), chart.RowTop(chart.ItemList.List[row - 1]) + LanvoTorViewImpl.ItemHeight / 2);
    }

    /// <summary>The colours a chart shows in a rectangle.</summary>
    internal static int[] Shown(LanvoTorViewImpl chart, RectangleF r)
    {
        using (Bitmap picture = chart.Picture())
            return Enumerable.Range((int)r.Left, (int)r.Width).SelectMany(x => Enumerable.Range((int)r.Top, (int)r.Height).Select(y => picture.GetPixel(x, y).ToArgb())).ToArray();
    }

    /// <summary>Asserts that a piece's start or finish point is drawn as its shape, not as its box: without
    /// the shape the chart differs at the box's centre and is the same at its top corners.</summary>
    internal static void AssertPointShape(LanvoTorViewImpl chart, Piece piece, bool finish)
    {
        PointShape point = finish ? piece.FinishShape : piece.StartShape;
        TivPointShape shape = point.Shape;
        RectangleF box = chart.PointBounds((PointShapeImpl)point, chart.BarBounds((PieceImpl)piece), finish);
        Point[] at = { new Point((int)(box.Left + box.Width / 2), (int)(box.Top + box.Height / 2)), new Point((int)box.Left + 2, (int)box.Top + 2), new Point((int)box.Right - 3, (int)box.Top + 2) };
        int[][] shown = new int[2][];
        for (int i = 0; i < 2; i++)
        {
            using (Bitmap picture = chart.Picture()) shown[i] = at.Select(p => picture.GetPixel(p.X, p.Y).ToArgb()).ToArray();
            point.Shape = TivPointShape.tivPointShapeNull;
        }
        point.Shape = shape;
        Assert.NotEqual(shown[1][0], shown[0][0]);
        Assert.Equal(shown[1].Skip(1), shown[0].Skip(1));
    }

    /// <summary>Clicks a control that has no PerformClick (a picture; a check box, whose Checked raises
    /// no CheckStateChanged on Mono).</summary>
    internal static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>An object's private instance field (a form's control or state).</summary>
    internal static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    /// <summary>The text of a message box (Mono's message box form).</summary>
    internal static string MessageText(Form box)
    {
        return Field<string>(box, "msgbox_text");
    }

    /// <summary>Runs what shows a message box, answers it from a timer, and returns its caption and text.</summary>
    internal static string[] MessageBox(DialogResult answer, Action show)
    {
        string[] shown = null;
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                timer.Stop();
                shown = new[] { box.Text, MessageText(box) };
                box.DialogResult = answer;
            };
            timer.Start();
            show();
        }
        return shown;
    }
}
