// Stand-in for the native time-chart control (which cannot be had on Linux): dragging pieces out of
// the chart. With OLEDragMode automatic, a press on a piece held for PieceMoveStartInterval and
// dragged raises PieceMoveStart; unless cancelled the drag carries the selected pieces to the chart
// under the release point (within this process), which raises OLEDragDrop when its OLEDropMode is
// automatic. Also the rubber band of Piece.StartStretchSelect, the drag intervals, and the lanes
// of PieceLayout.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>With OLEDragMode automatic, a press on a piece starts a drag of the selected pieces.</summary>
        partial void BeginPieceDragGesture(System.Drawing.Point p, HitTestResultImpl hit, ref Gesture started)
        {
            if (started != null || oleDragMode != TivOLEDragMode.tivOLEDragAutomatic || hit.ObjectType != TivObjectType.tivPiece) return;
            started = new PieceDragGesture(this, PieceOf(hit));
        }

        /// <summary>
        /// Waits until the press has lasted PieceMoveStartInterval and the mouse has left the drag
        /// size, then raises PieceMoveStart once. Cancelled, it does nothing more; else the pressed
        /// piece joins the selection and the release drops the selection on the chart under it.
        /// </summary>
        private sealed class PieceDragGesture : Gesture
        {
            private readonly LanvoTorViewImpl view;
            private readonly PieceImpl piece;
            private readonly int pressed = Environment.TickCount;
            private bool raised, dragging;

            internal PieceDragGesture(LanvoTorViewImpl view, PieceImpl piece)
            {
                this.view = view;
                this.piece = piece;
            }

            internal override void Move(System.Drawing.Point p)
            {
                base.Move(p);
                Size drag = SystemInformation.DragSize;
                if (raised || Environment.TickCount - pressed < view.Pane.PieceMoveStartInterval) return;
                if (Math.Abs(p.X - Press.X) * 2 < drag.Width && Math.Abs(p.Y - Press.Y) * 2 < drag.Height) return;
                raised = true;
                ReturnBooleanImpl cancel = new ReturnBooleanImpl(false);
                PointImpl start = new PointImpl(view, Press.X, Press.Y), current = new PointImpl(view, p.X, p.Y);
                view.Raise(s => s.PieceMoveStart(cancel, start, current, piece));
                if (cancel.Value || piece.Index == 0) return;
                if (!piece.Selected) piece.Selected = true;
                view.SelectedList.Dragged = piece;
                view.SelectedList.DraggedDeltaX = (int)Math.Round(Press.X - view.X(piece.StartTime));
                dragging = true;
            }

            internal override void End(System.Drawing.Point p)
            {
                if (dragging) view.Drop(view.PointToScreen(p));
            }

            internal override void Draw(Graphics g)
            {
                if (!dragging) return;
                int rows = view.CalcDragItemInterval(Current.X, Current.Y, piece) - view.CalcDragItemInterval(Press.X, Press.Y, piece);
                using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                    foreach (PieceImpl selected in view.Selection)
                    {
                        RectangleF bar = view.BarBounds(selected);
                        g.DrawRectangle(pen, bar.Left + Current.X - Press.X, bar.Top + rows * ItemHeight, Math.Max(1, bar.Width), bar.Height);
                    }
            }
        }

        /// <summary>
        /// Drops the selected pieces on the chart under a screen point: its OLEDragDrop handlers get
        /// the data and answer the effect; on move (2) the originals go, on copy (1) they stay.
        /// </summary>
        private void Drop(System.Drawing.Point screen)
        {
            LanvoTorViewImpl target = ChartAt(screen);
            if (target == null || target.oleDropMode != TivOLEDropMode.tivOLEDropModeAutomatic) return;
            PieceImpl[] dragged = Selection.ToArray();
            DataObject data = new DataObjectImpl(SelectedList);
            ReturnLongImpl effect = new ReturnLongImpl(0);
            short button = ButtonCode(MouseButtons), shift = ShiftCode;
            System.Drawing.Point at = target.PointToClient(screen);
            float x = at.X, y = at.Y;
            target.Raise(s => s.OLEDragDrop(ref data, effect, ref button, ref shift, ref x, ref y, target == this));
            if (effect.Value != 2) return;
            foreach (PieceImpl piece in dragged)
            {
                Selection.Remove(piece);
                piece.Owner.Detach(piece);
            }
        }

        /// <summary>The chart of this process whose window lies under a screen point, or null.</summary>
        private static LanvoTorViewImpl ChartAt(System.Drawing.Point screen)
        {
            foreach (Form form in Application.OpenForms)
            {
                Control at = form.Visible && form.Bounds.Contains(screen) ? form : null;
                while (at != null && !(at is LanvoTorViewImpl)) at = at.GetChildAtPoint(at.PointToClient(screen));
                if (at != null) return (LanvoTorViewImpl)at;
            }
            return null;
        }

        /// <summary>How many rows below the drag piece's row a point lies (negative above).</summary>
        public int CalcDragItemInterval(float X, float Y, Piece DragPiece)
        {
            return topIndex + (int)Math.Floor((Y - ScaleHeight) / ItemHeight) - DragPiece.ItemIndex;
        }

        /// <summary>
        /// The whole minutes from the drag piece's start to where its start would be dropped at a
        /// point, the mouse having taken hold of the piece DeltaX pixels right of its start.
        /// </summary>
        public int CalcDragMinuteInterval(float X, float Y, Piece DragPiece, int DeltaX)
        {
            return (int)Math.Round((TimeAtX(X - DeltaX) - ((PieceImpl)DragPiece).StartTime).TotalMinutes);
        }

        /// <summary>
        /// A rubber band from a point to the mouse while the button stays down (the caller waits):
        /// returns the piece other than from under the point of release, or null.
        /// </summary>
        internal PieceImpl StretchSelect(PieceImpl from, float x, float y)
        {
            StretchGesture band = new StretchGesture();
            band.Press = new System.Drawing.Point((int)x, (int)y);
            band.Current = gesture != null ? gesture.Current : band.Press;
            gesture = band;
            Capture = true;
            while (!band.Released)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            TivObjectType part;
            PieceImpl picked = PieceAt(band.Current, out part);
            return picked == from ? null : picked;
        }

        private sealed class StretchGesture : Gesture
        {
            internal bool Released;

            internal override void End(System.Drawing.Point p)
            {
                Released = true;
            }

            internal override void Draw(Graphics g)
            {
                using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot }) g.DrawLine(pen, Press, Current);
            }
        }

        /// <summary>
        /// The lane of its row a piece's bar takes, and how many lanes share the row there. Plain
        /// layout has one lane (overlapping bars overlap); parallel gives overlapping bars lanes of
        /// their own, as many as the overlapping group needs; always parallel divides the whole row
        /// into as many lanes as its largest group needs.
        /// </summary>
        internal void Lane(PieceImpl piece, out int lane, out int lanes)
        {
            lane = 0;
            lanes = 1;
            if (pieceLayout == TivPieceLayout.tivPieceLayoutPlain || piece.Hidden || piece.Start == null) return;
            List<DateTime> ends = new List<DateTime>();
            List<int> groupLanes = new List<int>();
            DateTime groupEnd = DateTime.MinValue;
            int group = 0;
            foreach (PieceImpl p in piece.Owner.List.Where(p => !p.Hidden && p.Start != null).OrderBy(p => p.StartTime))
            {
                if (groupLanes.Count == 0 || p.StartTime >= groupEnd)
                {
                    ends.Clear();
                    groupLanes.Add(0);
                }
                int i = ends.FindIndex(end => end <= p.StartTime);
                if (i < 0) ends.Add(p.FinishTime);
                else ends[i] = p.FinishTime;
                if (groupEnd < p.FinishTime) groupEnd = p.FinishTime;
                groupLanes[groupLanes.Count - 1] = ends.Count;
                if (p != piece) continue;
                lane = i < 0 ? ends.Count - 1 : i;
                group = groupLanes.Count - 1;
            }
            lanes = pieceLayout == TivPieceLayout.tivPieceLayoutAlwaysParallel ? groupLanes.Max() : groupLanes[group];
        }
    }

    /// <summary>The data a drag of pieces carries: the selected pieces of the chart they leave.</summary>
    public class DataObjectImpl : DataObject
    {
        private readonly SelectedPieces pieces;

        public DataObjectImpl(SelectedPieces pieces)
        {
            this.pieces = pieces;
        }

        public bool GetFormat(TivClipboardFormat Format)
        {
            return Format == TivClipboardFormat.tivCFSelectedPieces;
        }

        public object GetData(TivClipboardFormat Format)
        {
            return GetFormat(Format) ? pieces : null;
        }

        public void Clear()
        {
            throw new NotSupportedException("The stand-in's drag data is read only.");
        }

        public void SetData(object Value, object Format)
        {
            throw new NotSupportedException("The stand-in's drag data is read only.");
        }
    }
}
