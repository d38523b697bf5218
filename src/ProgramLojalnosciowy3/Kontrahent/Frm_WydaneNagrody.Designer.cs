namespace ProgramLojalnosciowy3.Kontrahent
{
    partial class Frm_WydaneNagrody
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
            this.grcNagrody = new DevExpress.XtraGrid.GridControl();
            this.zzs_loh_PobierzNagrodaDziennikBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Nagroda = new ProgramLojalnosciowy3.Nagroda.DS_Nagroda();
            this.grvNagrody = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPunkty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSumaPunktow = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblPula = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.zzs_loh_PobierzNagrodaDziennikTableAdapter = new ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.zzs_loh_PobierzNagrodaDziennikTableAdapter();
            this.tableAdapterManager = new ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.TableAdapterManager();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcNagrody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzNagrodaDziennikBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Nagroda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvNagrody)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grcNagrody);
            this.groupControl1.Controls.Add(this.lblSumaPunktow);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblData);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lblPula);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(530, 232);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Szczegóły";
            // 
            // grcNagrody
            // 
            this.grcNagrody.DataSource = this.zzs_loh_PobierzNagrodaDziennikBindingSource;
            this.grcNagrody.Location = new System.Drawing.Point(4, 44);
            this.grcNagrody.MainView = this.grvNagrody;
            this.grcNagrody.Name = "grcNagrody";
            this.grcNagrody.Size = new System.Drawing.Size(521, 183);
            this.grcNagrody.TabIndex = 6;
            this.grcNagrody.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvNagrody});
            // 
            // zzs_loh_PobierzNagrodaDziennikBindingSource
            // 
            this.zzs_loh_PobierzNagrodaDziennikBindingSource.DataMember = "zzs_loh_PobierzNagrodaDziennik";
            this.zzs_loh_PobierzNagrodaDziennikBindingSource.DataSource = this.dS_Nagroda;
            // 
            // dS_Nagroda
            // 
            this.dS_Nagroda.DataSetName = "DS_Nagroda";
            this.dS_Nagroda.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvNagrody
            // 
            this.grvNagrody.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSymbol,
            this.colNazwa,
            this.colOpis,
            this.colPunkty});
            this.grvNagrody.GridControl = this.grcNagrody;
            this.grvNagrody.Name = "grvNagrody";
            this.grvNagrody.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvNagrody.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvNagrody.OptionsBehavior.Editable = false;
            this.grvNagrody.OptionsCustomization.AllowGroup = false;
            this.grvNagrody.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvNagrody.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvNagrody.OptionsView.ShowGroupPanel = false;
            // 
            // colSymbol
            // 
            this.colSymbol.FieldName = "Symbol";
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.OptionsColumn.ReadOnly = true;
            this.colSymbol.Visible = true;
            this.colSymbol.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.OptionsColumn.ReadOnly = true;
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 2;
            // 
            // colPunkty
            // 
            this.colPunkty.FieldName = "Punkty";
            this.colPunkty.Name = "colPunkty";
            this.colPunkty.OptionsColumn.ReadOnly = true;
            this.colPunkty.Visible = true;
            this.colPunkty.VisibleIndex = 3;
            // 
            // lblSumaPunktow
            // 
            this.lblSumaPunktow.Location = new System.Drawing.Point(445, 25);
            this.lblSumaPunktow.Name = "lblSumaPunktow";
            this.lblSumaPunktow.Size = new System.Drawing.Size(77, 13);
            this.lblSumaPunktow.TabIndex = 5;
            this.lblSumaPunktow.Text = "lblSumapunktow";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(365, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Suma punktów:";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(247, 25);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 3;
            this.lblData.Text = "lblData";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(214, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Data:";
            // 
            // lblPula
            // 
            this.lblPula.Location = new System.Drawing.Point(38, 25);
            this.lblPula.Name = "lblPula";
            this.lblPula.Size = new System.Drawing.Size(50, 13);
            this.lblPula.TabIndex = 1;
            this.lblPula.Text = "lblProgram";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Pula:";
            // 
            // zzs_loh_PobierzNagrodaDziennikTableAdapter
            // 
            this.zzs_loh_PobierzNagrodaDziennikTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.UpdateOrder = ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // btnZamknij
            // 
            this.btnZamknij.Location = new System.Drawing.Point(459, 243);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(75, 23);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // Frm_WydaneNagrody
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 270);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_WydaneNagrody";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wydane nagrody";
            this.Load += new System.EventHandler(this.Frm_WydaneNagrody_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcNagrody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzNagrodaDziennikBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Nagroda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvNagrody)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grcNagrody;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNagrody;
        private DevExpress.XtraEditors.LabelControl lblSumaPunktow;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblPula;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ProgramLojalnosciowy3.Nagroda.DS_Nagroda dS_Nagroda;
        private System.Windows.Forms.BindingSource zzs_loh_PobierzNagrodaDziennikBindingSource;
        private ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.zzs_loh_PobierzNagrodaDziennikTableAdapter zzs_loh_PobierzNagrodaDziennikTableAdapter;
        private ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colPunkty;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
    }
}
