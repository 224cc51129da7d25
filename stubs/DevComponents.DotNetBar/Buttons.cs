// Stand-in for DevComponents.DotNetBar: ButtonX, LabelX and the style enums the BrareZo forms set.
// Plain WinForms controls underneath; the colour-scheme and style values are kept, not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { Flat, BlueWithBackground, Office2007WithBackground, Orange }
    public enum eDotNetBarStyle { OfficeXP, Office2007, Metro, StyleManagerControlled }
    public enum eButtonTextAlignment { Left, Center, Right }
    public enum eHotTrackingStyle { None, Color }
    public enum eCornerType { Square, Rounded }
    public enum eCircularProgressType { Line, Dot }

    /// <summary>A Button with DotNetBar's colour scheme, style and text alignment settings.</summary>
    public class ButtonX : Button
    {
        private eButtonTextAlignment textAlignment = eButtonTextAlignment.Center;

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>False hides the dotted focus rectangle.</summary>
        public bool FocusCuesEnabled { get; set; } = true;

        public eButtonTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft
                    : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }

        protected override bool ShowFocusCues
        {
            get { return FocusCuesEnabled && base.ShowFocusCues; }
        }
    }

    /// <summary>A Label whose horizontal text alignment is given as a StringAlignment.</summary>
    public class LabelX : Label
    {
        private StringAlignment textAlignment = StringAlignment.Near;

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Near ? ContentAlignment.MiddleLeft
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }
    }
}
