// Stand-in for the native time-chart control (which cannot be had on Linux): the selected pieces,
// and what a hit test finds at a point of the chart.
using System;
using System.Collections;

namespace GarleVia
{
    /// <summary>The pieces selected in the control, in the order they were selected.</summary>
    public class SelectedPiecesImpl : ModelObject, SelectedPieces
    {
        internal PieceImpl Dragged;
        internal int DraggedDeltaX;

        public SelectedPiecesImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        public int Count
        {
            get { return View.Selection.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return View.Selection.ToArray().GetEnumerator();
        }

        public Piece Item(object Index)
        {
            return View.Selection[Values.ToIndex(Index) - 1];
        }

        /// <summary>The piece the mouse took hold of in a drag of the selection.</summary>
        public Piece DragPiece
        {
            get { return Dragged; }
        }

        /// <summary>How far right of the dragged piece's start the mouse took hold of it, in pixels.</summary>
        public int DeltaX
        {
            get { return DraggedDeltaX; }
        }
    }

    /// <summary>What lies at a point of the chart: the kind of object and its indexes.</summary>
    public class HitTestResultImpl : HitTestResult
    {
        public TivObjectType ObjectType { get; internal set; }

        public int ItemIndex { get; internal set; }

        public int PieceIndex { get; internal set; }

        public int ColumnIndex { get; internal set; }

        public int BalloonIndex { get; internal set; }

        public int ProgressIndex { get; internal set; }

        public int ProgressLineIndex { get; internal set; }

        public int RelatedLineIndex { get; internal set; }

        public bool OnImage { get; internal set; }

        public TivSizeUIPointType SizeUIPointType { get; internal set; }

        public object Time { get; internal set; }
    }
}
