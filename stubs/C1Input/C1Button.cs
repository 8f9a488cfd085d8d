// Stand-in for the ComponentOne Input library (C1.Win.C1Input, class C1Button): a WinForms
// Button with the VisualStyle members that WeldaFen's quick-sale buttons (FormPeraSatis) use.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>A button whose look is chosen by VisualStyle.</summary>
    public class C1Button : Button, ISupportInitialize
    {
        private VisualStyle visualStyle = VisualStyle.System;

        /// <summary>The look of the button: the system button, or a flat silver one.</summary>
        [DefaultValue(VisualStyle.System)]
        public VisualStyle VisualStyle
        {
            get { return visualStyle; }
            set
            {
                visualStyle = value;
                ApplyStyle();
            }
        }

        /// <summary>The style the button's look is based on. It is kept; the look follows VisualStyle.</summary>
        [DefaultValue(VisualStyle.System)]
        public VisualStyle VisualStyleBaseStyle { get; set; }

        /// <summary>The designer brackets its settings with these; nothing waits on them.</summary>
        public void BeginInit() { }

        public void EndInit() { }

        private void ApplyStyle()
        {
            if (visualStyle == VisualStyle.Office2007Silver)
            {
                FlatStyle = FlatStyle.Flat;
                BackColor = Color.FromArgb(233, 236, 240);
                FlatAppearance.BorderColor = Color.FromArgb(160, 167, 177);
                FlatAppearance.MouseOverBackColor = Color.FromArgb(249, 250, 252);
                FlatAppearance.MouseDownBackColor = Color.FromArgb(206, 212, 220);
            }
            else
            {
                FlatStyle = FlatStyle.Standard;
                BackColor = SystemColors.Control;
                UseVisualStyleBackColor = true;
            }
        }
    }
}
