// Stand-in for the commercial DevComponents DotNetBar control library: grid, text box, check box, combo, progress bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView { }

    public class ProgressBarX : ProgressBar { }

    // CheckValue reads "Y"/"N" and ticks the box when set to "Y".
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public object CheckValue
        {
            get { return Checked ? "Y" : "N"; }
            set { Checked = "Y".Equals(value); }
        }
    }

    // A text box that shows a grey watermark text while it is empty (and, by default, not focused).
    public class TextBoxX : TextBox
    {
        readonly Label mark = new Label { ForeColor = SystemColors.GrayText, AutoSize = false, Dock = DockStyle.Fill, BackColor = SystemColors.Window };

        public TextBoxX()
        {
            mark.Click += (s, e) => Focus();
            Controls.Add(mark);
            ShowMark();
        }

        public ElementStyle Border { get; } = new ElementStyle();
        public eWatermarkBehavior WatermarkBehavior { get { return behavior; } set { behavior = value; ShowMark(); } }
        eWatermarkBehavior behavior;
        public string WatermarkText { get { return mark.Text; } set { mark.Text = value; ShowMark(); } }

        void ShowMark()
        {
            mark.Visible = mark.Text.Length > 0 && TextLength == 0 && (behavior == eWatermarkBehavior.HideNonEmpty || !Focused);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ShowMark(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); mark.BackColor = BackColor; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); ShowMark(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); ShowMark(); }
    }

    // Lists DevComponents.Editors.ComboItem entries by their text.
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.AdvTree
{
    // Only the namespace is named (a using in GlobalClassOledbCon.cs); the tree is a plain tree view.
    public class AdvTree : TreeView { }
}
