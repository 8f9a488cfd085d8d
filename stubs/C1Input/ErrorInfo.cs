// Stand-in for the ComponentOne Input library (C1.Win.C1Input, class ErrorInfo): the settings
// that WeldaFen gives a C1TextBox for text it cannot take as a value.
namespace C1.Win.C1Input
{
    /// <summary>How a C1TextBox handles text that is not a valid value when it loses focus.</summary>
    public class ErrorInfo
    {
        public ErrorInfo()
        {
            CanLoseFocus = true;
            ErrorAction = ErrorActionEnum.ResetValue;
            ShowErrorMessage = true;
        }

        /// <summary>Whether focus may leave the box while its text is not valid.</summary>
        public bool CanLoseFocus { get; set; }

        /// <summary>What happens to text that is not valid.</summary>
        public ErrorActionEnum ErrorAction { get; set; }

        /// <summary>Whether a message box tells the user that the text is not valid.</summary>
        public bool ShowErrorMessage { get; set; }
    }
}
