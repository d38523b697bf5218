/*
 * Lets the user store and delete named variants through the Cl_Wariant given to the constructor.
 * The list from vrcWariant.PobierzWarianty() feeds the grid through the binding source, and
 * picking a row copies its wa_nazwa into the name box. Zapisz passes the trimmed name to
 * ZapiszWariant, and Usuń passes the row's wa_id to UsunWariant. Each call reloads the list
 * afterwards. Exceptions from these calls are shown with Cl_Wspolna.Blad instead of leaving the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace elmeTia.Warianty
{
    /// <summary>
    /// Edytor wariantów tabeli: zapis bieżącego układu pod nazwą i usuwanie wariantów.
    /// </summary>
    public partial class Frm_EdytorWariantow : XtraForm
    {
        private Cl_Wariant vrcWariant;

        /// <summary>
        /// The argument is stored after InitializeComponent, and Load runs later, so Odswiez
        /// already sees it.
        /// </summary>
        public Frm_EdytorWariantow(Cl_Wariant vrpWariant)
        {
            InitializeComponent();
            vrcWariant = vrpWariant;
        }

        private void Frm_EdytorWariantow_Load(object sender, EventArgs e)
        {
            Odswiez();
        }

        private void Odswiez()
        {
            try
            {
                // The CurrentChanged handler and the delete cast each item to DataRowView, so the
                // returned source must yield DataRowView rows, as a DataTable does.
                zzs_loh_PobierzWariantyBindingSource.DataSource = vrcWariant.PobierzWarianty();
            }
            catch (Exception vrw)
            {
                Cl_Wspolna.Blad(vrw.Message);
            }
        }

        private void zzs_loh_PobierzWariantyBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Current is null when the list is empty, and the name box then keeps its previous
            // text.
            if (zzs_loh_PobierzWariantyBindingSource.Current != null)
                txtNazwa.Text = ((DataRowView)zzs_loh_PobierzWariantyBindingSource.Current)["wa_nazwa"].ToString();
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // A name of only spaces is rejected. The trimmed name is what gets saved, e.g. "  A "
            // saves "A".
            if (txtNazwa.Text.Trim().Length == 0)
            {
                Cl_Wspolna.Ostrzezenie("Należy podać nazwę wariantu");
                return;
            }
            try
            {
                vrcWariant.ZapiszWariant(txtNazwa.Text.Trim());
                Cl_Wspolna.Komunikat("Wariant został zapisany");
                Odswiez();
            }
            catch (Exception vrw)
            {
                Cl_Wspolna.Blad(vrw.Message);
            }
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (zzs_loh_PobierzWariantyBindingSource.Current == null)
            {
                Cl_Wspolna.Ostrzezenie("Należy wybrać wariant");
                return;
            }
            if (Cl_Wspolna.Pytanie("Czy na pewno chcesz usunąć wariant?"))
            {
                try
                {
                    // wa_id must hold an Int32; any other type throws InvalidCastException, which
                    // is shown through Blad.
                    vrcWariant.UsunWariant((int)((DataRowView)zzs_loh_PobierzWariantyBindingSource.Current)["wa_id"]);
                    Odswiez();
                }
                catch (Exception vrw)
                {
                    Cl_Wspolna.Blad(vrw.Message);
                }
            }
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            // On a modal form this closes the dialog, giving OK whether or not anything was saved.
            this.DialogResult = DialogResult.OK;
        }
    }
}
