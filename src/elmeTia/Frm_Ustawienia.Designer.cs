namespace elmeTia
{
    partial class Frm_Ustawienia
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblSfera = new DevExpress.XtraEditors.LabelControl();
            this.frtxtSfera = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblWZCzyRW = new DevExpress.XtraEditors.LabelControl();
            this.frtxtWZCzyRW = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSfera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtWZCzyRW.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblSfera);
            this.groupControl1.Controls.Add(this.frtxtSfera);
            this.groupControl1.Controls.Add(this.lblWZCzyRW);
            this.groupControl1.Controls.Add(this.frtxtWZCzyRW);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(326, 90);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Parametry";
            // 
            // lblSfera
            // 
            this.lblSfera.Location = new System.Drawing.Point(12, 32);
            this.lblSfera.Name = "lblSfera";
            this.lblSfera.Size = new System.Drawing.Size(180, 13);
            this.lblSfera.TabIndex = 0;
            this.lblSfera.Text = "Wystawiaj dokument magazynowy (Sfera)";
            // 
            // frtxtSfera
            // 
            this.frtxtSfera.Location = new System.Drawing.Point(230, 29);
            this.frtxtSfera.Name = "frtxtSfera";
            this.frtxtSfera.Properties.Items.AddRange(new object[] {
            "Tak",
            "Nie"});
            this.frtxtSfera.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtSfera.Size = new System.Drawing.Size(85, 20);
            this.frtxtSfera.TabIndex = 1;
            // 
            // lblWZCzyRW
            // 
            this.lblWZCzyRW.Location = new System.Drawing.Point(12, 61);
            this.lblWZCzyRW.Name = "lblWZCzyRW";
            this.lblWZCzyRW.Size = new System.Drawing.Size(180, 13);
            this.lblWZCzyRW.TabIndex = 2;
            this.lblWZCzyRW.Text = "Rodzaj dokumentu wydania nagród";
            // 
            // frtxtWZCzyRW
            // 
            this.frtxtWZCzyRW.Location = new System.Drawing.Point(230, 58);
            this.frtxtWZCzyRW.Name = "frtxtWZCzyRW";
            this.frtxtWZCzyRW.Properties.Items.AddRange(new object[] {
            "WZ",
            "RW"});
            this.frtxtWZCzyRW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtWZCzyRW.Size = new System.Drawing.Size(85, 20);
            this.frtxtWZCzyRW.TabIndex = 3;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(174, 100);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 1;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(255, 100);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // Frm_Ustawienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 128);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Ustawienia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia";
            this.Load += new System.EventHandler(this.Frm_Ustawienia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSfera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtWZCzyRW.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSfera;
        private DevExpress.XtraEditors.ComboBoxEdit frtxtSfera;
        private DevExpress.XtraEditors.LabelControl lblWZCzyRW;
        private DevExpress.XtraEditors.ComboBoxEdit frtxtWZCzyRW;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
    }
}
