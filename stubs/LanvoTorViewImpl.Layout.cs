// Stand-in for the native time-chart control (which cannot be had on Linux): where things lie in
// the control's window, and scrolling through rows and along the time axis.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        internal const int ItemHeight = 20;
        private const int SplitterWidth = 2;
        private HScrollBar hScroll;
        private VScrollBar vScroll;
        private int topIndex = 1;

        private void InitializeScrolling()
        {
            hScroll = new HScrollBar { Minimum = 0, Maximum = 1009, LargeChange = 10, SmallChange = 1, Value = 500 };
            vScroll = new VScrollBar { Minimum = 1, SmallChange = 1, Visible = false };
            hScroll.Scroll += delegate (object sender, ScrollEventArgs e)
            {
                // The scroll bar's value before the change: Mono reports no OldValue.
                int steps = e.NewValue - hScroll.Value;
                if (steps != 0) viewTopTime = Scale.TimeAfter(viewTopTime, steps * Scale.StepWidth);
                if (e.Type == ScrollEventType.EndScroll || e.NewValue < 100 || e.NewValue > 900) e.NewValue = 500;
                Invalidate();
            };
            vScroll.Scroll += delegate (object sender, ScrollEventArgs e)
            {
                topIndex = e.NewValue;
                Invalidate();
            };
            InitializeCellScroll();
            Controls.Add(hScroll);
            Controls.Add(vScroll);
            LayoutScrollBars();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutScrollBars();
        }

        private void LayoutScrollBars()
        {
            if (hScroll == null) return;
            int h = SystemInformation.HorizontalScrollBarHeight, w = SystemInformation.VerticalScrollBarWidth;
            hScroll.SetBounds(PaneLeft, ClientSize.Height - h, Math.Max(0, ClientSize.Width - PaneLeft - w), h);
            vScroll.SetBounds(ClientSize.Width - w, ScaleHeight, w, Math.Max(0, ClientSize.Height - ScaleHeight - h));
            LayoutCellScroll();
            UpdateScrollBars();
        }

        /// <summary>Shows the row scroll bar when the rows do not fit.</summary>
        private void UpdateScrollBars()
        {
            if (vScroll == null) return;
            int visible = Math.Max(1, RowsArea.Height / ItemHeight);
            int count = ItemList.Count;
            vScroll.Visible = count > visible;
            if (topIndex > Math.Max(1, count - visible + 1)) topIndex = Math.Max(1, count - visible + 1);
            vScroll.Maximum = Math.Max(1, count);
            vScroll.LargeChange = visible;
            vScroll.Value = Math.Min(topIndex, vScroll.Maximum);
        }

        /// <summary>Where the piece pane (and the time scale above it) starts.</summary>
        internal int PaneLeft
        {
            get { return (int)CellPaneWidth + SplitterWidth; }
        }

        internal int ScaleHeight
        {
            get { return (int)(Scale.LargeTier.ShownHeight + Scale.MediumTier.ShownHeight + (Scale.SmallTier.Hidden ? 0 : Scale.SmallTier.Height)); }
        }

        /// <summary>The area of the rows, below the scale and above the scroll bar (all below the scale when printed).</summary>
        internal Rectangle RowsArea
        {
            get
            {
                if (Printing) return new Rectangle(0, ScaleHeight, printSize.Width, printSize.Height - ScaleHeight);
                int bottom = ClientSize.Height - (hScroll == null ? 0 : hScroll.Height);
                int right = ClientSize.Width - (vScroll != null && vScroll.Visible ? vScroll.Width : 0);
                return new Rectangle(0, ScaleHeight, Math.Max(0, right), Math.Max(0, bottom - ScaleHeight));
            }
        }

        /// <summary>The top of a row's band in the window.</summary>
        internal int RowTop(ItemImpl item)
        {
            return ScaleHeight + (item.Index - topIndex) * ItemHeight;
        }

        /// <summary>The row at a height in the window, or null.</summary>
        internal ItemImpl RowAt(float y)
        {
            if (y < ScaleHeight || y >= RowsArea.Bottom) return null;
            int index = topIndex + (int)((y - ScaleHeight) / ItemHeight);
            return index >= 1 && index <= ItemList.Count ? ItemList.List[index - 1] : null;
        }

        /// <summary>The window x of a time.</summary>
        internal float X(DateTime time)
        {
            return PaneLeft + (float)Scale.Distance(viewTopTime, time);
        }

        /// <summary>The time at a window x.</summary>
        internal DateTime TimeAtX(float x)
        {
            return Scale.TimeAfter(viewTopTime, x - PaneLeft);
        }

        /// <summary>The rectangle a piece's bar is drawn in: the middle of its row, or its lane (PieceLayout).</summary>
        internal RectangleF BarBounds(PieceImpl piece)
        {
            float top = RowTop(piece.Row);
            float left = X(piece.StartTime), right = X(piece.FinishTime);
            int lane, lanes;
            Lane(piece, out lane, out lanes);
            if (lanes > 1) return new RectangleF(left, top + 2 + lane * (ItemHeight - 4f) / lanes, Math.Max(0, right - left), (ItemHeight - 4f) / lanes);
            return new RectangleF(left, top + ItemHeight * 0.25f, Math.Max(0, right - left), ItemHeight * 0.5f);
        }
    }
}
