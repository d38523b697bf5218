namespace elmeTia
{
    partial class Frm_Splash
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
            this.lblProgram = new DevExpress.XtraEditors.LabelControl();
            this.lblWersja = new DevExpress.XtraEditors.LabelControl();
            this.lblTekst = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tmrZamknij = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblProgram);
            this.groupControl1.Controls.Add(this.lblWersja);
            this.groupControl1.Controls.Add(this.lblTekst);
            this.groupControl1.Controls.Add(this.btnOK);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(372, 172);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Witamy";
            this.groupControl1.Click += new System.EventHandler(this.Zamknij);
            // 
            // lblProgram
            // 
            this.lblProgram.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblProgram.Appearance.Options.UseFont = true;
            this.lblProgram.Location = new System.Drawing.Point(14, 32);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(340, 19);
            this.lblProgram.TabIndex = 0;
            this.lblProgram.Click += new System.EventHandler(this.Zamknij);
            // 
            // lblWersja
            // 
            this.lblWersja.Location = new System.Drawing.Point(14, 60);
            this.lblWersja.Name = "lblWersja";
            this.lblWersja.Size = new System.Drawing.Size(340, 13);
            this.lblWersja.TabIndex = 1;
            this.lblWersja.Click += new System.EventHandler(this.Zamknij);
            // 
            // lblTekst
            // 
            this.lblTekst.Location = new System.Drawing.Point(14, 84);
            this.lblTekst.Name = "lblTekst";
            this.lblTekst.Size = new System.Drawing.Size(340, 52);
            this.lblTekst.TabIndex = 2;
            this.lblTekst.Click += new System.EventHandler(this.Zamknij);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(290, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.Zamknij);
            // 
            // tmrZamknij
            // 
            this.tmrZamknij.Interval = 4000;
            this.tmrZamknij.Tick += new System.EventHandler(this.Zamknij);
            // 
            // Frm_Splash
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 180);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm_Splash";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblProgram;
        private DevExpress.XtraEditors.LabelControl lblWersja;
        private DevExpress.XtraEditors.LabelControl lblTekst;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Timer tmrZamknij;
    }
}
