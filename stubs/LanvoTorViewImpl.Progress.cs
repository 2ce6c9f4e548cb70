// Stand-in for the native time-chart control (which cannot be had on Linux): progress parts under
// the mouse - finding a part and its From and To ends, and dragging an end that may be dragged.
using System;
using System.Drawing;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>
        /// A progress part on a bar's band (it may reach outside the bar), or one of its ends that may
        /// be dragged: the From end is the left size point, the To end the right one.
        /// </summary>
        partial void HitTestProgresses(PointF p, HitTestResultImpl result)
        {
            if (result.ObjectType != TivObjectType.tivObjectNothing) return;
            foreach (PieceImpl piece in PiecesFromTop())
            {
                RectangleF bar = BarBounds(piece);
                if (p.Y < bar.Top || p.Y > bar.Bottom) continue;
                int body = 0;
                for (int i = piece.ProgressList.Count; i >= 1; i--)
                {
                    ProgressImpl progress = piece.ProgressList.List[i - 1];
                    float from = X(piece.TimeAt(progress.From)), to = X(piece.TimeAt(progress.To));
                    bool toEnd = progress.AllowToMouseChange && Math.Abs(p.X - to) <= GripWidth;
                    if (toEnd || progress.AllowFromMouseChange && Math.Abs(p.X - from) <= GripWidth)
                    {
                        ProgressFound(result, piece, i, TivObjectType.tivProgressUIPoint);
                        result.SizeUIPointType = toEnd ? TivSizeUIPointType.tivSizeUIPointTypeRight : TivSizeUIPointType.tivSizeUIPointTypeLeft;
                        return;
                    }
                    if (body == 0 && p.X >= Math.Min(from, to) && p.X <= Math.Max(from, to)) body = i;
                }
                if (body == 0) continue;
                ProgressFound(result, piece, body, TivObjectType.tivProgress);
                return;
            }
        }

        private static void ProgressFound(HitTestResultImpl result, PieceImpl piece, int progressIndex, TivObjectType type)
        {
            result.ObjectType = type;
            result.ItemIndex = piece.ItemIndex;
            result.PieceIndex = piece.Index;
            result.ProgressIndex = progressIndex;
        }

        /// <summary>
        /// A press on an end of a progress part starts dragging it, unless BeforePieceProgressMouseChange
        /// cancels. The handlers may change the limits, From in [0, PercentTo] and To in [PercentFrom, 1]
        /// until then, to a double or an int. A progress part's body and a progress line take no press of
        /// their own: the press goes to a progress end under a line, else to the piece or row beneath.
        /// </summary>
        partial void BeginProgressGesture(System.Drawing.Point p, HitTestResultImpl hit, ref Gesture started)
        {
            if (started != null) return;
            if (hit.ObjectType == TivObjectType.tivProgressLine || hit.ObjectType == TivObjectType.tivProgressPoint)
            {
                // A progress end under a progress line takes the press.
                hit = new HitTestResultImpl { ObjectType = TivObjectType.tivObjectNothing };
                HitTestProgresses(p, hit);
            }
            if (hit.ObjectType != TivObjectType.tivProgressUIPoint) return;
            PieceImpl piece = PieceOf(hit);
            int index = hit.ProgressIndex;
            ProgressImpl progress = piece.ProgressList.List[index - 1];
            bool from = hit.SizeUIPointType == TivSizeUIPointType.tivSizeUIPointTypeLeft;
            ReturnBooleanImpl cancel = new ReturnBooleanImpl(false);
            object minPercent = from ? 0.0 : progress.From, maxPercent = from ? progress.To : 1.0;
            Raise(s => s.BeforePieceProgressMouseChange(cancel, from, ref minPercent, ref maxPercent, piece, index));
            if (!cancel.Value) started = new ProgressGesture(this, progress, index, from, Values.ToDouble(minPercent), Values.ToDouble(maxPercent));
        }

        /// <summary>
        /// Moves one end of a progress part with the mouse, kept within the limits (reached exactly).
        /// On release AfterPieceProgressMouseChange gets the new percent; the handlers store it (the
        /// programs write PercentFrom or PercentTo themselves), the control does not.
        /// </summary>
        private sealed class ProgressGesture : Gesture
        {
            private readonly LanvoTorViewImpl view;
            private readonly ProgressImpl progress;
            private readonly int index;
            private readonly bool from;
            private readonly double min, max;

            internal ProgressGesture(LanvoTorViewImpl view, ProgressImpl progress, int index, bool from, double min, double max)
            {
                this.view = view;
                this.progress = progress;
                this.index = index;
                this.from = from;
                this.min = min;
                this.max = max;
            }

            /// <summary>The dragged end's percent with the mouse where it is.</summary>
            internal double Percent
            {
                get
                {
                    PieceImpl piece = progress.Owner;
                    double moved = piece.FractionAt(view.TimeAtX(Current.X)) - piece.FractionAt(view.TimeAtX(Press.X));
                    return Math.Max(min, Math.Min(max, (from ? progress.From : progress.To) + moved));
                }
            }

            internal override void End(System.Drawing.Point p)
            {
                if (Current.X == Press.X) return;
                float percent = (float)Percent;
                view.Raise(s => s.AfterPieceProgressMouseChange(from, percent, progress.Owner, index));
            }

            internal override void Draw(Graphics g)
            {
                PieceImpl piece = progress.Owner;
                RectangleF bar = view.BarBounds(piece);
                float x1 = view.X(piece.TimeAt(from ? Percent : progress.From)), x2 = view.X(piece.TimeAt(from ? progress.To : Percent));
                using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                    g.DrawRectangle(pen, Math.Min(x1, x2), bar.Top, Math.Max(1, Math.Abs(x2 - x1)), bar.Height);
            }
        }
    }
}
