// Stand-in for the ComponentOne Input library (C1.Win.C1Input, class C1ColorPicker): a WinForms
// colour box with the members that WeldaFen's settings form (FormAyarGen) uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>
    /// A box that holds a colour. A swatch on the left shows it, the text names it, and the
    /// drop-down button on the right (or F4, or Alt+Down) opens a ColorDialog to pick another.
    /// A colour may also be typed: a name ("Red"), "#RRGGBB", or "R, G, B"; text that is none
    /// of these is handled as ErrorInfo says.
    /// </summary>
    public class C1ColorPicker : C1TextBox
    {
        private readonly Panel swatch;
        private readonly Panel dropButton;
        private Color color = Color.Empty;
        private Padding imagePadding = new Padding(2);

        public C1ColorPicker()
        {
            TextAlign = HorizontalAlignment.Center;

            swatch = new Panel();
            swatch.Dock = DockStyle.Left;
            swatch.Cursor = Cursors.Default;
            swatch.Paint += swatch_Paint;
            swatch.Click += dropButton_Click;

            dropButton = new Panel();
            dropButton.Dock = DockStyle.Right;
            dropButton.Cursor = Cursors.Default;
            dropButton.Paint += dropButton_Paint;
            dropButton.Click += dropButton_Click;

            Controls.Add(swatch);
            Controls.Add(dropButton);
            LayoutParts();
            ShowColor();
        }

        /// <summary>The colour held. Color.Empty when there is none.</summary>
        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                ShowColor();
            }
        }

        /// <summary>Whether the box may be left with no colour (empty text).</summary>
        [DefaultValue(true)]
        public bool AllowEmpty { get; set; } = true;

        /// <summary>Whether a colour that is not fully opaque (such as Transparent) may be held.</summary>
        [DefaultValue(true)]
        public bool AllowTransparent { get; set; } = true;

        /// <summary>The space between the swatch's edge and the colour drawn in it.</summary>
        public Padding ImagePadding
        {
            get { return imagePadding; }
            set
            {
                imagePadding = value;
                swatch.Invalidate();
            }
        }

        protected override string ErrorMessage
        {
            get { return "\"" + Text + "\" is not a colour."; }
        }

        protected override bool AcceptText()
        {
            Color parsed;
            if (!TryParseColor(Text.Trim(), out parsed)) return false;
            if (parsed.IsEmpty && !AllowEmpty) return false;
            if (!parsed.IsEmpty && parsed.A < 255 && !AllowTransparent) return false;
            Color = parsed;
            return true;
        }

        protected override void RestoreValueText()
        {
            ShowColor();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // F4 and Alt+Down open the dialog, as they open a drop-down list.
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
            {
                e.Handled = true;
                PickColor();
            }
        }

        private void LayoutParts()
        {
            int side = Math.Max(8, ClientSize.Height);
            swatch.Width = side;
            dropButton.Width = side;
        }

        private void ShowColor()
        {
            Text = color.IsEmpty ? string.Empty : ColorText(color);
            swatch.Invalidate();
        }

        private void dropButton_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawComboButton(e.Graphics, dropButton.ClientRectangle, Enabled && !ReadOnly ? ButtonState.Normal : ButtonState.Inactive);
        }

        private void dropButton_Click(object sender, EventArgs e)
        {
            PickColor();
        }

        private void PickColor()
        {
            if (ReadOnly || !Enabled) return;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.FullOpen = true;
                if (!color.IsEmpty) dialog.Color = color;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Color = dialog.Color;
                }
            }
            Focus();
        }

        private void swatch_Paint(object sender, PaintEventArgs e)
        {
            Rectangle area = swatch.ClientRectangle;
            area = new Rectangle(area.Left + imagePadding.Left + 1, area.Top + imagePadding.Top + 1,
                area.Width - imagePadding.Horizontal - 3, area.Height - imagePadding.Vertical - 3);
            if (area.Width <= 0 || area.Height <= 0) return;
            if (color.IsEmpty) return;
            using (Brush brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, area);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, area);
        }

        private static string ColorText(Color value)
        {
            if (value.IsNamedColor) return value.Name;
            return value.A == 255
                ? value.R + ", " + value.G + ", " + value.B
                : value.A + ", " + value.R + ", " + value.G + ", " + value.B;
        }

        private static bool TryParseColor(string text, out Color value)
        {
            value = Color.Empty;
            if (text.Length == 0) return true;

            if (text[0] == '#' && (text.Length == 7 || text.Length == 9))
            {
                int argb;
                if (!int.TryParse(text.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out argb)) return false;
                value = Color.FromArgb(text.Length == 7 ? unchecked((int)0xFF000000) | argb : argb);
                return true;
            }

            string[] parts = text.Split(',');
            if (parts.Length == 3 || parts.Length == 4)
            {
                int[] numbers = new int[parts.Length];
                for (int i = 0; i < parts.Length; i++)
                {
                    if (!int.TryParse(parts[i].Trim(), out numbers[i]) || numbers[i] < 0 || numbers[i] > 255) return false;
                }
                value = parts.Length == 3
                    ? Color.FromArgb(numbers[0], numbers[1], numbers[2])
                    : Color.FromArgb(numbers[0], numbers[1], numbers[2], numbers[3]);
                return true;
            }

            Color named = Color.FromName(text);
            if (!named.IsKnownColor) return false;
            value = named;
            return true;
        }
    }
}
