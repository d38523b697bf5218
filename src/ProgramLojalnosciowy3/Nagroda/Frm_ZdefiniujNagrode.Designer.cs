namespace ProgramLojalnosciowy3.Nagroda
{
    partial class Frm_ZdefiniujNagrode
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintPula = new DevExpress.XtraEditors.LookUpEdit();
            this.zzslojPobierzPuleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Pula = new ProgramLojalnosciowy3.Pula.DS_Pula();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnWybierzTowar = new DevExpress.XtraEditors.SimpleButton();
            this.txtTowar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frintPunkty = new DevExpress.XtraEditors.CalcEdit();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.epvKontrola = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.zzs_loh_PobierzPuleTableAdapter = new ProgramLojalnosciowy3.Pula.DS_PulaTableAdapters.zzs_loh_PobierzPuleTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzslojPobierzPuleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Pula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTowar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPunkty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.frintPula);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnWybierzTowar);
            this.groupControl1.Controls.Add(this.txtTowar);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.frintPunkty);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(300, 108);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane nagrody";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Pula:";
            // 
            // frintPula
            // 
            this.frintPula.Location = new System.Drawing.Point(74, 25);
            this.frintPula.Name = "frintPula";
            this.frintPula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPula.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pu_symbol", "Symbol", 61, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintPula.Properties.DataSource = this.zzslojPobierzPuleBindingSource;
            this.frintPula.Properties.DisplayMember = "pu_symbol";
            this.frintPula.Properties.ValueMember = "pu_id";
            this.frintPula.Size = new System.Drawing.Size(210, 20);
            this.frintPula.TabIndex = 1;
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
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Towar:";
            // 
            // btnWybierzTowar
            // 
            this.btnWybierzTowar.Location = new System.Drawing.Point(74, 51);
            this.btnWybierzTowar.Name = "btnWybierzTowar";
            this.btnWybierzTowar.Size = new System.Drawing.Size(24, 20);
            this.btnWybierzTowar.TabIndex = 3;
            this.btnWybierzTowar.Text = "...";
            this.btnWybierzTowar.Click += new System.EventHandler(this.btnWybierzTowar_Click);
            // 
            // txtTowar
            // 
            this.txtTowar.Location = new System.Drawing.Point(104, 51);
            this.txtTowar.Name = "txtTowar";
            this.txtTowar.Properties.ReadOnly = true;
            this.txtTowar.Size = new System.Drawing.Size(180, 20);
            this.txtTowar.TabIndex = 4;
            this.txtTowar.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Punkty:";
            // 
            // frintPunkty
            // 
            this.frintPunkty.Location = new System.Drawing.Point(74, 77);
            this.frintPunkty.Name = "frintPunkty";
            this.frintPunkty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPunkty.Properties.Mask.EditMask = "n0";
            this.frintPunkty.Properties.Precision = 0;
            this.frintPunkty.Size = new System.Drawing.Size(100, 20);
            this.frintPunkty.TabIndex = 6;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(148, 118);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 1;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(229, 118);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // epvKontrola
            // 
            this.epvKontrola.ContainerControl = this;
            // 
            // zzs_loh_PobierzPuleTableAdapter
            // 
            this.zzs_loh_PobierzPuleTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_ZdefiniujNagrode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 145);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ZdefiniujNagrode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa nagroda";
            this.Load += new System.EventHandler(this.Frm_ZdefiniujNagrode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzslojPobierzPuleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Pula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTowar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPunkty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit frintPula;
        private System.Windows.Forms.BindingSource zzslojPobierzPuleBindingSource;
        private ProgramLojalnosciowy3.Pula.DS_Pula dS_Pula;
        private ProgramLojalnosciowy3.Pula.DS_PulaTableAdapters.zzs_loh_PobierzPuleTableAdapter zzs_loh_PobierzPuleTableAdapter;
        private DevExpress.XtraEditors.SimpleButton btnWybierzTowar;
        private DevExpress.XtraEditors.TextEdit txtTowar;
        private DevExpress.XtraEditors.CalcEdit frintPunkty;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvKontrola;
    }
}
