// Stand-in for ComponentOne C1.Win.C1Preview: the C1PrintPreviewControl with its preview pane, its
// navigation and search tool bars, and the export settings the designer code fills in (kept, not used).
// The pane draws the pages of a C1PrintDocument itself; the Print button prints them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using C1.C1Preview;

namespace C1.Win.C1Preview
{
    /// <summary>
    /// Lays the document's pages out in one vertical column, with the zoom worked out from the page
    /// sizes and the pane size, and draws each visible page from a small cache of page bitmaps that
    /// every layout change clears. The pane raises PageChanged after scrolling, zooming, resizing
    /// or jumping, and the outer control answers by refreshing the page box, the button states and
    /// the status text. Jumps from the page buttons and the page box are pushed onto a back list,
    /// and back and forward move page indexes between the two lists. A search walks the pages from
    /// the current one in the chosen direction, wrapping around, and stops at the first page that
    /// holds the text.
    /// </summary>
    public enum ZoomModeEnum
    {
        Custom,
        ActualSize,
        PageWidth,
        PageLevel,
    }

    /// <summary>One export format entry of the preview (designer setting, kept as given).</summary>
    public class ExporterOptions
    {
        private readonly string _formatKey, _optionsFormClassName;
        private readonly bool _enabled, _showOptions, _openDocument;

        public ExporterOptions(string formatKey, string optionsFormClassName, bool enabled, bool showOptions, bool openDocument)
        {
            _formatKey = formatKey;
            _optionsFormClassName = optionsFormClassName;
            _enabled = enabled;
            _showOptions = showOptions;
            _openDocument = openDocument;
        }
    }

    /// <summary>Export settings of the preview pane (designer settings, kept as given).</summary>
    public class ExportOptions
    {
        public ExporterOptions[] Content { get; set; }

        public string DefaultFormatKey { get; set; }
    }

    /// <summary>The tool bars of the preview control.</summary>
    public class PreviewToolBars
    {
        private readonly NavigationToolBar _navigation;
        private readonly SearchToolBar _search;

        internal PreviewToolBars(NavigationToolBar navigation, SearchToolBar search)
        {
            _navigation = navigation;
            _search = search;
        }

        public NavigationToolBar Navigation
        {
            get { return _navigation; }
        }

        public SearchToolBar Search
        {
            get { return _search; }
        }
    }

    /// <summary>Page navigation: first/previous/next/last page, the page number box and back/forward history.</summary>
    public class NavigationToolBar : C1PrintPreviewControl.PreviewToolBar
    {
        private readonly ToolStripButton _navigationPane = new ToolStripButton("Pages");
        private readonly ToolStripButton _goFirst = new ToolStripButton("|<");
        private readonly ToolStripButton _goPrev = new ToolStripButton("<");
        private readonly ToolStripLabel _lblPage = new ToolStripLabel("Page");
        private readonly ToolStripTextBox _pageNo = new ToolStripTextBox();
        private readonly ToolStripLabel _lblOfPages = new ToolStripLabel("of 0");
        private readonly ToolStripButton _goNext = new ToolStripButton(">");
        private readonly ToolStripButton _goLast = new ToolStripButton(">|");
        private readonly ToolStripButton _historyPrev = new ToolStripButton("Back");
        private readonly ToolStripButton _historyNext = new ToolStripButton("Fwd");

        internal NavigationToolBar()
        {
            // The Pages button is always disabled because this stub has no side panel to show. In
            // the ComponentOne control this button opens a navigation panel with page thumbnails
            // and an outline.
            _navigationPane.Enabled = false;
            _pageNo.Size = new Size(40, 23);
            _pageNo.TextBox.MinimumSize = new Size(40, 0);
            ToolStrip.Items.AddRange(new ToolStripItem[] { _navigationPane, _goFirst, _goPrev, _lblPage, _pageNo, _lblOfPages, _goNext, _goLast, _historyPrev, _historyNext });
        }

        public ToolStripButton NavigationPane { get { return _navigationPane; } }
        public ToolStripButton GoFirst { get { return _goFirst; } }
        public ToolStripButton GoPrev { get { return _goPrev; } }
        public ToolStripLabel LblPage { get { return _lblPage; } }
        public ToolStripTextBox PageNo { get { return _pageNo; } }
        public ToolStripLabel LblOfPages { get { return _lblOfPages; } }
        public ToolStripButton GoNext { get { return _goNext; } }
        public ToolStripButton GoLast { get { return _goLast; } }
        public ToolStripButton HistoryPrev { get { return _historyPrev; } }
        public ToolStripButton HistoryNext { get { return _historyNext; } }

