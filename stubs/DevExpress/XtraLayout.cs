// Stands in for the DevExpress WinForms suite: XtraLayout (layout control placing its items' controls on a WinForms panel).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        /// <summary>
        /// The bottom argument is dropped and there is no Bottom property, unlike DevExpress's
        /// Padding, which keeps all four sides.
        /// </summary>
        public Padding(int left, int right, int top, int bottom) : this() { Left = left; Right = right; Top = top; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
    }
}

namespace DevExpress.XtraLayout.Helpers
{
    internal static class HelpersNamespace { }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Custom }

    public abstract class BaseLayoutItem : ISupportInitialize
    {
        internal Rectangle Place;

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHide { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool GroupBordersVisible { get; set; }
        public bool AllowCustomizeChildren { get; set; }
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    // Places each item's control at the item's place in Root; in each row the empty-space items take up
    // the difference between the designed and the actual width (rows without them are scaled).
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        bool busy;

        public LayoutControlGroup Root { get; set; }
        public bool AllowCustomizationMenu { get; set; }

        public void BeginInit() { }
        public void EndInit()
        {
            if (Root != null)
                foreach (Control c in Controls)
                    c.Visible = Root.Items.OfType<LayoutControlItem>().Any(i => i.Control == c);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (busy || Root == null) return;
            busy = true;
            try { Arrange(); }
            finally { busy = false; }
            Invalidate();
        }

        void Arrange()
        {
            // Only Root's direct items are placed. Controls of items inside nested groups get no
            // bounds here, and EndInit hides them, whereas DevExpress lays out the whole tree of
            // groups and items.
            List<BaseLayoutItem> items = Root.Items;
            Utils.Padding p = Root.Padding;
            int delta = ClientSize.Width - Root.Size.Width;
            float f = (float)(ClientSize.Width - p.Left - p.Right) / Math.Max(1, Root.Size.Width - p.Left - p.Right);
            foreach (BaseLayoutItem it in items)
            {
                List<BaseLayoutItem> empty = items.Where(o => o is EmptySpaceItem && o.Location.Y == it.Location.Y).ToList();
                Rectangle r;
                if (empty.Count > 0)
                {
                    int share = Math.Max(delta / empty.Count, -empty.Min(o => o.Size.Width));
                    r = new Rectangle(it.Location.X + share * empty.Count(o => o.Location.X < it.Location.X), it.Location.Y,
                        it.Size.Width + (it is EmptySpaceItem ? share : 0), it.Size.Height);
                }
                else r = new Rectangle((int)(it.Location.X * f), it.Location.Y, (int)(it.Size.Width * f), it.Size.Height);
                r.Offset(p.Left, p.Top);
                r.Inflate(-2, -2);
                it.Place = r;
                LayoutControlItem ci = it as LayoutControlItem;
                if (ci == null || ci.Control == null) continue;
                if (ci.TextVisible) { int t = LabelWidth(ci) + ci.TextToControlDistance; r.X += t; r.Width -= t; }
                ci.Control.Bounds = r;
            }
        }

        int LabelWidth(BaseLayoutItem it)
        {
            return it.TextSize.Width > 0 ? it.TextSize.Width : TextRenderer.MeasureText(it.Text ?? "", Font).Width;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null) return;
            foreach (LayoutControlItem it in Root.Items.OfType<LayoutControlItem>().Where(i => i.TextVisible))
                TextRenderer.DrawText(e.Graphics, it.Text, Font, new Rectangle(it.Place.X, it.Place.Y, LabelWidth(it), it.Place.Height),
                    ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
