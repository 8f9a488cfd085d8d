// Stand-in for the event arguments and delegates of ComponentOne FlexGrid (C1.Win.C1FlexGrid).
using System;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void DragRowColEventHandler(object sender, DragRowColEventArgs e);
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);

    /// <summary>A cell an event is about; Cancel stops a Before… action.</summary>
    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        internal int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>The column being sorted and the direction.</summary>
    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, SortFlags order)
        {
            Col = col;
            Order = order;
        }

        public int Col { get; private set; }
        internal SortFlags Order { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>The column being dragged and where it goes.</summary>
    public class DragRowColEventArgs : EventArgs
    {
        public DragRowColEventArgs(int col, int position)
        {
            Col = col;
            Position = position;
        }

        public int Col { get; private set; }
        internal int Position { get; private set; }
        internal bool Cancel { get; set; }
    }

    /// <summary>A key typed into the cell editor; Handled drops it.</summary>
    public class KeyPressEditEventArgs : KeyPressEventArgs
    {
        public KeyPressEditEventArgs(int row, int col, char keyChar) : base(keyChar)
        {
            Row = row;
            Col = col;
        }

        internal int Row { get; private set; }
        internal int Col { get; private set; }
    }
}