        /// <summary>Tool tip of the page number box.</summary>
        public string ToolTipPageNo
        {
            get { return _pageNo.ToolTipText; }
            set { _pageNo.ToolTipText = value; }
        }
    }

    /// <summary>Text search over the pages: find next/previous page with the text.</summary>
    public class SearchToolBar : C1PrintPreviewControl.PreviewToolBar
    {
        private readonly ToolStripLabel _searchLabel = new ToolStripLabel("Find:");
        private readonly ToolStripTextBox _searchText = new ToolStripTextBox();
        private readonly ToolStripButton _searchNext = new ToolStripButton("Next");
        private readonly ToolStripButton _searchPrevious = new ToolStripButton("Previous");
        private readonly ToolStripButton _matchCase = new ToolStripButton("Aa");
        private readonly ToolStripButton _matchWholeWord = new ToolStripButton("Word");
        private readonly ToolStripButton _closeSearch = new ToolStripButton("X");

        internal SearchToolBar()
        {
            _matchCase.CheckOnClick = true;
            _matchWholeWord.CheckOnClick = true;
            _searchText.Size = new Size(120, 23);
            _searchText.TextBox.MinimumSize = new Size(120, 0);
            ToolStrip.Items.AddRange(new ToolStripItem[] { _searchLabel, _searchText, _searchNext, _searchPrevious, _matchCase, _matchWholeWord, _closeSearch });
            ToolStrip.Visible = false;
        }

        public ToolStripLabel SearchLabel { get { return _searchLabel; } }
        public ToolStripTextBox SearchText { get { return _searchText; } }
        public ToolStripButton SearchNext { get { return _searchNext; } }
        public ToolStripButton SearchPrevious { get { return _searchPrevious; } }
        public ToolStripButton MatchCase { get { return _matchCase; } }
        public ToolStripButton MatchWholeWord { get { return _matchWholeWord; } }
        public ToolStripButton CloseSearch { get { return _closeSearch; } }
    }

    /// <summary>The scrolling view that draws the document's pages one under the other.</summary>
    public class C1PreviewPane : ScrollableControl, ISupportInitialize
    {
        private const int Gap = 10;
        private readonly ExportOptions _exportOptions = new ExportOptions();
        private ZoomModeEnum _zoomMode = ZoomModeEnum.Custom;
        private double _zoom = 1.0;
        private List<DocPage> _pages = new List<DocPage>();
        private readonly List<Rectangle> _pageRects = new List<Rectangle>();
        private readonly Dictionary<int, Bitmap> _cache = new Dictionary<int, Bitmap>();
        private readonly List<int> _cacheOrder = new List<int>();
        private int _searchHitPage = -1;

        internal event EventHandler PageChanged;

        public C1PreviewPane()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.DarkGray;
            AutoScroll = true;
        }

        public ExportOptions ExportOptions
        {
            get { return _exportOptions; }
        }

        /// <summary>Kept as given.</summary>
        public bool IntegrateExternalTools { get; set; }

