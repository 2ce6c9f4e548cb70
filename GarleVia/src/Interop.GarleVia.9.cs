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

        [DispId(98)]
        public virtual extern float CellPaneWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(99)]
        public virtual extern int ControlHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(100)]
        public virtual extern CurrentTime CurrentTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(101)]
        public virtual extern short FixedColumns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(102)]
        public virtual extern ImageLists ImageLists { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(103)]
        public virtual extern TivOLEDragMode OLEDragMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(104)]
        public virtual extern TivOLEDropMode OLEDropMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(105)]
        public virtual extern TivPieceLayout PieceLayout { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(106)]
        public virtual extern TivPieceMoveMode PieceMoveMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(107)]
        public virtual extern PiecePane PiecePane { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(108)]
        public virtual extern short PiecePointHorScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(109)]
        public virtual extern short PiecePointVerScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(110)]
        public virtual extern TivSelectMode PieceSelectMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(111)]
        public virtual extern ProgressLines ProgressLines { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(112)]
        public virtual extern SelectedPieces SelectedPieces { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(113)]
        public virtual extern SpecialTimeSets SpecialTimeSets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class BalloonClass
    {
        [DispId(20)]
        public virtual extern bool AllowAnchorRelMouseChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(21)]
        public virtual extern bool AllowMouseMove { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(22)]
        public virtual extern bool AllowSizeMouseChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(23)]
        public virtual extern Point AnchorPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(24)]
        public virtual extern Point AnchorRelPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(25)]
        public virtual extern Point PosRelPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(26)]
        public virtual extern BalloonShape BalloonShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(27)]
        public virtual extern Caption Caption { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(28)]
        public virtual extern TivMode EditMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(29)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(30)]
        public virtual extern bool HitTestTarget { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(31)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(32)]
        public virtual extern Piece Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(33)]
        public virtual extern object PosBaseTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(34)]
        public virtual extern TivBalloonPosStyle PosStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(35)]
        public virtual extern TivSizeChangeMode SizeChangeMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(36)]
        public virtual extern string Tag { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(37)]
        public virtual extern TrackerHandles TrackerHandles { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class BalloonsClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class CaptionClass
    {
        [DispId(12)]
        public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        public virtual extern TivTextHorAlign HorAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        public virtual extern TivTextVerAlign VerAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(16)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        public virtual extern float MarginBottom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern float MarginLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        public virtual extern float MarginRight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(20)]
        public virtual extern float MarginTop { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(21)]
        public virtual extern bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class CellClass
    {
        [DispId(0)]
        public virtual extern object Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(13)]
        public virtual extern LineFormat BottomBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(14)]
        public virtual extern LineFormat RightBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(15)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(16)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(17)]
        public virtual extern TivTextHorAlign HorAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern TivImagePosition ImagePosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        public virtual extern short IndentLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(20)]
        public virtual extern TivTextVerAlign VerAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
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

        [DispId(18)]
        public virtual extern LineFormat BottomBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(19)]
        public virtual extern LineFormat RightBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(20)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(21)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(22)]
        public virtual extern TivTextHorAlign HorAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(23)]
        public virtual extern TivTextVerAlign VerAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(24)]
        public virtual extern bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(25)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(26)]
        public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(27)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(28)]
        public virtual extern TivMergeMode MergeMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class ColumnHeadersClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ImagesClass
    {
        [DispId(5)]
        public virtual extern object Keys { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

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

        [DispId(12)]
        public virtual extern ItemPiecePane PiecePane { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(13)]
        public virtual extern bool PageBreak { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class ItemsClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class JoinRelatedLinesClass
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

        [DispId(14)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(16)]
        public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern bool SlidingLetter { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        public virtual extern float Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(20)]
        public virtual extern SpecialTimeSet SpecialTimeSet { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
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

        [DispId(30)]
        public virtual extern bool Prohibited { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(31)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(32)]
        public virtual extern bool Selected { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(33)]
        public virtual extern Balloons Balloons { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(34)]
        public virtual extern int ControlHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(35)]
        public virtual extern int ItemIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(36)]
        public virtual extern JoinRelatedLines JoinRelatedLines { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(37)]
        public virtual extern RelatedLines RelatedLines { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class PieceCaptionClass
    {
        [DispId(10)]
        public virtual extern TivPieceCaptionPosition Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        public virtual extern TivPieceCaptionType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        public virtual extern TivTextHorAlign HorAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        public virtual extern TivTextVerAlign VerAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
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

    public partial class PointClass
    {
        [DispId(4)]
        public virtual extern float X { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(5)]
        public virtual extern float Y { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class PointShapeClass
    {
        [DispId(6)]
        public virtual extern TivPointShape Shape { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(8)]
        public virtual extern LineFormat Line { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(9)]
        public virtual extern TivPointPosition Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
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

        [DispId(17)]
        public virtual extern bool AllowFromMouseChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern bool AllowToMouseChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class ProgressLineClass
    {
        [DispId(6)]
        public virtual extern ProgressPoints ProgressPoints { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(7)]
        public virtual extern object TargetTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        public virtual extern TivMode UpdateMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(10)]
        public virtual extern LineFormat Line { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(11)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ProgressLinesClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ProgressPointClass
    {
        [DispId(1)]
        public virtual extern float Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        public virtual extern float Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(3)]
        public virtual extern PointShape PointShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        public virtual extern object Progress { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(6)]
        public virtual extern int ProgressIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        public virtual extern Piece TargetPiece { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ProgressPointsClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ProgressesClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class RelatedLineClass
    {
        [DispId(1)]
        public virtual extern Point FinishRelPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        public virtual extern Point StartRelPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(4)]
        public virtual extern ArrowShape FinishShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        public virtual extern ArrowShape StartShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(6)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        public virtual extern bool HitTestTarget { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        public virtual extern float HitTestWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        public virtual extern LineFormat Line { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(10)]
        public virtual extern float MiniHeightToPiece { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        public virtual extern float MiniWidthToPiece { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        public virtual extern RelationInfo ParentInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(16)]
        public virtual extern RelationInfo RelationInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(17)]
        public virtual extern TivRelLineStyle Style { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern string Tag { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class RelatedLinesClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class SelectedPiecesClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        public virtual extern Piece DragPiece { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        public virtual extern int DeltaX { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class SpecialTimeSetsClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class SpecialTimesClass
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

        [DispId(5)]
        public virtual extern LineFormat BottomBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(6)]
        public virtual extern TivDayOfWeek FirstDayOfWeek { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        public virtual extern SpecialTimeSet SpecialTimeSet { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        public virtual extern TivWindowFit WindowFit { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class TrackerHandlesClass
    {
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
