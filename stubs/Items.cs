// Stand-in for the native time-chart control (which cannot be had on Linux): rows, their cells
// and the column headers. Every row holds one cell per column.
using System;
using System.Collections;

namespace GarleVia
{
    public class ItemsImpl : CollectionImpl<ItemImpl>, Items
    {
        public ItemsImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        public Item Add(object Index, object Key)
        {
            return Insert(Index, Key, new ItemImpl(View));
        }

        public Item Item(object Index)
        {
            return Get(Index);
        }

        public void Remove(object Index)
        {
            RemoveAt(Index).Removed();
        }

        public void Clear()
        {
            foreach (ItemImpl item in List.ToArray()) Remove(1);
        }

        /// <summary>
        /// Adds a row made from an item template. The designer's templates are lost with its state;
        /// the stand-in's templates 1 and 2 are rows of the plain look.
        /// </summary>
        public Item AddFromTemplate(object ItemTemplateIndex, object Index, object Key)
        {
            int template = Values.ToIndex(ItemTemplateIndex);
            if (template < 1 || template > 2) throw new ArgumentOutOfRangeException("ItemTemplateIndex", template, "No such item template.");
            return Add(Index, Key);
        }

        public int Move(int OldIndex, int NewIndex, object Count)
        {
            throw new NotSupportedException("The stand-in does not move items.");
        }
    }

    public class ItemImpl : ModelObject, Item
    {
        internal readonly CellsImpl CellList;
        internal readonly PiecesImpl PieceList;
        internal readonly ItemPiecePaneImpl Pane;
        private bool pageBreak;

        public ItemImpl(LanvoTorViewImpl view) : base(view)
        {
            CellList = new CellsImpl(view, this);
            PieceList = new PiecesImpl(view, this);
            Pane = new ItemPiecePaneImpl(view);
            for (int i = 0; i < view.Columns.Count; i++) CellList.List.Add(new CellImpl(view, this));
        }

        public int Index
        {
            get { return View.ItemList.IndexOf(this); }
        }

        public Cells Cells
        {
            get { return CellList; }
        }

        public Pieces Pieces
        {
            get { return PieceList; }
        }

        /// <summary>The row's own part of the piece pane: its background, border and special times.</summary>
        public ItemPiecePane PiecePane
        {
            get { return Pane; }
        }

        /// <summary>Printing starts a new page after this row.</summary>
        public bool PageBreak
        {
            get { return pageBreak; }
            set { Set(ref pageBreak, value); }
        }

        public HittingPieces GetPieceByTime(object Date)
        {
            throw new NotSupportedException("The stand-in does not look pieces up by time.");
        }

        /// <summary>A removed row takes its pieces with it.</summary>
        internal void Removed()
        {
            foreach (PieceImpl piece in PieceList.List.ToArray()) PieceList.Remove(1);
        }
    }

    public class CellsImpl : CollectionImpl<CellImpl>, Cells
    {
        internal readonly ItemImpl Owner;

        public CellsImpl(LanvoTorViewImpl view, ItemImpl owner) : base(view)
        {
            Owner = owner;
        }

        public Cell Item(object Index)
        {
            return Get(Index);
        }
    }

    public class CellImpl : ModelObject, Cell
    {
        internal readonly ItemImpl Owner;
        private object value;
        private uint color = Values.SysWindowText;
        private TivTextHorAlign horAlign = TivTextHorAlign.tivTextHorAlignLeft;
        private TivImagePosition imagePosition = TivImagePosition.tivImagePositionLeft;
        private TivTextVerAlign verAlign = TivTextVerAlign.tivTextVerAlignCenter;
        private short indentLevel;
        internal readonly FillFormatImpl FillFormat;
        internal readonly LineFormatImpl Bottom, Right;
        internal string ImageList, ImageKey;

