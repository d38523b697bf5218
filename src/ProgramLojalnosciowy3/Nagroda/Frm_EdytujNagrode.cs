/*
 * Dialog that changes the points of one reward in a pool. Before showing it, the caller sets the
 * ids and the read-only display texts through write-only properties; only the points editor can be
 * changed. Saving rejects zero points, then calls zzs_loh_EdytujNagrode with both ids and the
 * points. A return value of 1 counts as success and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ProgramLojalnosciowy3.Nagroda
{
    public partial class Frm_EdytujNagrode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only through NagrodaId; if the caller never sets it, it stays 0 and is sent as 0.
        /// </summary>
        int vrcNagrodaId;
        int vrcPulaId;

        public Frm_EdytujNagrode()
        {
            InitializeComponent();
        }

        public int NagrodaId { set { vrcNagrodaId = value; } }
        public int PulaId { set { vrcPulaId = value; } }
        public string Nazwa { set { txtNazwa.Text = value; } }
        public string Symbol { set { txtSymbol.Text = value; } }
        public string Opis { set { txtOpis.Text = value; } }
        public int Punkty { set { frintPunkty.Value = value; } }

        /// <summary>
        /// Zmienia ilosc punktow nagrody procedura zzs_loh_EdytujNagrode; zwraca true tylko gdy zapisano.
        /// </summary>
        bool Zapisz()
        {
            epvKontrola.ClearErrors();
            // Only exactly 0 is rejected; a negative value such as -5 passes and is sent as -5.
            if (frintPunkty.Value == 0)
            {
                epvKontrola.SetError(frintPunkty, "Ilość punktów musi być różna od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(frintPunkty, ErrorIconAlignment.MiddleRight);
                elmeTia.Cl_Wspolna.Blad("Ilość punktów musi być różna od 0");
                return false;
            }
            // The using block disposes the connection on every path, including the early return
            // after a successful save.
            using (SqlConnection vrlCn = new SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia))
            {
                SqlCommand vrlCmd = new SqlCommand("zzs_loh_EdytujNagrode", vrlCn);
                vrlCmd.CommandType = CommandType.StoredProcedure;
                vrlCmd.Parameters.Add("@NagrodaId", SqlDbType.Int).Value = vrcNagrodaId;
                vrlCmd.Parameters.Add("@PulaId", SqlDbType.Int).Value = vrcPulaId;
                // CalcEdit holds a decimal; the n0 mask and zero precision keep it whole before
                // conversion to int.
                vrlCmd.Parameters.Add("@Punkty", SqlDbType.Int).Value = Convert.ToInt32(frintPunkty.Value);
                // The procedure's return value is read after execution. Any result other than 1
                // shows the not-changed message and falls through to false.
                vrlCmd.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                try
                {
                    vrlCn.Open();
                    vrlCmd.ExecuteNonQuery();
                    if ((int)vrlCmd.Parameters["@Return"].Value == 1)
                    {
                        elmeTia.Cl_Wspolna.Komunikat("Nagroda została zmieniona");
                        return true;
                    }
                    elmeTia.Cl_Wspolna.Blad("Nagroda nie została zmieniona");
                }
                catch (Exception ex)
                {
                    // Connection or procedure errors are only shown as a message, and the method
                    // then returns false.
                    elmeTia.Cl_Wspolna.Blad(ex.Message);
                }
            }
            return false;
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // DialogResult is set only on success, so a failed save leaves the form open for
            // another try or Anuluj.
            if (Zapisz())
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
