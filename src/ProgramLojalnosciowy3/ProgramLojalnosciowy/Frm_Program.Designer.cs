namespace ProgramLojalnosciowy3.ProgramLojalnosciowy
{
    partial class Frm_Program
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frintPulaPunktow = new DevExpress.XtraEditors.LookUpEdit();
            this.zzslojPobierzPuleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Pula = new ProgramLojalnosciowy3.Pula.DS_Pula();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frdatObowiazujeDo = new DevExpress.XtraEditors.DateEdit();
            this.frdatObowiazujeOd = new DevExpress.XtraEditors.DateEdit();
            this.txtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frintGrupa = new DevExpress.XtraEditors.LookUpEdit();
            this.spkntGrupaSlownikPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Kontrahent = new ProgramLojalnosciowy3.Kontrahent.DS_Kontrahent();
            this.frintMagazyn = new DevExpress.XtraEditors.LookUpEdit();
            this.spmagMagazynPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Magazyn = new ProgramLojalnosciowy3.Magazyn.DS_Magazyn();
            this.frintCecha = new DevExpress.XtraEditors.LookUpEdit();
            this.spkntCechaSlownikPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frintOgraniczenie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frbitPlatnikOdbiorca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frdecOdWartosciDok = new DevExpress.XtraEditors.CalcEdit();
            this.txtOpis = new DevExpress.XtraEditors.MemoEdit();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.epvKontrola = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sp_mag_MagazynPobierzTableAdapter = new ProgramLojalnosciowy3.Magazyn.DS_MagazynTableAdapters.sp_mag_MagazynPobierzTableAdapter();
            this.sp_knt_GrupaSlownikPobierzTableAdapter = new ProgramLojalnosciowy3.Kontrahent.DS_KontrahentTableAdapters.sp_knt_GrupaSlownikPobierzTableAdapter();
            this.sp_knt_CechaSlownikPobierzTableAdapter = new ProgramLojalnosciowy3.Kontrahent.DS_KontrahentTableAdapters.sp_knt_CechaSlownikPobierzTableAdapter();
            this.zzs_loh_PobierzPuleTableAdapter = new ProgramLojalnosciowy3.Pula.DS_PulaTableAdapters.zzs_loh_PobierzPuleTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPulaPunktow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzslojPobierzPuleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Pula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatObowiazujeDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatObowiazujeDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatObowiazujeOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatObowiazujeOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintGrupa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spkntGrupaSlownikPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Kontrahent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spmagMagazynPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Magazyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spkntCechaSlownikPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintOgraniczenie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPlatnikOdbiorca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecOdWartosciDok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.frintPulaPunktow);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtNazwa);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.frdatObowiazujeDo);
            this.groupControl1.Controls.Add(this.frdatObowiazujeOd);
            this.groupControl1.Controls.Add(this.txtSymbol);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.frintGrupa);
            this.groupControl1.Controls.Add(this.frintMagazyn);
            this.groupControl1.Controls.Add(this.frintCecha);
            this.groupControl1.Controls.Add(this.frintOgraniczenie);
            this.groupControl1.Controls.Add(this.frbitPlatnikOdbiorca);
            this.groupControl1.Controls.Add(this.frdecOdWartosciDok);
            this.groupControl1.Controls.Add(this.txtOpis);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(594, 261);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane programu";
            // 
            // frintPulaPunktow
            // 
            this.frintPulaPunktow.Location = new System.Drawing.Point(397, 185);
            this.frintPulaPunktow.Name = "frintPulaPunktow";
            this.frintPulaPunktow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPulaPunktow.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pu_symbol", "Symbol", 61, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintPulaPunktow.Properties.DataSource = this.zzslojPobierzPuleBindingSource;
            this.frintPulaPunktow.Properties.DisplayMember = "pu_symbol";
            this.frintPulaPunktow.Properties.ValueMember = "pu_id";
            this.frintPulaPunktow.Size = new System.Drawing.Size(180, 20);
            this.frintPulaPunktow.TabIndex = 9;
            // 
            // zzslojPobierzPuleBindingSource
            // 
            this.zzslojPobierzPuleBindingSource.DataMember = "zzs_loh_PobierzPule";
            this.zzslojPobierzPuleBindingSource.DataSource = this.dS_Pula;
            // 
            // dS_Pula
            // 
            this.dS_Pula.DataSetName = "DS_Pula";
            this.dS_Pula.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 188);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(62, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Nagradzany:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(319, 214);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(43, 13);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "Magazyn";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 240);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(81, 13);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "Od wartości dok:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(94, 51);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.MaxLength = 100;
            this.txtNazwa.Size = new System.Drawing.Size(483, 20);
            this.txtNazwa.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nazwa:";
            // 
            // frdatObowiazujeDo
            // 
            this.frdatObowiazujeDo.EditValue = new System.DateTime(2010, 9, 20, 12, 55, 17, 0);
            this.frdatObowiazujeDo.Location = new System.Drawing.Point(397, 133);
            this.frdatObowiazujeDo.Name = "frdatObowiazujeDo";
            this.frdatObowiazujeDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatObowiazujeDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatObowiazujeDo.Size = new System.Drawing.Size(180, 20);
            this.frdatObowiazujeDo.TabIndex = 5;
            // 
            // frdatObowiazujeOd
            // 
            this.frdatObowiazujeOd.EditValue = new System.DateTime(2010, 9, 10, 14, 2, 16, 0);
            this.frdatObowiazujeOd.Location = new System.Drawing.Point(94, 133);
            this.frdatObowiazujeOd.Name = "frdatObowiazujeOd";
            this.frdatObowiazujeOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatObowiazujeOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatObowiazujeOd.Size = new System.Drawing.Size(180, 20);
            this.frdatObowiazujeOd.TabIndex = 4;
            // 
            // txtSymbol
            // 
            this.txtSymbol.Location = new System.Drawing.Point(94, 25);
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Properties.MaxLength = 30;
            this.txtSymbol.Size = new System.Drawing.Size(483, 20);
            this.txtSymbol.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(319, 188);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(68, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Pula punktów:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 214);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(81, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "Ograniczenie po:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(319, 162);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Cecha:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 162);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Grupa:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 136);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Obowiązuje od:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Opis:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(319, 140);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Obowiązuje do:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Symbol:";
            // 
            // frintGrupa
            // 
            this.frintGrupa.Location = new System.Drawing.Point(94, 159);
            this.frintGrupa.Name = "frintGrupa";
            this.frintGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintGrupa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grk_Nazwa", "Nazwa", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintGrupa.Properties.DataSource = this.spkntGrupaSlownikPobierzBindingSource;
            this.frintGrupa.Properties.DisplayMember = "grk_Nazwa";
            this.frintGrupa.Properties.NullText = "";
            this.frintGrupa.Properties.ValueMember = "grk_Id";
            this.frintGrupa.Size = new System.Drawing.Size(180, 20);
            this.frintGrupa.TabIndex = 6;
            // 
            // spkntGrupaSlownikPobierzBindingSource
            // 
            this.spkntGrupaSlownikPobierzBindingSource.DataMember = "sp_knt_GrupaSlownikPobierz";
            this.spkntGrupaSlownikPobierzBindingSource.DataSource = this.dS_Kontrahent;
            // 
            // dS_Kontrahent
            // 
            this.dS_Kontrahent.DataSetName = "DS_Kontrahent";
            this.dS_Kontrahent.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frintMagazyn
            // 
            this.frintMagazyn.Location = new System.Drawing.Point(397, 211);
            this.frintMagazyn.Name = "frintMagazyn";
            this.frintMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintMagazyn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mag_Nazwa", "Nazwa", 68, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintMagazyn.Properties.DataSource = this.spmagMagazynPobierzBindingSource;
            this.frintMagazyn.Properties.DisplayMember = "mag_Nazwa";
            this.frintMagazyn.Properties.NullText = "";
            this.frintMagazyn.Properties.PopupSizeable = false;
            this.frintMagazyn.Properties.ValueMember = "mag_Id";
            this.frintMagazyn.Size = new System.Drawing.Size(180, 20);
            this.frintMagazyn.TabIndex = 11;
            // 
            // spmagMagazynPobierzBindingSource
            // 
            this.spmagMagazynPobierzBindingSource.DataMember = "sp_mag_MagazynPobierz";
            this.spmagMagazynPobierzBindingSource.DataSource = this.dS_Magazyn;
            // 
            // dS_Magazyn
            // 
            this.dS_Magazyn.DataSetName = "DS_Magazyn";
            this.dS_Magazyn.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frintCecha
            // 
            this.frintCecha.Location = new System.Drawing.Point(397, 159);
            this.frintCecha.Name = "frintCecha";
            this.frintCecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCecha.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ckh_Nazwa", "Nazwa", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintCecha.Properties.DataSource = this.spkntCechaSlownikPobierzBindingSource;
            this.frintCecha.Properties.DisplayMember = "ckh_Nazwa";
            this.frintCecha.Properties.NullText = "";
            this.frintCecha.Properties.PopupSizeable = false;
            this.frintCecha.Properties.ValueMember = "ckh_Id";
            this.frintCecha.Size = new System.Drawing.Size(180, 20);
            this.frintCecha.TabIndex = 7;
            // 
            // spkntCechaSlownikPobierzBindingSource
            // 
            this.spkntCechaSlownikPobierzBindingSource.DataMember = "sp_knt_CechaSlownikPobierz";
            this.spkntCechaSlownikPobierzBindingSource.DataSource = this.dS_Kontrahent;
            // 
            // frintOgraniczenie
            // 
            this.frintOgraniczenie.EditValue = "Towarze";
            this.frintOgraniczenie.Location = new System.Drawing.Point(94, 211);
            this.frintOgraniczenie.Name = "frintOgraniczenie";
            this.frintOgraniczenie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintOgraniczenie.Properties.Items.AddRange(new object[] {
            "Towarze",
            "Grupie towarów",
            "Brak"});
            this.frintOgraniczenie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frintOgraniczenie.Size = new System.Drawing.Size(180, 20);
            this.frintOgraniczenie.TabIndex = 10;
            // 
            // frbitPlatnikOdbiorca
            // 
            this.frbitPlatnikOdbiorca.EditValue = "Płatnik";
            this.frbitPlatnikOdbiorca.Location = new System.Drawing.Point(94, 185);
            this.frbitPlatnikOdbiorca.Name = "frbitPlatnikOdbiorca";
            this.frbitPlatnikOdbiorca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitPlatnikOdbiorca.Properties.Items.AddRange(new object[] {
            "Płatnik",
            "Odbiorca"});
            this.frbitPlatnikOdbiorca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frbitPlatnikOdbiorca.Size = new System.Drawing.Size(180, 20);
            this.frbitPlatnikOdbiorca.TabIndex = 8;
            // 
            // frdecOdWartosciDok
            // 
            this.frdecOdWartosciDok.Location = new System.Drawing.Point(94, 237);
            this.frdecOdWartosciDok.Name = "frdecOdWartosciDok";
            this.frdecOdWartosciDok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecOdWartosciDok.Properties.Mask.EditMask = "n2";
            this.frdecOdWartosciDok.Properties.NullText = "0";
            this.frdecOdWartosciDok.Properties.Precision = 2;
            this.frdecOdWartosciDok.Size = new System.Drawing.Size(100, 20);
            this.frdecOdWartosciDok.TabIndex = 12;
            // 
            // txtOpis
            // 
            this.txtOpis.Location = new System.Drawing.Point(94, 77);
            this.txtOpis.Name = "txtOpis";
            this.txtOpis.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpis.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtOpis.Properties.MaxLength = 255;
            this.txtOpis.Size = new System.Drawing.Size(483, 50);
            this.txtOpis.TabIndex = 3;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(442, 268);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 13;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(523, 268);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 14;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // epvKontrola
            // 
            this.epvKontrola.ContainerControl = this;
            // 
            // sp_mag_MagazynPobierzTableAdapter
            // 
            this.sp_mag_MagazynPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // sp_knt_GrupaSlownikPobierzTableAdapter
            // 
            this.sp_knt_GrupaSlownikPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // sp_knt_CechaSlownikPobierzTableAdapter
            // 
            this.sp_knt_CechaSlownikPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // zzs_loh_PobierzPuleTableAdapter
            // 
            this.zzs_loh_PobierzPuleTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_Program
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 294);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Program";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy program";
            this.Load += new System.EventHandler(this.Frm_Program_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPulaPunktow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzslojPobierzPuleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Pula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatObowiazujeDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatObowiazujeDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatObowiazujeOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatObowiazujeOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintGrupa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spkntGrupaSlownikPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Kontrahent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spmagMagazynPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Magazyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spkntCechaSlownikPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintOgraniczenie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPlatnikOdbiorca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecOdWartosciDok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit frdatObowiazujeDo;
        private DevExpress.XtraEditors.DateEdit frdatObowiazujeOd;
        private DevExpress.XtraEditors.TextEdit txtSymbol;
        private DevExpress.XtraEditors.TextEdit txtNazwa;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private ProgramLojalnosciowy3.Magazyn.DS_Magazyn dS_Magazyn;
        private System.Windows.Forms.BindingSource spmagMagazynPobierzBindingSource;
        private ProgramLojalnosciowy3.Magazyn.DS_MagazynTableAdapters.sp_mag_MagazynPobierzTableAdapter sp_mag_MagazynPobierzTableAdapter;
        private ProgramLojalnosciowy3.Kontrahent.DS_Kontrahent dS_Kontrahent;
        private System.Windows.Forms.BindingSource spkntGrupaSlownikPobierzBindingSource;
        private ProgramLojalnosciowy3.Kontrahent.DS_KontrahentTableAdapters.sp_knt_GrupaSlownikPobierzTableAdapter sp_knt_GrupaSlownikPobierzTableAdapter;
        private System.Windows.Forms.BindingSource spkntCechaSlownikPobierzBindingSource;
        private ProgramLojalnosciowy3.Kontrahent.DS_KontrahentTableAdapters.sp_knt_CechaSlownikPobierzTableAdapter sp_knt_CechaSlownikPobierzTableAdapter;
        private DevExpress.XtraEditors.LookUpEdit frintGrupa;
        private DevExpress.XtraEditors.LookUpEdit frintMagazyn;
        private DevExpress.XtraEditors.LookUpEdit frintCecha;
        private DevExpress.XtraEditors.ComboBoxEdit frintOgraniczenie;
        private DevExpress.XtraEditors.ComboBoxEdit frbitPlatnikOdbiorca;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvKontrola;
        private DevExpress.XtraEditors.CalcEdit frdecOdWartosciDok;
        private DevExpress.XtraEditors.LookUpEdit frintPulaPunktow;
        private ProgramLojalnosciowy3.Pula.DS_Pula dS_Pula;
        private System.Windows.Forms.BindingSource zzslojPobierzPuleBindingSource;
        private ProgramLojalnosciowy3.Pula.DS_PulaTableAdapters.zzs_loh_PobierzPuleTableAdapter zzs_loh_PobierzPuleTableAdapter;
        private DevExpress.XtraEditors.MemoEdit txtOpis;
    }
}
