// Stand-in for the commercial DevComponents DotNetBar control library: the tab control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
    }

    // The row of tab headers: one button per tab item, wrapping into more rows when needed.
    public class TabStrip : FlowLayoutPanel
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
        public TabStrip() { Dock = DockStyle.Top; AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
    }

    public class TabItem : Component
    {
        /// <summary>
        /// Each header is a WinForms CheckBox shown as a button, so tabs look like plain toggle
        /// buttons, unlike DotNetBar, which draws its tabs itself.
        /// </summary>
        internal readonly CheckBox Button = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, Margin = Padding.Empty };
        internal TabControl Owner;
        bool visible = true;

        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public Control AttachedControl { get { return attached; } set { attached = value; Owner?.Sync(); } }
        Control attached;
        public string Text { get { return Button.Text; } set { Button.Text = value; } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.Sync(); } }
        public override string ToString() { return Text; }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class TabsCollection : Collection<TabItem>
    {
        readonly TabControl owner;
        internal TabsCollection(TabControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            item.Button.Click += owner.HeaderClick;
            owner.Strip.Controls.Add(item.Button);
            owner.Strip.Controls.SetChildIndex(item.Button, index);
            owner.Sync();
        }

        protected override void RemoveItem(int index)
        {
            TabItem item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            item.Button.Click -= owner.HeaderClick;
            owner.Strip.Controls.Remove(item.Button);
            owner.Sync();
        }
    }

    // Shows the attached control of the selected tab item; the others are hidden.
    public class TabControl : Control
    {
        internal readonly TabStrip Strip = new TabStrip();
        int selIndex = -1;
        TabItem shown;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            Controls.Add(Strip);
        }

        public TabsCollection Tabs { get; }
        /// <summary>
        /// CanvasColor is only stored and nothing paints with it, whereas DotNetBar fills the
        /// control's uncovered area with it and bases its automatic colours on it.
        /// </summary>
        public System.Drawing.Color CanvasColor { get; set; }
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public int SelectedTabIndex
        {
            get { return selIndex < Tabs.Count ? selIndex : -1; }
            set { selIndex = value; Sync(); }
        }

        public TabItem SelectedTab
        {
            get { int i = SelectedTabIndex; return i < 0 ? null : Tabs[i]; }
            set { SelectedTabIndex = Tabs.IndexOf(value); }
        }

        internal void HeaderClick(object sender, EventArgs e)
        {
            for (int i = 0; i < Tabs.Count; i++) if (Tabs[i].Button == sender) SelectedTabIndex = i;
        }

        // Moves the selection off a hidden tab, shows the selected panel and raises SelectedTabChanged.
        internal void Sync()
        {
            if (Tabs.Count > 0 && (selIndex < 0 || selIndex >= Tabs.Count || !Tabs[selIndex].Visible))
            {
                int v = -1;
                for (int i = 0; i < Tabs.Count && v < 0; i++) if (Tabs[i].Visible) v = i;
                if (v >= 0 || selIndex >= Tabs.Count) selIndex = v;
            }
            TabItem sel = SelectedTab;
            if (sel != null && !sel.Visible) sel = null;
            foreach (TabItem t in Tabs)
            {
                t.Button.Visible = t.Visible;
                t.Button.Checked = t == sel;
                t.Button.BackColor = t == sel ? System.Drawing.SystemColors.Window : System.Drawing.Color.Empty;
                if (t.AttachedControl != null) t.AttachedControl.Visible = t == sel;
            }
            if (sel != null && sel.AttachedControl != null) sel.AttachedControl.BringToFront();
            if (sel == shown) return;
            TabItem old = shown;
            shown = sel;
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, sel));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Strip.SendToBack();   // docked first, so the panels fill the rest
            Sync();
        }
    }
}
