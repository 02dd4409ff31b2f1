// Stand-in for the commercial DevComponents DotNetBar control library: panels, label, button.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    // A panel painted from its Style: gradient back, single-line border, its Text aligned.
    public class PanelEx : Panel
    {
        public PanelEx() { ResizeRedraw = true; DoubleBuffered = true; }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            Color c1 = Style.BackColor1.Resolve(BackColor), c2 = Style.BackColor2.Resolve(c1);
            if (r.Width > 0 && r.Height > 0)
                using (var b = new LinearGradientBrush(r, c1, c2, Style.GradientAngle))
                    e.Graphics.FillRectangle(b, r);
            if (Style.Border == eBorderType.SingleLine)
                using (var p = new Pen(Style.BorderColor.Resolve(SystemColors.ControlDark)))
                    e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            using (var f = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
            using (var b = new SolidBrush(Style.ForeColor.Resolve(ForeColor)))
                e.Graphics.DrawString(Text, Font, b, TextRect, f);
        }

        protected virtual Rectangle TextRect { get { return ClientRectangle; } }
    }

    // A panel with a title bar; a click on the title collapses it to the title's height and back.
    public class ExpandablePanel : PanelEx
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlDark, ForeColor = SystemColors.ControlLightLight };
        bool expanded = true;
        int fullHeight;
        readonly System.Collections.Generic.List<Control> content = new System.Collections.Generic.List<Control>();

        public ExpandablePanel()
        {
            Controls.Add(title);
            title.Click += (s, e) => { if (ExpandOnTitleClick) Expanded = !Expanded; };
            ShowTitle();
        }

        public event EventHandler ExpandedChanged;
        public bool ExpandOnTitleClick { get; set; } = true;
        public string TitleText { get { return titleText; } set { titleText = value; ShowTitle(); } }
        string titleText = "";
        public int TitleHeight { get { return title.Height; } set { title.Height = value; } }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded) return;
                if (!value) fullHeight = Height;
                expanded = value;
                // Collapsed, only the title shows: the content (bottom-docked parts too) hides.
                if (!value) foreach (Control c in Controls) { if (c != title && c.Visible) { content.Add(c); c.Visible = false; } }
                else { foreach (var c in content) c.Visible = true; content.Clear(); }
                Height = value ? Math.Max(fullHeight, TitleHeight) : TitleHeight;
                ShowTitle();
                ExpandedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ShowTitle() { title.Text = (expanded ? "\u25B2 " : "\u25BC ") + titleText; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            title.SendToBack();   // laid out first, so it keeps the top
        }

        // While collapsed a new height is kept for expanding and the title height stays.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!expanded && height != TitleHeight) { fullHeight = height; height = TitleHeight; }
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    public class LabelX : Label
    {
        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }
        /// <summary>
        /// Nothing reads this BackgroundStyle, so it leaves the label's look unchanged, unlike
        /// DotNetBar's LabelX, which paints its background and border from it.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ButtonX : Button
    {
        /// <summary>
        /// These three settings are only stored and the control paints as a plain WinForms Button,
        /// whereas DotNetBar's ButtonX draws itself from its colour table and style.
        /// </summary>
        public bool CallBasePaintBackground { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}
