/*
 * Shows, in a read-only grid, the rewards stored under the id passed to the constructor, filling
 * the bound dataset on load; callers set the pool, date and points labels through write-only
 * properties.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Helpers;


namespace ProgramLojalnosciowy3.Kontrahent
{
    public partial class Frm_WydaneNagrody : DevExpress.XtraEditors.XtraForm
    {
        int vrcDzId;

        public Frm_WydaneNagrody(int vrpDzId)
        {
            vrcDzId = vrpDzId;
            InitializeComponent();
        }

        private void Frm_WydaneNagrody_Load(object sender, EventArgs e)
        {
            Zaladuj();
        }

        private void Zaladuj()
        {
            // The adapter clears the table before each fill, so reloading replaces rows rather
            // than appending them.
            zzs_loh_PobierzNagrodaDziennikTableAdapter.Fill(dS_Nagroda.zzs_loh_PobierzNagrodaDziennik, vrcDzId);
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown modally.
            DialogResult = DialogResult.Cancel;
        }

        public string PulaSymbol { set { lblPula.Text = value; } }
        public DateTime Data { set { lblData.Text = value.ToShortDateString(); } }
        public int Punkty { set { lblSumaPunktow.Text =value.ToString(); } }
        

    } 
}
