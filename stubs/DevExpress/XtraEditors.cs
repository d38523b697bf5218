// Stands in for the DevExpress WinForms suite: DevExpress.XtraEditors editors, buttons, panels, message box and error provider on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController { }
    public enum ImageLocation { MiddleCenter }

    /// <summary>
    /// Appearance is only stored here, so the form's look does not change, unlike the library's
    /// XtraForm.
    /// </summary>
    public class XtraForm : Form { public AppearanceObject Appearance { get; } = new AppearanceObject(); }
    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        // Set by tests only: answers instead of showing a window (text, caption, buttons, icon).
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> TestAnswer;
        public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i)
        {
            return TestAnswer != null ? TestAnswer(text, caption, b, i) : MessageBox.Show(text, caption, b, i);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        /// <summary>
        /// The label's Appearance and StyleController are only stored in this stub and do not
        /// change how it is drawn.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        // An ImageCollection or an ImageList.
        public new object ImageList
        {
            get { return base.ImageList; }
            set { base.ImageList = value is ImageCollection ? ((ImageCollection)value).ImageList : value as ImageList; }
        }
        /// <summary>
        /// ImageLocation is only stored here, and the image stays before the text as set in the
        /// constructor. The library places the image by ImageLocation.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }
        public IStyleController StyleController { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// This stub only stores UseDisabledStatePainter and Appearance.
        /// </summary>
        public bool UseDisabledStatePainter { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        bool vrcCaption = true;
        public bool ShowCaption { get { return vrcCaption; } set { vrcCaption = value; PerformLayout(); Invalidate(); } }
        // Client area as in the designer files: below a 22 px caption band, 2 px border.
        public override Rectangle DisplayRectangle => new Rectangle(2, vrcCaption ? 22 : 2, Math.Max(0, Width - 4), Math.Max(0, Height - (vrcCaption ? 24 : 4)));
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void OnPaint(PaintEventArgs e)
        {
            if (vrcCaption) base.OnPaint(e);
            else ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        BorderStyles vrcBorder = BorderStyles.Default;
        public new BorderStyles BorderStyle
        {
            get { return vrcBorder; }
            set { vrcBorder = value; base.BorderStyle = value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Editor base: a plain WinForms control filling this one; Properties change how it behaves.
    public class BaseEdit : Control
    {
        internal Control vrcIn;
        internal RepositoryItem vrcProps;
        internal BaseEdit(Control c, RepositoryItem p)
        {
            vrcIn = c; vrcProps = p; p.Owner = this;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            Apply();
        }
        protected override Size DefaultSize => new Size(100, 20);
        /// <summary>
        /// StyleController and MenuManager are only stored in this stub.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// EditValue here is the text itself, so it reads back as a string, and null becomes "".
        /// The library's TextEdit keeps the assigned value.
        /// </summary>
        public virtual object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public event EventHandler EditValueChanged;
        protected void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
        public override string Text { get { return vrcIn == null ? base.Text : vrcIn.Text; } set { if (vrcIn == null) base.Text = value; else vrcIn.Text = value; } }
        internal virtual void Apply() { }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); vrcIn.Focus(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBox(), new RepositoryItemTextEdit()) { }
        internal TextEdit(Control c, RepositoryItem p) : base(c, p) { c.TextChanged += (s, e) => OnEditValueChanged(); }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)vrcProps;
        internal override void Apply()
        {
            TextBox b = (TextBox)vrcIn;
            b.ReadOnly = vrcProps.ReadOnly;
            if (Properties.MaxLength > 0) b.MaxLength = Properties.MaxLength;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }, new RepositoryItemTextEdit()) { }
    }

    public class CalcEdit : BaseEdit
    {
        NumericUpDown Box => (NumericUpDown)vrcIn;
        /// <summary>
        /// Values are bounded to ±1e15 here, and assigning beyond that throws
        /// ArgumentOutOfRangeException from NumericUpDown. The library's CalcEdit has no such
        /// default bounds.
        /// </summary>
        public CalcEdit() : base(new NumericUpDown { Minimum = -1e15m, Maximum = 1e15m, DecimalPlaces = 2 }, new RepositoryItemCalcEdit())
        {
            Box.ValueChanged += (s, e) => OnEditValueChanged();
        }
        public RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)vrcProps;
        public decimal Value { get { return Box.Value; } set { Box.Value = value; } }
        /// <summary>
        /// Null and DBNull become 0 here, so EditValue never reads back null. The library's
        /// CalcEdit keeps a null value and shows itself empty.
        /// </summary>
        public override object EditValue { get { return Value; } set { Value = value == null || value is DBNull ? 0 : Convert.ToDecimal(value); } }
        internal override void Apply()
        {
            Box.ReadOnly = vrcProps.ReadOnly;
            Box.Increment = vrcProps.ReadOnly ? 0 : 1;
            if (Box.DecimalPlaces != Properties.Precision) Box.DecimalPlaces = Properties.Precision;
        }
    }

    public class DateEdit : BaseEdit
    {
        object vrcVal;
        bool vrcBusy;
        DateTimePicker Box => (DateTimePicker)vrcIn;
        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Short }, new RepositoryItemDateEdit())
        {
            Box.ValueChanged += (s, e) => { if (!vrcBusy) EditValue = Box.Value.Date; };
        }
        public RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)vrcProps;
        public override object EditValue
        {
            get { return vrcVal; }
            set
            {
                if (Equals(vrcVal, value)) return;
                vrcVal = value;
                if (value is DateTime && (DateTime)value >= Box.MinDate && (DateTime)value <= Box.MaxDate) { vrcBusy = true; Box.Value = (DateTime)value; vrcBusy = false; }
                OnEditValueChanged();
            }
        }
        public DateTime DateTime { get { return vrcVal is DateTime ? (DateTime)vrcVal : DateTime.MinValue; } set { EditValue = value; } }
        /// <summary>
        /// ReadOnly disables the inner picker here, so it greys out. The library keeps a read-only
        /// editor enabled and only blocks changes.
        /// </summary>
        internal override void Apply() { Box.Enabled = !vrcProps.ReadOnly; }
    }

    public class ComboBoxEdit : BaseEdit
    {
        object vrcVal;
        bool vrcBusy;
        ComboBox Box => (ComboBox)vrcIn;
        public ComboBoxEdit() : base(new ComboBox(), new RepositoryItemComboBox())
        {
            Box.SelectedIndexChanged += (s, e) => { if (!vrcBusy && Box.SelectedIndex >= 0) EditValue = Box.SelectedItem; };
            Box.TextChanged += (s, e) => { if (!vrcBusy && Box.SelectedIndex < 0 && Box.DropDownStyle == ComboBoxStyle.DropDown) EditValue = Box.Text; };
        }
        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)vrcProps;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(vrcVal); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public override string Text { get { return Convert.ToString(vrcVal); } set { if (vrcIn != null) EditValue = value; } }
        public override object EditValue
        {
            get { return vrcVal; }
            set
            {
                if (Equals(vrcVal, value)) return;
                int i = SelectedIndex;
                vrcVal = value;
                Sync();
                OnEditValueChanged();
                if (SelectedIndex != i) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        void Sync()
        {
            vrcBusy = true;
            int i = SelectedIndex;
            if (i >= 0 || Box.DropDownStyle == ComboBoxStyle.DropDownList) Box.SelectedIndex = i;
            else if (Box.Text != Text) Box.Text = Text;
            vrcBusy = false;
        }
        internal override void Apply()
        {
            vrcBusy = true;
            Box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // As with DateEdit, ReadOnly disables the inner combo box here instead of only
            // blocking edits.
            Box.Enabled = !vrcProps.ReadOnly;
            Box.Items.Clear();
            foreach (object o in Properties.Items) Box.Items.Add(o);
            vrcBusy = false;
            Sync();
        }
    }

    public class CheckEdit : BaseEdit
    {
        CheckBox Box => (CheckBox)vrcIn;
        public CheckEdit() : base(new CheckBox(), new RepositoryItemCheckEdit())
        {
            Box.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, e); Properties.OnCheckedChanged(this); OnEditValueChanged(); };
        }
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)vrcProps;
        public bool Checked { get { return Box.Checked; } set { Box.Checked = value; } }
        public event EventHandler CheckedChanged;
        public override object EditValue { get { return Checked; } set { Checked = value is bool && (bool)value; } }
        internal override void Apply()
        {
            Box.AutoCheck = !vrcProps.ReadOnly;
            if (Properties.Caption != null) Box.Text = Properties.Caption;
        }
    }

    // A ComboBox listing the data source's rows by DisplayMember; EditValue is the chosen row's ValueMember value (or the row).
    public class LookUpEdit : BaseEdit
    {
        object vrcVal;
        bool vrcBusy;
        IList vrcRows;
        BindingSource vrcBs;
        ComboBox Box => (ComboBox)vrcIn;
        public LookUpEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed }, new RepositoryItemLookUpEdit())
        {
            Box.SelectedIndexChanged += (s, e) => { if (!vrcBusy) ItemIndex = Box.SelectedIndex; };
            Box.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                bool n = e.Index < 0 || e.Index >= Box.Items.Count;
                TextRenderer.DrawText(e.Graphics, n ? Properties.NullText : Box.Items[e.Index].ToString(), e.Font, e.Bounds,
                    n ? SystemColors.GrayText : e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            };
        }
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)vrcProps;
        public override object EditValue
        {
            get { return vrcVal; }
            set
            {
                if (Data.Eq(vrcVal, value) && (vrcVal == null) == (value == null)) return;
                vrcVal = value;
                Sync();
                OnEditValueChanged();
            }
        }
        public int ItemIndex
        {
            get { return Box.SelectedIndex; }
            set { EditValue = vrcRows != null && value >= 0 && value < vrcRows.Count ? Properties.KeyOf(vrcRows[value]) : null; }
        }
        void Sync()
        {
            int i = -1;
            for (int k = 0; vrcRows != null && k < vrcRows.Count && i < 0; k++) if (vrcVal != null && Data.Eq(Properties.KeyOf(vrcRows[k]), vrcVal)) i = k;
            vrcBusy = true;
            Box.SelectedIndex = i;
            if (i >= 0 && vrcBs != null) vrcBs.Position = i;
            Box.Invalidate();
            vrcBusy = false;
        }
        internal override void Apply()
        {
            RepositoryItemLookUpEdit p = Properties;
            vrcRows = p.Rows();
            // A bound BindingSource's Position follows the selected row and the other way round (as its CurrencyManager does for a ComboBox).
            if (vrcBs != vrcRows) { if (vrcBs != null) vrcBs.PositionChanged -= OnPosition; vrcBs = vrcRows as BindingSource; if (vrcBs != null) vrcBs.PositionChanged += OnPosition; }
            // ReadOnly disables the inner combo box here, unlike the library's read-only
            // LookUpEdit.
            Box.Enabled = !p.ReadOnly;
            Box.MaxDropDownItems = Math.Max(1, Math.Min(100, p.DropDownRows));
            if (p.PopupWidth > 0) Box.DropDownWidth = p.PopupWidth;
            vrcBusy = true;
            Box.Items.Clear();
            if (vrcRows != null) foreach (object r in vrcRows) Box.Items.Add(Convert.ToString(p.DisplayMember == "" ? r : Data.Get(r, p.DisplayMember)));
            vrcBusy = false;
            Sync();
        }
        // Position changes made by a list change (before the rows are shown again) are not selections.
        void OnPosition(object s, EventArgs e) { if (!vrcBusy && vrcBs.Position >= 0 && vrcBs.Count == Box.Items.Count) ItemIndex = vrcBs.Position; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum BorderStyles { Style3D, Default }

    // Look-only: the stand-in's editors show no editor buttons and list only the DisplayMember column.
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment) { }
    }

    public class MaskProperties { public string EditMask { get; set; } }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit Owner;
        bool vrcReadOnly;
        protected void Set<T>(ref T field, T value) { field = value; Owner?.Apply(); }
        public string Name { get; set; }
        /// <summary>
        /// AutoHeight is only stored in this stub.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return vrcReadOnly; } set { Set(ref vrcReadOnly, value); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { Owner?.Apply(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int vrcMax;
        public int MaxLength { get { return vrcMax; } set { Set(ref vrcMax, value); } }
        /// <summary>
        /// NullText is read only by LookUpEdit's drawing here; TextEdit never shows it, while the
        /// library's TextEdit shows it for a null value.
        /// </summary>
        public string NullText { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        /// <summary>
        /// Mask, DisplayFormat and EditFormat are only stored here, so input is neither masked nor
        /// formatted, unlike the library.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        TextEditStyles vrcStyle;
        public TextEditStyles TextEditStyle { get { return vrcStyle; } set { Set(ref vrcStyle, value); } }
        /// <summary>
        /// PopupSizeable is only stored in this stub.
        /// </summary>
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemTextEdit
    {
        int vrcPrecision = 2;
        public int Precision { get { return vrcPrecision; } set { Set(ref vrcPrecision, value); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTextEdit VistaTimeProperties { get; } = new RepositoryItemTextEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public RepositoryItemComboBox() { Items.Changed = () => Owner?.Apply(); }
        public ItemCollection<object> Items { get; } = new ItemCollection<object>();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string vrcCaption;
        public string Caption { get { return vrcCaption; } set { Set(ref vrcCaption, value); } }
        public event EventHandler CheckedChanged;
        internal void OnCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        object vrcSource;
        IBindingList vrcWatched;
        string vrcDisplay = "", vrcValue = "";
        int vrcDropDownRows = 7, vrcWidth;
        public object DataSource { get { return vrcSource; } set { Set(ref vrcSource, value); } }
        public string DisplayMember { get { return vrcDisplay; } set { Set(ref vrcDisplay, value ?? ""); } }
        public string ValueMember { get { return vrcValue; } set { Set(ref vrcValue, value ?? ""); } }
        public int DropDownRows { get { return vrcDropDownRows; } set { Set(ref vrcDropDownRows, value); } }
        public int PopupWidth { get { return vrcWidth; } set { Set(ref vrcWidth, value); } }
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        // The data source's rows; list changes refresh the owner.
        internal IList Rows()
        {
            IList l = vrcSource is IListSource ? ((IListSource)vrcSource).GetList() : vrcSource as IList;
            if (vrcWatched != l)
            {
                if (vrcWatched != null) vrcWatched.ListChanged -= OnList;
                vrcWatched = l as IBindingList;
                if (vrcWatched != null) vrcWatched.ListChanged += OnList;
            }
            return l;
        }
        void OnList(object s, ListChangedEventArgs e) { Owner?.Apply(); }
        internal object KeyOf(object row) { return vrcValue == "" ? row : Data.Get(row, vrcValue); }
        public object GetDataSourceRowByKeyValue(object key)
        {
            IList l = Rows();
            if (l != null) foreach (object r in l) if (key != null && Data.Eq(KeyOf(r), key)) return r;
            return null;
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { Warning, Critical }

    // Errors shown through WinForms ErrorProviders, one per error type (own icon).
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ErrorType> vrcErrors = new Dictionary<Control, ErrorType>();
        readonly Dictionary<Control, ErrorIconAlignment> vrcAlign = new Dictionary<Control, ErrorIconAlignment>();
        readonly Dictionary<ErrorType, ErrorProvider> vrcProviders = new Dictionary<ErrorType, ErrorProvider>();
        public DXErrorProvider(IContainer c) { c?.Add(this); }
        /// <summary>
        /// ContainerControl is only stored here and is not passed to the inner ErrorProviders.
        /// </summary>
        public ContainerControl ContainerControl { get; set; }
        ErrorProvider Provider(ErrorType t)
        {
            ErrorProvider p;
            if (!vrcProviders.TryGetValue(t, out p))
            {
                vrcProviders[t] = p = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                if (t == ErrorType.Warning) p.Icon = SystemIcons.Warning;
            }
            return p;
        }
        public void SetError(Control c, string text, ErrorType t)
        {
            foreach (ErrorProvider p in vrcProviders.Values) p.SetError(c, "");
            vrcErrors.Remove(c);
            if (string.IsNullOrEmpty(text)) return;
            vrcErrors[c] = t;
            ErrorIconAlignment a;
            if (vrcAlign.TryGetValue(c, out a)) Provider(t).SetIconAlignment(c, a);
            Provider(t).SetError(c, text);
        }
        public void SetIconAlignment(Control c, ErrorIconAlignment a)
        {
            vrcAlign[c] = a;
            ErrorType t;
            if (vrcErrors.TryGetValue(c, out t)) Provider(t).SetIconAlignment(c, a);
        }
        public void ClearErrors()
        {
            foreach (KeyValuePair<Control, ErrorType> e in vrcErrors) Provider(e.Value).SetError(e.Key, "");
            vrcErrors.Clear();
        }
        public bool HasErrorsOfType(ErrorType t) { return vrcErrors.ContainsValue(t); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
