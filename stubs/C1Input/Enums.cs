// Stand-in for the ComponentOne Input library (C1.Win.C1Input): the enums that WeldaFen names.
namespace C1.Win.C1Input
{
    /// <summary>What a C1TextBox does with text it cannot take as a value when it loses focus.</summary>
    public enum ErrorActionEnum
    {
        /// <summary>The text goes back to the last value that was accepted.</summary>
        ResetValue
    }

    /// <summary>The look of a C1Button.</summary>
    public enum VisualStyle
    {
        /// <summary>The standard system button.</summary>
        System,
        /// <summary>A flat button in light silver-grey tones.</summary>
        Office2007Silver
    }
}
