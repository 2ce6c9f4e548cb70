// Stand-in for the native time-chart control (which cannot be had on Linux): dividing a piece with
// the mouse. In PieceMoveMode divide a press on a bar cuts it there and the part after the cut
// follows the mouse; the control tells the handlers, which do the dividing.
using System;
using System.Drawing;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>
        /// A press on a bar in divide mode starts dividing it, unless BeforePieceDivideMouseChange
        /// cancels. The handlers may limit where the divided part may lie: from MinTime (the piece's
        /// start until then) to MaxTime (null until then: no limit).
        /// </summary>
        partial void BeginDivideGesture(System.Drawing.Point p, HitTestResultImpl hit, ref Gesture started)
        {
            if (started != null || pieceMoveMode != TivPieceMoveMode.tivPieceDivide || hit.ObjectType != TivObjectType.tivPiece) return;
            PieceImpl piece = PieceOf(hit);
            ReturnBooleanImpl cancel = new ReturnBooleanImpl(false);
            object minTime = piece.StartTime, maxTime = null;
            Raise(s => s.BeforePieceDivideMouseChange(cancel, ref minTime, ref maxTime, piece));
            if (!cancel.Value) started = new DivideGesture(this, piece, minTime, maxTime);
        }

        /// <summary>
        /// Cuts a piece at the press (whole minutes after its start) and moves the part after the cut
        /// by whole minutes: never back over the part before the cut, its start not before MinTime,
        /// its finish not after MaxTime (limits reached exactly). On release, when the part has moved,
        /// AfterPieceDivideMouseChange gets the cut and the part's new span; the control changes nothing.
        /// </summary>
        private sealed class DivideGesture : Gesture
        {
            private readonly LanvoTorViewImpl view;
            private readonly PieceImpl piece;
            private readonly DateTime? min, max;

            internal DivideGesture(LanvoTorViewImpl view, PieceImpl piece, object minTime, object maxTime)
            {
                this.view = view;
                this.piece = piece;
                min = Values.Missing(minTime) ? (DateTime?)null : Values.ToDate(minTime);
                max = Values.Missing(maxTime) ? (DateTime?)null : Values.ToDate(maxTime);
            }

            internal void Span(out DateTime cut, out DateTime start, out DateTime finish)
            {
                cut = piece.StartTime.AddMinutes(Math.Round((view.TimeAtX(Press.X) - piece.StartTime).TotalMinutes));
                TimeSpan shift = TimeSpan.FromMinutes(Math.Round((view.TimeAtX(Current.X) - view.TimeAtX(Press.X)).TotalMinutes));
                if (max.HasValue && piece.FinishTime + shift > max.Value) shift = max.Value - piece.FinishTime;
                if (min.HasValue && cut + shift < min.Value) shift = min.Value - cut;
                if (shift < TimeSpan.Zero) shift = TimeSpan.Zero;
                start = cut + shift;
                finish = piece.FinishTime + shift;
            }

            internal override void End(System.Drawing.Point p)
            {
                DateTime cut, start, finish;
                Span(out cut, out start, out finish);
                if (start == cut) return;
                view.Raise(s => s.AfterPieceDivideMouseChange(cut, start, finish, piece));
            }

            internal override void Draw(Graphics g)
            {
                DateTime cut, start, finish;
                Span(out cut, out start, out finish);
                RectangleF bar = view.BarBounds(piece);
                float x1 = view.X(start), x2 = view.X(finish);
                using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                {
                    g.DrawLine(pen, view.X(cut), bar.Top, view.X(cut), bar.Bottom);
                    g.DrawRectangle(pen, x1, bar.Top, Math.Max(1, x2 - x1), bar.Height);
                }
            }
        }
    }
}
