/*
 * Dialog that adds a product as a reward to a chosen pool for a number of points. On load, it
 * fills the pool lookup through the zzs_loh_PobierzPule adapter and selects the first pool. A
 * separate selection dialog supplies the product id and symbol. Saving first runs Kontrola, which
 * marks a missing product or zero points and sets vrcKomunikat. Only when nothing was flagged does
 * it call zzs_loh_DodajNagrode, and a return value of 1 closes the dialog with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using elmeTia.Towar;

namespace ProgramLojalnosciowy3.Nagroda
{
    public partial class Frm_ZdefiniujNagrode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 0 means no product has been chosen yet, and Kontrola tests exactly that value.
        /// </summary>
        int vrcTowarId;
        /// <summary>
        /// Set by Kontrola when any check fails. btnZapisz_Click reads it to skip saving, so
        /// Kontrola must run first.
        /// </summary>
        bool vrcKomunikat;

        public Frm_ZdefiniujNagrode()
        {
            InitializeComponent();
        }

        private void Frm_ZdefiniujNagrode_Load(object sender, EventArgs e)
        {
            zzs_loh_PobierzPuleTableAdapter.Fill(dS_Pula.zzs_loh_PobierzPule);
            // Selecting index 0 makes EditValue hold the first pool's pu_id, which is the
            // ValueMember that Zapisz sends as @PulaId.
            frintPula.ItemIndex = 0;
        }

        private void btnWybierzTowar_Click(object sender, EventArgs e)
        {
            Frm_TowarWybor FrmTowar = new Frm_TowarWybor();
            // Cancelling the selection keeps the previously chosen product id and text.
            if (FrmTowar.ShowDialog() == DialogResult.OK)
            {
                vrcTowarId = FrmTowar.TowarID;
                txtTowar.Text = FrmTowar.Symbol;
            }
        }

        void Kontrola()
        {
            epvKontrola.ClearErrors();
            // The flag is reset on each call, so after a correction a second click can proceed to
            // saving.
            vrcKomunikat = false;
            if (vrcTowarId == 0)
            {
                epvKontrola.SetError(txtTowar, "Należy wybrać towar", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(txtTowar, ErrorIconAlignment.MiddleRight);
                elmeTia.Cl_Wspolna.Blad("Należy wybrać towar");
                vrcKomunikat = true;
            }
            // Both checks run so both error icons can appear, but only the first failure shows a
            // message box. With no product and 0 points, only the product message appears.
            if (frintPunkty.Value == 0)
            {
                epvKontrola.SetError(frintPunkty, "Ilość punktów musi być różna od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(frintPunkty, ErrorIconAlignment.MiddleRight);
                if (!vrcKomunikat)
                {
                    elmeTia.Cl_Wspolna.Blad("Ilość punktów musi być różna od 0");
                    vrcKomunikat = true;
                }
            }
        }

        /// <summary>
        /// Dodaje nagrode procedura zzs_loh_DodajNagrode; zwraca true tylko gdy nagroda zostala zapisana.
        /// </summary>
        bool Zapisz()
        {
            using (SqlConnection vrlCn = new SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia))
            {
                SqlCommand vrlCmd = new SqlCommand("zzs_loh_DodajNagrode", vrlCn);
                vrlCmd.CommandType = CommandType.StoredProcedure;
                vrlCmd.Parameters.Add("@PulaId", SqlDbType.Int).Value = frintPula.EditValue;
                vrlCmd.Parameters.Add("@TowarId", SqlDbType.Int).Value = vrcTowarId;
                vrlCmd.Parameters.Add("@Punkty", SqlDbType.Int).Value = Convert.ToInt32(frintPunkty.Value);
                vrlCmd.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                try
                {
                    vrlCn.Open();
                    vrlCmd.ExecuteNonQuery();
                    // Any return other than 1 is reported as the product already being a reward in
                    // the chosen pool, and the method then returns false.
                    if ((int)vrlCmd.Parameters["@Return"].Value == 1)
                    {
                        elmeTia.Cl_Wspolna.Komunikat("Nagroda została zapisana");
                        return true;
                    }
                    elmeTia.Cl_Wspolna.Blad("Towar jest już nagrodą w wybranej puli");
                }
                catch (Exception ex)
                {
                    elmeTia.Cl_Wspolna.Blad(ex.Message);
                }
            }
            return false;
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            Kontrola();
            // The && short-circuits, so Zapisz runs only when Kontrola flagged nothing.
            if (!vrcKomunikat && Zapisz())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
