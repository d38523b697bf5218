namespace elmeTia.Warianty
{
    partial class Frm_EdytorWariantow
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
            this.grcWarianty = new DevExpress.XtraGrid.GridControl();
            this.zzs_loh_PobierzWariantyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvWarianty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colwa_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.btnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcWarianty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzWariantyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWarianty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grcWarianty);
            this.groupControl1.Controls.Add(this.lblNazwa);
            this.groupControl1.Controls.Add(this.txtNazwa);
            this.groupControl1.Controls.Add(this.btnZapisz);
            this.groupControl1.Controls.Add(this.btnUsun);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(326, 250);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Warianty";
            // 
            // grcWarianty
            // 
            this.grcWarianty.DataSource = this.zzs_loh_PobierzWariantyBindingSource;
            this.grcWarianty.Location = new System.Drawing.Point(6, 26);
            this.grcWarianty.MainView = this.grvWarianty;
            this.grcWarianty.Name = "grcWarianty";
            this.grcWarianty.Size = new System.Drawing.Size(314, 160);
            this.grcWarianty.TabIndex = 0;
            this.grcWarianty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvWarianty});
            // 
            // zzs_loh_PobierzWariantyBindingSource
            // 
            this.zzs_loh_PobierzWariantyBindingSource.CurrentChanged += new System.EventHandler(this.zzs_loh_PobierzWariantyBindingSource_CurrentChanged);
            // 
            // grvWarianty
            // 
            this.grvWarianty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colwa_nazwa});
            this.grvWarianty.GridControl = this.grcWarianty;
            this.grvWarianty.Name = "grvWarianty";
            this.grvWarianty.OptionsBehavior.Editable = false;
            this.grvWarianty.OptionsView.ShowGroupPanel = false;
            // 
            // colwa_nazwa
            // 
            this.colwa_nazwa.Caption = "Nazwa";
            this.colwa_nazwa.FieldName = "wa_nazwa";
            this.colwa_nazwa.Name = "colwa_nazwa";
            this.colwa_nazwa.OptionsColumn.ReadOnly = true;
            this.colwa_nazwa.Visible = true;
            this.colwa_nazwa.VisibleIndex = 0;
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(8, 196);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(32, 13);
            this.lblNazwa.TabIndex = 1;
            this.lblNazwa.Text = "Nazwa";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(50, 193);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(270, 20);
            this.txtNazwa.TabIndex = 2;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(164, 220);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 3;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Location = new System.Drawing.Point(245, 220);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(75, 23);
            this.btnUsun.TabIndex = 4;
            this.btnUsun.Text = "Usuń";
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Location = new System.Drawing.Point(255, 260);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(75, 23);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // Frm_EdytorWariantow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 288);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EdytorWariantow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kreator wariantów";
            this.Load += new System.EventHandler(this.Frm_EdytorWariantow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcWarianty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzs_loh_PobierzWariantyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWarianty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grcWarianty;
        private System.Windows.Forms.BindingSource zzs_loh_PobierzWariantyBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView grvWarianty;
        private DevExpress.XtraGrid.Columns.GridColumn colwa_nazwa;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.TextEdit txtNazwa;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnUsun;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
    }
}
