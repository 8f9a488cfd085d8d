// Stand-in for ComponentOne FlexGrid's CellStyle and CellStyleCollection (C1.Win.C1FlexGrid):
// named styles that cells, rows and columns point at. A property left unset falls back to the
// next style down (cell, row, column, then "Normal" or "Fixed").
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    /// <summary>A named set of display settings.</summary>
    public class CellStyle
    {
        private readonly C1FlexGridBase _grid;
        private Font _font;
        private Color _backColor = Color.Empty;
        private Color _foreColor = Color.Empty;
        private TextAlignEnum? _textAlign;
        private string _format;
        private bool? _wordWrap;

        internal CellStyle(C1FlexGridBase grid, string name)
        {
            _grid = grid;
            Name = name;
        }

        internal string Name { get; private set; }

        public Font Font
        {
            get { return _font; }
            set { _font = value; Changed(); }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; Changed(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; Changed(); }
        }

        public TextAlignEnum TextAlign
        {
            get { return _textAlign ?? TextAlignEnum.LeftCenter; }
            set { _textAlign = value; Changed(); }
        }

        public string Format
        {
            get { return _format; }
            set { _format = value; Changed(); }
        }

        public bool WordWrap
        {
            get { return _wordWrap ?? false; }
            set { _wordWrap = value; Changed(); }
        }

        internal TextAlignEnum? TextAlignOrNull { get { return _textAlign; } }
        internal bool? WordWrapOrNull { get { return _wordWrap; } }

        private void Changed()
        {
            if (_grid != null) _grid.Invalidate();
        }
    }

    /// <summary>The grid's named styles; "Normal" and "Fixed" always exist.</summary>
    public class CellStyleCollection
    {
        private readonly C1FlexGridBase _grid;
        private readonly Dictionary<string, CellStyle> _styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection(C1FlexGridBase grid)
        {
            _grid = grid;
            Normal = Add("Normal");
            Fixed = Add("Fixed");
            Highlight = Add("Highlight");
            Highlight.BackColor = SystemColors.Highlight;
            Highlight.ForeColor = SystemColors.HighlightText;
        }

        /// <summary>The style of plain cells.</summary>
        internal CellStyle Normal { get; private set; }

        /// <summary>The style of the header row.</summary>
        public CellStyle Fixed { get; private set; }

        /// <summary>The style of selected cells.</summary>
        internal CellStyle Highlight { get; private set; }

        /// <summary>The style with this name, or null when there is none.</summary>
        public CellStyle this[string name]
        {
            get
            {
                CellStyle style;
                return name != null && _styles.TryGetValue(name, out style) ? style : null;
            }
        }

        /// <summary>Adds an empty style with this name; an existing one of that name is returned as it is.</summary>
        public CellStyle Add(string name)
        {
            CellStyle style;
            if (_styles.TryGetValue(name, out style)) return style;
            style = new CellStyle(_grid, name);
            _styles[name] = style;
            return style;
        }
    }
}
