// Stand-in for the Codejock Xtreme SuiteControls ActiveX control wrapper (AxXtremeSuiteControls):
// the popup control, a small notification window at the bottom right of the screen.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XtremeSuiteControls;

namespace AxXtremeSuiteControls
{
    /// <summary>Arguments of ItemClick: the item that was clicked.</summary>
    public class _DPopupControlEvents_ItemClickEvent
    {
        public PopupControlItem item;

        public _DPopupControlEvents_ItemClickEvent(PopupControlItem item)
        {
            this.item = item;
        }
    }

    public delegate void _DPopupControlEvents_ItemClickEventHandler(object sender, _DPopupControlEvents_ItemClickEvent e);

    /// <summary>
    /// A notification window made of items (text or coloured boxes) placed by rectangle. Show
    /// opens it at the bottom right of the screen for ShowDelay milliseconds; clicking a
    /// HyperLink item raises ItemClick. The control itself takes no room on its form.
    /// </summary>
    public class AxPopupControl : Control, ISupportInitialize
    {
        private readonly List<PopupControlItem> items = new List<PopupControlItem>();
        private readonly PopupControlIcons icons = new PopupControlIcons();
        private readonly Timer closeTimer = new Timer();
        private readonly Timer slideTimer = new Timer();
        private Size popupSize = new Size(200, 100);
        private PopupWindow window;
        private int targetTop;

        public AxPopupControl()
        {
            Visible = false;
            ShowDelay = 5000;
            closeTimer.Tick += delegate
            {
                if (window != null && window.Bounds.Contains(Cursor.Position)) return;
                Close();
            };
            slideTimer.Interval = 15;
            slideTimer.Tick += delegate
            {
                if (window == null) { slideTimer.Stop(); return; }
                int top = Math.Max(targetTop, window.Top - 8);
                window.Top = top;
                if (top == targetTop) slideTimer.Stop();
            };
        }

        public event _DPopupControlEvents_ItemClickEventHandler ItemClick;

        /// <summary>Saved ActiveX state; kept as given, nothing is read from it.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>How long the window stays open, in milliseconds.</summary>
        public int ShowDelay { get; set; }

        public XTPPopupAnimation Animation { get; set; }

        public PopupControlIcons Icons
        {
            get { return icons; }
        }

        /// <summary>Adds a text item in the rectangle left, top, right, bottom.</summary>
        public PopupControlItem AddItem(int Left, int Top, int Right, int Bottom, string Caption)
        {
            PopupControlItem item = new PopupControlItem(Rectangle.FromLTRB(Left, Top, Right, Bottom), Caption);
            items.Add(item);
            if (window != null) window.Invalidate();
            return item;
        }

        /// <summary>Adds an item filled with BackColor and framed with BorderColor.</summary>
        public PopupControlItem AddItem(int Left, int Top, int Right, int Bottom, string Caption, Color BackColor, Color BorderColor)
        {
            PopupControlItem item = AddItem(Left, Top, Right, Bottom, Caption);
            item.BackColor = BackColor;
            item.BorderColor = BorderColor;
            return item;
        }

        public void RemoveAllItems()
        {
            items.Clear();
            if (window != null) window.Invalidate();
        }

        public void SetSize(int cx, int cy)
        {
            popupSize = new Size(cx, cy);
            if (window != null) window.Size = popupSize;
        }

        /// <summary>Opens the window at the bottom right of the screen's working area.</summary>
        public void Show()
        {
            if (window == null || window.IsDisposed) window = new PopupWindow(this);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            window.Size = popupSize;
            targetTop = area.Bottom - popupSize.Height - 8;
            // Only the slide animation moves the window in this stub, sliding it up 8 pixels every
            // 15 milliseconds. Any other Animation value places the window at its final spot at
            // once, whereas the Codejock popup control also animates its other modes.
            bool slide = Animation == XTPPopupAnimation.xtpPopupAnimationSlide;
            window.Location = new Point(area.Right - popupSize.Width - 8, slide ? area.Bottom : targetTop);
            window.Show();
            window.Invalidate();
            if (slide) slideTimer.Start();
            closeTimer.Stop();
            if (ShowDelay > 0)
            {
                closeTimer.Interval = ShowDelay;
                closeTimer.Start();
            }
        }

        /// <summary>Closes the window.</summary>
        public void Close()
        {
            closeTimer.Stop();
            slideTimer.Stop();
            if (window != null)
            {
                window.Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                closeTimer.Dispose();
                slideTimer.Dispose();
                if (window != null) window.Dispose();
            }
            base.Dispose(disposing);
        }

        private PopupControlItem HitTest(Point point)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                if (items[i].HyperLink && items[i].Bounds.Contains(point)) return items[i];
            }
            return null;
        }

        private void Draw(Graphics graphics)
        {
            foreach (PopupControlItem item in items)
            {
                if (item.BackColor.HasValue)
                {
                    using (Brush brush = new SolidBrush(item.BackColor.Value)) graphics.FillRectangle(brush, item.Bounds);
                }
                if (item.BorderColor.HasValue)
                {
                    using (Pen pen = new Pen(item.BorderColor.Value))
                        graphics.DrawRectangle(pen, item.Bounds.X, item.Bounds.Y, item.Bounds.Width - 1, item.Bounds.Height - 1);
                }
                if (string.IsNullOrEmpty(item.Caption)) continue;

                TextFormatFlags flags = TextFormatFlags.NoPrefix;
                if ((item.TextAlignment & XTPItemAlignment.xtpAlignCenter) != 0) flags |= TextFormatFlags.HorizontalCenter;
                if ((item.TextAlignment & XTPItemAlignment.xtpAlignWordBreak) != 0) flags |= TextFormatFlags.WordBreak;
                else flags |= TextFormatFlags.SingleLine;
                FontStyle style = item.Bold ? FontStyle.Bold : FontStyle.Regular;
                if (item.HyperLink) style |= FontStyle.Underline;
                Color color = Color.FromArgb(255, Color.FromArgb((int)(item.TextColor & 0xFFFFFF)));
                using (Font font = new Font(DefaultFont.FontFamily, (float)item.Font.Size, style))
                {
                    TextRenderer.DrawText(graphics, item.Caption, font, item.Bounds, color, flags);
                }
            }
        }

        private void OnItemClick(PopupControlItem item)
        {
            _DPopupControlEvents_ItemClickEventHandler handler = ItemClick;
            if (handler != null) handler(this, new _DPopupControlEvents_ItemClickEvent(item));
        }

        /// <summary>The borderless window that shows the items.</summary>
        private class PopupWindow : Form
        {
            private readonly AxPopupControl owner;

            public PopupWindow(AxPopupControl owner)
            {
                this.owner = owner;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
                DoubleBuffered = true;
                BackColor = SystemColors.Info;
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                owner.Draw(e.Graphics);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                Cursor = owner.HitTest(e.Location) != null ? Cursors.Hand : Cursors.Default;
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                PopupControlItem item = owner.HitTest(e.Location);
                if (item != null) owner.OnItemClick(item);
            }
        }
    }
}
