// Stand-in for ComponentOne C1.C1Preview styles: Style, Offsets, Borders, LineDef, ImageAlign and the alignment enums.
// A Style only records what was set; unset values come from the enclosing objects when the document is laid out.
using System.Drawing;

namespace C1.C1Preview
{
    public enum AlignHorzEnum
    {
        Left,
        Center,
        Right,
    }

    public enum AlignVertEnum
    {
        Top,
        Center,
        Bottom,
    }

    /// <summary>A line used for borders: a width and a colour.</summary>
    public class LineDef
    {
        private readonly Unit _width;
        private readonly Color _color;

        internal LineDef(Unit width, Color color)
        {
            _width = width;
            _color = color;
        }

        /// <summary>A thin black line.</summary>
        public static LineDef Default
        {
            get { return new LineDef(new Unit(7, UnitTypeEnum.Twip), Color.Black); }
        }

        internal double WidthDoc
        {
            get { return _width.ToDoc(); }
        }

        internal Color Color
        {
            get { return _color; }
        }
    }

    /// <summary>Padding on the sides of an object; an unset side is taken from the next style in line.</summary>
    public class Offsets
    {
        internal Unit? _top, _right, _bottom, _left;

        public Unit Top
        {
            get { return _top ?? new Unit(0, UnitTypeEnum.Document); }
            set { _top = value; }
        }

        public Unit Right
        {
            get { return _right ?? new Unit(0, UnitTypeEnum.Document); }
            set { _right = value; }
        }

        public Unit Bottom
        {
            get { return _bottom ?? new Unit(0, UnitTypeEnum.Document); }
            set { _bottom = value; }
        }
    }

    /// <summary>The border lines of an object; null means no line.</summary>
    public class Borders
    {
        internal LineDef _top, _bottom;

        public LineDef Top
        {
            get { return _top; }
            set { _top = value; }
        }

        public LineDef Bottom
        {
            get { return _bottom; }
            set { _bottom = value; }
        }
    }

    /// <summary>How an image is fitted into its box.</summary>
    public class ImageAlign
    {
        internal bool? _stretchHorz, _stretchVert, _bestFit;

        public bool StretchHorz
        {
            get { return _stretchHorz ?? true; }
            set { _stretchHorz = value; }
        }

        public bool StretchVert
        {
            get { return _stretchVert ?? true; }
            set { _stretchVert = value; }
        }

        public bool BestFit
        {
            get { return _bestFit ?? false; }
            set { _bestFit = value; }
        }
    }

    /// <summary>
    /// Look of a render object, a table row/column or the cells of a table. Font parts, colours of
    /// text, alignments and image fitting are inherited by contained objects; padding, borders and
    /// back colour belong to the object (or cell) the style is set on.
    /// </summary>
    public class Style
    {
        internal string _fontName;
        internal float? _fontSize;
        internal bool? _fontBold;
        internal bool? _fontItalic;
        internal bool? _fontUnderline;
        internal AlignHorzEnum? _textAlignHorz;
        internal AlignVertEnum? _textAlignVert;
        internal Color? _textColor;
        internal Color? _backColor;
        internal readonly Offsets _padding = new Offsets();
        internal readonly Borders _borders = new Borders();
        internal readonly ImageAlign _imageAlign = new ImageAlign();

        public Font Font
        {
            get
            {
                FontStyle fs = FontStyle.Regular;
                if (_fontBold == true) fs |= FontStyle.Bold;
                if (_fontItalic == true) fs |= FontStyle.Italic;
                if (_fontUnderline == true) fs |= FontStyle.Underline;
                return new Font(_fontName ?? LayoutEngine.DefaultFontName, _fontSize ?? LayoutEngine.DefaultFontSize, fs);
            }
            set
            {
                if (value == null)
                {
                    _fontName = null; _fontSize = null; _fontBold = null; _fontItalic = null; _fontUnderline = null;
                    return;
                }
                _fontName = value.Name;
                _fontSize = value.SizeInPoints;
                _fontBold = value.Bold;
                _fontItalic = value.Italic;
                _fontUnderline = value.Underline;
            }
        }

        public string FontName
        {
            get { return _fontName ?? LayoutEngine.DefaultFontName; }
            set { _fontName = value; }
        }

        public float FontSize
        {
            get { return _fontSize ?? LayoutEngine.DefaultFontSize; }
            set { _fontSize = value; }
        }

        public bool FontBold
        {
            get { return _fontBold ?? false; }
            set { _fontBold = value; }
        }

        public AlignHorzEnum TextAlignHorz
        {
            get { return _textAlignHorz ?? AlignHorzEnum.Left; }
            set { _textAlignHorz = value; }
        }

        public AlignVertEnum TextAlignVert
        {
            get { return _textAlignVert ?? AlignVertEnum.Top; }
            set { _textAlignVert = value; }
        }

        public Color TextColor
        {
            get { return _textColor ?? Color.Black; }
            set { _textColor = value; }
        }

        public Color BackColor
        {
            get { return _backColor ?? Color.Transparent; }
            set { _backColor = value; }
        }

        public Offsets Padding
        {
            get { return _padding; }
        }

        public Borders Borders
        {
            get { return _borders; }
        }

        public ImageAlign ImageAlign
        {
            get { return _imageAlign; }
        }
    }
}
