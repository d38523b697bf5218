// Stands in for the DevExpress WinForms suite: XtraNavBar (navigation bar of link groups on a WinForms panel).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop { None }
    public enum NavBarImage { Small }
    public enum NavBarGroupStyle { LargeIconsText, LargeIconsList }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs { }

    public class NavBarItem
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public event NavBarLinkEventHandler LinkClicked;

        // Raises LinkClicked as a click on the item's link does.
        public void PerformClick() { LinkClicked?.Invoke(this, new NavBarLinkEventArgs()); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
    }

    public class NavBarGroup
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public bool Visible { get; set; } = true;
        public NavBarImage GroupCaptionUseImage { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    // Shows every visible group as a header with its links below it.
    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl() { AutoScroll = true; BackColor = SystemColors.Window; }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public string ContentButtonHint { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public object LargeImages { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public object View { get; set; }

        public void BeginInit() { }
        public void EndInit() { Build(); }

        /// <summary>
        /// Unlike the DevExpress control, which paints its groups itself and redraws when groups or
        /// links change, this stub lays them out as plain labels only when EndInit runs. It shows
        /// every visible group as open and ignores Expanded, ActiveGroup, GroupStyle, the image
        /// settings and OptionsNavPane.
        /// </summary>
        void Build()
        {
            Controls.Clear();
            int y = 0, w = ClientSize.Width;
            foreach (NavBarGroup g in Groups.Where(x => x.Visible))
            {
                Label head = new Label { Text = g.Caption, Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.ControlLight,
                    TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(0, y, w, 24), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
                Controls.Add(head);
                y += 26;
                foreach (NavBarItemLink l in g.ItemLinks)
                {
                    NavBarItem item = l.Item;
                    LinkLabel ll = new LinkLabel { Text = item.Caption, Bounds = new Rectangle(12, y, w - 12, 20), Anchor = head.Anchor };
                    ll.LinkClicked += (s, e) => item.PerformClick();
                    Controls.Add(ll);
                    y += 22;
                }
                y += 6;
            }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class SkinNavigationPaneViewInfoRegistrator { }
}
