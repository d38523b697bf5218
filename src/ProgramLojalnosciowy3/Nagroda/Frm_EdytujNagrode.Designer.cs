namespace ProgramLojalnosciowy3.Nagroda
{
    partial class Frm_EdytujNagrode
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
            this.txtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtOpis = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frintPunkty = new DevExpress.XtraEditors.CalcEdit();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.epvKontrola = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPunkty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtSymbol);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtNazwa);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtOpis);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.frintPunkty);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(420, 160);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane nagrody";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Symbol:";
            // 
            // txtSymbol
            // 
            this.txtSymbol.Location = new System.Drawing.Point(60, 25);
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Properties.ReadOnly = true;
            this.txtSymbol.Size = new System.Drawing.Size(340, 20);
            this.txtSymbol.TabIndex = 1;
            this.txtSymbol.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Nazwa:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(60, 51);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.ReadOnly = true;
            this.txtNazwa.Size = new System.Drawing.Size(340, 20);
            this.txtNazwa.TabIndex = 3;
            this.txtNazwa.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Opis:";
            // 
            // txtOpis
            // 
            this.txtOpis.Location = new System.Drawing.Point(60, 77);
            this.txtOpis.Name = "txtOpis";
            this.txtOpis.Properties.ReadOnly = true;
            this.txtOpis.Size = new System.Drawing.Size(340, 50);
            this.txtOpis.TabIndex = 5;
            this.txtOpis.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 136);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Punkty:";
            // 
            // frintPunkty
            // 
            this.frintPunkty.Location = new System.Drawing.Point(60, 133);
            this.frintPunkty.Name = "frintPunkty";
            this.frintPunkty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPunkty.Properties.Mask.EditMask = "n0";
            this.frintPunkty.Properties.Precision = 0;
            this.frintPunkty.Size = new System.Drawing.Size(100, 20);
            this.frintPunkty.TabIndex = 7;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(268, 170);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 1;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(349, 170);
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
            // Frm_EdytujNagrode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 197);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EdytujNagrode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja nagrody";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPunkty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtSymbol;
        private DevExpress.XtraEditors.TextEdit txtNazwa;
        private DevExpress.XtraEditors.MemoEdit txtOpis;
        private DevExpress.XtraEditors.CalcEdit frintPunkty;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvKontrola;
    }
}
