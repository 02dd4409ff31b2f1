// Stand-in for the commercial DevComponents DotNetBar control library: grid, text box, check box, combo, progress bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    // Mono's check cells know only bool values: a tick keeps the column's TrueValue/FalseValue
    // ("1"/"0" in the forms) and a cell holding TrueValue is drawn ticked.
    public class DataGridViewX : DataGridView
    {
        DataGridViewCheckBoxColumn CheckColumn(int column)
        {
            return column >= 0 ? Columns[column] as DataGridViewCheckBoxColumn : null;
        }

        object flipped;

        // A user's click flips the value the cell holds; Mono's own bool that follows is replaced.
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            var c = CheckColumn(e.ColumnIndex);
            if (c != null && c.TrueValue != null && e.RowIndex >= 0 && !this[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                flipped = c.TrueValue.Equals(this[e.ColumnIndex, e.RowIndex].Value) ? c.FalseValue : c.TrueValue;
                this[e.ColumnIndex, e.RowIndex].Value = flipped;
            }
            base.OnCellContentClick(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            var c = CheckColumn(e.ColumnIndex);
            if (c != null && c.TrueValue != null && e.RowIndex >= 0 && this[e.ColumnIndex, e.RowIndex].Value is bool)
                this[e.ColumnIndex, e.RowIndex].Value = flipped ?? ((bool)this[e.ColumnIndex, e.RowIndex].Value ? c.TrueValue : c.FalseValue);
            base.OnCellValueChanged(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var c = CheckColumn(e.ColumnIndex);
            if (c != null && c.TrueValue != null && e.RowIndex >= 0 && c.TrueValue.Equals(e.Value))
            {
                e.PaintBackground(e.CellBounds, false);
                ControlPaint.DrawCheckBox(e.Graphics, e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13, ButtonState.Checked | ButtonState.Flat);
                e.Handled = true;
            }
            base.OnCellPainting(e);
        }

        // Windows Forms raises CellContentDoubleClick when a cell's content is double-clicked;
        // Mono raises only CellDoubleClick.
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                OnCellContentDoubleClick(e);
        }

        // Windows Forms moves the focus on when a grid that holds it is hidden, and the grid ends
        // its edit; Mono leaves it in the hidden grid's editor, so keys no longer reach the form
        // (and a selected control of a hosted form gets no focus unless asked).
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible && ContainsFocus)
            {
                EndEdit();
                var c = GetContainerControl() as ContainerControl;
                // Once the handler that hid it has shown what takes its place.
                if (c != null)
                    BeginInvoke((MethodInvoker)delegate
                    {
                        if (c.SelectNextControl(this, true, true, true, true)) c.ActiveControl.Focus();
                    });
            }
        }

        // A new source with the same columns keeps them under Windows Forms (width, visibility,
        // header, style); Mono makes them anew, so their settings are put back.
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                var kept = new System.Collections.Generic.List<DataGridViewColumn>();
                foreach (DataGridViewColumn c in base.Columns) if (c.IsDataBound) kept.Add(c);
                base.DataSource = value;
                foreach (var old in kept)
                {
                    var c = Columns[old.Name];
                    if (c == null || c == old) continue;
                    c.Visible = old.Visible;
                    c.Width = old.Width;
                    c.HeaderText = old.HeaderText;
                    c.DefaultCellStyle = old.DefaultCellStyle;
                }
            }
        }

        // Windows Forms finds a column by name whatever its case (Columns["CompName"] for a
        // column "compname"); Mono's collection compares exactly, so the grid keeps one that doesn't.
        public new ColumnCollection Columns { get { return (ColumnCollection)base.Columns; } }

        protected override DataGridViewColumnCollection CreateColumnsInstance() { return new ColumnCollection(this); }

        public class ColumnCollection : DataGridViewColumnCollection
        {
            public ColumnCollection(DataGridView grid) : base(grid) { }

            public new DataGridViewColumn this[string columnName]
            {
                get
                {
                    foreach (DataGridViewColumn c in List) if (string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase)) return c;
                    return null;
                }
            }

            public new bool Contains(string columnName) { return this[columnName] != null; }
        }
    }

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
