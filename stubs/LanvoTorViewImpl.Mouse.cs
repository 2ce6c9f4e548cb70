// Stand-in for the native time-chart control (which cannot be had on Linux): the mouse and key
// events it raises, selecting pieces by clicking, and the gestures it carries out - dragging on an
// empty row adds a piece, dragging a piece moves it, dragging a piece's edge stretches it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>A drag under way: it follows the mouse and ends when the button is released.</summary>
        internal abstract class Gesture
        {
            internal System.Drawing.Point Press, Current;

            internal virtual void Move(System.Drawing.Point p)
            {
                Current = p;
            }

            internal abstract void End(System.Drawing.Point p);

            internal virtual void Draw(Graphics g)
            {
            }
        }

        private Gesture gesture;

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

        // Gestures of the chart's parts (in the files of those parts), tried before the pieces' own:
        // each leaves started alone when an earlier part took the press.
        partial void BeginBalloonGesture(System.Drawing.Point p, HitTestResultImpl hit, ref Gesture started);

        partial void BeginProgressGesture(System.Drawing.Point p, HitTestResultImpl hit, ref Gesture started);

        partial void BeginDivideGesture(System.Drawing.Point p, HitTestResultImpl hit, ref Gesture started);

        partial void BeginPieceDragGesture(System.Drawing.Point p, HitTestResultImpl hit, ref Gesture started);

        partial void BeginTrackingGesture(System.Drawing.Point p, HitTestResultImpl hit, ref Gesture started);

        // Tips where the mouse rests (in the balloons' file).
        partial void RestMouse(System.Drawing.Point p);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            short button = ButtonCode(e.Button), shift = ShiftCode;
            bool held = (MouseButtons & e.Button) != 0;
            Raise(s => s.MouseDown(button, shift, e.X, e.Y));
            gesture = null;
            // A handler that opened a menu or a dialog took the release: no gesture starts.
            if (e.Button != MouseButtons.Left || held && (MouseButtons & e.Button) == 0) return;
            HitTestResultImpl hit = (HitTestResultImpl)HitTest(e.X, e.Y);
            Gesture started = null;
            BeginBalloonGesture(e.Location, hit, ref started);
            BeginProgressGesture(e.Location, hit, ref started);
            // Selection and the pieces' own gestures take hold of what lies under lines and progress parts.
            HitTestResultImpl under = new HitTestResultImpl { ObjectType = TivObjectType.tivObjectNothing };
            HitTestPanes(e.Location, under);
            if (started == null) SelectByClick(hit.BalloonIndex > 0 ? hit : under, false);
            BeginDivideGesture(e.Location, under, ref started);
            BeginPieceDragGesture(e.Location, under, ref started);
            if (started == null) started = BeginPieceGesture(e.Location, under);
            BeginTrackingGesture(e.Location, under, ref started);
            if (started == null) started = BeginAddGesture(e.Location, under);
            if (started == null) return;
            started.Press = started.Current = e.Location;
            gesture = started;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            short button = ButtonCode(e.Button), shift = ShiftCode;
            Raise(s => s.MouseMove(button, shift, e.X, e.Y));
            RestMouse(e.Location);
            if (gesture == null) return;
            gesture.Move(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            short button = ButtonCode(e.Button), shift = ShiftCode;
            Raise(s => s.MouseUp(button, shift, e.X, e.Y));
            Gesture done = gesture;
            gesture = null;
            Invalidate();
            if (done != null)
            {
                done.Current = e.Location;
                done.End(e.Location);
            }
        }

        /// <summary>The feedback of a gesture under way.</summary>
        private void DrawGesture(Graphics g)
        {
            if (gesture != null) gesture.Draw(g);
        }

        /// <summary>
        /// A click on a piece selects it (with Ctrl, adds it to the selection, or takes it out); a
        /// click elsewhere in the piece pane clears the selection. PieceSelectMode none selects
        /// nothing, and double-click mode selects on a double click only.
        /// </summary>
        private void SelectByClick(HitTestResultImpl hit, bool doubleClick)
        {
            if (pieceSelectMode == TivSelectMode.tivSelectNone) return;
            if ((pieceSelectMode == TivSelectMode.tivSelectModeDblClk) != doubleClick) return;
            bool onPiece = hit.ObjectType == TivObjectType.tivPiece || hit.ObjectType == TivObjectType.tivPieceStart || hit.ObjectType == TivObjectType.tivPieceFinish;
            if (!onPiece && hit.ObjectType != TivObjectType.tivPiecePane) return;
            PieceImpl piece = onPiece ? PieceOf(hit) : null;
            bool add = pieceSelectMode == TivSelectMode.tivSelectMultiple && (ModifierKeys & Keys.Control) != 0;
            if (piece != null && Selection.Contains(piece) && !add) return;
            if (piece == null && Selection.Count == 0) return;
            if (!add) Selection.Clear();
            if (piece != null && add && Selection.Contains(piece)) Selection.Remove(piece);
            else if (piece != null) Selection.Add(piece);
            Changed();
            Raise(s => s.AfterPieceSelect());
        }

        /// <summary>A press on an empty part of a row starts adding a piece, unless BeforePieceAdd cancels.</summary>
        private Gesture BeginAddGesture(System.Drawing.Point p, HitTestResultImpl hit)
        {
            if (hit.ObjectType != TivObjectType.tivPiecePane || !allowPieceAdd) return null;
            ItemImpl item = ItemList.List[hit.ItemIndex - 1];
            ReturnBooleanImpl cancel = new ReturnBooleanImpl(false);
            DateTime time = TimeAtX(p.X);
            Raise(s => s.BeforePieceAdd(cancel, time, item));
            return cancel.Value ? null : new AddGesture(this, item);
        }

        /// <summary>
        /// Ends a drag on an empty row: AfterPieceAdd gets the span (whole minutes) and the row; the
        /// control adds its own piece only when no handler cancelled, with the span as it then stands.
        /// </summary>
        private sealed class AddGesture : Gesture
        {
            private readonly LanvoTorViewImpl view;
            private readonly ItemImpl item;

            internal AddGesture(LanvoTorViewImpl view, ItemImpl item)
            {
                this.view = view;
                this.item = item;
            }

            internal override void End(System.Drawing.Point p)
            {
                if (Math.Abs(Current.X - Press.X) < 3) return;
                DateTime from = WholeMinute(view.TimeAtX(Math.Min(Press.X, Current.X)));
                DateTime to = WholeMinute(view.TimeAtX(Math.Max(Press.X, Current.X)));
                DateTime press = WholeMinute(view.TimeAtX(Press.X));
                view.LimitSpan(null, item, press, press, ref from, ref to);
                if (from >= to) return;
                ReturnBooleanImpl cancel = new ReturnBooleanImpl(false);
                ReturnDateImpl start = new ReturnDateImpl(from), finish = new ReturnDateImpl(to);
                view.Raise(s => s.AfterPieceAdd(cancel, start, finish, item));
                if (cancel.Value || item.Index == 0) return;
                Piece piece = item.Pieces.Add(null, null);
                piece.Start = start.Value;
                piece.Finish = finish.Value;
            }

            internal override void Draw(Graphics g)
            {
                int top = view.RowTop(item);
                Rectangle r = Rectangle.FromLTRB(Math.Min(Press.X, Current.X), top + ItemHeight / 4, Math.Max(Press.X, Current.X), top + ItemHeight * 3 / 4);
                using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot }) g.DrawRectangle(pen, r);
            }
        }

        /// <summary>
        /// Keeps a piece's span (or a new piece's, with piece null) off what it may not cover:
        /// the parts that forbid times (prohibited special times) move the ends that would enter them.
        /// </summary>
        internal void LimitSpan(PieceImpl piece, ItemImpl item, DateTime oldStart, DateTime oldFinish, ref DateTime start, ref DateTime finish)
        {
            LimitByProhibitedTimes(piece, item, oldStart, oldFinish, ref start, ref finish);
        }

        partial void LimitByProhibitedTimes(PieceImpl piece, ItemImpl item, DateTime oldStart, DateTime oldFinish, ref DateTime start, ref DateTime finish);

        /// <summary>A press on a piece starts moving it, on its start or finish edge stretching it.</summary>
        private Gesture BeginPieceGesture(System.Drawing.Point p, HitTestResultImpl hit)
        {
            if (hit.ObjectType != TivObjectType.tivPiece && hit.ObjectType != TivObjectType.tivPieceStart && hit.ObjectType != TivObjectType.tivPieceFinish) return null;
            PieceImpl piece = PieceOf(hit);
            ReturnBooleanImpl cancel = new ReturnBooleanImpl(false);
            object minTime = null, maxTime = null;
            if (hit.ObjectType == TivObjectType.tivPiece)
            {
                Raise(s => s.BeforePieceMoveMouseChange(cancel, ref minTime, ref maxTime, piece));
                return cancel.Value ? null : new PieceTimeGesture(this, piece, null, minTime, maxTime);
            }
            TivTime which = hit.ObjectType == TivObjectType.tivPieceStart ? TivTime.tivStart : TivTime.tivFinish;
            Raise(s => s.BeforePieceTimeMouseChange(cancel, ref minTime, ref maxTime, piece, which));
            return cancel.Value ? null : new PieceTimeGesture(this, piece, which, minTime, maxTime);
        }

        /// <summary>
        /// Moves a piece (which is null) or one of its edges along its row by whole minutes, kept
        /// within the limits the Before... handlers gave (reached exactly). On release AfterPieceMove
        /// or AfterPieceTimeChange tells the handlers; the control applies the change unless they cancel.
        /// </summary>
        private sealed class PieceTimeGesture : Gesture
        {
            private readonly LanvoTorViewImpl view;
            private readonly PieceImpl piece;
            private readonly TivTime? which;
            private readonly DateTime? min, max;

            internal PieceTimeGesture(LanvoTorViewImpl view, PieceImpl piece, TivTime? which, object minTime, object maxTime)
            {
                this.view = view;
                this.piece = piece;
                this.which = which;
                min = Values.Missing(minTime) ? (DateTime?)null : Values.ToDate(minTime);
                max = Values.Missing(maxTime) ? (DateTime?)null : Values.ToDate(maxTime);
            }

            /// <summary>Where the piece's start and finish would be with the mouse where it is (a point piece's finish goes with its start).</summary>
            internal void Span(out DateTime start, out DateTime finish)
            {
                DateTime from = piece.StartTime, to = piece.FinishTime;
                double minutes = Math.Round((view.TimeAtX(Current.X) - view.TimeAtX(Press.X)).TotalMinutes);
                start = which == TivTime.tivFinish ? from : from.AddMinutes(minutes);
                finish = which == TivTime.tivStart && !piece.StartOnly ? to : to.AddMinutes(minutes);
                if (which == null)
                {
                    TimeSpan shift = TimeSpan.Zero;
                    if (min.HasValue && start < min.Value) shift = min.Value - start;
                    if (max.HasValue && finish > max.Value) shift = max.Value - finish;
                    start += shift;
                    finish += shift;
                }
                else if (which == TivTime.tivStart)
                {
                    if (min.HasValue && start < min.Value) start = min.Value;
                    if (max.HasValue && start > max.Value) start = max.Value;
                    if (start > finish) start = finish;
                }
                else
                {
                    if (min.HasValue && finish < min.Value) finish = min.Value;
                    if (max.HasValue && finish > max.Value) finish = max.Value;
                    if (finish < start) finish = start;
                }
                view.LimitSpan(piece, piece.Row, from, to, ref start, ref finish);
            }

            internal override void End(System.Drawing.Point p)
            {
                if (Current.X == Press.X) return;
                DateTime start, finish;
                Span(out start, out finish);
                ReturnBooleanImpl cancel = new ReturnBooleanImpl(false);
                if (which == null)
                {
                    int minutes = (int)Math.Round((start - piece.StartTime).TotalMinutes);
                    if (start == piece.StartTime) return;
                    view.Raise(s => s.AfterPieceMove(cancel, minutes));
                    if (cancel.Value || piece.Index == 0) return;
                    piece.Start = start;
                    piece.Finish = finish;
                    return;
                }
                short edge = (short)(which == TivTime.tivStart ? 0 : 1);
                ReturnDateImpl time = new ReturnDateImpl(edge == 0 ? start : finish);
                if (time.Value == (edge == 0 ? piece.StartTime : piece.FinishTime)) return;
                view.Raise(s => s.AfterPieceTimeChange(cancel, edge, time));
                if (cancel.Value || piece.Index == 0) return;
                if (edge == 0) piece.Start = time.Value;
                else piece.Finish = time.Value;
            }

            internal override void Draw(Graphics g)
            {
                DateTime start, finish;
                Span(out start, out finish);
                RectangleF bar = view.BarBounds(piece);
                float x1 = view.X(start), x2 = view.X(finish);
                using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                    g.DrawRectangle(pen, x1, bar.Top, Math.Max(1, x2 - x1), bar.Height);
            }
        }

        internal static DateTime WholeMinute(DateTime t)
        {
            return new DateTime(t.Ticks - t.Ticks % TimeSpan.TicksPerMinute).AddMinutes(t.Ticks % TimeSpan.TicksPerMinute >= TimeSpan.TicksPerMinute / 2 ? 1 : 0);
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
            System.Drawing.Point p = PointToClient(MousePosition);
            HitTestResultImpl hit = (HitTestResultImpl)HitTest(p.X, p.Y);
            SelectByClick(hit, true);
            if (hit.ObjectType != TivObjectType.tivBalloon) return;
            BalloonImpl balloon = PieceOf(hit).BalloonList.List[hit.BalloonIndex - 1];
            if (balloon.EditMode != TivMode.tivModeDisplay) balloon.StartEdit();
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
