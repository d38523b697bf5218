namespace ProgramLojalnosciowy3
{
    partial class UC_Programy
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Programy));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grcProgram = new DevExpress.XtraGrid.GridControl();
            this.zzs_loh_PobierzProgramListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Program = new ProgramLojalnosciowy3.ProgramLojalnosciowy.DS_Program();
            this.grvProgram = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colprl_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_stan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_mag_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_grk_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_ckh_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_platnikodbiorca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_dataod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_datado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_ograniczenietyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_ograniczenietypnazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_wartoscdok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_kategoriadok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_politykazmiana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprl_timestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpu_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tblRekordow = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnPrzeliczPunkty = new DevExpress.XtraEditors.SimpleButton();
            this.imageButtonItems = new DevExpress.Utils.ImageCollection(this.components);
            this.btnZatwierdzDezaktywuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnPowielProgram = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdytujProgram = new DevExpress.XtraEditors.SimpleButton();
            this.btnDodajProgram = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.frmPolityki = new DevExpress.XtraEditors.GroupControl();
            this.grcPolityki = new DevExpress.XtraGrid.GridControl();
            this.zzs_loh_PobierzPolitykaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvPolityki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpo_pr_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_tw_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_grt_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_rodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_rodzajnazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_cena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_cenanazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_punkty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_rodzajogr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_rodzajogrnazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_wartoscogr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrt_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_Symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpo_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnUsunPolityke = new DevExpress.XtraEditors.SimpleButton();
            this.btnDodajPolityke = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdytujPolityke = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.zzs_loh_PobierzProgramListaTableAdapter = new ProgramLojalnosciowy3.ProgramLojalnosciowy.DS_ProgramTableAdapters.zzs_loh_PobierzProgramListaTableAdapter();
            this.tableAdapterManager = new ProgramLojalnosciowy3.ProgramLojalnosciowy.DS_ProgramTableAdapters.TableAdapterManager();
            this.zzs_loh_PobierzPolitykaListaTableAdapter = new ProgramLojalnosciowy3.ProgramLojalnosciowy.DS_ProgramTableAdapters.zzs_loh_PobierzPolitykaListaTableAdapter();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.tbbOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.btnEksport = new DevExpress.XtraBars.BarButtonItem();
            this.frmWariantLista = new DevExpress.XtraBars.BarSubItem();
            this.tbbKreatorWariantow = new DevExpress.XtraBars.BarButtonItem();
            this.tblRekordowProgramy = new DevExpress.XtraBars.BarStaticItem();
            this.ImagesBarsItems = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzProgramListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Program)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPolityki)).BeginInit();
            this.frmPolityki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcPolityki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzPolitykaListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPolityki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grcProgram);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.barDockControl3);
            this.groupControl1.Controls.Add(this.barDockControl4);
            this.groupControl1.Controls.Add(this.barDockControl2);
            this.groupControl1.Controls.Add(this.barDockControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 300);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Programy lojalnościowe";
            // 
            // grcProgram
            // 
            this.grcProgram.DataSource = this.zzs_loh_PobierzProgramListaBindingSource;
            this.grcProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcProgram.Location = new System.Drawing.Point(2, 55);
            this.grcProgram.MainView = this.grvProgram;
            this.grcProgram.MenuManager = this.barManager1;
            this.grcProgram.Name = "grcProgram";
            this.grcProgram.Size = new System.Drawing.Size(996, 215);
            this.grcProgram.TabIndex = 2;
            this.grcProgram.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvProgram});
            // 
            // zzs_loh_PobierzProgramListaBindingSource
            // 
            this.zzs_loh_PobierzProgramListaBindingSource.DataMember = "zzs_loh_PobierzProgramLista";
            this.zzs_loh_PobierzProgramListaBindingSource.DataSource = this.dS_Program;
            // 
            // dS_Program
            // 
            this.dS_Program.DataSetName = "DS_Program";
            this.dS_Program.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvProgram
            // 
            this.grvProgram.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colprl_id,
            this.colprl_nazwa,
            this.colprl_symbol,
            this.colprl_opis,
            this.colprl_stan,
            this.colprl_mag_id,
            this.colprl_grk_id,
            this.colprl_ckh_id,
            this.colprl_platnikodbiorca,
            this.colprl_dataod,
            this.colprl_datado,
            this.colprl_ograniczenietyp,
            this.colprl_ograniczenietypnazwa,
            this.colprl_wartoscdok,
            this.colprl_kategoriadok,
            this.colprl_politykazmiana,
            this.colprl_timestamp,
            this.colStanNazwa,
            this.colGrupa,
            this.colCecha,
            this.colpu_symbol});
            this.grvProgram.GridControl = this.grcProgram;
            this.grvProgram.Name = "grvProgram";
            this.grvProgram.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvProgram.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvProgram.OptionsBehavior.Editable = false;
            this.grvProgram.OptionsCustomization.AllowGroup = false;
            this.grvProgram.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvProgram.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvProgram.OptionsView.ColumnAutoWidth = false;
            this.grvProgram.OptionsView.ShowAutoFilterRow = true;
            this.grvProgram.OptionsView.ShowGroupPanel = false;
            this.grvProgram.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvProgram_FocusedRowChanged);
            this.grvProgram.DoubleClick += new System.EventHandler(this.grvProgram_DoubleClick);
            this.grvProgram.RowCountChanged += new System.EventHandler(this.grvProgram_RowCountChanged);
            // 
            // colprl_id
            // 
            this.colprl_id.FieldName = "prl_id";
            this.colprl_id.Name = "colprl_id";
            this.colprl_id.OptionsColumn.ReadOnly = true;
            this.colprl_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colprl_nazwa
            // 
            this.colprl_nazwa.Caption = "Nazwa";
            this.colprl_nazwa.FieldName = "prl_nazwa";
            this.colprl_nazwa.Name = "colprl_nazwa";
            this.colprl_nazwa.Visible = true;
            this.colprl_nazwa.VisibleIndex = 1;
            this.colprl_nazwa.Width = 130;
            // 
            // colprl_symbol
            // 
            this.colprl_symbol.Caption = "Symbol";
            this.colprl_symbol.FieldName = "prl_symbol";
            this.colprl_symbol.Name = "colprl_symbol";
            this.colprl_symbol.Visible = true;
            this.colprl_symbol.VisibleIndex = 0;
            this.colprl_symbol.Width = 100;
            // 
            // colprl_opis
            // 
            this.colprl_opis.Caption = "Opis";
            this.colprl_opis.FieldName = "prl_opis";
            this.colprl_opis.Name = "colprl_opis";
            this.colprl_opis.Visible = true;
            this.colprl_opis.VisibleIndex = 2;
            this.colprl_opis.Width = 150;
            // 
            // colprl_stan
            // 
            this.colprl_stan.FieldName = "prl_stan";
            this.colprl_stan.Name = "colprl_stan";
            this.colprl_stan.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colprl_mag_id
            // 
            this.colprl_mag_id.FieldName = "prl_mag_id";
            this.colprl_mag_id.Name = "colprl_mag_id";
            this.colprl_mag_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colprl_grk_id
            // 
            this.colprl_grk_id.FieldName = "prl_grk_id";
            this.colprl_grk_id.Name = "colprl_grk_id";
            this.colprl_grk_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colprl_ckh_id
            // 
            this.colprl_ckh_id.FieldName = "prl_ckh_id";
            this.colprl_ckh_id.Name = "colprl_ckh_id";
            this.colprl_ckh_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colprl_platnikodbiorca
            // 
            this.colprl_platnikodbiorca.FieldName = "prl_platnikodbiorca";
            this.colprl_platnikodbiorca.Name = "colprl_platnikodbiorca";
            this.colprl_platnikodbiorca.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colprl_dataod
            // 
            this.colprl_dataod.Caption = "Obowiązuje od";
            this.colprl_dataod.DisplayFormat.FormatString = "d";
            this.colprl_dataod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprl_dataod.FieldName = "prl_dataod";
            this.colprl_dataod.Name = "colprl_dataod";
            this.colprl_dataod.Visible = true;
            this.colprl_dataod.VisibleIndex = 7;
            this.colprl_dataod.Width = 95;
            // 
            // colprl_datado
            // 
            this.colprl_datado.Caption = "Obowiązuje do";
            this.colprl_datado.DisplayFormat.FormatString = "d";
            this.colprl_datado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprl_datado.FieldName = "prl_datado";
            this.colprl_datado.Name = "colprl_datado";
            this.colprl_datado.Visible = true;
            this.colprl_datado.VisibleIndex = 8;
            this.colprl_datado.Width = 95;
            // 
            // colprl_ograniczenietyp
            // 
            this.colprl_ograniczenietyp.FieldName = "prl_ograniczenietyp";
            this.colprl_ograniczenietyp.Name = "colprl_ograniczenietyp";
            this.colprl_ograniczenietyp.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colprl_ograniczenietypnazwa
            // 
            this.colprl_ograniczenietypnazwa.Caption = "Ograniczenie po";
            this.colprl_ograniczenietypnazwa.FieldName = "prl_ograniczenietypnazwa";
            this.colprl_ograniczenietypnazwa.Name = "colprl_ograniczenietypnazwa";
            this.colprl_ograniczenietypnazwa.Visible = true;
            this.colprl_ograniczenietypnazwa.VisibleIndex = 9;
            this.colprl_ograniczenietypnazwa.Width = 100;
            // 
            // colprl_wartoscdok
            // 
            this.colprl_wartoscdok.Caption = "Od wartości dok.";
            this.colprl_wartoscdok.DisplayFormat.FormatString = "n2";
            this.colprl_wartoscdok.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colprl_wartoscdok.FieldName = "prl_wartoscdok";
            this.colprl_wartoscdok.Name = "colprl_wartoscdok";
            this.colprl_wartoscdok.Visible = true;
            this.colprl_wartoscdok.VisibleIndex = 10;
            this.colprl_wartoscdok.Width = 120;
            // 
            // colprl_kategoriadok
            // 
            this.colprl_kategoriadok.FieldName = "prl_kategoriadok";
            this.colprl_kategoriadok.Name = "colprl_kategoriadok";
            this.colprl_kategoriadok.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colprl_politykazmiana
            // 
            this.colprl_politykazmiana.FieldName = "prl_politykazmiana";
            this.colprl_politykazmiana.Name = "colprl_politykazmiana";
            this.colprl_politykazmiana.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colprl_timestamp
            // 
            this.colprl_timestamp.FieldName = "prl_timestamp";
            this.colprl_timestamp.Name = "colprl_timestamp";
            this.colprl_timestamp.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colStanNazwa
            // 
            this.colStanNazwa.Caption = "Stan";
            this.colStanNazwa.FieldName = "StanNazwa";
            this.colStanNazwa.Name = "colStanNazwa";
            this.colStanNazwa.OptionsColumn.ReadOnly = true;
            this.colStanNazwa.Visible = true;
            this.colStanNazwa.VisibleIndex = 3;
            this.colStanNazwa.Width = 100;
            // 
            // colGrupa
            // 
            this.colGrupa.Caption = "Grupa";
            this.colGrupa.FieldName = "Grupa";
            this.colGrupa.Name = "colGrupa";
            this.colGrupa.Visible = true;
            this.colGrupa.VisibleIndex = 5;
            this.colGrupa.Width = 85;
            // 
            // colCecha
            // 
            this.colCecha.Caption = "Cecha";
            this.colCecha.FieldName = "Cecha";
            this.colCecha.Name = "colCecha";
            this.colCecha.Visible = true;
            this.colCecha.VisibleIndex = 6;
            this.colCecha.Width = 85;
            // 
            // colpu_symbol
            // 
            this.colpu_symbol.Caption = "Pula";
            this.colpu_symbol.FieldName = "pu_symbol";
            this.colpu_symbol.Name = "colpu_symbol";
            this.colpu_symbol.Visible = true;
            this.colpu_symbol.VisibleIndex = 4;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.tblRekordow});
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "NarzedziaDol";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tblRekordow)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // tblRekordow
            // 
            this.tblRekordow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tblRekordow.Caption = "Rekordów:";
            this.tblRekordow.Id = 1;
            this.tblRekordow.Name = "tblRekordow";
            this.tblRekordow.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 572);
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 28);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 572);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 572);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Rekordy:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.layoutControl1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(2, 22);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(996, 33);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "groupControl3";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.btnPrzeliczPunkty);
            this.layoutControl1.Controls.Add(this.btnZatwierdzDezaktywuj);
            this.layoutControl1.Controls.Add(this.btnPowielProgram);
            this.layoutControl1.Controls.Add(this.btnEdytujProgram);
            this.layoutControl1.Controls.Add(this.btnDodajProgram);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(992, 29);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnPrzeliczPunkty
            // 
            this.btnPrzeliczPunkty.ImageIndex = 4;
            this.btnPrzeliczPunkty.ImageList = this.imageButtonItems;
            this.btnPrzeliczPunkty.Location = new System.Drawing.Point(878, 3);
            this.btnPrzeliczPunkty.Name = "btnPrzeliczPunkty";
            this.btnPrzeliczPunkty.Size = new System.Drawing.Size(111, 22);
            this.btnPrzeliczPunkty.StyleController = this.layoutControl1;
            this.btnPrzeliczPunkty.TabIndex = 7;
            this.btnPrzeliczPunkty.Text = "Przelicz punkty";
            this.btnPrzeliczPunkty.Click += new System.EventHandler(this.btnPrzeliczPunkty_Click);
            // 
            // imageButtonItems
            // 
            this.imageButtonItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageButtonItems.ImageStream")));
            this.imageButtonItems.Images.SetKeyName(0, "112_Plus_Green_16x16_72.png");
            this.imageButtonItems.Images.SetKeyName(1, "copy.png");
            this.imageButtonItems.Images.SetKeyName(2, "Perspective-Button-Go-icon.png");
            this.imageButtonItems.Images.SetKeyName(3, "Perspective-Button-Stop-icon.png");
            this.imageButtonItems.Images.SetKeyName(4, "calculator.ico");
            this.imageButtonItems.Images.SetKeyName(5, "delete.png");
            this.imageButtonItems.Images.SetKeyName(6, "icon_edit-page_40.gif");
            // 
            // btnZatwierdzDezaktywuj
            // 
            this.btnZatwierdzDezaktywuj.ImageIndex = 2;
            this.btnZatwierdzDezaktywuj.ImageList = this.imageButtonItems;
            this.btnZatwierdzDezaktywuj.Location = new System.Drawing.Point(648, 3);
            this.btnZatwierdzDezaktywuj.Name = "btnZatwierdzDezaktywuj";
            this.btnZatwierdzDezaktywuj.Size = new System.Drawing.Size(111, 22);
            this.btnZatwierdzDezaktywuj.StyleController = this.layoutControl1;
            this.btnZatwierdzDezaktywuj.TabIndex = 3;
            this.btnZatwierdzDezaktywuj.Text = "Zatwierdz";
            this.btnZatwierdzDezaktywuj.Click += new System.EventHandler(this.btnZatwierdzDezaktywuj_Click);
            // 
            // btnPowielProgram
            // 
            this.btnPowielProgram.ImageIndex = 1;
            this.btnPowielProgram.ImageList = this.imageButtonItems;
            this.btnPowielProgram.Location = new System.Drawing.Point(763, 3);
            this.btnPowielProgram.Name = "btnPowielProgram";
            this.btnPowielProgram.Size = new System.Drawing.Size(111, 22);
            this.btnPowielProgram.StyleController = this.layoutControl1;
            this.btnPowielProgram.TabIndex = 4;
            this.btnPowielProgram.Text = "Powiel program";
            this.btnPowielProgram.Click += new System.EventHandler(this.btnPowielProgram_Click);
            // 
            // btnEdytujProgram
            // 
            this.btnEdytujProgram.ImageIndex = 6;
            this.btnEdytujProgram.ImageList = this.imageButtonItems;
            this.btnEdytujProgram.Location = new System.Drawing.Point(533, 3);
            this.btnEdytujProgram.Name = "btnEdytujProgram";
            this.btnEdytujProgram.Size = new System.Drawing.Size(111, 22);
            this.btnEdytujProgram.StyleController = this.layoutControl1;
            this.btnEdytujProgram.TabIndex = 2;
            this.btnEdytujProgram.Text = "Edytuj program";
            this.btnEdytujProgram.Click += new System.EventHandler(this.btnEdytujProgram_Click);
            // 
            // btnDodajProgram
            // 
            this.btnDodajProgram.ImageIndex = 0;
            this.btnDodajProgram.ImageList = this.imageButtonItems;
            this.btnDodajProgram.Location = new System.Drawing.Point(418, 3);
            this.btnDodajProgram.Name = "btnDodajProgram";
            this.btnDodajProgram.Size = new System.Drawing.Size(111, 22);
            this.btnDodajProgram.StyleController = this.layoutControl1;
            this.btnDodajProgram.TabIndex = 1;
            this.btnDodajProgram.Text = "Dodaj program";
            this.btnDodajProgram.Click += new System.EventHandler(this.btnDodajProgram_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowCustomizeChildren = false;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(992, 29);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(415, 27);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AllowHide = false;
            this.layoutControlItem1.Control = this.btnDodajProgram;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(415, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(115, 27);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AllowHide = false;
            this.layoutControlItem2.Control = this.btnEdytujProgram;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(530, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(115, 27);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHide = false;
            this.layoutControlItem3.Control = this.btnPowielProgram;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(760, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(115, 27);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AllowHide = false;
            this.layoutControlItem4.Control = this.btnZatwierdzDezaktywuj;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(645, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(115, 27);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AllowHide = false;
            this.layoutControlItem5.Control = this.btnPrzeliczPunkty;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(875, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(115, 27);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // barDockControl3
            // 
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(2, 22);
            this.barDockControl3.Size = new System.Drawing.Size(0, 248);
            // 
            // barDockControl4
            // 
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(998, 22);
            this.barDockControl4.Size = new System.Drawing.Size(0, 248);
            // 
            // barDockControl2
            // 
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(2, 270);
            this.barDockControl2.Size = new System.Drawing.Size(996, 28);
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(2, 22);
            this.barDockControl1.Size = new System.Drawing.Size(996, 0);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.bar3.Visible = false;
            // 
            // frmPolityki
            // 
            this.frmPolityki.Controls.Add(this.grcPolityki);
            this.frmPolityki.Controls.Add(this.groupControl4);
            this.frmPolityki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmPolityki.Location = new System.Drawing.Point(0, 300);
            this.frmPolityki.Name = "frmPolityki";
            this.frmPolityki.Size = new System.Drawing.Size(1000, 272);
            this.frmPolityki.TabIndex = 6;
            this.frmPolityki.Text = "Polityki programu";
            // 
            // grcPolityki
            // 
            this.grcPolityki.DataSource = this.zzs_loh_PobierzPolitykaListaBindingSource;
            this.grcPolityki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcPolityki.Location = new System.Drawing.Point(2, 55);
            this.grcPolityki.MainView = this.grvPolityki;
            this.grcPolityki.MenuManager = this.barManager1;
            this.grcPolityki.Name = "grcPolityki";
            this.grcPolityki.Size = new System.Drawing.Size(996, 215);
            this.grcPolityki.TabIndex = 0;
            this.grcPolityki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPolityki});
            // 
            // zzs_loh_PobierzPolitykaListaBindingSource
            // 
            this.zzs_loh_PobierzPolitykaListaBindingSource.DataMember = "zzs_loh_PobierzPolitykaLista";
            this.zzs_loh_PobierzPolitykaListaBindingSource.DataSource = this.dS_Program;
            // 
            // grvPolityki
            // 
            this.grvPolityki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpo_pr_id,
            this.colpo_tw_id,
            this.colpo_grt_id,
            this.colpo_rodzaj,
            this.colpo_rodzajnazwa,
            this.colpo_cena,
            this.colpo_cenanazwa,
            this.colpo_wartosc,
            this.colpo_punkty,
            this.colpo_rodzajogr,
            this.colpo_rodzajogrnazwa,
            this.colpo_wartoscogr,
            this.colgrt_Nazwa,
            this.coltw_Symbol,
            this.colpo_Id});
            this.grvPolityki.GridControl = this.grcPolityki;
            this.grvPolityki.Name = "grvPolityki";
            this.grvPolityki.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvPolityki.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvPolityki.OptionsBehavior.Editable = false;
            this.grvPolityki.OptionsCustomization.AllowGroup = false;
            this.grvPolityki.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvPolityki.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvPolityki.OptionsView.ShowAutoFilterRow = true;
            this.grvPolityki.OptionsView.ShowGroupPanel = false;
            this.grvPolityki.DoubleClick += new System.EventHandler(this.grvPolityki_DoubleClick);
            this.grvPolityki.RowCountChanged += new System.EventHandler(this.grvPolityki_RowCountChanged);
            // 
            // colpo_pr_id
            // 
            this.colpo_pr_id.FieldName = "po_pr_id";
            this.colpo_pr_id.Name = "colpo_pr_id";
            this.colpo_pr_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colpo_tw_id
            // 
            this.colpo_tw_id.FieldName = "po_tw_id";
            this.colpo_tw_id.Name = "colpo_tw_id";
            this.colpo_tw_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colpo_grt_id
            // 
            this.colpo_grt_id.FieldName = "po_grt_id";
            this.colpo_grt_id.Name = "colpo_grt_id";
            this.colpo_grt_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colpo_rodzaj
            // 
            this.colpo_rodzaj.FieldName = "po_rodzaj";
            this.colpo_rodzaj.Name = "colpo_rodzaj";
            this.colpo_rodzaj.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colpo_rodzajnazwa
            // 
            this.colpo_rodzajnazwa.Caption = "Ograniczenie po";
            this.colpo_rodzajnazwa.FieldName = "po_rodzajnazwa";
            this.colpo_rodzajnazwa.Name = "colpo_rodzajnazwa";
            this.colpo_rodzajnazwa.Visible = true;
            this.colpo_rodzajnazwa.VisibleIndex = 2;
            // 
            // colpo_cena
            // 
            this.colpo_cena.FieldName = "po_cena";
            this.colpo_cena.Name = "colpo_cena";
            this.colpo_cena.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colpo_cenanazwa
            // 
            this.colpo_cenanazwa.Caption = "Uwzględniaj cenę";
            this.colpo_cenanazwa.FieldName = "po_cenanazwa";
            this.colpo_cenanazwa.Name = "colpo_cenanazwa";
            this.colpo_cenanazwa.Visible = true;
            this.colpo_cenanazwa.VisibleIndex = 3;
            // 
            // colpo_wartosc
            // 
            this.colpo_wartosc.Caption = "Wartość/Ilość";
            this.colpo_wartosc.DisplayFormat.FormatString = "n2";
            this.colpo_wartosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpo_wartosc.FieldName = "po_wartosc";
            this.colpo_wartosc.Name = "colpo_wartosc";
            this.colpo_wartosc.Visible = true;
            this.colpo_wartosc.VisibleIndex = 4;
            // 
            // colpo_punkty
            // 
            this.colpo_punkty.Caption = "Ilość punktów";
            this.colpo_punkty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpo_punkty.FieldName = "po_punkty";
            this.colpo_punkty.Name = "colpo_punkty";
            this.colpo_punkty.Visible = true;
            this.colpo_punkty.VisibleIndex = 5;
            // 
            // colpo_rodzajogr
            // 
            this.colpo_rodzajogr.FieldName = "po_rodzajogr";
            this.colpo_rodzajogr.Name = "colpo_rodzajogr";
            this.colpo_rodzajogr.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colpo_rodzajogrnazwa
            // 
            this.colpo_rodzajogrnazwa.Caption = "Ograniczenie po";
            this.colpo_rodzajogrnazwa.FieldName = "po_rodzajogrnazwa";
            this.colpo_rodzajogrnazwa.Name = "colpo_rodzajogrnazwa";
            this.colpo_rodzajogrnazwa.Visible = true;
            this.colpo_rodzajogrnazwa.VisibleIndex = 6;
            // 
            // colpo_wartoscogr
            // 
            this.colpo_wartoscogr.Caption = "Ograniczenie od wartości/ilości";
            this.colpo_wartoscogr.DisplayFormat.FormatString = "n2";
            this.colpo_wartoscogr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpo_wartoscogr.FieldName = "po_wartoscogr";
            this.colpo_wartoscogr.Name = "colpo_wartoscogr";
            this.colpo_wartoscogr.Visible = true;
            this.colpo_wartoscogr.VisibleIndex = 7;
            // 
            // colgrt_Nazwa
            // 
            this.colgrt_Nazwa.Caption = "Grupa";
            this.colgrt_Nazwa.FieldName = "grt_Nazwa";
            this.colgrt_Nazwa.Name = "colgrt_Nazwa";
            this.colgrt_Nazwa.Visible = true;
            this.colgrt_Nazwa.VisibleIndex = 1;
            // 
            // coltw_Symbol
            // 
            this.coltw_Symbol.Caption = "Symbol";
            this.coltw_Symbol.FieldName = "tw_Symbol";
            this.coltw_Symbol.Name = "coltw_Symbol";
            this.coltw_Symbol.Visible = true;
            this.coltw_Symbol.VisibleIndex = 0;
            this.coltw_Symbol.Width = 112;
            // 
            // colpo_Id
            // 
            this.colpo_Id.FieldName = "po_Id";
            this.colpo_Id.Name = "colpo_Id";
            this.colpo_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.layoutControl2);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Location = new System.Drawing.Point(2, 22);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(996, 33);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "groupControl4";
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this.btnUsunPolityke);
            this.layoutControl2.Controls.Add(this.btnDodajPolityke);
            this.layoutControl2.Controls.Add(this.btnEdytujPolityke);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(992, 29);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnUsunPolityke
            // 
            this.btnUsunPolityke.ImageIndex = 5;
            this.btnUsunPolityke.ImageList = this.imageButtonItems;
            this.btnUsunPolityke.Location = new System.Drawing.Point(878, 3);
            this.btnUsunPolityke.Name = "btnUsunPolityke";
            this.btnUsunPolityke.Size = new System.Drawing.Size(111, 22);
            this.btnUsunPolityke.StyleController = this.layoutControl2;
            this.btnUsunPolityke.TabIndex = 7;
            this.btnUsunPolityke.Text = "Usuń politykę";
            this.btnUsunPolityke.Click += new System.EventHandler(this.btnUsunPolityke_Click);
            // 
            // btnDodajPolityke
            // 
            this.btnDodajPolityke.ImageIndex = 0;
            this.btnDodajPolityke.ImageList = this.imageButtonItems;
            this.btnDodajPolityke.Location = new System.Drawing.Point(648, 3);
            this.btnDodajPolityke.Name = "btnDodajPolityke";
            this.btnDodajPolityke.Size = new System.Drawing.Size(111, 22);
            this.btnDodajPolityke.StyleController = this.layoutControl2;
            this.btnDodajPolityke.TabIndex = 5;
            this.btnDodajPolityke.Text = "Dodaj politykę";
            this.btnDodajPolityke.Click += new System.EventHandler(this.btnDodajPolityke_Click);
            // 
            // btnEdytujPolityke
            // 
            this.btnEdytujPolityke.ImageIndex = 6;
            this.btnEdytujPolityke.ImageList = this.imageButtonItems;
            this.btnEdytujPolityke.Location = new System.Drawing.Point(763, 3);
            this.btnEdytujPolityke.Name = "btnEdytujPolityke";
            this.btnEdytujPolityke.Size = new System.Drawing.Size(111, 22);
            this.btnEdytujPolityke.StyleController = this.layoutControl2;
            this.btnEdytujPolityke.TabIndex = 6;
            this.btnEdytujPolityke.Text = "Edytuj politykę";
            this.btnEdytujPolityke.Click += new System.EventHandler(this.btnEdytujPolityke_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowCustomizeChildren = false;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(992, 29);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem6";
            this.emptySpaceItem1.Size = new System.Drawing.Size(645, 27);
            this.emptySpaceItem1.Text = "emptySpaceItem6";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AllowHide = false;
            this.layoutControlItem8.Control = this.btnEdytujPolityke;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem8.Location = new System.Drawing.Point(760, 0);
            this.layoutControlItem8.Name = "layoutControlItem3";
            this.layoutControlItem8.Size = new System.Drawing.Size(115, 27);
            this.layoutControlItem8.Text = "layoutControlItem3";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AllowHide = false;
            this.layoutControlItem9.Control = this.btnDodajPolityke;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem9.Location = new System.Drawing.Point(645, 0);
            this.layoutControlItem9.Name = "layoutControlItem4";
            this.layoutControlItem9.Size = new System.Drawing.Size(115, 27);
            this.layoutControlItem9.Text = "layoutControlItem4";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnUsunPolityke;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem10.Location = new System.Drawing.Point(875, 0);
            this.layoutControlItem10.Name = "layoutControlItem5";
            this.layoutControlItem10.Size = new System.Drawing.Size(115, 27);
            this.layoutControlItem10.Text = "layoutControlItem5";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // zzs_loh_PobierzProgramListaTableAdapter
            // 
            this.zzs_loh_PobierzProgramListaTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.UpdateOrder = ProgramLojalnosciowy3.ProgramLojalnosciowy.DS_ProgramTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // zzs_loh_PobierzPolitykaListaTableAdapter
            // 
            this.zzs_loh_PobierzPolitykaListaTableAdapter.ClearBeforeFill = true;
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this.groupControl1;
            this.barManager2.Images = this.ImagesBarsItems;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tblRekordowProgramy,
            this.tbbKreatorWariantow,
            this.frmWariantLista,
            this.btnEksport,
            this.tbbOdswiez});
            this.barManager2.MaxItemId = 5;
            this.barManager2.StatusBar = this.bar5;
            // 
            // bar5
            // 
            this.bar5.BarName = "NarzedziaDol";
            this.bar5.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbbOdswiez, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnEksport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.frmWariantLista, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbKreatorWariantow),
            new DevExpress.XtraBars.LinkPersistInfo(this.tblRekordowProgramy)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Status bar";
            // 
            // tbbOdswiez
            // 
            this.tbbOdswiez.Caption = "Odśwież";
            this.tbbOdswiez.Id = 4;
            this.tbbOdswiez.ImageIndex = 2;
            this.tbbOdswiez.Name = "tbbOdswiez";
            this.tbbOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbOdswiez_ItemClick);
            // 
            // btnEksport
            // 
            this.btnEksport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.btnEksport.Caption = "Eksport";
            this.btnEksport.Id = 3;
            this.btnEksport.ImageIndex = 0;
            this.btnEksport.Name = "btnEksport";
            this.btnEksport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEksport_ItemClick);
            // 
            // frmWariantLista
            // 
            this.frmWariantLista.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.frmWariantLista.Caption = "Wariant ()";
            this.frmWariantLista.Id = 2;
            this.frmWariantLista.Name = "frmWariantLista";
            // 
            // tbbKreatorWariantow
            // 
            this.tbbKreatorWariantow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tbbKreatorWariantow.Caption = "barButtonItem1";
            this.tbbKreatorWariantow.Id = 1;
            this.tbbKreatorWariantow.ImageIndex = 1;
            this.tbbKreatorWariantow.Name = "tbbKreatorWariantow";
            this.tbbKreatorWariantow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbKreatorWariantow_ItemClick);
            // 
            // tblRekordowProgramy
            // 
            this.tblRekordowProgramy.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tblRekordowProgramy.Caption = "Rekordów:";
            this.tblRekordowProgramy.Id = 0;
            this.tblRekordowProgramy.Name = "tblRekordowProgramy";
            this.tblRekordowProgramy.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ImagesBarsItems
            // 
            this.ImagesBarsItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagesBarsItems.ImageStream")));
            // 
            // UC_Programy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.frmPolityki);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UC_Programy";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.UC_Programy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzProgramListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Program)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPolityki)).EndInit();
            this.frmPolityki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcPolityki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzPolitykaListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPolityki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnPrzeliczPunkty;
        private DevExpress.XtraEditors.SimpleButton btnZatwierdzDezaktywuj;
        private DevExpress.XtraEditors.SimpleButton btnPowielProgram;
        private DevExpress.XtraEditors.SimpleButton btnEdytujProgram;
        private DevExpress.XtraEditors.SimpleButton btnDodajProgram;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraEditors.GroupControl frmPolityki;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnUsunPolityke;
        private DevExpress.XtraEditors.SimpleButton btnDodajPolityke;
        private DevExpress.XtraEditors.SimpleButton btnEdytujPolityke;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.GridControl grcProgram;
        private System.Windows.Forms.BindingSource zzs_loh_PobierzProgramListaBindingSource;
        private ProgramLojalnosciowy.DS_Program dS_Program;
        private DevExpress.XtraGrid.Views.Grid.GridView grvProgram;
        private ProgramLojalnosciowy.DS_ProgramTableAdapters.zzs_loh_PobierzProgramListaTableAdapter zzs_loh_PobierzProgramListaTableAdapter;
        private ProgramLojalnosciowy.DS_ProgramTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.BindingSource zzs_loh_PobierzPolitykaListaBindingSource;
        private ProgramLojalnosciowy.DS_ProgramTableAdapters.zzs_loh_PobierzPolitykaListaTableAdapter zzs_loh_PobierzPolitykaListaTableAdapter;
        private DevExpress.XtraGrid.GridControl grcPolityki;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPolityki;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_pr_id;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_tw_id;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_grt_id;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_rodzaj;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_rodzajnazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_cena;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_cenanazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_wartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_punkty;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_rodzajogr;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_rodzajogrnazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_wartoscogr;
        private DevExpress.XtraGrid.Columns.GridColumn colgrt_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_id;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_opis;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_stan;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_mag_id;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_grk_id;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_ckh_id;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_platnikodbiorca;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_dataod;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_datado;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_ograniczenietyp;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_ograniczenietypnazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_wartoscdok;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_kategoriadok;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_politykazmiana;
        private DevExpress.XtraGrid.Columns.GridColumn colprl_timestamp;
        private DevExpress.XtraGrid.Columns.GridColumn colStanNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn colCecha;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem tblRekordow;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarStaticItem tblRekordowProgramy;
        private DevExpress.XtraBars.BarButtonItem tbbKreatorWariantow;
        private DevExpress.XtraBars.BarSubItem frmWariantLista;
        private DevExpress.XtraBars.BarButtonItem btnEksport;
        private DevExpress.Utils.ImageCollection ImagesBarsItems;
        private DevExpress.XtraBars.BarButtonItem tbbOdswiez;
        private DevExpress.Utils.ImageCollection imageButtonItems;
        private DevExpress.XtraGrid.Columns.GridColumn colpo_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colpu_symbol;
    }
}
