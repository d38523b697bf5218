using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace elmeTia
{
    /// <summary>
    /// Okno wyboru, gdy NIP licencji różni się od NIP podmiotu: ponowny wybór bazy lub nowy plik licencji.
    /// </summary>
    public partial class Frm_Podlaczenie : XtraForm
    {
        public Frm_Podlaczenie()
        {
            InitializeComponent();
        }

        private void btnWybierzBaze_Click(object sender, EventArgs e)
        {
            Cl_Wspolna.WybierzPodmiot(false, true);
            this.DialogResult = DialogResult.OK;
        }

        private void btnWczytajLicencje_Click(object sender, EventArgs e)
        {
            // Przy powodzeniu program uruchamia się ponownie; inaczej okno zostaje otwarte.
            if (new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja).ZmienPlikLicencji(true, true) == 0)
                this.DialogResult = DialogResult.OK;
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
