using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarleVia
{
    public partial class LanvoTorViewClass
    {
        [DispId(93)]
        public virtual extern object ViewTopTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(94)]
        public virtual extern Items Items { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(95)]
        public virtual extern ColumnHeaders ColumnHeaders { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(96)]
        public virtual extern TimeScale TimeScale { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(97)]
        public virtual extern bool AllowPieceAdd { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class BalloonsClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class CellClass
    {
        [DispId(0)]
        public virtual extern object Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class CellsClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ColumnHeaderClass
    {
        [DispId(16)]
        public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        public virtual extern float Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class ColumnHeadersClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ItemClass
    {
        [DispId(9)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(10)]
        public virtual extern Cells Cells { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(11)]
        public virtual extern Pieces Pieces { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ItemsClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class LetterScaleClass
    {
        [DispId(11)]
        public virtual extern TivScaleUnit Unit { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern int Interval { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        public virtual extern string Format { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class PieceClass
    {
        [DispId(22)]
        public virtual extern object Start { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(23)]
        public virtual extern object Finish { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(24)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(25)]
        public virtual extern Progresses Progresses { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(26)]
        public virtual extern PieceCaptions Captions { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(27)]
        public virtual extern BarShape BarShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(28)]
        public virtual extern PointShape StartShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(29)]
        public virtual extern PointShape FinishShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class PieceCaptionClass
    {
        [DispId(10)]
        public virtual extern TivPieceCaptionPosition Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        public virtual extern TivPieceCaptionType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class PieceCaptionsClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class PiecesClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(12)]
        public virtual extern string Format { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class PointShapeClass
    {
        [DispId(6)]
        public virtual extern TivPointShape Shape { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class ProgressClass
    {
        [DispId(12)]
        public virtual extern object PercentFrom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        public virtual extern object PercentTo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        public virtual extern TivBarShape Shape { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        public virtual extern LineFormat Line { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(16)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ProgressesClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class TimeScaleClass
    {
        [DispId(1)]
        public virtual extern LetterScale Large { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        public virtual extern LetterScale Medium { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        public virtual extern LineScale Small { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(4)]
        public virtual extern float WidthPerScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
