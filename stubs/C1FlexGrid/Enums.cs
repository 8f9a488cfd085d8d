// Stand-in for the enumerations of ComponentOne FlexGrid (C1.Win.C1FlexGrid).
// Only the values the program names are defined.
using System;

namespace C1.Win.C1FlexGrid
{
    /// <summary>Alignment of a cell's text.</summary>
    public enum TextAlignEnum
    {
        LeftCenter,
        CenterCenter,
        RightCenter
    }

    /// <summary>Where typing on a non-editable cell starts looking for a match.</summary>
    public enum AutoSearchEnum
    {
        None,
        FromTop,
        FromCursor,
        Fast
    }

    /// <summary>Freezing of columns by the user; kept as set.</summary>
    public enum AllowFreezingEnum
    {
        None,
        Columns,
        Both
    }

    /// <summary>Focus rectangle drawn around the current cell.</summary>
    public enum FocusRectEnum
    {
        None
    }

    /// <summary>What a click selects.</summary>
    public enum SelectionModeEnum
    {
        Default,
        Row,
        RowRange,
        CellRange
    }

    /// <summary>Look of the grid; kept as set.</summary>
    public enum VisualStyle
    {
        Custom,
        Office2010Blue,
        Office2010Silver,
        Detailed
    }

    /// <summary>Editing options; kept as set, AutoSearch and EditOnRequest are honoured.</summary>
    [Flags]
    public enum EditFlags
    {
        None = 0,
        AutoSearch = 1,
        CycleOnDoubleClick = 2,
        MultiCheck = 4,
        ExitOnLeftRightKeys = 8,
        UseNumericEditor = 16,
        EditOnRequest = 32,
        DelayedCommit = 64,
        UseMnemonic = 128,
        ClearSelectedRange = 256
    }

    /// <summary>Sort direction.</summary>
    [Flags]
    public enum SortFlags
    {
        None = 0,
        Ascending = 1,
        Descending = 2,
        UseColSort = 4
    }

    /// <summary>Sorting by clicks on the header.</summary>
    public enum AllowSortingEnum
    {
        None,
        SingleColumn,
        Free
    }

    /// <summary>What the Enter key does.</summary>
    public enum KeyActionEnum
    {
        None,
        MoveDown
    }

    /// <summary>When cell buttons are shown; kept as set.</summary>
    public enum ShowButtonsEnum
    {
        WithFocus,
        Always
    }
}
