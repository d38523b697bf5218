/*
 * Loads the product list from the database when the form opens. When the dialog ends with OK, it
 * returns the chosen row's id and symbol through TowarID and Symbol. The Choose button and a
 * double-click on the grid both call Wybierz. On Cancel, or before any choice, the properties keep
 * their defaults of 0 and null.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace elmeTia.Towar
{
    /// <summary>
    /// Wybór towaru z kartoteki towarów.
    /// </summary>
    public partial class Frm_TowarWybor : XtraForm
    {
        /// <summary>
        /// Id wybranego towaru (tw_Id).
        /// </summary>
        public int TowarID { get; private set; }

        /// <summary>
        /// Symbol wybranego towaru.
        /// </summary>
        public string Symbol { get; private set; }

        public Frm_TowarWybor()
        {
            InitializeComponent();
        }

        private void Frm_TowarWybor_Load(object sender, EventArgs e)
        {
            try
            {
                // If the fill fails, the error is shown and the grid stays empty, so any later
                // choice only produces the warning.
                this.zzs_loh_PobierzTowarListaTableAdapter.Fill(this.dS_Towar.zzs_loh_PobierzTowarLista);
            }
            catch (Exception vrw)
            {
                Cl_Wspolna.Blad(vrw.Message);
            }
        }

        private void Wybierz()
        {
            // Position is -1 when the list has no rows, for example after a failed fill.
            if (zzs_loh_PobierzTowarListaBindingSource.Position > -1)
            {
                DataRowView vrlTowar = (DataRowView)zzs_loh_PobierzTowarListaBindingSource.Current;
                TowarID = Convert.ToInt32(vrlTowar["tw_id"]);
                Symbol = vrlTowar["tw_symbol"].ToString();
                // Both properties are set before DialogResult, because setting DialogResult closes
                // the modal dialog.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Cl_Wspolna.Ostrzezenie("Należy wybrać towar");
            }
        }

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void grvTowar_DoubleClick(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
