// Stand-in for the Visual Basic Power Packs shapes (Microsoft.VisualBasic.PowerPacks):
// a ShapeContainer control that draws the line shapes put in it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>A shape drawn by its ShapeContainer.</summary>
    public abstract class Shape
    {
        private Color borderColor = SystemColors.WindowText;

        internal ShapeContainer container;

        public string Name { get; set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Redraw(); }
        }

        internal void Redraw()
        {
            if (container != null) container.Invalidate();
        }

        internal abstract void Draw(Graphics graphics);

        internal abstract void Scale(SizeF factor);
    }

    /// <summary>A straight line from (X1, Y1) to (X2, Y2) in its container's coordinates.</summary>
    public class LineShape : Shape
    {
        private int x1, y1, x2, y2;

        public int X1
        {
            get { return x1; }
            set { x1 = value; Redraw(); }
        }

        public int Y1
        {
            get { return y1; }
            set { y1 = value; Redraw(); }
        }

        public int X2
        {
            get { return x2; }
            set { x2 = value; Redraw(); }
        }

        public int Y2
        {
            get { return y2; }
            set { y2 = value; Redraw(); }
        }

        internal override void Draw(Graphics graphics)
        {
            using (Pen pen = new Pen(BorderColor))
            {
                graphics.DrawLine(pen, x1, y1, x2, y2);
            }
        }

        internal override void Scale(SizeF factor)
        {
            x1 = (int)Math.Round(x1 * factor.Width);
            x2 = (int)Math.Round(x2 * factor.Width);
            y1 = (int)Math.Round(y1 * factor.Height);
            y2 = (int)Math.Round(y2 * factor.Height);
            Redraw();
        }
    }

    /// <summary>The shapes of a ShapeContainer, drawn in order.</summary>
    public class ShapeCollection
    {
        private readonly ShapeContainer container;
        private readonly List<Shape> shapes = new List<Shape>();

        internal ShapeCollection(ShapeContainer container)
        {
            this.container = container;
        }

        internal IEnumerable<Shape> Items
        {
            get { return shapes; }
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes)
            {
                shape.container = container;
                this.shapes.Add(shape);
            }
            container.Invalidate();
        }
    }

    /// <summary>
    /// A transparent control that draws its shapes. It keeps itself behind the other controls of
    /// its parent, so the shapes are drawn under them.
    /// </summary>
    public class ShapeContainer : Control
    {
        private readonly ShapeCollection shapes;
        private Control host;

        public ShapeContainer()
        {
            shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            TabStop = false;
        }

        public ShapeCollection Shapes
        {
            get { return shapes; }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (host != null) host.ControlAdded -= HostControlAdded;
            host = Parent;
            if (host != null)
            {
                host.ControlAdded += HostControlAdded;
                SendToBack();
            }
        }

        private void HostControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control != this) SendToBack();
        }

        // The form's automatic scaling to its font scales the shapes with the controls.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            foreach (Shape shape in shapes.Items) shape.Scale(factor);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in shapes.Items) shape.Draw(e.Graphics);
        }
    }
}
