// Stands in for the DevExpress WinForms suite: XtraBars (bar manager, bars and bar items on WinForms tool strips).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top, Bottom }
    public enum BarCanDockStyle { Bottom }
    public enum BarLinkUserDefines { PaintStyle, KeyTip }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarItemLinkAlignment { Left, Right }
    public enum BarStaticItemSize { None, Content }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// This stub's version carries no data, while the library's ItemClickEventArgs gives the
    /// clicked Item and Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        /// <summary>
        /// This stub drops userDefine and paintStyle, while the library applies the given paint
        /// style to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }
        /// <summary>
        /// Only item, beginGroup and visible are kept here. The library also applies the caption,
        /// width, glyph and key tips to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed,
            int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip) : this(item, beginGroup)
        { Visible = visible; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }

        // Puts the links' views into a tool strip item list (menu items when menu is true).
        internal static void Fill(ToolStripItemCollection list, IEnumerable<LinkPersistInfo> links, bool menu)
        {
            foreach (LinkPersistInfo l in links.Where(x => x.Visible && x.Item != null))
            {
                ToolStripItem v = l.Item.View(menu);
                if (l.BeginGroup && list.Count > 0) list.Add(new ToolStripSeparator { Alignment = v.Alignment });
                list.Add(v);
            }
        }

        // Takes views out of a tool strip item list, so their items no longer update them.
        internal static void Drop(ToolStripItemCollection list)
        {
            foreach (ToolStripItem v in list)
            {
                ToolStripDropDownItem d = v as ToolStripDropDownItem;
                if (d != null) Drop(d.DropDownItems);
                BarItem b = v.Tag as BarItem;
                if (b != null) b.Views.Remove(v);
            }
            list.Clear();
        }
    }

    public abstract class BarItem
    {
        string caption, hint;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public string Name { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// This stub stores ImageIndex, but View sets no image on the tool strip item. The library
        /// draws the glyph from the manager's Images.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public BarItemLinkAlignment Alignment { get; set; }
        public string Caption { get { return caption; } set { caption = value; foreach (ToolStripItem v in Views) v.Text = value; } }
        public string Hint { get { return hint; } set { hint = value; foreach (ToolStripItem v in Views) v.ToolTipText = value; } }
        public event ItemClickEventHandler ItemClick;

        // Raises ItemClick as a click on any of the item's links does.
        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }

        protected abstract ToolStripItem Make(bool menu);

        internal ToolStripItem View(bool menu)
        {
            ToolStripItem v = Make(menu);
            v.Text = caption;
            v.ToolTipText = hint;
            v.Tag = this;
            if (Alignment == BarItemLinkAlignment.Right) v.Alignment = ToolStripItemAlignment.Right;
            v.Click += (s, e) => PerformClick();
            Views.Add(v);
            return v;
        }
    }

    public class BarButtonItem : BarItem
    {
        protected override ToolStripItem Make(bool menu)
        {
            return menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }

        protected override ToolStripItem Make(bool menu)
        {
            if (menu) return new ToolStripMenuItem { Enabled = false };
            ToolStripLabel l = new ToolStripLabel();
            l.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (AutoSize == BarStaticItemSize.None && Width > 0) { l.AutoSize = false; l.Width = Width; }
            return l;
        }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public void AddItem(BarItem item)
        {
            LinksPersistInfo.Add(new LinkPersistInfo(item));
            Refresh();
        }

        public void ClearLinks()
        {
            LinksPersistInfo.Clear();
            Refresh();
        }

        void Refresh()
        {
            foreach (ToolStripDropDownItem v in Views.ToArray())
            {
                LinkPersistInfo.Drop(v.DropDownItems);
                LinkPersistInfo.Fill(v.DropDownItems, LinksPersistInfo, true);
            }
        }

        protected override ToolStripItem Make(bool menu)
        {
            ToolStripDropDownItem v = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            LinkPersistInfo.Fill(v.DropDownItems, LinksPersistInfo, true);
            return v;
        }
    }

    /// <summary>
    /// These options are only stored here and nothing reads them, while the library changes a bar's
    /// layout and customisation with them.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool AllowRename { get; set; }
    }

    public class Bar
    {
        bool visible = true;
        readonly List<Bar> merged = new List<Bar>();

        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol is stored but has no effect here; only DockRow orders the strips. The library
        /// uses DockCol to place bars within a row.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        internal BarManager Manager;
        // The tool strip showing the bar (MenuStrip, StatusStrip or ToolStrip); null until its manager is initialised.
        public ToolStrip Strip { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Strip == null) return;
                Strip.Visible = value;
                Manager.Fit();
            }
        }

        // Shows the other bar's items after this bar's own ones; clicks still go to the other bar's items.
        public void Merge(Bar bar)
        {
            merged.Add(bar);
            Rebuild();
        }

        public void UnMerge()
        {
            merged.Clear();
            Rebuild();
        }

        internal void Rebuild()
        {
            if (Strip == null) return;
            bool menu = Strip is MenuStrip;
            Strip.SuspendLayout();
            LinkPersistInfo.Drop(Strip.Items);
            LinkPersistInfo.Fill(Strip.Items, LinksPersistInfo, menu);
            foreach (Bar b in merged) LinkPersistInfo.Fill(Strip.Items, b.LinksPersistInfo, menu);
            Strip.ResumeLayout();
        }
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager owner;
        internal Bars(BarManager owner) { this.owner = owner; }
        public Bar this[string barName] { get { return this.FirstOrDefault(b => b.BarName == barName); } }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { item.Manager = owner; base.InsertItem(index, item); }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
    }

    // A strip of the form's edge that holds the bars docked there.
    public class BarDockControl : Panel
    {
        internal void Fit()
        {
            int h = 0;
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) { Width = 0; return; }
            foreach (Control c in Controls)
            {
                Bar b = c.Tag as Bar;
                if (b != null && b.Visible) h += c.PreferredSize.Height;
            }
            Height = h;
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        bool ready;

        public BarManager(IContainer container) { Bars = new Bars(this); container.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; } = new BarItems();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        /// <summary>
        /// MaxItemId is only stored in this stub.
        /// </summary>
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        public void EndInit() { ForceInitialize(); }

        // Builds the bars' tool strips in the dock controls of Form (once).
        public void ForceInitialize()
        {
            if (ready || Form == null) return;
            ready = true;
            // Docked Top inside their dock control: the last added goes uppermost, so the main menu comes last
            // and the status bar first.
            foreach (Bar b in Bars.OrderByDescending(x => x == MainMenu ? -1 : x == StatusBar ? int.MaxValue : x.DockRow).ToList())
            {
                ToolStrip s = b == MainMenu ? new MenuStrip()
                    : b == StatusBar ? new StatusStrip { LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, SizingGrip = false }
                    : new ToolStrip();
                s.GripStyle = ToolStripGripStyle.Hidden;
                s.Dock = DockStyle.Top;
                s.Text = b.Text;
                s.Tag = b;
                s.Visible = b.Visible;
                b.Strip = s;
                b.Rebuild();
                DockControl(b.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top).Controls.Add(s);
            }
            Fit();
        }

        BarDockControl DockControl(DockStyle dock)
        {
            BarDockControl c = DockControls.FirstOrDefault(d => d.Dock == dock);
            if (c == null)
            {
                c = new BarDockControl { Dock = dock };
                DockControls.Add(c);
                Form.Controls.Add(c);
            }
            return c;
        }

        internal void Fit()
        {
            foreach (BarDockControl c in DockControls) c.Fit();
        }
    }
}
