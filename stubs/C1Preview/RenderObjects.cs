// Stand-in for ComponentOne C1.C1Preview render objects: RenderObject, RenderText, RenderImage, the document
// body and its child collection. The objects only hold content and style; LayoutEngine puts them on pages.
using System.Collections.Generic;
using System.Drawing;

namespace C1.C1Preview
{
    /// <summary>Base of everything that can be put into a print document.</summary>
    public abstract class RenderObject
    {
        private readonly Style _style = new Style();
        internal C1PrintDocument _document;

        public Style Style
        {
            get { return _style; }
        }

        /// <summary>Width of the object; Auto takes the width that is available where it is placed.</summary>
        public Unit Width { get; set; }

        /// <summary>Height of the object; Auto takes the height of its content.</summary>
        public Unit Height { get; set; }

        /// <summary>Horizontal offset inside the container when laid out in the flow; Auto means 0.</summary>
        public Unit X { get; set; }

        /// <summary>Vertical position; kept for callers, the flow and RenderDirect place objects themselves.</summary>
        public Unit Y { get; set; }

        /// <summary>
        /// Size the object takes when given this width and height (Auto height = from content), in
        /// document units (1/300 inch). An Auto width takes the body width of the owning document.
        /// </summary>
        public SizeD CalcSize(Unit width, Unit height)
        {
            double w = width.IsAuto ? LayoutEngine.ContentWidth(_document) : width.ToDoc();
            double h = height.IsAuto ? LayoutEngine.Measure(this, StyleChain.Empty, w) : height.ToDoc();
            return new SizeD(w, h);
        }
    }

    /// <summary>Base of text objects.</summary>
    public abstract class RenderTextBase : RenderObject
    {
        private string _text = "";

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; }
        }
    }

    /// <summary>A block of text, wrapped to its width.</summary>
    public class RenderText : RenderTextBase
    {
        public RenderText()
        {
        }

        public RenderText(string text)
        {
            Text = text;
        }
    }

    /// <summary>A picture.</summary>
    public class RenderImage : RenderObject
    {
        private readonly Image _image;

        public RenderImage()
        {
        }

        public RenderImage(Image image)
        {
            _image = image;
        }

        internal Image Image
        {
            get { return _image; }
        }
    }

    /// <summary>The body of a document: its children are laid out one under the other.</summary>
    public class RenderBody : RenderObject
    {
        private readonly RenderObjectCollection _children;

        internal RenderBody(C1PrintDocument document)
        {
            _document = document;
            _children = new RenderObjectCollection(document);
        }

        public RenderObjectCollection Children
        {
            get { return _children; }
        }
    }

    /// <summary>Ordered children of a container.</summary>
    public class RenderObjectCollection
    {
        private readonly List<RenderObject> _items = new List<RenderObject>();
        private readonly C1PrintDocument _document;

        internal RenderObjectCollection(C1PrintDocument document)
        {
            _document = document;
        }

        public void Add(RenderObject ro)
        {
            ro._document = _document;
            _items.Add(ro);
        }

        public void Remove(RenderObject ro)
        {
            _items.Remove(ro);
        }

        internal List<RenderObject> Items
        {
            get { return _items; }
        }
    }
}
