// Stand-in for the layout part of ComponentOne C1.C1Preview: measures render objects, breaks the body flow
// into pages (repeating table header rows) and records what each page draws. All lengths here are document
// units (1/300 inch). Pages are drawn in pixels: coordinates and font sizes are multiplied by the target's
// pixels per document unit (no page units or world transforms, which libgdiplus applies unevenly to text).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace C1.C1Preview
{
    /// <summary>Styles from the object outwards, used to resolve the inherited style values.</summary>
    internal sealed class StyleChain
    {
        internal static readonly StyleChain Empty = new StyleChain(new Style[0]);
        private readonly Style[] _styles;

        private StyleChain(Style[] styles)
        {
            _styles = styles;
        }

        /// <summary>A chain with the given styles (nearest first, nulls skipped) in front of this one.</summary>
        internal StyleChain Prepend(params Style[] nearer)
        {
            List<Style> list = new List<Style>();
            foreach (Style s in nearer)
            {
                if (s != null) list.Add(s);
            }
            list.AddRange(_styles);
            return new StyleChain(list.ToArray());
        }

        internal Font Font
        {
            get
            {
                string name = null; float? size = null; bool? bold = null, italic = null, underline = null;
                foreach (Style s in _styles)
                {
                    if (name == null) name = s._fontName;
                    if (size == null) size = s._fontSize;
                    if (bold == null) bold = s._fontBold;
                    if (italic == null) italic = s._fontItalic;
                    if (underline == null) underline = s._fontUnderline;
                }
                return LayoutEngine.GetFont(name ?? LayoutEngine.DefaultFontName, size ?? LayoutEngine.DefaultFontSize,
                    bold == true, italic == true, underline == true);
            }
        }

        internal Color TextColor
        {
            get
            {
                foreach (Style s in _styles) if (s._textColor.HasValue) return s._textColor.Value;
                return Color.Black;
            }
        }

        internal AlignHorzEnum AlignHorz
        {
            get
            {
                foreach (Style s in _styles) if (s._textAlignHorz.HasValue) return s._textAlignHorz.Value;
                return AlignHorzEnum.Left;
            }
        }

        internal AlignVertEnum AlignVert
        {
            get
            {
                foreach (Style s in _styles) if (s._textAlignVert.HasValue) return s._textAlignVert.Value;
                return AlignVertEnum.Top;
            }
        }

        internal bool StretchHorz
        {
            get
            {
                foreach (Style s in _styles) if (s._imageAlign._stretchHorz.HasValue) return s._imageAlign._stretchHorz.Value;
                return true;
            }
        }

        internal bool StretchVert
        {
            get
            {
                foreach (Style s in _styles) if (s._imageAlign._stretchVert.HasValue) return s._imageAlign._stretchVert.Value;
                return true;
            }
        }

        internal bool BestFit
        {
            get
            {
                foreach (Style s in _styles) if (s._imageAlign._bestFit.HasValue) return s._imageAlign._bestFit.Value;
                return false;
            }
        }
    }

    /// <summary>The values that belong to one box (not inherited): padding, borders and back colour.</summary>
    internal sealed class BoxStyle
    {
        internal double PadTop, PadRight, PadBottom, PadLeft;
        internal LineDef BorderTop, BorderBottom;
        internal Color Back = Color.Transparent;

        /// <summary>Each value is taken from the first of the styles (nearest first, nulls skipped) that sets it.</summary>
        internal static BoxStyle From(params Style[] styles)
        {
            BoxStyle b = new BoxStyle();
            Unit? top = null, right = null, bottom = null, left = null;
            Color? back = null;
            foreach (Style s in styles)
            {
                if (s == null) continue;
                if (top == null) top = s._padding._top;
                if (right == null) right = s._padding._right;
                if (bottom == null) bottom = s._padding._bottom;
                if (left == null) left = s._padding._left;
                if (b.BorderTop == null) b.BorderTop = s._borders._top;
                if (b.BorderBottom == null) b.BorderBottom = s._borders._bottom;
                if (back == null) back = s._backColor;
            }
            b.PadTop = top.HasValue ? top.Value.ToDoc() : 0;
            b.PadRight = right.HasValue ? right.Value.ToDoc() : 0;
            b.PadBottom = bottom.HasValue ? bottom.Value.ToDoc() : 0;
            b.PadLeft = left.HasValue ? left.Value.ToDoc() : 0;
            if (back.HasValue) b.Back = back.Value;
            return b;
        }

        /// <summary>Back fill and border lines of the box at the given place.</summary>
        internal void Decorate(double x, double y, double w, double h, List<PageOp> ops, bool backOnly)
        {
            if (backOnly)
            {
                if (Back.A > 0) ops.Add(new FillOp(x, y, w, h, Back));
                return;
            }
            // Only the top and bottom borders are drawn in this stub; C1Preview draws all four
            // sides of a box.
            if (BorderTop != null) ops.Add(new LineOp(x, y, x + w, y, BorderTop));
            if (BorderBottom != null) ops.Add(new LineOp(x, y + h, x + w, y + h, BorderBottom));
        }
    }

    /// <summary>One drawing step of a page.</summary>
    internal abstract class PageOp
    {
        internal abstract void Draw(Graphics g, float scale, int pageNo, int pageCount);
    }

    internal sealed class FillOp : PageOp
    {
        private readonly RectangleF _rect;
        private readonly Color _color;

        internal FillOp(double x, double y, double w, double h, Color color)
        {
            _rect = new RectangleF((float)x, (float)y, (float)w, (float)h);
            _color = color;
        }

        internal override void Draw(Graphics g, float scale, int pageNo, int pageCount)
        {
            using (SolidBrush b = new SolidBrush(_color)) g.FillRectangle(b, LayoutEngine.Scale(_rect, scale));
        }
    }

    internal sealed class LineOp : PageOp
    {
        private readonly float _x1, _y1, _x2, _y2;
        private readonly LineDef _line;

        internal LineOp(double x1, double y1, double x2, double y2, LineDef line)
        {
            _x1 = (float)x1; _y1 = (float)y1; _x2 = (float)x2; _y2 = (float)y2;
            _line = line;
        }

        internal override void Draw(Graphics g, float scale, int pageNo, int pageCount)
        {
            using (Pen p = new Pen(_line.Color, Math.Max(1f, (float)_line.WidthDoc * scale))) g.DrawLine(p, _x1 * scale, _y1 * scale, _x2 * scale, _y2 * scale);
        }
    }

    internal sealed class ImageOp : PageOp
    {
        private readonly RectangleF _rect;
        private readonly Image _image;

        internal ImageOp(double x, double y, double w, double h, Image image)
        {
            _rect = new RectangleF((float)x, (float)y, (float)w, (float)h);
            _image = image;
        }

        internal override void Draw(Graphics g, float scale, int pageNo, int pageCount)
        {
            g.DrawImage(_image, LayoutEngine.Scale(_rect, scale));
        }
    }

    internal sealed class TextOp : PageOp
    {
        private readonly RectangleF _rect;
        private readonly float _textHeight;
        private readonly Font _font;
        private readonly Color _color;
        private readonly AlignHorzEnum _horz;
        private readonly AlignVertEnum _vert;
        internal readonly string Text;

        internal TextOp(double x, double y, double w, double h, double textHeight, string text, Font font, Color color, AlignHorzEnum horz, AlignVertEnum vert)
        {
            _rect = new RectangleF((float)x, (float)y, (float)w, (float)h);
            _textHeight = (float)textHeight;
            Text = text;
            _font = font;
            _color = color;
            _horz = horz;
            _vert = vert;
        }

        internal override void Draw(Graphics g, float scale, int pageNo, int pageCount)
        {
            // The stub swaps only the literal tags [PageNo] and [PageCount] by plain text
            // replacement, and any other bracketed text is drawn as written. C1Preview evaluates
            // bracketed tags and expressions in text as it lays out the pages.
            string text = Text.Replace("[PageNo]", pageNo.ToString()).Replace("[PageCount]", pageCount.ToString());
            float top = _rect.Y;
            if (_vert == AlignVertEnum.Center) top += (_rect.Height - _textHeight) / 2;
            else if (_vert == AlignVertEnum.Bottom) top += _rect.Height - _textHeight;
            Font font = LayoutEngine.PixelFont(_font, scale);
            using (StringFormat f = LayoutEngine.MakeFormat(_horz))
            using (SolidBrush b = new SolidBrush(_color))
            {
                if (_rect.Width > 0)
                    g.DrawString(text, font, b, new RectangleF(_rect.X * scale, top * scale, _rect.Width * scale, Math.Max(_textHeight, _rect.Height) * scale), f);
                else
                    g.DrawString(text, font, b, _rect.X * scale, top * scale, f);
            }
        }
    }

    /// <summary>A laid-out page: its settings and what it draws.</summary>
    internal sealed class DocPage
    {
        internal readonly C1PageSettings Settings;
        internal readonly List<PageOp> Ops = new List<PageOp>();

        internal DocPage(C1PageSettings settings)
        {
            Settings = settings ?? new C1PageSettings();
        }

        internal double Width
        {
            get { return Settings.PageWidthDoc; }
        }

        internal double Height
        {
            get { return Settings.PageHeightDoc; }
        }

        /// <summary>Draws the page in pixels of g (scale = pixels per document unit), the paper's top-left corner at the origin.</summary>
        internal void Draw(Graphics g, float scale, int pageNo, int pageCount)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            foreach (PageOp op in Ops) op.Draw(g, scale, pageNo, pageCount);
        }

        internal bool ContainsText(string text, bool matchCase, bool wholeWord)
        {
            StringComparison cmp = matchCase ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            foreach (PageOp op in Ops)
            {
                TextOp t = op as TextOp;
                if (t == null) continue;
                int at = t.Text.IndexOf(text, cmp);
                while (at >= 0)
                {
                    if (!wholeWord) return true;
                    bool startOk = at == 0 || !char.IsLetterOrDigit(t.Text[at - 1]);
                    int end = at + text.Length;
                    bool endOk = end >= t.Text.Length || !char.IsLetterOrDigit(t.Text[end]);
                    if (startOk && endOk) return true;
                    at = t.Text.IndexOf(text, at + 1, cmp);
                }
            }
            return false;
        }
    }

    /// <summary>Measures and places render objects.</summary>
    internal static class LayoutEngine
    {
        internal const string DefaultFontName = "Arial";
        internal const float DefaultFontSize = 10f;

        private static readonly Dictionary<string, Font> _fonts = new Dictionary<string, Font>();
        private static Bitmap _measureBitmap;
        private static Graphics _measure;

        internal static Font GetFont(string name, float size, bool bold, bool italic, bool underline)
        {
            string key = name + "|" + size + "|" + bold + "|" + italic + "|" + underline;
            Font f;
            if (!_fonts.TryGetValue(key, out f))
            {
                FontStyle fs = FontStyle.Regular;
                if (bold) fs |= FontStyle.Bold;
                if (italic) fs |= FontStyle.Italic;
                if (underline) fs |= FontStyle.Underline;
                f = new Font(name, size > 0 ? size : DefaultFontSize, fs, GraphicsUnit.Point);
                _fonts[key] = f;
            }
            return f;
        }

        /// <summary>The font (sized in points) as a pixel-sized font for drawing at <paramref name="scale"/> pixels per document unit.</summary>
        internal static Font PixelFont(Font font, float scale)
        {
            float px = (float)(font.SizeInPoints * Unit.DocPerInch / 72.0 * scale);
            string key = "px|" + font.Name + "|" + font.Style + "|" + px.ToString("R");
            Font f;
            if (!_fonts.TryGetValue(key, out f))
            {
                if (_fonts.Count > 2000) _fonts.Clear();
                f = new Font(font.FontFamily, Math.Max(0.1f, px), font.Style, GraphicsUnit.Pixel);
                _fonts[key] = f;
            }
            return f;
        }

        internal static RectangleF Scale(RectangleF r, float scale)
        {
            return new RectangleF(r.X * scale, r.Y * scale, r.Width * scale, r.Height * scale);
        }

        internal static StringFormat MakeFormat(AlignHorzEnum horz)
        {
            StringFormat f = new StringFormat(StringFormatFlags.NoClip);
            f.Alignment = horz == AlignHorzEnum.Center ? StringAlignment.Center
                : horz == AlignHorzEnum.Right ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = StringAlignment.Near;
            f.Trimming = StringTrimming.None;
            return f;
        }

        /// <summary>Height of the text wrapped to the width (0 for empty text).</summary>
        internal static double MeasureText(string text, Font font, double width)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            if (_measure == null)
            {
                _measureBitmap = new Bitmap(1, 1);
                _measure = Graphics.FromImage(_measureBitmap);
                _measure.PageUnit = GraphicsUnit.Pixel;
                _measure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            }
            Font pixelFont = PixelFont(font, 1f);
            using (StringFormat f = MakeFormat(AlignHorzEnum.Left))
            {
                SizeF size = width > 0
                    ? _measure.MeasureString(text, pixelFont, new SizeF((float)width, 1000000f), f)
                    : _measure.MeasureString(text, pixelFont, new PointF(0, 0), f);
                return size.Height;
            }
        }

        /// <summary>Width of the body area of the document's pages.</summary>
        internal static double ContentWidth(C1PrintDocument doc)
        {
            C1PageSettings s = doc != null ? doc.LayoutForPage(0).PageSettings : null;
            if (s == null) s = new C1PageSettings();
            return s.PageWidthDoc - s.LeftMargin.ToDoc() - s.RightMargin.ToDoc();
        }

        /// <summary>Height the object takes at the given width.</summary>
        internal static double Measure(RenderObject ro, StyleChain chain, double width)
        {
            if (ro == null) return 0;
            if (!ro.Height.IsAuto) return ro.Height.ToDoc();
            BoxStyle box = BoxStyle.From(ro.Style);
            StyleChain own = chain.Prepend(ro.Style);
            double inner = width - box.PadLeft - box.PadRight;

            RenderTextBase text = ro as RenderTextBase;
            if (text != null)
                return box.PadTop + MeasureText(text.Text, own.Font, inner) + box.PadBottom;

            RenderImage image = ro as RenderImage;
            if (image != null)
            {
                SizeF size = ImageSize(image, own, inner, 0, false);
                return box.PadTop + size.Height + box.PadBottom;
            }

            RenderTable table = ro as RenderTable;
            if (table != null)
            {
                double[] cols = ColumnWidths(table, inner);
                double h = box.PadTop + box.PadBottom;
                for (int r = 0; r < table._rowCount; r++) h += RowHeight(table, r, cols, own);
                return h;
            }
            return box.PadTop + box.PadBottom;
        }

        /// <summary>Draws the object into the box (x, y, w, h).</summary>
        internal static void Place(RenderObject ro, StyleChain chain, double x, double y, double w, double h, List<PageOp> ops)
        {
            if (ro == null) return;
            BoxStyle box = BoxStyle.From(ro.Style);
            StyleChain own = chain.Prepend(ro.Style);
            box.Decorate(x, y, w, h, ops, true);
            double ix = x + box.PadLeft, iy = y + box.PadTop;
            double iw = w - box.PadLeft - box.PadRight, ih = h - box.PadTop - box.PadBottom;

            RenderTextBase text = ro as RenderTextBase;
            if (text != null && text.Text.Length > 0)
            {
                Font font = own.Font;
                ops.Add(new TextOp(ix, iy, iw, ih, MeasureText(text.Text, font, iw), text.Text, font, own.TextColor, own.AlignHorz, own.AlignVert));
            }

            RenderImage image = ro as RenderImage;
            if (image != null && image.Image != null)
            {
                SizeF size = ImageSize(image, own, iw, ih, true);
                double ox = ix, oy = iy;
                AlignHorzEnum ah = own.AlignHorz;
                AlignVertEnum av = own.AlignVert;
                if (ah == AlignHorzEnum.Center) ox += (iw - size.Width) / 2;
                else if (ah == AlignHorzEnum.Right) ox += iw - size.Width;
                if (av == AlignVertEnum.Center) oy += (ih - size.Height) / 2;
                else if (av == AlignVertEnum.Bottom) oy += ih - size.Height;
                ops.Add(new ImageOp(ox, oy, size.Width, size.Height, image.Image));
            }

            RenderTable table = ro as RenderTable;
            if (table != null)
            {
                double[] cols = ColumnWidths(table, iw);
                double cy = iy;
                for (int r = 0; r < table._rowCount; r++)
                {
                    double rh = RowHeight(table, r, cols, own);
                    PlaceRow(table, r, cols, ix, cy, rh, own, ops);
                    cy += rh;
                }
            }
            box.Decorate(x, y, w, h, ops, false);
        }

        /// <summary>
        /// Size of an image in a box: stretched sides take the box size, others the picture's own size
        /// (shrunk to the box width, keeping proportions); BestFit keeps proportions inside the box.
        /// With no box height (measuring), a stretched height follows the width in proportion.
        /// </summary>
        private static SizeF ImageSize(RenderImage ro, StyleChain chain, double boxW, double boxH, bool haveBoxH)
        {
            Image img = ro.Image;
            if (img == null) return SizeF.Empty;
            double nw = img.Width * Unit.DocPerInch / (img.HorizontalResolution > 0 ? img.HorizontalResolution : 96);
            double nh = img.Height * Unit.DocPerInch / (img.VerticalResolution > 0 ? img.VerticalResolution : 96);
            if (nw <= 0 || nh <= 0) return SizeF.Empty;
            if (boxW <= 0) boxW = nw;
            if (!haveBoxH)
            {
                double scale = nw > boxW ? boxW / nw : 1;
                if (chain.StretchHorz && !chain.BestFit) scale = boxW / nw;
                if (!chain.StretchHorz || chain.BestFit) scale = Math.Min(scale, 1);
                return new SizeF((float)(nw * scale), (float)(nh * scale));
            }
            if (chain.BestFit)
            {
                double s = Math.Min(boxW / nw, boxH / nh);
                return new SizeF((float)(nw * s), (float)(nh * s));
            }
            double w = chain.StretchHorz ? boxW : nw;
            double h = chain.StretchVert ? boxH : nh;
            if (!chain.StretchHorz && w > boxW)
            {
                if (!chain.StretchVert) h = h * boxW / w;
                w = boxW;
            }
            return new SizeF((float)w, (float)h);
        }

        /// <summary>Fixed columns keep their width; the others share what is left of the available width.</summary>
        internal static double[] ColumnWidths(RenderTable table, double available)
        {
            double[] widths = new double[table._colCount];
            double fixedSum = 0;
            int autoCount = 0;
            for (int c = 0; c < widths.Length; c++)
            {
                TableCol col = table.FindCol(c);
                if (col != null && !col.Width.IsAuto)
                {
                    widths[c] = col.Width.ToDoc();
                    fixedSum += widths[c];
                }
                else
                {
                    widths[c] = -1;
                    autoCount++;
                }
            }
            double share = autoCount > 0 ? Math.Max(0, available - fixedSum) / autoCount : 0;
            for (int c = 0; c < widths.Length; c++)
            {
                if (widths[c] < 0) widths[c] = share;
            }
            return widths;
        }

        private static StyleChain CellChain(RenderTable table, int r, int c, TableCell cell, TableRow row, TableCol col, StyleChain tableChain)
        {
            return tableChain.Prepend(cell != null ? cell.Style : null,
                row != null ? row.CellStyle : null, row != null ? row.Style : null,
                col != null ? col.CellStyle : null, col != null ? col.Style : null,
                table.CellStyle);
        }

        private static BoxStyle CellBox(RenderTable table, TableCell cell, TableRow row, TableCol col)
        {
            return BoxStyle.From(cell != null ? cell.Style : null, row != null ? row.CellStyle : null,
                col != null ? col.CellStyle : null, table.CellStyle);
        }

        /// <summary>Height of a row: the tallest cell with its padding.</summary>
        internal static double RowHeight(RenderTable table, int r, double[] cols, StyleChain tableChain)
        {
            TableRow row = table.FindRow(r);
            double h = 0;
            for (int c = 0; c < cols.Length; c++)
            {
                TableCell cell = table.FindCell(r, c);
                TableCol col = table.FindCol(c);
                BoxStyle box = CellBox(table, cell, row, col);
                double content = 0;
                if (cell != null && cell.RenderObject != null)
                {
                    StyleChain chain = CellChain(table, r, c, cell, row, col, tableChain);
                    double inner = cols[c] - box.PadLeft - box.PadRight;
                    RenderObject ro = cell.RenderObject;
                    content = Measure(ro, chain, ro.Width.IsAuto ? inner : ro.Width.ToDoc());
                }
                h = Math.Max(h, box.PadTop + content + box.PadBottom);
            }
            return Math.Max(h, 0);
        }

        /// <summary>Draws one row of a table with its top-left corner at (x, y).</summary>
        internal static void PlaceRow(RenderTable table, int r, double[] cols, double x, double y, double h, StyleChain tableChain, List<PageOp> ops)
        {
            TableRow row = table.FindRow(r);
            double total = 0;
            foreach (double w in cols) total += w;
            BoxStyle rowBox = row != null ? BoxStyle.From(row.Style) : null;
            if (rowBox != null) rowBox.Decorate(x, y, total, h, ops, true);
            double cx = x;
            for (int c = 0; c < cols.Length; c++)
            {
                TableCell cell = table.FindCell(r, c);
                TableCol col = table.FindCol(c);
                BoxStyle box = CellBox(table, cell, row, col);
                box.Decorate(cx, y, cols[c], h, ops, true);
                if (cell != null && cell.RenderObject != null)
                {
                    StyleChain chain = CellChain(table, r, c, cell, row, col, tableChain);
                    RenderObject ro = cell.RenderObject;
                    double iw = cols[c] - box.PadLeft - box.PadRight;
                    double ih = h - box.PadTop - box.PadBottom;
                    double w = ro.Width.IsAuto ? iw : ro.Width.ToDoc();
                    double rh = ro.Height.IsAuto ? ih : ro.Height.ToDoc();
                    Place(ro, chain, cx + box.PadLeft, y + box.PadTop, w, rh, ops);
                }
                box.Decorate(cx, y, cols[c], h, ops, false);
                cx += cols[c];
            }
            if (rowBox != null) rowBox.Decorate(x, y, total, h, ops, false);
        }

        /// <summary>Puts an object on a page at (x, y) from the margin corner.</summary>
        internal static void RenderDirect(DocPage page, double x, double y, RenderObject ro)
        {
            C1PageSettings s = page.Settings;
            double ox = s.LeftMargin.ToDoc() + x;
            double oy = s.TopMargin.ToDoc() + y;
            double w = ro.Width.IsAuto ? page.Width - s.RightMargin.ToDoc() - ox : ro.Width.ToDoc();
            double h = ro.Height.IsAuto ? Measure(ro, StyleChain.Empty, w) : ro.Height.ToDoc();
            Place(ro, StyleChain.Empty, ox, oy, w, h, page.Ops);
        }

        /// <summary>Lays the body out on pages, one object under the other.</summary>
        internal static List<DocPage> LayoutBody(C1PrintDocument doc)
        {
            FlowState st = new FlowState(doc);
            st.NewPage();
            foreach (RenderObject ro in doc.Body.Children.Items)
            {
                RenderTable table = ro as RenderTable;
                if (table != null && table.Height.IsAuto)
                {
                    FlowTable(st, table);
                    continue;
                }
                double xoff = ro.X.IsAuto ? 0 : ro.X.ToDoc();
                double w = ro.Width.IsAuto ? st.ContentWidth - xoff : ro.Width.ToDoc();
                double h = Measure(ro, StyleChain.Empty, w);
                if (st.Y + h > st.Bottom && st.Y > st.Top) st.NewPage();
                Place(ro, StyleChain.Empty, st.X + xoff, st.Y, w, h, st.Page.Ops);
                st.Y += h;
            }
            return st.Pages;
        }

        /// <summary>Lays a table out row by row, starting new pages as needed and repeating header rows on them.</summary>
        private static void FlowTable(FlowState st, RenderTable table)
        {
            BoxStyle box = BoxStyle.From(table.Style);
            StyleChain chain = StyleChain.Empty.Prepend(table.Style);
            double xoff = table.X.IsAuto ? 0 : table.X.ToDoc();
            double width = table.Width.IsAuto ? st.ContentWidth - xoff : table.Width.ToDoc();
            double[] cols = ColumnWidths(table, width - box.PadLeft - box.PadRight);
            double[] heights = new double[table._rowCount];
            List<int> headerRows = new List<int>();
            for (int r = 0; r < heights.Length; r++)
            {
                heights[r] = RowHeight(table, r, cols, chain);
                if (table.IsHeaderRow(r)) headerRows.Add(r);
            }
            st.Y += box.PadTop;
            double x = st.X + xoff + box.PadLeft;
            for (int r = 0; r < heights.Length; r++)
            {
                if (st.Y + heights[r] > st.Bottom && st.Y > st.Top)
                {
                    st.NewPage();
                    if (!table.IsHeaderRow(r))
                    {
                        foreach (int hr in headerRows)
                        {
                            PlaceRow(table, hr, cols, x, st.Y, heights[hr], chain, st.Page.Ops);
                            st.Y += heights[hr];
                        }
                    }
                }
                PlaceRow(table, r, cols, x, st.Y, heights[r], chain, st.Page.Ops);
                st.Y += heights[r];
            }
            st.Y += box.PadBottom;
        }

        /// <summary>Where the body flow stands: the current page and the next free position on it.</summary>
        private sealed class FlowState
        {
            private readonly C1PrintDocument _doc;
            internal readonly List<DocPage> Pages = new List<DocPage>();
            internal DocPage Page;
            internal double X, Y, Top, Bottom, ContentWidth;

            internal FlowState(C1PrintDocument doc)
            {
                _doc = doc;
            }

            /// <summary>Starts a page with its layout's settings and draws the layout's page header at its top.</summary>
            internal void NewPage()
            {
                PageLayout layout = _doc.LayoutForPage(Pages.Count);
                Page = new DocPage(layout.PageSettings);
                Pages.Add(Page);
                C1PageSettings s = Page.Settings;
                X = s.LeftMargin.ToDoc();
                ContentWidth = Page.Width - X - s.RightMargin.ToDoc();
                Y = s.TopMargin.ToDoc();
                Bottom = Page.Height - s.BottomMargin.ToDoc();
                if (layout.PageHeader != null)
                {
                    double h = Measure(layout.PageHeader, StyleChain.Empty, ContentWidth);
                    Place(layout.PageHeader, StyleChain.Empty, X, Y, ContentWidth, h, Page.Ops);
                    Y += h;
                }
                Top = Y;
            }
        }
    }
}
