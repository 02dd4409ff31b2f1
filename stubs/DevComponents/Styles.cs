// Stand-in for the commercial DevComponents DotNetBar control library: style enums and style holders.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2, BarDockedBorder }
    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled }
    public enum eBorderType { None, SingleLine }
    public enum eCornerType { Inherit, Square, Rounded }
    public enum eStyleBorderType { None, Solid }
    public enum eButtonColor { OrangeWithBackground }
    public enum eShortcut { None, AltDown }
    public enum eWatermarkBehavior { HideOnFocus, HideNonEmpty }

    // A colour given directly or by its part of the colour scheme.
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }

        /// <summary>
        /// Scheme parts map to fixed system colours here, and every part not named below gives
        /// Control, unlike DotNetBar, which takes each part from the active colour scheme.
        /// </summary>
        public Color Resolve(Color dflt)
        {
            if (!Color.IsEmpty) return Color;
            switch (ColorSchemePart)
            {
                case eColorSchemePart.PanelBorder: case eColorSchemePart.BarDockedBorder: return SystemColors.ControlDark;
                case eColorSchemePart.PanelText: return SystemColors.ControlText;
                case eColorSchemePart.None: return dflt;
                default: return SystemColors.Control;
            }
        }
    }

    // PanelEx.Style
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }

    // BackgroundStyle, Border and the month calendar's styles: looks only.
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
    }
}