        public CellImpl(LanvoTorViewImpl view, ItemImpl owner) : base(view)
        {
            Owner = owner;
            FillFormat = new FillFormatImpl(view, Values.SysWindow, TivFillPattern.tivPatternNull);
            Bottom = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonFace);
            Right = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonFace);
        }

        public uint Color
        {
            get { return color; }
            set { Set(ref color, value); }
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        public LineFormat BottomBorder
        {
            get { return Bottom; }
        }

        public LineFormat RightBorder
        {
            get { return Right; }
        }

        public TivTextHorAlign HorAlign
        {
            get { return horAlign; }
            set { Set(ref horAlign, value); }
        }

        public TivImagePosition ImagePosition
        {
            get { return imagePosition; }
            set { Set(ref imagePosition, value); }
        }

        public TivTextVerAlign VerAlign
        {
            get { return verAlign; }
            set { Set(ref verAlign, value); }
        }

        public short IndentLevel
        {
            get { return indentLevel; }
            set { Set(ref indentLevel, value); }
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; Changed(); }
        }

        public int Index
        {
            get { return Owner.CellList.IndexOf(this); }
        }

        /// <summary>The text the cell shows for its value; a date at midnight shows its date only.</summary>
        internal string Text
        {
            get
            {
                if (value is DateTime && ((DateTime)value).TimeOfDay == TimeSpan.Zero) return ((DateTime)value).ToShortDateString();
                return value == null ? "" : Convert.ToString(value);
            }
        }

        /// <summary>Shows an image of an image list in the cell.</summary>
        public void Image(string ImageListKey, string ImageKey)
        {
            ImageList = ImageListKey;
            this.ImageKey = ImageKey;
            Changed();
        }
    }

    public class ColumnHeadersImpl : CollectionImpl<ColumnHeaderImpl>, ColumnHeaders
    {
        public ColumnHeadersImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        /// <summary>A new column adds a cell at the same place to every row.</summary>
        public ColumnHeader Add(object Index, object Key)
        {
            ColumnHeaderImpl column = Insert(Index, Key, new ColumnHeaderImpl(View));
            int at = IndexOf(column) - 1;
            foreach (ItemImpl item in View.ItemList.List) item.CellList.List.Insert(at, new CellImpl(View, item));
            return column;
        }

        public ColumnHeader Item(object Index)
        {
            return Get(Index);
        }

        /// <summary>Removing a column removes its cell from every row.</summary>
        public void Remove(object Index)
        {
            int at = IndexOf(Get(Index)) - 1;
            RemoveAt(Index);
            foreach (ItemImpl item in View.ItemList.List) item.CellList.List.RemoveAt(at);
        }

        public void Clear()
        {
            while (Count > 0) Remove(1);
        }
    }

    public class ColumnHeaderImpl : ModelObject, ColumnHeader
    {
        private string text = "";
        private float width = 50;
        private uint color = Values.SysButtonText;
        private TivTextHorAlign horAlign = TivTextHorAlign.tivTextHorAlignCenter;
        private TivTextVerAlign verAlign = TivTextVerAlign.tivTextVerAlignCenter;
        private bool wordWrap, hidden;
        private stdole.StdFont font;
        private TivMergeMode mergeMode = TivMergeMode.tivMergeNone;
        internal readonly FillFormatImpl FillFormat;
        internal readonly LineFormatImpl Bottom, Right;

        public ColumnHeaderImpl(LanvoTorViewImpl view) : base(view)
        {
            FillFormat = new FillFormatImpl(view, Values.SysButtonFace, TivFillPattern.tivPatternNull);
            Bottom = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonShadow);
            Right = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonShadow);
            font = new StdFontImpl(view);
        }

        public uint Color
        {
            get { return color; }
            set { Set(ref color, value); }
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        public LineFormat BottomBorder
        {
            get { return Bottom; }
        }

        public LineFormat RightBorder
        {
            get { return Right; }
        }

        public TivTextHorAlign HorAlign
        {
            get { return horAlign; }
            set { Set(ref horAlign, value); }
        }

        public TivTextVerAlign VerAlign
        {
            get { return verAlign; }
            set { Set(ref verAlign, value); }
        }

        public bool WordWrap
        {
            get { return wordWrap; }
            set { Set(ref wordWrap, value); }
        }

        /// <summary>A hidden column takes no room in the cell pane.</summary>
        public bool Hidden
        {
            get { return hidden; }
            set { Set(ref hidden, value); }
        }

        public stdole.StdFont Font
        {
            get { return font; }
            set { Set(ref font, value); }
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Changed(); }
        }

        public float Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public int Index
        {
            get { return View.Columns.IndexOf(this); }
        }

        /// <summary>How equal cells that follow each other in this column are merged.</summary>
        public TivMergeMode MergeMode
        {
            get { return mergeMode; }
            set { Set(ref mergeMode, value); }
        }

        public void let_Font(stdole.StdFont pVal)
        {
            throw new NotSupportedException("The stand-in takes no header font by let_Font.");
        }

        public void SetFontProperty(TivFontProperty Prop, object NewValue)
        {
            throw new NotSupportedException("The stand-in sets no header font properties.");
        }

        public object GetFontProperty(TivFontProperty Prop)
        {
            throw new NotSupportedException("The stand-in reads no header font properties.");
        }

        public void Image(string ImageListKey, string ImageKey)
        {
            throw new NotSupportedException("The stand-in shows no header images.");
        }
    }

    /// <summary>A row's own part of the piece pane.</summary>
    public class ItemPiecePaneImpl : ModelObject, ItemPiecePane
    {
        internal readonly FillFormatImpl FillFormat;
        internal readonly LineFormatImpl Bottom;
        private SpecialTimeSet specialTimeSet;

        public ItemPiecePaneImpl(LanvoTorViewImpl view) : base(view)
        {
            FillFormat = new FillFormatImpl(view, Values.SysWindow, TivFillPattern.tivPatternNull);
            Bottom = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonFace);
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        public LineFormat BottomBorder
        {
            get { return Bottom; }
        }

        /// <summary>Special times shown on this row only.</summary>
        public SpecialTimeSet SpecialTimeSet
        {
            get { return specialTimeSet; }
            set { Set(ref specialTimeSet, value); }
        }
    }
}
