using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace elmeTia
{
    /// <summary>
    /// Okno powitalne: nazwa i wersja programu oraz podany tekst (np. dane licencji).
    /// </summary>
    public partial class Frm_Splash : XtraForm
    {
        /// <param name="vrpZamknijCzasowo">Okno zamyka się samo po kilku sekundach.</param>
        /// <param name="vrpTekst">Tekst pod nazwą programu.</param>
        public Frm_Splash(bool vrpZamknijCzasowo, string vrpTekst)
        {
            InitializeComponent();
            lblProgram.Text = Cl_Wspolna.vrsProgramNazwa;
            lblWersja.Text = "Wersja: " + Cl_Wspolna.vrsWersja;
            lblTekst.Text = vrpTekst;
            tmrZamknij.Enabled = vrpZamknijCzasowo;
        }

        private void Zamknij(object sender, EventArgs e)
        {
            tmrZamknij.Enabled = false;
            this.DialogResult = DialogResult.OK;
        }
    }
}
