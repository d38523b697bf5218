namespace ProgramLojalnosciowy3.Kontrahent
{
    partial class Frm_WydajNagrode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_WydajNagrode));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frintPula = new DevExpress.XtraEditors.LookUpEdit();
            this.zzslojPobierzPuleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Pula = new ProgramLojalnosciowy3.Pula.DS_Pula();
            this.lblPunkty = new DevExpress.XtraEditors.LabelControl();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblSumaPunktów = new DevExpress.XtraEditors.LabelControl();
            this.btnZaznacz = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.grcNagrody = new DevExpress.XtraGrid.GridControl();
            this.zzs_loh_PobierzNagrodyDoWydaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Nagroda = new ProgramLojalnosciowy3.Nagroda.DS_Nagroda();
            this.grvNagrody = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltw_Symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colna_punkty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwydaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coltw_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colna_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnWydaj = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.tableAdapterManager = new ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.TableAdapterManager();
            this.zzs_loh_PobierzNagrodyDoWydaniaTableAdapter = new ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.zzs_loh_PobierzNagrodyDoWydaniaTableAdapter();
            this.dS_Kontrahent = new DS_Kontrahent();
            this.zzs_loh_PobierzKontrahentPunktPulaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zzs_loh_PobierzKontrahentPunktPulaTableAdapter = new ProgramLojalnosciowy3.Kontrahent.DS_KontrahentTableAdapters.zzs_loh_PobierzKontrahentPunktPulaTableAdapter();
            this.zzs_loh_PobierzPuleTableAdapter = new ProgramLojalnosciowy3.Pula.DS_PulaTableAdapters.zzs_loh_PobierzPuleTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzslojPobierzPuleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Pula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcNagrody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzNagrodyDoWydaniaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Nagroda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvNagrody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Kontrahent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzKontrahentPunktPulaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.frintPula);
            this.groupControl1.Controls.Add(this.lblPunkty);
            this.groupControl1.Controls.Add(this.lblNazwa);
            this.groupControl1.Controls.Add(this.lblSymbol);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.lblSumaPunktów);
            this.groupControl1.Controls.Add(this.btnZaznacz);
            this.groupControl1.Controls.Add(this.grcNagrody);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(555, 333);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Szczegóły";
            // 
            // frintPula
            // 
            this.frintPula.Location = new System.Drawing.Point(52, 66);
            this.frintPula.Name = "frintPula";
            this.frintPula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPula.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pu_symbol", "Symbol", 61, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintPula.Properties.DataSource = this.zzslojPobierzPuleBindingSource;
            this.frintPula.Properties.DisplayMember = "pu_symbol";
            this.frintPula.Properties.ValueMember = "pu_id";
            this.frintPula.Size = new System.Drawing.Size(159, 20);
            this.frintPula.TabIndex = 9;
            this.frintPula.EditValueChanged += new System.EventHandler(this.frintPula_EditValueChanged);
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
            // lblPunkty
            // 
            this.lblPunkty.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPunkty.Appearance.Options.UseFont = true;
            this.lblPunkty.Location = new System.Drawing.Point(309, 69);
            this.lblPunkty.Name = "lblPunkty";
            this.lblPunkty.Size = new System.Drawing.Size(53, 13);
            this.lblPunkty.TabIndex = 8;
            this.lblPunkty.Text = "lblPunkty";
            // 
            // lblNazwa
            // 
            this.lblNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNazwa.Appearance.Options.UseFont = true;
            this.lblNazwa.Location = new System.Drawing.Point(52, 47);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(49, 13);
            this.lblNazwa.TabIndex = 7;
            this.lblNazwa.Text = "lblNazwa";
            // 
            // lblSymbol
            // 
            this.lblSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSymbol.Appearance.Options.UseFont = true;
            this.lblSymbol.Location = new System.Drawing.Point(52, 28);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(55, 13);
            this.lblSymbol.TabIndex = 6;
            this.lblSymbol.Text = "lblSymbol";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(116, 304);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(176, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Suma punktów za wybrane nagordy:";
            // 
            // lblSumaPunktów
            // 
            this.lblSumaPunktów.Location = new System.Drawing.Point(298, 304);
            this.lblSumaPunktów.Name = "lblSumaPunktów";
            this.lblSumaPunktów.Size = new System.Drawing.Size(6, 13);
            this.lblSumaPunktów.TabIndex = 3;
            this.lblSumaPunktów.Text = "0";
            // 
            // btnZaznacz
            // 
            this.btnZaznacz.ImageIndex = 0;
            this.btnZaznacz.ImageList = this.imageCollection1;
            this.btnZaznacz.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZaznacz.Location = new System.Drawing.Point(475, 304);
            this.btnZaznacz.Name = "btnZaznacz";
            this.btnZaznacz.Size = new System.Drawing.Size(75, 23);
            this.btnZaznacz.TabIndex = 2;
            this.btnZaznacz.Text = "Zaznacz";
            this.btnZaznacz.Click += new System.EventHandler(this.btnZaznacz_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1285229287_checkbox_yes.ico");
            this.imageCollection1.Images.SetKeyName(1, "1285229295_checkbox_no.ico");
            // 
            // grcNagrody
            // 
            this.grcNagrody.DataSource = this.zzs_loh_PobierzNagrodyDoWydaniaBindingSource;
            this.grcNagrody.Location = new System.Drawing.Point(5, 88);
            this.grcNagrody.MainView = this.grvNagrody;
            this.grcNagrody.Name = "grcNagrody";
            this.grcNagrody.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grcNagrody.Size = new System.Drawing.Size(544, 210);
            this.grcNagrody.TabIndex = 1;
            this.grcNagrody.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvNagrody});
            // 
            // zzs_loh_PobierzNagrodyDoWydaniaBindingSource
            // 
            this.zzs_loh_PobierzNagrodyDoWydaniaBindingSource.DataMember = "zzs_loh_PobierzNagrodyDoWydania";
            this.zzs_loh_PobierzNagrodyDoWydaniaBindingSource.DataSource = this.dS_Nagroda;
            // 
            // dS_Nagroda
            // 
            this.dS_Nagroda.DataSetName = "DS_Nagroda";
            this.dS_Nagroda.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvNagrody
            // 
            this.grvNagrody.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltw_Symbol,
            this.coltw_Nazwa,
            this.coltw_Opis,
            this.colna_punkty,
            this.colwydaj,
            this.coltw_Id,
            this.colna_id});
            this.grvNagrody.GridControl = this.grcNagrody;
            this.grvNagrody.Name = "grvNagrody";
            this.grvNagrody.OptionsBehavior.AutoPopulateColumns = false;
            this.grvNagrody.OptionsCustomization.AllowColumnMoving = false;
            this.grvNagrody.OptionsCustomization.AllowGroup = false;
            this.grvNagrody.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvNagrody.OptionsMenu.EnableColumnMenu = false;
            this.grvNagrody.OptionsMenu.EnableFooterMenu = false;
            this.grvNagrody.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvNagrody.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvNagrody.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvNagrody.OptionsView.ShowAutoFilterRow = true;
            this.grvNagrody.OptionsView.ShowGroupPanel = false;
            // 
            // coltw_Symbol
            // 
            this.coltw_Symbol.Caption = "Symbol";
            this.coltw_Symbol.FieldName = "tw_Symbol";
            this.coltw_Symbol.Name = "coltw_Symbol";
            this.coltw_Symbol.OptionsColumn.AllowEdit = false;
            this.coltw_Symbol.Visible = true;
            this.coltw_Symbol.VisibleIndex = 0;
            // 
            // coltw_Nazwa
            // 
            this.coltw_Nazwa.Caption = "Nazwa";
            this.coltw_Nazwa.FieldName = "tw_Nazwa";
            this.coltw_Nazwa.Name = "coltw_Nazwa";
            this.coltw_Nazwa.OptionsColumn.AllowEdit = false;
            this.coltw_Nazwa.Visible = true;
            this.coltw_Nazwa.VisibleIndex = 1;
            // 
            // coltw_Opis
            // 
            this.coltw_Opis.FieldName = "tw_Opis";
            this.coltw_Opis.Name = "coltw_Opis";
            this.coltw_Opis.OptionsColumn.AllowEdit = false;
            // 
            // colna_punkty
            // 
            this.colna_punkty.Caption = "Punkty";
            this.colna_punkty.FieldName = "na_punkty";
            this.colna_punkty.Name = "colna_punkty";
            this.colna_punkty.OptionsColumn.AllowEdit = false;
            this.colna_punkty.Visible = true;
            this.colna_punkty.VisibleIndex = 2;
            // 
            // colwydaj
            // 
            this.colwydaj.Caption = "Wydaj";
            this.colwydaj.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colwydaj.FieldName = "wydaj";
            this.colwydaj.Name = "colwydaj";
            this.colwydaj.Visible = true;
            this.colwydaj.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // coltw_Id
            // 
            this.coltw_Id.FieldName = "tw_Id";
            this.coltw_Id.Name = "coltw_Id";
            this.coltw_Id.OptionsColumn.AllowEdit = false;
            // 
            // colna_id
            // 
            this.colna_id.FieldName = "na_id";
            this.colna_id.Name = "colna_id";
            this.colna_id.OptionsColumn.AllowEdit = false;
            this.colna_id.OptionsColumn.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(266, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Punkty:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Pula:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Symbol:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Nazwa:";
            // 
            // btnWydaj
            // 
            this.btnWydaj.Location = new System.Drawing.Point(403, 343);
            this.btnWydaj.Name = "btnWydaj";
            this.btnWydaj.Size = new System.Drawing.Size(75, 23);
            this.btnWydaj.TabIndex = 3;
            this.btnWydaj.Text = "Wydaj";
            this.btnWydaj.Click += new System.EventHandler(this.btnWydaj_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(484, 343);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 4;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.UpdateOrder = ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // zzs_loh_PobierzNagrodyDoWydaniaTableAdapter
            // 
            this.zzs_loh_PobierzNagrodyDoWydaniaTableAdapter.ClearBeforeFill = true;
            // 
            // dS_Kontrahent
            // 
            this.dS_Kontrahent.DataSetName = "DS_Kontrahent";
            this.dS_Kontrahent.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // zzs_loh_PobierzKontrahentPunktPulaBindingSource
            // 
            this.zzs_loh_PobierzKontrahentPunktPulaBindingSource.DataMember = "zzs_loh_PobierzKontrahentPunktPula";
            this.zzs_loh_PobierzKontrahentPunktPulaBindingSource.DataSource = this.dS_Kontrahent;
            // 
            // zzs_loh_PobierzKontrahentPunktPulaTableAdapter
            // 
            this.zzs_loh_PobierzKontrahentPunktPulaTableAdapter.ClearBeforeFill = true;
            // 
            // zzs_loh_PobierzPuleTableAdapter
            // 
            this.zzs_loh_PobierzPuleTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_WydajNagrode
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 372);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnWydaj);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_WydajNagrode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wydawanie nagrody";
            this.Load += new System.EventHandler(this.Frm_WydajNagrode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzslojPobierzPuleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Pula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcNagrody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzNagrodyDoWydaniaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Nagroda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvNagrody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Kontrahent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzKontrahentPunktPulaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grcNagrody;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNagrody;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnWydaj;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraEditors.SimpleButton btnZaznacz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl lblSumaPunktów;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblPunkty;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.LabelControl lblSymbol;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private ProgramLojalnosciowy3.Nagroda.DS_Nagroda dS_Nagroda;
        private System.Windows.Forms.BindingSource zzs_loh_PobierzNagrodyDoWydaniaBindingSource;
        private ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.zzs_loh_PobierzNagrodyDoWydaniaTableAdapter zzs_loh_PobierzNagrodyDoWydaniaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Symbol;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colna_punkty;
        private DevExpress.XtraGrid.Columns.GridColumn colwydaj;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colna_id;
        private DS_Kontrahent dS_Kontrahent;
        private System.Windows.Forms.BindingSource zzs_loh_PobierzKontrahentPunktPulaBindingSource;
        private ProgramLojalnosciowy3.Kontrahent.DS_KontrahentTableAdapters.zzs_loh_PobierzKontrahentPunktPulaTableAdapter zzs_loh_PobierzKontrahentPunktPulaTableAdapter;
        private DevExpress.XtraEditors.LookUpEdit frintPula;
        private ProgramLojalnosciowy3.Pula.DS_Pula dS_Pula;
        private System.Windows.Forms.BindingSource zzslojPobierzPuleBindingSource;
        private ProgramLojalnosciowy3.Pula.DS_PulaTableAdapters.zzs_loh_PobierzPuleTableAdapter zzs_loh_PobierzPuleTableAdapter;
    }
}
