namespace elmeTia
{
    partial class Frm_Podlaczenie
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
            this.lblOpis = new DevExpress.XtraEditors.LabelControl();
            this.btnWybierzBaze = new DevExpress.XtraEditors.SimpleButton();
            this.btnWczytajLicencje = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblOpis);
            this.groupControl1.Controls.Add(this.btnWybierzBaze);
            this.groupControl1.Controls.Add(this.btnWczytajLicencje);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(326, 110);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Podłączenie";
            // 
            // lblOpis
            // 
            this.lblOpis.Location = new System.Drawing.Point(12, 28);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(300, 40);
            this.lblOpis.TabIndex = 0;
            this.lblOpis.Text = "NIP w pliku licencji jest inny niż NIP w danych podmiotu.\nWybierz ponownie bazę danych lub wczytaj nowy plik licencji.";
            // 
            // btnWybierzBaze
            // 
            this.btnWybierzBaze.Location = new System.Drawing.Point(12, 76);
            this.btnWybierzBaze.Name = "btnWybierzBaze";
            this.btnWybierzBaze.Size = new System.Drawing.Size(145, 23);
            this.btnWybierzBaze.TabIndex = 1;
            this.btnWybierzBaze.Text = "Wybierz bazę danych";
            this.btnWybierzBaze.Click += new System.EventHandler(this.btnWybierzBaze_Click);
            // 
            // btnWczytajLicencje
            // 
            this.btnWczytajLicencje.Location = new System.Drawing.Point(167, 76);
            this.btnWczytajLicencje.Name = "btnWczytajLicencje";
            this.btnWczytajLicencje.Size = new System.Drawing.Size(145, 23);
            this.btnWczytajLicencje.TabIndex = 2;
            this.btnWczytajLicencje.Text = "Wczytaj licencję";
            this.btnWczytajLicencje.Click += new System.EventHandler(this.btnWczytajLicencje_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(255, 120);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // Frm_Podlaczenie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 148);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Podlaczenie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Podłączenie";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblOpis;
        private DevExpress.XtraEditors.SimpleButton btnWybierzBaze;
        private DevExpress.XtraEditors.SimpleButton btnWczytajLicencje;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
    }
}