        /// <summary>Custom and ActualSize show pages at their size; PageWidth fits the width; PageLevel fits whole pages.</summary>
        public ZoomModeEnum ZoomMode
        {
            get { return _zoomMode; }
            set
            {
                _zoomMode = value;
                if (value == ZoomModeEnum.ActualSize) _zoom = 1.0;
                UpdateLayout();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal int PageCount
        {
            get { return _pages.Count; }
        }

        internal List<DocPage> Pages
        {
            get { return _pages; }
        }

        internal void SetPages(List<DocPage> pages)
        {
            _pages = pages ?? new List<DocPage>();
            _searchHitPage = -1;
            AutoScrollPosition = new Point(0, 0);
            UpdateLayout();
        }

        internal void ZoomBy(double factor)
        {
            _zoomMode = ZoomModeEnum.Custom;
            _zoom = Math.Max(0.1, Math.Min(4.0, _zoom * factor));
            UpdateLayout();
        }

        /// <summary>Index of the page at the top of the view.</summary>
        internal int CurrentPage
        {
            get
            {
                int top = -AutoScrollPosition.Y + Gap / 2;
                for (int i = 0; i < _pageRects.Count; i++)
                {
                    if (_pageRects[i].Bottom + Gap / 2 > top) return i;
                }
                return Math.Max(0, _pageRects.Count - 1);
            }
        }

        internal void GoToPage(int index)
        {
            if (_pageRects.Count == 0) return;
            index = Math.Max(0, Math.Min(_pageRects.Count - 1, index));
            AutoScrollPosition = new Point(-AutoScrollPosition.X, _pageRects[index].Top - Gap);
            Invalidate();
            OnPageChanged();
        }

        /// <summary>
        /// A search hit is marked only by an orange frame around the whole page, and the mark stays
        /// until the next hit or the next SetPages call. The ComponentOne preview highlights the
        /// matched text itself.
        /// </summary>
        internal void MarkSearchHit(int index)
        {
            _searchHitPage = index;
            GoToPage(index);
        }

        private double PixelsPerDoc
        {
            get
            {
                double dpi;
                using (Graphics g = CreateGraphics()) dpi = g.DpiX;
                return dpi / Unit.DocPerInch;
            }
        }

        /// <summary>Works out the zoom for the fitting modes and where each page goes.</summary>
        internal void UpdateLayout()
        {
            ClearCache();
            _pageRects.Clear();
            double ppd = PixelsPerDoc;
            if (_pages.Count > 0 && (_zoomMode == ZoomModeEnum.PageWidth || _zoomMode == ZoomModeEnum.PageLevel))
            {
                double maxW = 0, maxH = 0;
                foreach (DocPage p in _pages) { maxW = Math.Max(maxW, p.Width); maxH = Math.Max(maxH, p.Height); }
                double availW = ClientSize.Width - 2 * Gap - SystemInformation.VerticalScrollBarWidth;
                double availH = ClientSize.Height - 2 * Gap;
                if (maxW > 0 && availW > 0) _zoom = availW / (maxW * ppd);
                if (_zoomMode == ZoomModeEnum.PageLevel && maxH > 0 && availH > 0) _zoom = Math.Min(_zoom, availH / (maxH * ppd));
                _zoom = Math.Max(0.05, _zoom);
            }
            int y = Gap, widest = 0;
            foreach (DocPage p in _pages)
            {
                int w = (int)Math.Round(p.Width * ppd * _zoom);
                int h = (int)Math.Round(p.Height * ppd * _zoom);
                _pageRects.Add(new Rectangle(0, y, w, h));
                widest = Math.Max(widest, w);
                y += h + Gap;
            }
            for (int i = 0; i < _pageRects.Count; i++)
            {
                Rectangle r = _pageRects[i];
                int x = Math.Max(Gap, (Math.Max(ClientSize.Width, widest + 2 * Gap) - r.Width) / 2);
                _pageRects[i] = new Rectangle(x, r.Y, r.Width, r.Height);
            }
            AutoScrollMinSize = new Size(widest + 2 * Gap, y);
            Invalidate();
            OnPageChanged();
        }

        private void ClearCache()
        {
            foreach (Bitmap b in _cache.Values) b.Dispose();
            _cache.Clear();
            _cacheOrder.Clear();
        }

        /// <summary>The page drawn on a bitmap at the current zoom (a few pages are kept).</summary>
        private Bitmap PageBitmap(int index)
        {
            Bitmap bmp;
            if (_cache.TryGetValue(index, out bmp)) return bmp;
            Rectangle r = _pageRects[index];
            bmp = new Bitmap(Math.Max(1, r.Width), Math.Max(1, r.Height));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                _pages[index].Draw(g, (float)(PixelsPerDoc * _zoom), index + 1, _pages.Count);
            }
            _cache[index] = bmp;
            _cacheOrder.Add(index);
            if (_cacheOrder.Count > 4)
            {
                int old = _cacheOrder[0];
                _cacheOrder.RemoveAt(0);
                _cache[old].Dispose();
                _cache.Remove(old);
            }
            return bmp;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Point scroll = AutoScrollPosition;
            for (int i = 0; i < _pageRects.Count; i++)
            {
                Rectangle r = _pageRects[i];
                r.Offset(scroll);
                if (!r.IntersectsWith(e.ClipRectangle)) continue;
                e.Graphics.FillRectangle(Brushes.DimGray, r.X + 3, r.Y + 3, r.Width, r.Height);
                e.Graphics.DrawImageUnscaled(PageBitmap(i), r.X, r.Y);
                e.Graphics.DrawRectangle(i == _searchHitPage ? Pens.Orange : Pens.Black, r.X - 1, r.Y - 1, r.Width + 1, r.Height + 1);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_zoomMode == ZoomModeEnum.PageWidth || _zoomMode == ZoomModeEnum.PageLevel || _pageRects.Count > 0) UpdateLayout();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            OnPageChanged();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            OnPageChanged();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
        }

        private void OnPageChanged()
        {
            if (PageChanged != null) PageChanged(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClearCache();
            base.Dispose(disposing);
        }
    }

    /// <summary>A preview of a C1PrintDocument: tool bars on top, the pages below.</summary>
    public class C1PrintPreviewControl : Control, ISupportInitialize
    {
        /// <summary>Base of the preview's tool bars: each owns one ToolStrip.</summary>
        public class PreviewToolBar
        {
            private readonly ToolStrip _toolStrip = new ToolStrip();

            internal PreviewToolBar()
            {
                _toolStrip.Dock = DockStyle.None;
                _toolStrip.GripStyle = ToolStripGripStyle.Hidden;
                _toolStrip.AutoSize = true;
            }

            public ToolStrip ToolStrip
            {
                get { return _toolStrip; }
            }
        }

        private readonly Panel _toolPanel = new Panel();
        private readonly ToolStrip _mainStrip = new ToolStrip();
        private readonly ToolStripButton _print = new ToolStripButton("Print");
        private readonly ToolStripButton _zoomIn = new ToolStripButton("+");
        private readonly ToolStripButton _zoomOut = new ToolStripButton("-");
        private readonly ToolStripButton _actualSize = new ToolStripButton("100%");
        private readonly ToolStripButton _pageWidth = new ToolStripButton("Fit W");
        private readonly ToolStripButton _wholePage = new ToolStripButton("Fit P");
        private readonly ToolStripButton _find = new ToolStripButton("Find");
        private readonly StatusStrip _statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel _status = new ToolStripStatusLabel();
        private readonly C1PreviewPane _pane = new C1PreviewPane();
        private readonly NavigationToolBar _navigation = new NavigationToolBar();
        private readonly SearchToolBar _search = new SearchToolBar();
        private readonly PreviewToolBars _toolBars;
        private readonly List<int> _back = new List<int>();
        private readonly List<int> _forward = new List<int>();
        private object _document;

        public C1PrintPreviewControl()
        {
            _toolBars = new PreviewToolBars(_navigation, _search);

            _mainStrip.Dock = DockStyle.None;
            _mainStrip.GripStyle = ToolStripGripStyle.Hidden;
            _mainStrip.Location = new Point(0, 0);
            _mainStrip.Items.AddRange(new ToolStripItem[] { _print, new ToolStripSeparator(), _zoomOut, _zoomIn, _actualSize, _pageWidth, _wholePage, new ToolStripSeparator(), _find });
            _navigation.ToolStrip.Location = new Point(361, 0);
            _search.ToolStrip.Location = new Point(0, 25);

            _toolPanel.Dock = DockStyle.Top;
            _toolPanel.Height = 25;
            _toolPanel.Controls.Add(_mainStrip);
            _toolPanel.Controls.Add(_navigation.ToolStrip);
            _toolPanel.Controls.Add(_search.ToolStrip);

            _statusStrip.Items.Add(_status);
            _statusStrip.Dock = DockStyle.Bottom;
            _pane.Dock = DockStyle.Fill;
            Controls.Add(_pane);
            Controls.Add(_toolPanel);
            Controls.Add(_statusStrip);

            _print.Click += delegate { PrintDocument(); };
            _zoomIn.Click += delegate { _pane.ZoomBy(1.25); };
            _zoomOut.Click += delegate { _pane.ZoomBy(0.8); };
            _actualSize.Click += delegate { _pane.ZoomMode = ZoomModeEnum.ActualSize; };
            _pageWidth.Click += delegate { _pane.ZoomMode = ZoomModeEnum.PageWidth; };
            _wholePage.Click += delegate { _pane.ZoomMode = ZoomModeEnum.PageLevel; };
            _find.Click += delegate { _search.ToolStrip.Visible = true; _search.SearchText.Focus(); };

            _navigation.GoFirst.Click += delegate { Jump(0); };
            _navigation.GoPrev.Click += delegate { Jump(_pane.CurrentPage - 1); };
            _navigation.GoNext.Click += delegate { Jump(_pane.CurrentPage + 1); };
            _navigation.GoLast.Click += delegate { Jump(_pane.PageCount - 1); };
            _navigation.HistoryPrev.Click += delegate { History(_back, _forward); };
            _navigation.HistoryNext.Click += delegate { History(_forward, _back); };
            _navigation.PageNo.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                int n;
                if (e.KeyCode == Keys.Enter && int.TryParse(_navigation.PageNo.Text, out n)) Jump(n - 1);
            };

            _search.SearchNext.Click += delegate { Search(1); };
            _search.SearchPrevious.Click += delegate { Search(-1); };
            _search.SearchText.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Search(1);
            };
            _search.CloseSearch.Click += delegate { _search.ToolStrip.Visible = false; };
            _search.ToolStrip.VisibleChanged += delegate { LayoutToolPanel(); };

            _pane.PageChanged += delegate { UpdatePageInfo(); };
            UpdatePageInfo();
        }

