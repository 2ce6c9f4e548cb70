// Stand-in for the native time-chart control (which cannot be had on Linux): the font objects its
// texts carry (OLE fonts), and the drawing font made from one.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarleVia
{
    public class StdFontImpl : ModelObject, stdole.StdFont
    {
        private string name = Control.DefaultFont.Name;
        private decimal size = 9;
        private bool bold, italic, underline, strikethrough;
        private short weight = 400, charset;

        public StdFontImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        public event stdole.FontEvents_FontChangedEventHandler FontChanged;

        private void Raise(string property)
        {
            Changed();
            if (FontChanged != null) FontChanged(property);
        }

        public string Name
        {
            get { return name; }
            set { name = value; Raise("Name"); }
        }

        public decimal Size
        {
            get { return size; }
            set { size = value; Raise("Size"); }
        }

        public bool Bold
        {
            get { return bold; }
            set { bold = value; weight = (short)(value ? 700 : 400); Raise("Bold"); }
        }

        public bool Italic
        {
            get { return italic; }
            set { italic = value; Raise("Italic"); }
        }

        public bool Underline
        {
            get { return underline; }
            set { underline = value; Raise("Underline"); }
        }

        public bool Strikethrough
        {
            get { return strikethrough; }
            set { strikethrough = value; Raise("Strikethrough"); }
        }

        public short Weight
        {
            get { return weight; }
            set { weight = value; bold = value >= 600; Raise("Weight"); }
        }

        public short Charset
        {
            get { return charset; }
            set { charset = value; Raise("Charset"); }
        }

        /// <summary>The drawing font of an OLE font (any implementation of stdole.Font).</summary>
        internal static System.Drawing.Font ToFont(stdole.Font font)
        {
            FontStyle style = (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0)
                | (font.Underline ? FontStyle.Underline : 0) | (font.Strikethrough ? FontStyle.Strikeout : 0);
            return new System.Drawing.Font(font.Name, Math.Max(1f, (float)font.Size), style);
        }
    }
}
