namespace ProgramLojalnosciowy3.ProgramLojalnosciowy
{
    partial class Frm_Polityka
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Polityka));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtTowar = new DevExpress.XtraEditors.TextEdit();
            this.btnWybierzTowar = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.frbitOgraniczPo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frbitCena = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frbitPrzeliczajPo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frintGrupaTowarow = new DevExpress.XtraEditors.LookUpEdit();
            this.sptwrGrupaSlownikPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Towar = new ProgramLojalnosciowy3.Towar.DS_Towar();
            this.lblOgraniczOdWartoscIlosc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblWartoscIlosc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintLiczbaPunktow = new DevExpress.XtraEditors.CalcEdit();
            this.frdecOgraniczOdWartoscIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWartoscIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.epvKontrola = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sp_twr_GrupaSlownikPobierzTableAdapter = new ProgramLojalnosciowy3.Towar.DS_TowarTableAdapters.sp_twr_GrupaSlownikPobierzTableAdapter();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.txtTowar.Properties.BeginInit();
            this.imageCollection1.BeginInit();
            this.frbitOgraniczPo.Properties.BeginInit();
            this.frbitCena.Properties.BeginInit();
            this.frbitPrzeliczajPo.Properties.BeginInit();
            this.frintGrupaTowarow.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrGrupaSlownikPobierzBindingSource)).BeginInit();
            this.dS_Towar.BeginInit();
            this.frintLiczbaPunktow.Properties.BeginInit();
            this.frdecOgraniczOdWartoscIlosc.Properties.BeginInit();
            this.frdecWartoscIlosc.Properties.BeginInit();
            this.epvKontrola.BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtTowar);
            this.groupControl1.Controls.Add(this.btnWybierzTowar);
            this.groupControl1.Controls.Add(this.frbitOgraniczPo);
            this.groupControl1.Controls.Add(this.frbitCena);
            this.groupControl1.Controls.Add(this.frbitPrzeliczajPo);
            this.groupControl1.Controls.Add(this.frintGrupaTowarow);
            this.groupControl1.Controls.Add(this.lblOgraniczOdWartoscIlosc);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lblWartoscIlosc);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.frintLiczbaPunktow);
            this.groupControl1.Controls.Add(this.frdecOgraniczOdWartoscIlosc);
            this.groupControl1.Controls.Add(this.frdecWartoscIlosc);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(577, 130);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane polityki";
            // 
            // txtTowar
            // 
            this.txtTowar.Location = new System.Drawing.Point(104, 25);
            this.txtTowar.Name = "txtTowar";
            this.txtTowar.Properties.ReadOnly = true;
            this.txtTowar.Size = new System.Drawing.Size(150, 20);
            this.txtTowar.TabIndex = 2;
            this.txtTowar.TabStop = false;
            // 
            // btnWybierzTowar
            // 
            this.btnWybierzTowar.ImageIndex = 0;
            this.btnWybierzTowar.ImageList = this.imageCollection1;
            this.btnWybierzTowar.Location = new System.Drawing.Point(74, 25);
            this.btnWybierzTowar.Name = "btnWybierzTowar";
            this.btnWybierzTowar.Size = new System.Drawing.Size(24, 20);
            this.btnWybierzTowar.TabIndex = 1;
            this.btnWybierzTowar.Click += new System.EventHandler(this.btnWybierzTowar_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "base_binoculars_32.png");
            // 
            // frbitOgraniczPo
            // 
            this.frbitOgraniczPo.EditValue = "Wartości";
            this.frbitOgraniczPo.Location = new System.Drawing.Point(74, 103);
            this.frbitOgraniczPo.Name = "frbitOgraniczPo";
            this.frbitOgraniczPo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitOgraniczPo.Properties.Items.AddRange(new object[] {
            "Wartości",
            "Ilości"});
            this.frbitOgraniczPo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frbitOgraniczPo.Size = new System.Drawing.Size(180, 20);
            this.frbitOgraniczPo.TabIndex = 7;
            this.frbitOgraniczPo.SelectedIndexChanged += new System.EventHandler(this.frbitOgraniczPo_SelectedIndexChanged);
            // 
            // frbitCena
            // 
            this.frbitCena.EditValue = "Netto";
            this.frbitCena.Location = new System.Drawing.Point(393, 51);
            this.frbitCena.Name = "frbitCena";
            this.frbitCena.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitCena.Properties.Items.AddRange(new object[] {
            "Netto",
            "Brutto"});
            this.frbitCena.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frbitCena.Size = new System.Drawing.Size(174, 20);
            this.frbitCena.TabIndex = 4;
            // 
            // frbitPrzeliczajPo
            // 
            this.frbitPrzeliczajPo.EditValue = "Wartości";
            this.frbitPrzeliczajPo.Location = new System.Drawing.Point(74, 51);
            this.frbitPrzeliczajPo.Name = "frbitPrzeliczajPo";
            this.frbitPrzeliczajPo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitPrzeliczajPo.Properties.Items.AddRange(new object[] {
            "Wartości",
            "Ilości"});
            this.frbitPrzeliczajPo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frbitPrzeliczajPo.Size = new System.Drawing.Size(180, 20);
            this.frbitPrzeliczajPo.TabIndex = 3;
            this.frbitPrzeliczajPo.SelectedIndexChanged += new System.EventHandler(this.frbitPrzeliczajPo_SelectedIndexChanged);
            // 
            // frintGrupaTowarow
            // 
            this.frintGrupaTowarow.Location = new System.Drawing.Point(393, 25);
            this.frintGrupaTowarow.Name = "frintGrupaTowarow";
            this.frintGrupaTowarow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintGrupaTowarow.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grt_Nazwa", "Nazwa", 62, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintGrupaTowarow.Properties.DataSource = this.sptwrGrupaSlownikPobierzBindingSource;
            this.frintGrupaTowarow.Properties.DisplayMember = "grt_Nazwa";
            this.frintGrupaTowarow.Properties.NullText = "";
            this.frintGrupaTowarow.Properties.PopupSizeable = false;
            this.frintGrupaTowarow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.frintGrupaTowarow.Properties.ValueMember = "grt_Id";
            this.frintGrupaTowarow.Size = new System.Drawing.Size(174, 20);
            this.frintGrupaTowarow.TabIndex = 2;
            // 
            // sptwrGrupaSlownikPobierzBindingSource
            // 
            this.sptwrGrupaSlownikPobierzBindingSource.DataMember = "sp_twr_GrupaSlownikPobierz";
            this.sptwrGrupaSlownikPobierzBindingSource.DataSource = this.dS_Towar;
            // 
            // dS_Towar
            // 
            this.dS_Towar.DataSetName = "DS_Towar";
            this.dS_Towar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblOgraniczOdWartoscIlosc
            // 
            this.lblOgraniczOdWartoscIlosc.Location = new System.Drawing.Point(283, 106);
            this.lblOgraniczOdWartoscIlosc.Name = "lblOgraniczOdWartoscIlosc";
            this.lblOgraniczOdWartoscIlosc.Size = new System.Drawing.Size(104, 13);
            this.lblOgraniczOdWartoscIlosc.TabIndex = 7;
            this.lblOgraniczOdWartoscIlosc.Text = "Ogranicz od wartości:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 106);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(61, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Ogranicz po:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(283, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Liczba punktów:";
            // 
            // lblWartoscIlosc
            // 
            this.lblWartoscIlosc.Location = new System.Drawing.Point(5, 80);
            this.lblWartoscIlosc.Name = "lblWartoscIlosc";
            this.lblWartoscIlosc.Size = new System.Drawing.Size(44, 13);
            this.lblWartoscIlosc.TabIndex = 4;
            this.lblWartoscIlosc.Text = "Wartość:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(283, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Uwzględnij cene:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Przeliczaj po:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(283, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(78, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Grupa towarów:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Towar:";
            // 
            // frintLiczbaPunktow
            // 
            this.frintLiczbaPunktow.Location = new System.Drawing.Point(393, 77);
            this.frintLiczbaPunktow.Name = "frintLiczbaPunktow";
            this.frintLiczbaPunktow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintLiczbaPunktow.Properties.DisplayFormat.FormatString = "n0";
            this.frintLiczbaPunktow.Properties.EditFormat.FormatString = "n0";
            this.frintLiczbaPunktow.Properties.Mask.EditMask = "n0";
            this.frintLiczbaPunktow.Properties.NullValuePromptShowForEmptyValue = true;
            this.frintLiczbaPunktow.Properties.Precision = 0;
            this.frintLiczbaPunktow.Size = new System.Drawing.Size(100, 20);
            this.frintLiczbaPunktow.TabIndex = 6;
            // 
            // frdecOgraniczOdWartoscIlosc
            // 
            this.frdecOgraniczOdWartoscIlosc.Location = new System.Drawing.Point(393, 103);
            this.frdecOgraniczOdWartoscIlosc.Name = "frdecOgraniczOdWartoscIlosc";
            this.frdecOgraniczOdWartoscIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecOgraniczOdWartoscIlosc.Properties.DisplayFormat.FormatString = "n2";
            this.frdecOgraniczOdWartoscIlosc.Properties.EditFormat.FormatString = "n2";
            this.frdecOgraniczOdWartoscIlosc.Properties.Mask.EditMask = "n2";
            this.frdecOgraniczOdWartoscIlosc.Properties.Precision = 2;
            this.frdecOgraniczOdWartoscIlosc.Size = new System.Drawing.Size(100, 20);
            this.frdecOgraniczOdWartoscIlosc.TabIndex = 8;
            // 
            // frdecWartoscIlosc
            // 
            this.frdecWartoscIlosc.Location = new System.Drawing.Point(74, 77);
            this.frdecWartoscIlosc.Name = "frdecWartoscIlosc";
            this.frdecWartoscIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWartoscIlosc.Properties.DisplayFormat.FormatString = "n2";
            this.frdecWartoscIlosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWartoscIlosc.Properties.EditFormat.FormatString = "n2";
            this.frdecWartoscIlosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWartoscIlosc.Properties.Mask.EditMask = "n2";
            this.frdecWartoscIlosc.Properties.Precision = 2;
            this.frdecWartoscIlosc.Size = new System.Drawing.Size(100, 20);
            this.frdecWartoscIlosc.TabIndex = 5;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(506, 137);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 10;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(425, 137);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 9;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // epvKontrola
            // 
            this.epvKontrola.ContainerControl = this;
            // 
            // sp_twr_GrupaSlownikPobierzTableAdapter
            // 
            this.sp_twr_GrupaSlownikPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_Polityka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 163);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Polityka";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa polityka ";
            this.Load += new System.EventHandler(this.Frm_Polityka_Load);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.txtTowar.Properties.EndInit();
            this.imageCollection1.EndInit();
            this.frbitOgraniczPo.Properties.EndInit();
            this.frbitCena.Properties.EndInit();
            this.frbitPrzeliczajPo.Properties.EndInit();
            this.frintGrupaTowarow.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrGrupaSlownikPobierzBindingSource)).EndInit();
            this.dS_Towar.EndInit();
            this.frintLiczbaPunktow.Properties.EndInit();
            this.frdecOgraniczOdWartoscIlosc.Properties.EndInit();
            this.frdecWartoscIlosc.Properties.EndInit();
            this.epvKontrola.EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblOgraniczOdWartoscIlosc;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblWartoscIlosc;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit frbitCena;
        private DevExpress.XtraEditors.ComboBoxEdit frbitPrzeliczajPo;
        private DevExpress.XtraEditors.LookUpEdit frintGrupaTowarow;
        private DevExpress.XtraEditors.ComboBoxEdit frbitOgraniczPo;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvKontrola;
        private DevExpress.XtraEditors.SimpleButton btnWybierzTowar;
        private System.Windows.Forms.BindingSource sptwrGrupaSlownikPobierzBindingSource;
        private Towar.DS_Towar dS_Towar;
        private Towar.DS_TowarTableAdapters.sp_twr_GrupaSlownikPobierzTableAdapter sp_twr_GrupaSlownikPobierzTableAdapter;
        private DevExpress.XtraEditors.TextEdit txtTowar;
        private DevExpress.XtraEditors.CalcEdit frintLiczbaPunktow;
        private DevExpress.XtraEditors.CalcEdit frdecOgraniczOdWartoscIlosc;
        private DevExpress.XtraEditors.CalcEdit frdecWartoscIlosc;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