        /// <summary>The document shown; a C1PrintDocument is laid out and its pages shown.</summary>
        public object Document
        {
            get { return _document; }
            set
            {
                _document = value;
                C1PrintDocument doc = value as C1PrintDocument;
                _back.Clear();
                _forward.Clear();
                _pane.SetPages(doc != null ? doc.GetPages() : null);
                UpdatePageInfo();
            }
        }

        public C1PreviewPane PreviewPane
        {
            get { return _pane; }
        }

        public PreviewToolBars ToolBars
        {
            get { return _toolBars; }
        }

        public bool StatusBarVisible
        {
            get { return _statusStrip.Visible; }
            set { _statusStrip.Visible = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            LayoutToolPanel();
        }

        /// <summary>The search strip, when shown, takes a second row under the other strips.</summary>
        private void LayoutToolPanel()
        {
            bool searchShown = _search.ToolStrip.Visible;
            if (searchShown) _search.ToolStrip.Location = new Point(0, 25);
            _toolPanel.Height = searchShown ? 50 : 25;
        }

        private void Jump(int index)
        {
            int from = _pane.CurrentPage;
            if (index < 0 || index >= _pane.PageCount || index == from) return;
            _back.Add(from);
            _forward.Clear();
            _pane.GoToPage(index);
        }

        private void History(List<int> from, List<int> to)
        {
            if (from.Count == 0) return;
            int index = from[from.Count - 1];
            from.RemoveAt(from.Count - 1);
            to.Add(_pane.CurrentPage);
            _pane.GoToPage(index);
        }

        /// <summary>Goes to the next (or previous) page after the current one that holds the search text.</summary>
        private void Search(int direction)
        {
            string text = _search.SearchText.Text;
            List<DocPage> pages = _pane.Pages;
            if (text.Length == 0 || pages.Count == 0) return;
            int start = _pane.CurrentPage;
            for (int step = 1; step <= pages.Count; step++)
            {
                int i = ((start + direction * step) % pages.Count + pages.Count) % pages.Count;
                if (pages[i].ContainsText(text, _search.MatchCase.Checked, _search.MatchWholeWord.Checked))
                {
                    _pane.MarkSearchHit(i);
                    return;
                }
            }
            _status.Text = "\"" + text + "\" ?";
        }

        private void UpdatePageInfo()
        {
            int count = _pane.PageCount;
            int current = count > 0 ? _pane.CurrentPage + 1 : 0;
            _navigation.PageNo.Text = current.ToString();
            _navigation.LblOfPages.Text = "of " + count;
            _navigation.GoFirst.Enabled = _navigation.GoPrev.Enabled = current > 1;
            _navigation.GoNext.Enabled = _navigation.GoLast.Enabled = current < count;
            _navigation.HistoryPrev.Enabled = _back.Count > 0;
            _navigation.HistoryNext.Enabled = _forward.Count > 0;
            _print.Enabled = count > 0;
            _status.Text = "Page " + current + " of " + count;
        }

        private void PrintDocument()
        {
            C1PrintDocument doc = _document as C1PrintDocument;
            if (doc == null) return;
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.PrinterSettings = new PrinterSettings();
                dlg.UseEXDialog = true;
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) doc.Print(dlg.PrinterSettings);
            }
        }
    }
}
