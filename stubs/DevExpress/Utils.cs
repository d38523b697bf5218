// Stands in for the DevExpress WinForms suite: DevExpress.Utils, XtraPrinting and XtraReports.UI on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }

    // Shared helpers: reading/writing a bound item's field and comparing key values.
    internal static class Data
    {
        static PropertyDescriptor P(object item, string f) => item == null || string.IsNullOrEmpty(f) ? null : TypeDescriptor.GetProperties(item).Find(f, true);
        internal static object Get(object item, string f) => P(item, f)?.GetValue(item);
        internal static void Set(object item, string f, object v) { P(item, f)?.SetValue(item, v); (item as IEditableObject)?.EndEdit(); }
        internal static bool Eq(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a is System.Data.DataRowView && b is System.Data.DataRowView) return ((System.Data.DataRowView)a).Row == ((System.Data.DataRowView)b).Row;
            try { return a is System.IConvertible && b is System.IConvertible && !(a is string) && !(b is string) && System.Convert.ToDecimal(a) == System.Convert.ToDecimal(b); }
            catch { return false; }
        }
    }

    // A list that tells its owner when it changes.
    public class ItemCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        internal System.Action Changed;
        public void AddRange(T[] items) { foreach (T i in items) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int i, T v) { base.InsertItem(i, v); Changed?.Invoke(); }
        protected override void SetItem(int i, T v) { base.SetItem(i, v); Changed?.Invoke(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        // Display text of a value in this format.
        public string Format(object v)
        {
            return FormatString != "" && v is System.IFormattable ? ((System.IFormattable)v).ToString(FormatString, null) : System.Convert.ToString(v);
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    // Serialized images of an ImageCollection (null in the resources: the images are blank placeholders).
    public class ImageCollectionStreamer
    {
        public List<Image> Images = new List<Image>();
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer c) { c?.Add(this); }
        // The WinForms image list that buttons, bars and nav bars show.
        public ImageList ImageList { get; } = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollectionImages Images => new ImageCollectionImages(ImageList);
        public Size ImageSize { get { return ImageList.ImageSize; } set { ImageList.ImageSize = value; } }
        ImageCollectionStreamer vrcStream;
        public ImageCollectionStreamer ImageStream
        {
            get { return vrcStream; }
            set { vrcStream = value; if (value != null) foreach (Image i in value.Images) ImageList.Images.Add(i); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageCollectionImages
    {
        readonly ImageList vrcList;
        internal ImageCollectionImages(ImageList l) { vrcList = l; }
        public int Count => vrcList.Images.Count;
        public Image this[int i] => vrcList.Images[i];
        public void Add(Image i) { vrcList.Images.Add(i); }
        // Names an image; missing images (blank resource stream) get a blank placeholder.
        public void SetKeyName(int i, string name)
        {
            while (vrcList.Images.Count <= i) vrcList.Images.Add(new Bitmap(vrcList.ImageSize.Width, vrcList.ImageSize.Height));
            vrcList.Images.SetKeyName(i, name);
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public class TextExportOptions
    {
        public TextExportOptions() { }
        public TextExportOptions(string separator) { Separator = separator; }
        public string Separator { get; set; } = "\t";
        public System.Text.Encoding Encoding { get; set; } = System.Text.Encoding.UTF8;
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component { }
}
