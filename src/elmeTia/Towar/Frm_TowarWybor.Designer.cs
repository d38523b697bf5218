namespace elmeTia.Towar
{
    partial class Frm_TowarWybor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grcTowar = new DevExpress.XtraGrid.GridControl();
            this.zzs_loh_PobierzTowarListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Towar = new ProgramLojalnosciowy3.Towar.DS_Towar();
            this.grvTowar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltw_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zzs_loh_PobierzTowarListaTableAdapter = new ProgramLojalnosciowy3.Towar.DS_TowarTableAdapters.zzs_loh_PobierzTowarListaTableAdapter();
            this.btnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcTowar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzTowarListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTowar)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grcTowar);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(530, 300);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Towary";
            // 
            // grcTowar
            // 
            this.grcTowar.DataSource = this.zzs_loh_PobierzTowarListaBindingSource;
            this.grcTowar.Location = new System.Drawing.Point(5, 25);
            this.grcTowar.MainView = this.grvTowar;
            this.grcTowar.Name = "grcTowar";
            this.grcTowar.Size = new System.Drawing.Size(520, 270);
            this.grcTowar.TabIndex = 0;
            this.grcTowar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTowar});
            // 
            // zzs_loh_PobierzTowarListaBindingSource
            // 
            this.zzs_loh_PobierzTowarListaBindingSource.DataMember = "zzs_loh_PobierzTowarLista";
            this.zzs_loh_PobierzTowarListaBindingSource.DataSource = this.dS_Towar;
            // 
            // dS_Towar
            // 
            this.dS_Towar.DataSetName = "DS_Towar";
            this.dS_Towar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvTowar
            // 
            this.grvTowar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltw_symbol,
            this.coltw_nazwa,
            this.coltw_opis});
            this.grvTowar.GridControl = this.grcTowar;
            this.grvTowar.Name = "grvTowar";
            this.grvTowar.OptionsBehavior.Editable = false;
            this.grvTowar.OptionsView.ShowGroupPanel = false;
            this.grvTowar.DoubleClick += new System.EventHandler(this.grvTowar_DoubleClick);
            // 
            // coltw_symbol
            // 
            this.coltw_symbol.Caption = "Symbol";
            this.coltw_symbol.FieldName = "tw_symbol";
            this.coltw_symbol.Name = "coltw_symbol";
            this.coltw_symbol.OptionsColumn.ReadOnly = true;
            this.coltw_symbol.Visible = true;
            this.coltw_symbol.VisibleIndex = 0;
            // 
            // coltw_nazwa
            // 
            this.coltw_nazwa.Caption = "Nazwa";
            this.coltw_nazwa.FieldName = "tw_nazwa";
            this.coltw_nazwa.Name = "coltw_nazwa";
            this.coltw_nazwa.OptionsColumn.ReadOnly = true;
            this.coltw_nazwa.Visible = true;
            this.coltw_nazwa.VisibleIndex = 1;
            // 
            // coltw_opis
            // 
            this.coltw_opis.Caption = "Opis";
            this.coltw_opis.FieldName = "tw_opis";
            this.coltw_opis.Name = "coltw_opis";
            this.coltw_opis.OptionsColumn.ReadOnly = true;
            this.coltw_opis.Visible = true;
            this.coltw_opis.VisibleIndex = 2;
            // 
            // zzs_loh_PobierzTowarListaTableAdapter
            // 
            this.zzs_loh_PobierzTowarListaTableAdapter.ClearBeforeFill = true;
            // 
            // btnWybierz
            // 
            this.btnWybierz.Location = new System.Drawing.Point(378, 310);
            this.btnWybierz.Name = "btnWybierz";
            this.btnWybierz.Size = new System.Drawing.Size(75, 23);
            this.btnWybierz.TabIndex = 1;
            this.btnWybierz.Text = "Wybierz";
            this.btnWybierz.Click += new System.EventHandler(this.btnWybierz_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(459, 310);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // Frm_TowarWybor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 338);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnWybierz);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TowarWybor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór towaru";
            this.Load += new System.EventHandler(this.Frm_TowarWybor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcTowar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzTowarListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTowar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grcTowar;
        private System.Windows.Forms.BindingSource zzs_loh_PobierzTowarListaBindingSource;
        private ProgramLojalnosciowy3.Towar.DS_Towar dS_Towar;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTowar;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_opis;
        private ProgramLojalnosciowy3.Towar.DS_TowarTableAdapters.zzs_loh_PobierzTowarListaTableAdapter zzs_loh_PobierzTowarListaTableAdapter;
        private DevExpress.XtraEditors.SimpleButton btnWybierz;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
    }
}
