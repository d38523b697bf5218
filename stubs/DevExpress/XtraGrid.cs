// Stands in for the DevExpress WinForms suite: DevExpress.XtraGrid (grid control, grid view, columns) on a WinForms DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    // The grid's rows are the bound BindingSource's rows (shared currency: focused row = Position).
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        object vrcSource;
        BaseView vrcView;
        public GridControl()
        {
            AutoGenerateColumns = false;
            // Cells cannot be typed into here, and only check box columns change, through Toggle;
            // a DevExpress grid view, by contrast, is editable by default.
            ReadOnly = true;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
        }
        public new object DataSource { get { return vrcSource; } set { vrcSource = value; View?.Bind(); } }
        public BaseView MainView
        {
            get { return vrcView; }
            set { vrcView = value; if (value != null && value.GridControl != this) value.GridControl = this; }
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object MenuManager { get; set; }
        GridView View => vrcView as GridView;
        internal void SetSource(object bs) { base.DataSource = bs; }
        public void BeginInit() { ((ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)this).EndInit(); }
        public void ShowPrintPreview() { View?.ShowPrintPreview(); }
        public void ExportToText(string file, TextExportOptions o) { View.ExportToText(file, o); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); View?.Rebuild(); }
        protected override void OnCellClick(DataGridViewCellEventArgs e) { base.OnCellClick(e); View?.Toggle(e.RowIndex, e.ColumnIndex); }
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e) { base.OnCellDoubleClick(e); if (e.RowIndex >= 0) View?.OnDoubleClick(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space && CurrentCell != null) View?.Toggle(CurrentCell.RowIndex, CurrentCell.ColumnIndex);
        }
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            GridColumn c = e.Column.Tag as GridColumn;
            if (c != null && View != null && !View.OptionsView.ColumnAutoWidth) c.vrcWidth = e.Column.Width;
        }
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal GridView View;
        internal int vrcIndex = -1, vrcWidth = 75;
        string vrcCaption = "", vrcField = "";
        RepositoryItem vrcEdit;
        void Changed() { View?.Rebuild(); }
        public string Name { get; set; }
        public string Caption { get { return vrcCaption; } set { vrcCaption = value ?? ""; Changed(); } }
        public string FieldName { get { return vrcField; } set { vrcField = value ?? ""; Changed(); } }
        public int Width { get { return vrcWidth; } set { vrcWidth = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return vrcEdit; } set { vrcEdit = value; Changed(); } }
        // Position among the visible columns, -1 when hidden; setting it moves the column there.
        public int VisibleIndex { get { return vrcIndex; } set { vrcIndex = value; View?.Order(this); } }
        public bool Visible { get { return vrcIndex >= 0; } set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; } }
        public ColumnOptions OptionsColumn { get; } = new ColumnOptions();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        internal string Head => vrcCaption != "" ? vrcCaption : vrcField;
        public override string ToString() { return Head; }
    }

    public class ColumnOptions
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumnCollection : ItemCollection<GridColumn>
    {
        // The column bound to that field; null when there is none.
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// Carries no row handles in this stub, unlike DevExpress, whose event arguments give the
    /// previously focused and the newly focused row handle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs { }

    public abstract class BaseView : Component, ISupportInitialize
    {
        protected int vrcInit;
        public string Name { get; set; }
        public abstract GridControl GridControl { get; set; }
        public void BeginInit() { vrcInit++; }
        public void EndInit() { if (--vrcInit <= 0) { vrcInit = 0; OnEndInit(); } }
        protected virtual void OnEndInit() { }
        // Columns' FieldName, Visible, VisibleIndex and Width as XML.
        public abstract void SaveLayoutToStream(Stream s);
        public abstract void RestoreLayoutFromStream(Stream s);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// One class serves all five option sets here, and only Editable, AutoPopulateColumns and
    /// ColumnAutoWidth are ever read. Grouping, the group panel, the auto filter row, the menus and
    /// adding or deleting rows do nothing in this stub, unlike DevExpress, where these options
    /// change the view.
    /// </summary>
    public class GridOptions
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool Editable { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class GridView : BaseView
    {
        GridControl vrcGrid;
        BindingSource vrcBs;
        int vrcLastHandle = GridControl.InvalidRowHandle, vrcLastCount = -1;
        object vrcLastRow;
        public GridView()
        {
            Columns.Changed = () => { foreach (GridColumn c in Columns) c.View = this; Order(null); };
        }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptions OptionsBehavior { get; } = new GridOptions();
        public GridOptions OptionsCustomization { get; } = new GridOptions();
        public GridOptions OptionsMenu { get; } = new GridOptions();
        public GridOptions OptionsSelection { get; } = new GridOptions();
        public GridOptions OptionsView { get; } = new GridOptions();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler DoubleClick;
        public override GridControl GridControl
        {
            get { return vrcGrid; }
            set { vrcGrid = value; if (value != null) { value.MainView = this; Bind(); } }
        }
        public int RowCount => vrcBs?.Count ?? 0;
        public int FocusedRowHandle
        {
            get { return RowCount == 0 || vrcBs.Position < 0 ? GridControl.InvalidRowHandle : vrcBs.Position; }
            // Mono's DataGridView throws while scrolling to the new row when it has no room to show one.
            set { if (value >= 0 && value < RowCount) try { vrcBs.Position = value; } catch (ArgumentOutOfRangeException) when (vrcGrid.DisplayedRowCount(false) == 0) { } }
        }
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.vrcIndex).ToList();
        public bool IsValidRowHandle(int h) { return h >= 0 && h < RowCount; }
        public object GetRow(int h) { return IsValidRowHandle(h) ? vrcBs[h] : null; }
        public DataRow GetDataRow(int h) { return (GetRow(h) as DataRowView)?.Row; }
        public object GetRowCellValue(int h, GridColumn c) { return c == null ? null : Data.Get(GetRow(h), c.FieldName); }
        public string GetRowCellDisplayText(int h, GridColumn c) { return c.DisplayFormat.Format(GetRowCellValue(h, c)); }
        // First row from startRowHandle whose column holds the value; InvalidRowHandle when none.
        public int LocateByValue(int startRowHandle, GridColumn c, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++) if (Data.Eq(GetRowCellValue(h, c), value)) return h;
            return GridControl.InvalidRowHandle;
        }
        public void CloseEditor() { vrcGrid?.EndEdit(); }
        /// <summary>
        /// Only repaints the grid in this stub, whereas DevExpress's RefreshData rereads the rows
        /// from the data source.
        /// </summary>
        public void RefreshData() { vrcGrid?.Invalidate(); }
        internal void OnDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

        internal void Bind()
        {
            object ds = vrcGrid?.DataSource;
            BindingSource bs = ds as BindingSource ?? (ds == null ? null : new BindingSource(ds, vrcGrid.DataMember));
            if (bs == vrcBs) return;
            if (vrcBs != null) { vrcBs.ListChanged -= OnList; vrcBs.PositionChanged -= OnPosition; vrcBs.CurrentChanged -= OnPosition; }
            vrcBs = bs;
            if (bs != null) { bs.ListChanged += OnList; bs.PositionChanged += OnPosition; bs.CurrentChanged += OnPosition; }
            vrcGrid.SetSource(bs);
            Rebuild();
            OnList(null, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
        void OnList(object s, ListChangedEventArgs e)
        {
            // New fields (e.g. another table given to the binding source): the columns bind to them anew.
            if (e.ListChangedType >= ListChangedType.PropertyDescriptorAdded) Rebuild();
            if (e.ListChangedType == ListChangedType.Reset || RowCount != vrcLastCount)
            {
                vrcLastCount = RowCount;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            OnPosition(s, e);
        }
        void OnPosition(object s, EventArgs e)
        {
            int h = FocusedRowHandle;
            object r = GetDataRow(h) ?? GetRow(h);
            if (h == vrcLastHandle && r == vrcLastRow) return;
            vrcLastHandle = h; vrcLastRow = r;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        protected override void OnEndInit() { Order(null); }
        // Renumbers the visible columns 0..n-1, putting the moved column c at its requested place.
        internal void Order(GridColumn c)
        {
            if (vrcInit > 0) return;
            List<GridColumn> l = Columns.Where(x => x.Visible && x != c).OrderBy(x => x.vrcIndex).ToList();
            if (c != null && c.Visible) l.Insert(Math.Min(c.vrcIndex, l.Count), c);
            for (int i = 0; i < l.Count; i++) l[i].vrcIndex = i;
            Rebuild();
        }
        // Shows the visible columns in the DataGridView (once it has a window).
        internal void Rebuild()
        {
            GridControl g = vrcGrid;
            if (g == null || !g.IsHandleCreated || vrcInit > 0) return;
            if (Columns.Count == 0 && vrcBs != null && OptionsBehavior.AutoPopulateColumns)
                foreach (PropertyDescriptor p in vrcBs.GetItemProperties(null)) Columns.Add(new GridColumn { FieldName = p.Name, Visible = true });
            g.Columns.Clear();
            foreach (GridColumn c in VisibleColumns)
            {
                DataGridViewColumn d = c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                d.DataPropertyName = c.FieldName;
                d.HeaderText = c.Head;
                d.Tag = c;
                d.Width = c.Width;
                d.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                if (OptionsView.ColumnAutoWidth) { d.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; d.FillWeight = Math.Max(1, c.Width); }
                g.Columns.Add(d);
            }
        }
        // A click on a check box cell flips the value: the item's CheckedChanged runs first, then the value is stored.
        internal void Toggle(int row, int col)
        {
            if (row < 0 || col < 0 || row >= RowCount) return;
            GridColumn c = vrcGrid.Columns[col].Tag as GridColumn;
            RepositoryItemCheckEdit ri = c?.ColumnEdit as RepositoryItemCheckEdit;
            if (ri == null || ri.ReadOnly || !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return;
            vrcBs.Position = row;
            object v = GetRowCellValue(row, c);
            bool n = !(v is bool && (bool)v);
            ri.OnCheckedChanged(ri);
            if (!Equals(GetRowCellValue(row, c), n)) Data.Set(GetRow(row), c.FieldName, n);
            vrcGrid.InvalidateRow(row);
        }

        public override void SaveLayoutToStream(Stream s)
        {
            using (XmlWriter w = XmlWriter.Create(s, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("FieldName", c.FieldName), new XAttribute("Visible", c.Visible),
                    new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(w);
        }
        public override void RestoreLayoutFromStream(Stream s)
        {
            foreach (XElement e in XElement.Load(s).Elements("Column"))
            {
                GridColumn c = Columns[(string)e.Attribute("FieldName")];
                if (c == null) continue;
                c.vrcIndex = (bool)e.Attribute("Visible") ? (int)e.Attribute("VisibleIndex") : -1;
                c.vrcWidth = (int)e.Attribute("Width");
            }
            Order(null);
        }

        public void ExportToText(string file, TextExportOptions o)
        {
            List<GridColumn> cols = VisibleColumns;
            Func<string, string> q = t => t.Contains(o.Separator) || t.Contains("\n") ? "\"" + t.Replace("\"", "\"\"") + "\"" : t;
            using (StreamWriter w = new StreamWriter(file, false, Encoding.UTF8))
            {
                w.WriteLine(string.Join(o.Separator, cols.Select(c => q(c.Head))));
                for (int r = 0; r < RowCount; r++) w.WriteLine(string.Join(o.Separator, cols.Select(c => q(GetRowCellDisplayText(r, c)))));
            }
        }
        // Opens a modeless print preview: A4 pages (96 dpi) of the visible columns and all rows. Drawn directly,
        // because Mono's PrintDocument refuses to work without an installed printer.
        public void ShowPrintPreview()
        {
            List<GridColumn> cols = VisibleColumns;
            Font f = vrcGrid?.Font ?? Control.DefaultFont;
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            int r = 0;
            do
            {
                Bitmap b = new Bitmap(794, 1123);
                using (Graphics g = Graphics.FromImage(b))
                using (Font bold = new Font(f, FontStyle.Bold))
                {
                    g.Clear(Color.White);
                    Rectangle m = new Rectangle(60, 60, 674, 1003);
                    float h = f.GetHeight(g) + 4, y = m.Top, k = (float)m.Width / Math.Max(1, cols.Sum(c => c.Width));
                    Action<Func<GridColumn, string>, Font> line = (t, ff) =>
                    {
                        float x = m.Left;
                        foreach (GridColumn c in cols) { g.DrawString(t(c), ff, Brushes.Black, new RectangleF(x, y, c.Width * k, h)); x += c.Width * k; }
                        y += h;
                    };
                    line(c => c.Head, bold);
                    g.DrawLine(Pens.Black, m.Left, y, m.Right, y);
                    for (; r < RowCount && y + h <= m.Bottom; r++) line(c => GetRowCellDisplayText(r, c), f);
                }
                p.Controls.Add(new PictureBox { Image = b, Size = b.Size, Margin = new Padding(10) });
            } while (r < RowCount);
            Form w = new Form { Text = "Podgląd wydruku", Size = new Size(860, 700), StartPosition = FormStartPosition.CenterScreen };
            w.Controls.Add(p);
            w.Show();
        }
    }
}
