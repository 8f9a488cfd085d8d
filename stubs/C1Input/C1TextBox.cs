// Stand-in for the ComponentOne Input library (C1.Win.C1Input, class C1TextBox): a WinForms
// TextBox with the ErrorInfo settings that WeldaFen uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>
    /// A text box. A derived box that holds a typed value (C1ColorPicker) checks the text when
    /// focus leaves and handles text that is not valid as ErrorInfo says.
    /// </summary>
    public class C1TextBox : TextBox, ISupportInitialize
    {
        private readonly ErrorInfo errorInfo = new ErrorInfo();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ErrorInfo ErrorInfo
        {
            get { return errorInfo; }
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        /// <summary>Takes the text as the box's value; false when it is not valid. A plain box takes any text.</summary>
        protected virtual bool AcceptText()
        {
            return true;
        }

        /// <summary>Puts the text back to show the value last accepted.</summary>
        protected virtual void RestoreValueText()
        {
        }

        protected virtual string ErrorMessage
        {
            get { return "The value is not valid."; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (e.Cancel || AcceptText()) return;

            if (errorInfo.ShowErrorMessage)
            {
                MessageBox.Show(this, ErrorMessage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (errorInfo.ErrorAction == ErrorActionEnum.ResetValue)
            {
                RestoreValueText();
            }
            if (!errorInfo.CanLoseFocus)
            {
                e.Cancel = true;
            }
        }
    }
}
