// Stand-in for the native time-chart control (which cannot be had on Linux): the mouse and key
// events it raises, and the gestures it carries out - dragging on an empty row adds a piece.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>What a press on the chart started.</summary>
        private enum Gesture { None, AddPiece }

        private Gesture gesture;
        private System.Drawing.Point pressPoint, dragPoint;
        private ItemImpl gestureItem;

        internal static short ButtonCode(MouseButtons button)
        {
            return (short)(((button & MouseButtons.Left) != 0 ? 1 : 0) | ((button & MouseButtons.Right) != 0 ? 2 : 0) | ((button & MouseButtons.Middle) != 0 ? 4 : 0));
        }

        internal static short ShiftCode
        {
            get
            {
                Keys keys = ModifierKeys;
                return (short)(((keys & Keys.Shift) != 0 ? 1 : 0) | ((keys & Keys.Control) != 0 ? 2 : 0) | ((keys & Keys.Alt) != 0 ? 4 : 0));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            short button = ButtonCode(e.Button), shift = ShiftCode;
            Raise(s => s.MouseDown(button, shift, e.X, e.Y));
            gesture = Gesture.None;
            pressPoint = dragPoint = e.Location;
            if (e.Button != MouseButtons.Left || e.X < PaneLeft) return;
            ItemImpl item = RowAt(e.Y);
            if (item == null || !allowPieceAdd) return;
            ReturnBooleanImpl cancel = new ReturnBooleanImpl(false);
            DateTime time = TimeAtX(e.X);
            Raise(s => s.BeforePieceAdd(cancel, time, item));
            if (cancel.Value) return;
            gesture = Gesture.AddPiece;
            gestureItem = item;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            short button = ButtonCode(e.Button), shift = ShiftCode;
            Raise(s => s.MouseMove(button, shift, e.X, e.Y));
            if (gesture == Gesture.None) return;
            dragPoint = e.Location;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            short button = ButtonCode(e.Button), shift = ShiftCode;
            Raise(s => s.MouseUp(button, shift, e.X, e.Y));
            Gesture done = gesture;
            gesture = Gesture.None;
            dragPoint = e.Location;
            Invalidate();
            if (done == Gesture.AddPiece) AddPieceByDrag();
        }

        /// <summary>
        /// Ends a drag on an empty row: AfterPieceAdd gets the span (whole minutes) and the row; the
        /// control adds its own piece only when no handler cancelled, with the span as it then stands.
        /// </summary>
        private void AddPieceByDrag()
        {
            if (Math.Abs(dragPoint.X - pressPoint.X) < 3) return;
            ReturnBooleanImpl cancel = new ReturnBooleanImpl(false);
            ReturnDateImpl start = new ReturnDateImpl(WholeMinute(TimeAtX(Math.Min(pressPoint.X, dragPoint.X))));
            ReturnDateImpl finish = new ReturnDateImpl(WholeMinute(TimeAtX(Math.Max(pressPoint.X, dragPoint.X))));
            ItemImpl item = gestureItem;
            Raise(s => s.AfterPieceAdd(cancel, start, finish, item));
            if (cancel.Value || item.Index == 0) return;
            Piece piece = item.Pieces.Add(null, null);
            piece.Start = start.Value;
            piece.Finish = finish.Value;
        }

        internal static DateTime WholeMinute(DateTime t)
        {
            return new DateTime(t.Ticks - t.Ticks % TimeSpan.TicksPerMinute).AddMinutes(t.Ticks % TimeSpan.TicksPerMinute >= TimeSpan.TicksPerMinute / 2 ? 1 : 0);
        }

        /// <summary>The feedback of a gesture under way: the span being dragged out.</summary>
        private void DrawGesture(Graphics g)
        {
            if (gesture != Gesture.AddPiece) return;
            int top = RowTop(gestureItem);
            Rectangle r = Rectangle.FromLTRB(Math.Min(pressPoint.X, dragPoint.X), top + ItemHeight / 4, Math.Max(pressPoint.X, dragPoint.X), top + ItemHeight * 3 / 4);
            using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot }) g.DrawRectangle(pen, r);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Raise(s => s.Click());
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Raise(s => s.DblClick());
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            ReturnIntegerImpl keyCode = new ReturnIntegerImpl((short)e.KeyCode);
            short shift = ShiftCode;
            Raise(s => s.KeyDown(keyCode, shift));
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            ReturnIntegerImpl keyCode = new ReturnIntegerImpl((short)e.KeyCode);
            short shift = ShiftCode;
            Raise(s => s.KeyUp(keyCode, shift));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            ReturnIntegerImpl keyAscii = new ReturnIntegerImpl((short)e.KeyChar);
            Raise(s => s.KeyPress(keyAscii));
        }
    }
}
