// Stands in for the DevExpress WinForms suite: DevExpress.Utils, XtraPrinting and XtraReports.UI on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    /// <summary>
    /// Unlike DevExpress, whose HorzAlignment also has Default, Center and Far and whose
    /// VertAlignment also has Default, Center and Bottom, this stub defines only Near and Top, so
    /// code that uses any other alignment will not compile against it.
    /// </summary>
    public enum HorzAlignment { Near }
    public enum VertAlignment { Top }
    public enum FormatType { None, Numeric, DateTime }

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
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    // Serialized images of an ImageCollection (null in the resources: the images are blank placeholders).
    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer c) { c?.Add(this); }
        // The WinForms image list that buttons, bars and nav bars show.
        public ImageList ImageList { get; } = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollectionImages Images => new ImageCollectionImages(ImageList);
        public Size ImageSize { get { return ImageList.ImageSize; } set { ImageList.ImageSize = value; } }
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageCollectionImages
    {
        readonly ImageList vrcList;
        internal ImageCollectionImages(ImageList l) { vrcList = l; }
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
        public TextExportOptions(string separator) { Separator = separator; }
        public string Separator { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    internal static class UINamespace { }
}
