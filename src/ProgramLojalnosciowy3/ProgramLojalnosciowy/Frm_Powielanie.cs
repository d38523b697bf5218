/*
 * Dialog that asks for a symbol and a name, checks that both are filled in, then copies the chosen
 * program with its policies through a stored procedure. The caller sets ProgramId before showing
 * the form. Zapisz runs Kontrola, which records in vrcKomunikat whether a check failed, and only
 * then calls Powiel. The dialog closes with OK only after a successful copy; on a failed check or
 * a database error it stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ProgramLojalnosciowy3.ProgramLojalnosciowy
{
    public partial class Frm_Powielanie : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays 0 when ProgramId is never set, and that 0 is then sent to the procedure.
        /// </summary>
        int vrcProgramId;
        /// <summary>
        /// Set by Kontrola when any required field is empty; btnZapisz_Click reads it right after
        /// the call.
        /// </summary>
        bool vrcKomunikat;

        public Frm_Powielanie()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Id programu, ktory zostanie powielony wraz z politykami.
        /// </summary>
        public int ProgramId
        {
            set { this.vrcProgramId = value; }
        }

        void Kontrola()
        {
            epvKontrola.ClearErrors();
            vrcKomunikat = false;
            // IsNullOrEmpty treats a text made only of spaces as filled in.
            if (string.IsNullOrEmpty(txtSymbol.Text))
            {
                epvKontrola.SetError(txtSymbol, "Należy podać symbol", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(txtSymbol, ErrorIconAlignment.MiddleRight);
                elmeTia.Cl_Wspolna.Blad("Należy podać symbol");
                vrcKomunikat = true;
            }
            if (string.IsNullOrEmpty(txtNazwa.Text))
            {
                epvKontrola.SetError(txtNazwa, "Należy podać nazwę", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(txtNazwa, ErrorIconAlignment.MiddleRight);
                // When both fields are empty, both get an error icon but only one message box is
                // shown, the one for the symbol.
                if (!vrcKomunikat)
                {
                    elmeTia.Cl_Wspolna.Blad("Należy podać nazwę");
                    vrcKomunikat = true;
                }
            }
        }

        /// <summary>
        /// Powiela program procedura zzs_loh_PowielProgram; zwraca true tylko gdy program zostal zapisany.
        /// </summary>
        bool Powiel()
        {
            using (SqlConnection vrlCn = new SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia))
            {
                SqlCommand vrlCmd = new SqlCommand("zzs_loh_PowielProgram", vrlCn);
                vrlCmd.CommandType = CommandType.StoredProcedure;
                vrlCmd.Parameters.Add("@ProgramId", SqlDbType.Int).Value = vrcProgramId;
                vrlCmd.Parameters.Add("@Symbol", SqlDbType.VarChar).Value = txtSymbol.Text;
                vrlCmd.Parameters.Add("@Nazwa", SqlDbType.VarChar).Value = txtNazwa.Text;
                vrlCmd.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                try
                {
                    vrlCn.Open();
                    vrlCmd.ExecuteNonQuery();
                    // Only a return value of 1 counts as success; any other value is reported as a
                    // duplicate symbol.
                    if ((int)vrlCmd.Parameters["@Return"].Value == 1)
                    {
                        elmeTia.Cl_Wspolna.Komunikat("Program został powielony");
                        return true;
                    }
                    elmeTia.Cl_Wspolna.Blad("Podany symbol już istnieje");
                }
                catch (Exception ex)
                {
                    // Connection and execution errors are shown to the user, and the method then
                    // falls through to return false.
                    elmeTia.Cl_Wspolna.Blad(ex.Message);
                }
            }
            return false;
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            Kontrola();
            // Kontrola must run first; when a check has failed, short-circuit evaluation skips
            // Powiel.
            if (!vrcKomunikat && Powiel())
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
