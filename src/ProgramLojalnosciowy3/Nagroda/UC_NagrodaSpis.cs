/*
 * Shows the rewards of one points pool in a read-only grid and lets the user add, edit and delete
 * them. On load the pools are read and the first one is selected, and then the rewards of that
 * pool are read. Changing the pool lookup reloads the grid. Adding and editing open modal dialogs
 * and reload the list only when the dialog returns OK. Deleting calls a stored procedure with the
 * focused reward and the selected pool. Odswiez reloads both tables and keeps the selected pool
 * and the focused reward, and the status bar shows how many rows the grid currently has.
 */
namespace ProgramLojalnosciowy3.Nagroda
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using elmeTia;
    using ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters;
    using ProgramLojalnosciowy3.Pula;
    using ProgramLojalnosciowy3.Pula.DS_PulaTableAdapters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class UC_NagrodaSpis : UC_Obiekt
    {
        private IContainer components;
        private GroupControl groupControl1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GridControl grcNagrody;
        private GridView grvNagrody;
        private SimpleButton btnEdytujNagrode;
        private SimpleButton btnUsunNagrode;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private BindingSource zzs_loh_PobierzNagrodaListaBindingSource;
        private DS_Nagroda dS_Nagroda;
        private zzs_loh_PobierzNagrodaListaTableAdapter zzs_loh_PobierzNagrodaListaTableAdapter;
        private DS_NagrodaTableAdapters.TableAdapterManager tableAdapterManager;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar bar1;
        private BarStaticItem tblRekordow;
        private ImageCollection imageButtonsItem;
        private SimpleButton btnDodajNagrode;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem3;
        private LookUpEdit frintPulaPunktow;
        private LabelControl labelControl1;
        private LookUpEdit lookUpEdit1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem2;
        private BindingSource zzslojPobierzPuleBindingSource;
        private DS_Pula dS_Pula;
        private zzs_loh_PobierzPuleTableAdapter zzs_loh_PobierzPuleTableAdapter;
        private GridColumn colna_id;
        private GridColumn colna_tw_id;
        private GridColumn colsymbol;
        private GridColumn colnazwa;
        private GridColumn colopis;
        private GridColumn collogo;
        private GridColumn colna_punkty;

        public UC_NagrodaSpis()
        {
            this.InitializeComponent();
            // This must come after InitializeComponent, because grcNagrody is created there and is
            // handed to Zaladuj on the next line.
            this.vrcGrid = new elmeTia.Warianty.Cl_Wariant(3, Cl_Wspolna.vrsUzytkownikId);
            this.vrcGrid.Zaladuj(this.grcNagrody);
            this.vrcModulNazwa = "Spis nagród";
        }

        /// <summary>
        /// Returns true only when the stored procedure ran without throwing, and the caller reloads
        /// the list only in that case. It returns false when no reward is current or when the call
        /// failed; a failure is reported through Blad with the exception message, and nothing is
        /// rethrown.
        /// </summary>
        private bool UsunNagrode()
        {
            // Position is -1 when the binding source has no current row, for example when the
            // selected pool has no rewards.
            if (this.zzs_loh_PobierzNagrodaListaBindingSource.Position > -1)
            {
                SqlConnection connection = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
                SqlCommand command = new SqlCommand
                {
                    CommandType = CommandType.StoredProcedure,
                    CommandText = "zzs_loh_UsunNagrode"
                };
                command.Parameters.Add("@NagrodaId", SqlDbType.Int);
                command.Parameters.Add("@PulaId", SqlDbType.Int);
                command.Parameters["@PulaId"].Value = (int)this.frintPulaPunktow.EditValue;
                // Current is a DataRowView over the typed list row, so the reward id is read
                // through its Row as na_id.
                command.Parameters["@NagrodaId"].Value = ((DS_Nagroda.zzs_loh_PobierzNagrodaListaRow)((DataRowView)this.zzs_loh_PobierzNagrodaListaBindingSource.Current).Row).na_id;
                command.Connection = connection;
                try
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                    Cl_Wspolna.Komunikat("Nagroda zostałą usunięta");
                    return true;
                }
                catch (Exception exception)
                {
                    Cl_Wspolna.Blad(exception.Message);
                }
                finally
                {
                    // The finally block also runs after the return in the try block, so the
                    // connection and command are released on success as well as on error.
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }
                    connection.Dispose();
                    command.Dispose();
                }
            }
            else
            {
                Cl_Wspolna.Ostrzezenie("Należy wybrać nagrodę");
            }
            return false;
        }

        private void btnDodajNagrode_Click(object sender, EventArgs e)
        {
            Frm_ZdefiniujNagrode frmNagroda = new Frm_ZdefiniujNagrode();
            // Cancelling the dialog leaves the grid as it is. Forms shown with ShowDialog are not
            // disposed when they close, so the dialog is disposed explicitly afterwards.
            if (frmNagroda.ShowDialog() == DialogResult.OK)
            {
                this.Odswiez();
            }
            frmNagroda.Dispose();
        }

        private void btnEdytujNagrode_Click(object sender, EventArgs e)
        {
            this.Edytuj();
        }

        private void btnUsunNagrode_Click(object sender, EventArgs e)
        {
            if (this.UsunNagrode())
            {
                this.Odswiez();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Used by both the edit button and the grid double-click. It copies the id, name, symbol,
        /// description and points of the current row, together with the selected pool, into the
        /// edit dialog. It reloads the list only when the dialog returns OK.
        /// </summary>
        private void Edytuj()
        {
            if (this.zzs_loh_PobierzNagrodaListaBindingSource.Position > -1)
            {
                Frm_EdytujNagrode frmEdycja = new Frm_EdytujNagrode {
                    NagrodaId = ((DS_Nagroda.zzs_loh_PobierzNagrodaListaRow)((DataRowView)this.zzs_loh_PobierzNagrodaListaBindingSource.Current).Row).na_id,
                    Nazwa = ((DS_Nagroda.zzs_loh_PobierzNagrodaListaRow)((DataRowView)this.zzs_loh_PobierzNagrodaListaBindingSource.Current).Row).nazwa,
                    Symbol = ((DS_Nagroda.zzs_loh_PobierzNagrodaListaRow)((DataRowView)this.zzs_loh_PobierzNagrodaListaBindingSource.Current).Row).symbol,
                    Opis = ((DS_Nagroda.zzs_loh_PobierzNagrodaListaRow)((DataRowView)this.zzs_loh_PobierzNagrodaListaBindingSource.Current).Row).opis,
                    Punkty = ((DS_Nagroda.zzs_loh_PobierzNagrodaListaRow)((DataRowView)this.zzs_loh_PobierzNagrodaListaBindingSource.Current).Row).na_punkty,
                    PulaId = (int)this.frintPulaPunktow.EditValue
                };
                if (frmEdycja.ShowDialog() == DialogResult.OK)
                {
                    this.Odswiez();
                }
                frmEdycja.Dispose();
            }
            else
            {
                Cl_Wspolna.Ostrzezenie("Należy wybrać nagrodę");
            }
        }

        public override void Eksport()
        {
            this.Eksport(this.grcNagrody, true);
        }

        /// <summary>
        /// Any change of the selected pool, including ones made in code, reloads the grid for that
        /// pool (no pool when the value is reset to null). ClearBeforeFill is set, so the old rows are
        /// replaced rather than added to.
        /// </summary>
        private void frintPulaPunktow_EditValueChanged(object sender, EventArgs e)
        {
            this.zzs_loh_PobierzNagrodaListaTableAdapter.Fill(this.dS_Nagroda.zzs_loh_PobierzNagrodaLista, (int?)this.frintPulaPunktow.EditValue);
        }

        /// <summary>
        /// A double-click anywhere on the grid control, not only on a data row, opens the editor
        /// for whichever row is current.
        /// </summary>
        private void grcNagrody_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Edytuj();
        }

        private void grvNagrody_RowCountChanged(object sender, EventArgs e)
        {
            // With 12 rows in the view, for example, the status bar reads "Rekordów: 12".
            this.tblRekordow.Caption = "Rekordów: " + this.grvNagrody.RowCount;
        }

        /// <summary>
        /// The grid is bound through a binding source to the reward list table of DS_Nagroda. The
        /// pool lookup is bound to the pool table of DS_Pula; it displays pu_symbol and stores
        /// pu_id as its EditValue. The grid's only editing path is the dialogs, because the view
        /// disallows adding, deleting and in-place editing of rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UC_NagrodaSpis));
            this.groupControl1 = new GroupControl();
            this.grcNagrody = new GridControl();
            this.zzs_loh_PobierzNagrodaListaBindingSource = new BindingSource(this.components);
            this.dS_Nagroda = new DS_Nagroda();
            this.grvNagrody = new GridView();
            this.colna_id = new GridColumn();
            this.colna_tw_id = new GridColumn();
            this.colsymbol = new GridColumn();
            this.colnazwa = new GridColumn();
            this.colopis = new GridColumn();
            this.collogo = new GridColumn();
            this.colna_punkty = new GridColumn();
            this.layoutControl1 = new LayoutControl();
            this.frintPulaPunktow = new LookUpEdit();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.tblRekordow = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.zzslojPobierzPuleBindingSource = new BindingSource(this.components);
            this.dS_Pula = new DS_Pula();
            this.labelControl1 = new LabelControl();
            this.btnUsunNagrode = new SimpleButton();
            this.imageButtonsItem = new ImageCollection(this.components);
            this.btnEdytujNagrode = new SimpleButton();
            this.btnDodajNagrode = new SimpleButton();
            this.lookUpEdit1 = new LookUpEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.zzs_loh_PobierzNagrodaListaTableAdapter = new zzs_loh_PobierzNagrodaListaTableAdapter();
            this.tableAdapterManager = new DS_NagrodaTableAdapters.TableAdapterManager();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.zzs_loh_PobierzPuleTableAdapter = new zzs_loh_PobierzPuleTableAdapter();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.grcNagrody.BeginInit();
            ((ISupportInitialize)this.zzs_loh_PobierzNagrodaListaBindingSource).BeginInit();
            this.dS_Nagroda.BeginInit();
            this.grvNagrody.BeginInit();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.frintPulaPunktow.Properties.BeginInit();
            this.barManager1.BeginInit();
            ((ISupportInitialize)this.zzslojPobierzPuleBindingSource).BeginInit();
            this.dS_Pula.BeginInit();
            this.imageButtonsItem.BeginInit();
            this.lookUpEdit1.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.emptySpaceItem2.BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.grcNagrody);
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(1000, 572);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Spis nagród";
            this.grcNagrody.DataSource = this.zzs_loh_PobierzNagrodaListaBindingSource;
            this.grcNagrody.Dock = DockStyle.Fill;
            this.grcNagrody.Location = new Point(2, 48);
            this.grcNagrody.MainView = this.grvNagrody;
            this.grcNagrody.Name = "grcNagrody";
            this.grcNagrody.Size = new Size(996, 522);
            this.grcNagrody.TabIndex = 1;
            this.grcNagrody.ViewCollection.AddRange(new BaseView[] { this.grvNagrody });
            this.grcNagrody.MouseDoubleClick += new MouseEventHandler(this.grcNagrody_MouseDoubleClick);
            this.zzs_loh_PobierzNagrodaListaBindingSource.DataMember = "zzs_loh_PobierzNagrodaLista";
            this.zzs_loh_PobierzNagrodaListaBindingSource.DataSource = this.dS_Nagroda;
            this.dS_Nagroda.DataSetName = "DS_Nagroda";
            this.dS_Nagroda.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.grvNagrody.Columns.AddRange(new GridColumn[] { this.colna_id, this.colna_tw_id, this.colsymbol, this.colnazwa, this.colopis, this.collogo, this.colna_punkty });
            this.grvNagrody.GridControl = this.grcNagrody;
            this.grvNagrody.Name = "grvNagrody";
            this.grvNagrody.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.grvNagrody.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.grvNagrody.OptionsBehavior.Editable = false;
            this.grvNagrody.OptionsCustomization.AllowGroup = false;
            this.grvNagrody.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvNagrody.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvNagrody.OptionsView.ShowAutoFilterRow = true;
            this.grvNagrody.OptionsView.ShowGroupPanel = false;
            this.grvNagrody.RowCountChanged += new EventHandler(this.grvNagrody_RowCountChanged);
            this.colna_id.FieldName = "na_id";
            this.colna_id.Name = "colna_id";
            this.colna_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colna_tw_id.FieldName = "na_tw_id";
            this.colna_tw_id.Name = "colna_tw_id";
            this.colna_tw_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colsymbol.Caption = "Symbol";
            this.colsymbol.FieldName = "symbol";
            this.colsymbol.Name = "colsymbol";
            this.colsymbol.Visible = true;
            this.colsymbol.VisibleIndex = 0;
            this.colsymbol.Width = 213;
            this.colnazwa.Caption = "Nazwa";
            this.colnazwa.FieldName = "nazwa";
            this.colnazwa.Name = "colnazwa";
            this.colnazwa.Visible = true;
            this.colnazwa.VisibleIndex = 1;
            this.colnazwa.Width = 192;
            this.colopis.Caption = "Opis";
            this.colopis.FieldName = "opis";
            this.colopis.Name = "colopis";
            this.colopis.Visible = true;
            this.colopis.VisibleIndex = 2;
            this.colopis.Width = 452;
            this.collogo.FieldName = "logo";
            this.collogo.Name = "collogo";
            this.collogo.OptionsColumn.ShowInCustomizationForm = false;
            this.colna_punkty.Caption = "Punkty";
            this.colna_punkty.FieldName = "na_punkty";
            this.colna_punkty.Name = "colna_punkty";
            this.colna_punkty.Visible = true;
            this.colna_punkty.VisibleIndex = 3;
            this.colna_punkty.Width = 118;
            this.layoutControl1.Controls.Add(this.frintPulaPunktow);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.btnUsunNagrode);
            this.layoutControl1.Controls.Add(this.btnEdytujNagrode);
            this.layoutControl1.Controls.Add(this.btnDodajNagrode);
            this.layoutControl1.Controls.Add(this.lookUpEdit1);
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Location = new Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(996, 26);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.frintPulaPunktow.Location = new Point(34, 2);
            this.frintPulaPunktow.MenuManager = this.barManager1;
            this.frintPulaPunktow.Name = "frintPulaPunktow";
            this.frintPulaPunktow.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.frintPulaPunktow.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("pu_symbol", "Symbol", 61, FormatType.None, "", true, HorzAlignment.Near) });
            this.frintPulaPunktow.Properties.DataSource = this.zzslojPobierzPuleBindingSource;
            this.frintPulaPunktow.Properties.DisplayMember = "pu_symbol";
            this.frintPulaPunktow.Properties.ValueMember = "pu_id";
            this.frintPulaPunktow.Size = new Size(130, 20);
            this.frintPulaPunktow.StyleController = this.layoutControl1;
            this.frintPulaPunktow.TabIndex = 2;
            this.frintPulaPunktow.EditValueChanged += new EventHandler(this.frintPulaPunktow_EditValueChanged);
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.tblRekordow });
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar1;
            this.bar1.BarName = "NarzedziaDol";
            this.bar1.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.tblRekordow) });
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            this.tblRekordow.Alignment = BarItemLinkAlignment.Right;
            this.tblRekordow.Caption = "Rekordów:";
            this.tblRekordow.Id = 0;
            this.tblRekordow.Name = "tblRekordow";
            this.tblRekordow.TextAlignment = StringAlignment.Near;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(1000, 0);
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 572);
            this.barDockControlBottom.Size = new Size(1000, 28);
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Size = new Size(0, 572);
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(1000, 0);
            this.barDockControlRight.Size = new Size(0, 572);
            this.zzslojPobierzPuleBindingSource.DataMember = "zzs_loh_PobierzPule";
            this.zzslojPobierzPuleBindingSource.DataSource = this.dS_Pula;
            this.dS_Pula.DataSetName = "DS_Pula";
            this.dS_Pula.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.labelControl1.Location = new Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(28, 22);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "   Pula:";
            this.btnUsunNagrode.ImageIndex = 1;
            this.btnUsunNagrode.ImageList = this.imageButtonsItem;
            this.btnUsunNagrode.Location = new Point(882, 2);
            this.btnUsunNagrode.Name = "btnUsunNagrode";
            this.btnUsunNagrode.Size = new Size(112, 22);
            this.btnUsunNagrode.StyleController = this.layoutControl1;
            this.btnUsunNagrode.TabIndex = 2;
            this.btnUsunNagrode.Text = "Usuń nagrode";
            this.btnUsunNagrode.Click += new EventHandler(this.btnUsunNagrode_Click);
            this.imageButtonsItem.ImageStream = (ImageCollectionStreamer) resources.GetObject("imageButtonsItem.ImageStream");
            this.imageButtonsItem.Images.SetKeyName(0, "112_Plus_Green_16x16_72.png");
            this.imageButtonsItem.Images.SetKeyName(1, "delete.png");
            this.imageButtonsItem.Images.SetKeyName(2, "icon_edit-page_40.gif");
            this.btnEdytujNagrode.ImageIndex = 2;
            this.btnEdytujNagrode.ImageList = this.imageButtonsItem;
            this.btnEdytujNagrode.Location = new Point(766, 2);
            this.btnEdytujNagrode.Name = "btnEdytujNagrode";
            this.btnEdytujNagrode.Size = new Size(112, 22);
            this.btnEdytujNagrode.StyleController = this.layoutControl1;
            this.btnEdytujNagrode.TabIndex = 1;
            this.btnEdytujNagrode.Text = "Edytuj nagrodę";
            this.btnEdytujNagrode.Click += new EventHandler(this.btnEdytujNagrode_Click);
            this.btnDodajNagrode.ImageIndex = 0;
            this.btnDodajNagrode.ImageList = this.imageButtonsItem;
            this.btnDodajNagrode.Location = new Point(651, 2);
            this.btnDodajNagrode.Name = "btnDodajNagrode";
            this.btnDodajNagrode.Size = new Size(111, 22);
            this.btnDodajNagrode.StyleController = this.layoutControl1;
            this.btnDodajNagrode.TabIndex = 4;
            this.btnDodajNagrode.Text = "Dodaj nagrodę";
            this.btnDodajNagrode.Click += new EventHandler(this.btnDodajNagrode_Click);
            this.lookUpEdit1.Location = new Point(99, 2);
            this.lookUpEdit1.MenuManager = this.barManager1;
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lookUpEdit1.Size = new Size(50, 20);
            this.lookUpEdit1.StyleController = this.layoutControl1;
            this.lookUpEdit1.TabIndex = 2;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.emptySpaceItem1, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(996, 26);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.btnEdytujNagrode;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(764, 0);
            this.layoutControlItem1.MaxSize = new Size(116, 26);
            this.layoutControlItem1.MinSize = new Size(116, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(116, 26);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.btnUsunNagrode;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(880, 0);
            this.layoutControlItem2.MaxSize = new Size(116, 26);
            this.layoutControlItem2.MinSize = new Size(116, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(116, 26);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(166, 0);
            this.emptySpaceItem1.MaxSize = new Size(0, 26);
            this.emptySpaceItem1.MinSize = new Size(10, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(483, 26);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.layoutControlItem3.Control = this.btnDodajNagrode;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(649, 0);
            this.layoutControlItem3.MaxSize = new Size(115, 26);
            this.layoutControlItem3.MinSize = new Size(115, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(115, 26);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0, 0);
            this.layoutControlItem4.MaxSize = new Size(32, 26);
            this.layoutControlItem4.MinSize = new Size(32, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(32, 26);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.frintPulaPunktow;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(32, 0);
            this.layoutControlItem5.MaxSize = new Size(134, 26);
            this.layoutControlItem5.MinSize = new Size(134, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(134, 26);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            this.zzs_loh_PobierzNagrodaListaTableAdapter.ClearBeforeFill = true;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.UpdateOrder = DS_NagrodaTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new Size(648, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.zzs_loh_PobierzPuleTableAdapter.ClearBeforeFill = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Name = "UC_NagrodaSpis";
            base.Size = new Size(1000, 600);
            base.Load += new EventHandler(this.UC_NagrodaSpis_Load);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.grcNagrody.EndInit();
            ((ISupportInitialize)this.zzs_loh_PobierzNagrodaListaBindingSource).EndInit();
            this.dS_Nagroda.EndInit();
            this.grvNagrody.EndInit();
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.frintPulaPunktow.Properties.EndInit();
            this.barManager1.EndInit();
            ((ISupportInitialize)this.zzslojPobierzPuleBindingSource).EndInit();
            this.dS_Pula.EndInit();
            this.imageButtonsItem.EndInit();
            this.lookUpEdit1.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem2.EndInit();
            this.emptySpaceItem1.EndInit();
            this.layoutControlItem3.EndInit();
            this.layoutControlItem4.EndInit();
            this.layoutControlItem5.EndInit();
            this.emptySpaceItem2.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the manager whose status bar holds the record-count item.
        /// </summary>
        public override BarManager ZwrocBarManagera()
        {
            return this.barManager1;
        }

        public override void Odswiez()
        {
            // The focused reward's id is read before the refill, since the refill replaces the
            // rows and the focus. It is null when no row is focused.
            object lrcNagrodaId = this.grvNagrody.GetRowCellValue(this.grvNagrody.FocusedRowHandle, this.grvNagrody.Columns["na_id"]);
            // With no pool selected, EditValue is null and the list is filled for no pool.
            this.zzs_loh_PobierzNagrodaListaTableAdapter.Fill(this.dS_Nagroda.zzs_loh_PobierzNagrodaLista, (int?)this.frintPulaPunktow.EditValue);
            // Refilling the pool table can reset the lookup's value, so the selected pool is saved
            // here and set back after the refill. Setting it back refills the rewards, so the focus
            // is restored after it.
            object lrcPulaId = this.frintPulaPunktow.EditValue;
            this.zzs_loh_PobierzPuleTableAdapter.Fill(this.dS_Pula.zzs_loh_PobierzPule);
            this.frintPulaPunktow.EditValue = lrcPulaId;
            // Searches from row 0 for the saved id, so the same reward is focused again even if
            // its position in the refilled list has changed.
            this.grvNagrody.FocusedRowHandle = this.grvNagrody.LocateByValue(0, this.grvNagrody.Columns["na_id"], lrcNagrodaId);
        }

        /// <summary>
        /// Data is loaded on Load rather than in the constructor.
        /// </summary>
        private void UC_NagrodaSpis_Load(object sender, EventArgs e)
        {
            this.Zaladuj();
        }

        private void Zaladuj()
        {
            // Pools must be loaded before ItemIndex is set, because the index picks from the bound
            // pool rows. With no pools, EditValue stays null and the list is filled for no pool.
            this.zzs_loh_PobierzPuleTableAdapter.Fill(this.dS_Pula.zzs_loh_PobierzPule);
            // Selecting the first pool raises EditValueChanged when the value actually changes,
            // and that handler already fills the list. The Fill that follows also covers the case
            // where the value stays the same.
            this.frintPulaPunktow.ItemIndex = 0;
            this.zzs_loh_PobierzNagrodaListaTableAdapter.Fill(this.dS_Nagroda.zzs_loh_PobierzNagrodaLista, (int?)this.frintPulaPunktow.EditValue);
        }
    }
}
