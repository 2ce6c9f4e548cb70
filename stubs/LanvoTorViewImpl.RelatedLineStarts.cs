// Stand-in for the native time-chart control (which cannot be had on Linux): the least hit test of
// related lines that 005's delete-line job needs - the point where a line leaves its owner piece.
// The related lines' own file (015) does the full hit test; it replaces this one.
using System;
using System.Drawing;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        partial void HitTestRelatedLines(PointF p, HitTestResultImpl result)
        {
            foreach (PieceImpl piece in PiecesFromTop())
                foreach (RelatedLineImpl line in piece.LineList.List)
                {
                    RectangleF bar = BarBounds(piece);
                    float x = bar.Left + bar.Width * line.StartRel.X / 100, y = bar.Top + bar.Height * line.StartRel.Y / 100;
                    if (!line.IsVisible() || Math.Abs(p.X - x) > GripWidth || Math.Abs(p.Y - y) > GripWidth) continue;
                    result.ObjectType = TivObjectType.tivRelatedLineStart;
                    result.ItemIndex = piece.ItemIndex;
                    result.PieceIndex = piece.Index;
                    result.RelatedLineIndex = piece.LineList.IndexOf(line);
                    return;
                }
        }
    }
}
