using System;
using System.Drawing;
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
}
