// Stand-in for ComponentOne C1.C1Preview.C1PrintDocument with its page layouts and page settings.
// A document is either a flow of body objects (paged by LayoutEngine) or, between StartDoc and EndDoc,
// pages filled directly with RenderDirect. Print sends the pages through System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace C1.C1Preview
{
    /// <summary>Paper size, orientation and margins of a page.</summary>
    public class C1PageSettings
    {
        private PaperKind _paperKind = PaperKind.A4;

        public C1PageSettings()
        {
            Width = new Unit(210, UnitTypeEnum.Mm);
            Height = new Unit(297, UnitTypeEnum.Mm);
            LeftMargin = new Unit(20, UnitTypeEnum.Mm);
            RightMargin = new Unit(20, UnitTypeEnum.Mm);
            TopMargin = new Unit(20, UnitTypeEnum.Mm);
            BottomMargin = new Unit(20, UnitTypeEnum.Mm);
        }

        /// <summary>Setting a paper kind sets Width and Height to that paper's size.</summary>
        public PaperKind PaperKind
        {
            get { return _paperKind; }
            set
            {
                _paperKind = value;
                double w, h;
                if (PaperSizeMm(value, out w, out h))
                {
                    Width = new Unit(w, UnitTypeEnum.Mm);
                    Height = new Unit(h, UnitTypeEnum.Mm);
                }
            }
        }

        public Unit Width { get; set; }
        public Unit Height { get; set; }
        public Unit LeftMargin { get; set; }
        public Unit RightMargin { get; set; }
        public Unit TopMargin { get; set; }
        public Unit BottomMargin { get; set; }

        /// <summary>When true the longer side of the paper runs across.</summary>
        public bool Landscape { get; set; }

        /// <summary>Page width in document units, with orientation applied.</summary>
        internal double PageWidthDoc
        {
            get
            {
                double w = Width.ToDoc(), h = Height.ToDoc();
                return Landscape ? Math.Max(w, h) : w;
            }
        }

        /// <summary>Page height in document units, with orientation applied.</summary>
        internal double PageHeightDoc
        {
            get
            {
                double w = Width.ToDoc(), h = Height.ToDoc();
                return Landscape ? Math.Min(w, h) : h;
            }
        }

        private static bool PaperSizeMm(PaperKind kind, out double w, out double h)
        {
            switch (kind)
            {
                case PaperKind.A3: w = 297; h = 420; return true;
                case PaperKind.A4: w = 210; h = 297; return true;
                case PaperKind.A5: w = 148; h = 210; return true;
                case PaperKind.Letter: w = 215.9; h = 279.4; return true;
                case PaperKind.Legal: w = 215.9; h = 355.6; return true;
                default: w = 0; h = 0; return false;
            }
        }
    }

    /// <summary>Page settings plus an optional header object printed at the top of every page it applies to.</summary>
    public class PageLayout
    {
        public PageLayout()
        {
            PageSettings = new C1PageSettings();
        }

        public C1PageSettings PageSettings { get; set; }

        public RenderObject PageHeader { get; set; }
    }

    /// <summary>The layout of the first page and the layout of all other pages.</summary>
    public class PageLayouts
    {
        private PageLayout _default = new PageLayout();

        public PageLayout Default
        {
            get { return _default; }
            set { _default = value ?? new PageLayout(); }
        }

        /// <summary>Layout of page 1 only; null uses Default.</summary>
        public PageLayout FirstPage { get; set; }
    }

    /// <summary>A printable document built from render objects.</summary>
    public class C1PrintDocument
    {
        private readonly RenderBody _body;
        private readonly PageLayouts _pageLayouts = new PageLayouts();
        private List<DocPage> _directPages;
        private bool _inDirect;

        public C1PrintDocument()
        {
            _body = new RenderBody(this);
        }

        /// <summary>The objects laid out one under the other, paged to fit.</summary>
        public RenderBody Body
        {
            get { return _body; }
        }

        /// <summary>The layout used for pages (same as PageLayouts.Default).</summary>
        public PageLayout PageLayout
        {
            get { return _pageLayouts.Default; }
        }

        public PageLayouts PageLayouts
        {
            get { return _pageLayouts; }
        }

        /// <summary>Allows documents built with RenderDirect; kept as given.</summary>
        public bool AllowNonReflowableDocs { get; set; }

        /// <summary>Starts a document whose pages are filled with RenderDirect; it begins with one empty page.</summary>
        public void StartDoc()
        {
            _directPages = new List<DocPage>();
            _inDirect = true;
            _directPages.Add(new DocPage(LayoutForPage(0).PageSettings));
        }

        /// <summary>Puts an object at (x, y) from the top-left margin corner of the current page.</summary>
        public void RenderDirect(Unit x, Unit y, RenderObject ro)
        {
            if (!_inDirect) StartDoc();
            DocPage page = _directPages[_directPages.Count - 1];
            LayoutEngine.RenderDirect(page, x.ToDoc(), y.ToDoc(), ro);
        }

        /// <summary>Ends the current page and starts a new, empty one.</summary>
        public void NewPage()
        {
            if (!_inDirect) StartDoc();
            _directPages.Add(new DocPage(LayoutForPage(_directPages.Count).PageSettings));
        }

        public void EndDoc()
        {
            _inDirect = false;
        }

        /// <summary>Prints every page on the given printer.</summary>
        public void Print(PrinterSettings printerSettings)
        {
            List<DocPage> pages = GetPages();
            int next = 0;
            using (PrintDocument pd = new PrintDocument())
            {
                pd.PrinterSettings = printerSettings;
                // The caller's paper size (given on the printer settings) is used for every page.
                pd.DefaultPageSettings = (PageSettings)printerSettings.DefaultPageSettings.Clone();
                pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                pd.QueryPageSettings += delegate (object sender, QueryPageSettingsEventArgs e)
                {
                    if (next < pages.Count)
                        e.PageSettings.Landscape = pages[next].Settings.Landscape;
                };
                pd.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    if (pages.Count > 0)
                    {
                        Graphics g = e.Graphics;
                        g.PageUnit = GraphicsUnit.Pixel;
                        // The origin is the printable area's corner (hard margins in 1/100 inch); shift back to the paper corner.
                        g.TranslateTransform(-e.PageSettings.HardMarginX * g.DpiX / 100f, -e.PageSettings.HardMarginY * g.DpiY / 100f);
                        pages[next].Draw(g, (float)(g.DpiX / Unit.DocPerInch), next + 1, pages.Count);
                    }
                    next++;
                    e.HasMorePages = next < pages.Count;
                };
                pd.Print();
            }
        }

        internal PageLayout LayoutForPage(int pageIndex)
        {
            if (pageIndex == 0 && _pageLayouts.FirstPage != null) return _pageLayouts.FirstPage;
            return _pageLayouts.Default;
        }

        /// <summary>The pages of the document: the RenderDirect pages, or else the body laid out now.</summary>
        internal List<DocPage> GetPages()
        {
            if (_directPages != null) return _directPages;
            return LayoutEngine.LayoutBody(this);
        }
    }
}
