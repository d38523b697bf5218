/*
 * Form for adding, editing or viewing one record that ties a product, a product group or neither
 * to a rule for earning points, and saving it through stored procedures. The caller picks the mode
 * in the constructor and sets the write-only properties before showing the form. On load the form
 * fills the group lookup, sets which controls can be edited from the mode and the type, and copies
 * the property values into the controls unless it is adding. Clicking Save runs Kontrola to flag
 * problems, then Zapisz to send the control values to the database. The dialog result is OK only
 * when the save succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using elmeTia;
using elmeTia.Towar;

namespace ProgramLojalnosciowy3.ProgramLojalnosciowy
{
    public partial class Frm_Polityka : DevExpress.XtraEditors.XtraForm
    {
        #region Private Properties

        /// <summary>
        /// Set by Kontrola after the first message box, so each validation pass pops up at most one
        /// error dialog even when several critical errors are found.
        /// </summary>
        private bool vrcKomunikat;
        private int vrcProgramId;
        /// <summary>
        /// Decides which id fields are sent and which controls are editable. 0 uses the chosen
        /// product, 1 uses the lookup's group id, and 2 sends neither (product 0, group -1).
        /// </summary>
        private int vrcTyp;
        /// <summary>
        /// 1 adds (the Dodaj procedure, no fill from properties), 2 edits, 3 is read-only viewing.
        /// Any value other than 1 fills the controls and calls the edit procedure when saving.
        /// </summary>
        private int vrcCzynnosc;
        private int vrcTowarId;
        /// <summary>
        /// Counts every problem Kontrola found, both critical errors and warnings; it is reset at
        /// the start of each pass.
        /// </summary>
        private int vrcBlad;
        private int vrcGrupaId;
        private int vrcPolitykaId;
        private decimal vrcWartIloscOgr;
        private decimal vrcWartIlosc;
        /// <summary>
        /// For the three bool fields, true maps to combo index 1 and false to index 0 when Wypelnij
        /// fills the controls.
        /// </summary>
        private bool vrcRodzajOgr;
        private bool vrcCena;
        private bool vrcRodzaj;
        private int vrcPunkty;
        private string vrcSymbolTw;

        #endregion

        #region Constructors

        /// <summary>
        /// vrcTowarId starts at 0, which Kontrola treats as no product chosen. A later TowarId
        /// assignment or the picker replaces it.
        /// </summary>
        public Frm_Polityka(int vrpCzynnosc)
        {
            InitializeComponent();
            vrcCzynnosc = vrpCzynnosc;
            vrcTowarId = 0;
        }

        #endregion
        #region Control Events

        /// <summary>
        /// Zaladuj runs before Wypelnij so the group lookup already has rows when Wypelnij assigns
        /// the stored group id. Mode 1 skips filling and keeps the designer title.
        /// </summary>
        private void Frm_Polityka_Load(object sender, EventArgs e)
        {
            Zaladuj();
            ZablokujKontrolki();
            if (vrcCzynnosc != 1)
            {
                Wypelnij();
                if (vrcCzynnosc == 2)
                {
                    this.Text = "Edycja polityki";
                }
                else
                {
                    this.Text = "Podgląd polityki";
                }
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and the caller sees Cancel.
        /// </summary>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Critical errors block saving outright. Warnings alone ask the user to confirm. The form
        /// closes with OK only if Zapisz reports success, so a rejected or failed save keeps the
        /// dialog open with the user's input intact.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            Kontrola();
            
            if (!epvKontrola.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical))
            {
                if (epvKontrola.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning) && vrcBlad != 0)
                {
                    if (!elmeTia.Cl_Wspolna.Pytanie("Czy chcesz kontynuować mimo ostrzeżeń?"))
                    {
                        return;
                    }
                }
                if (Zapisz())
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }


        /// <summary>
        /// The picker's id and symbol replace the current ones only when it returns OK. Cancelling
        /// keeps the previous product.
        /// </summary>
        private void btnWybierzTowar_Click(object sender, EventArgs e)
        {
            Frm_TowarWybor FrmTowar = new Frm_TowarWybor();
            if (FrmTowar.ShowDialog() == DialogResult.OK)
            {
                vrcTowarId = FrmTowar.TowarID;
                txtTowar.Text = FrmTowar.Symbol;
            }
        }

        /// <summary>
        /// Index 0 means value and 1 means quantity. The price combo is locked only while both this
        /// combo and the limit combo are at index 1. For example, with the limit combo at 1,
        /// choosing 1 here locks it and choosing 0 unlocks it. With the limit combo at 0, choosing
        /// 1 leaves its lock state unchanged.
        /// </summary>
        private void frbitPrzeliczajPo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frbitPrzeliczajPo.SelectedIndex == 0)
            {
                lblWartoscIlosc.Text = "Wartość:";
                frbitCena.Properties.ReadOnly = false;
            }
            else
            {
                lblWartoscIlosc.Text = "Ilość:";
                if (frbitOgraniczPo.SelectedIndex == 1)
                {
                    frbitCena.Properties.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Mirror of the handler above. It relabels the limit amount and locks the price combo only
        /// when both combos are on quantity.
        /// </summary>
        private void frbitOgraniczPo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frbitOgraniczPo.SelectedIndex == 0)
            {
                lblOgraniczOdWartoscIlosc.Text = "Ogranicz od wartości:";
                frbitCena.Properties.ReadOnly = false;
            }
            else
            {
                if (frbitPrzeliczajPo.SelectedIndex == 1)
                {
                    frbitCena.Properties.ReadOnly = true;
                }
                lblOgraniczOdWartoscIlosc.Text = "Ogranicz od ilości:";
            }
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Write-only inputs read by Frm_Polityka_Load. They must be set before the form is shown,
        /// because Wypelnij copies them into the controls during Load.
        /// </summary>
        public int ProgramId { set { vrcProgramId = value; } }
        public int Typ { set { vrcTyp = value; } }
        public string SymbolTw { set { vrcSymbolTw = value; } }
        public int TowarId { set { vrcTowarId = value; } }
        public int GrupaTw { set { vrcGrupaId = value; } }
        public bool Rodzaj { set { vrcRodzaj = value; } }
        public bool Cena { set { vrcCena = value; } }
        public decimal WartoscIlosc { set { vrcWartIlosc = value; } }
        public int Punkty { set { vrcPunkty = value; } }
        public bool RodzajOgr { set { vrcRodzajOgr = value; } }
        public decimal WartoscIloscOgr { set { vrcWartIloscOgr = value; } }
        public int PolitykaId { set { vrcPolitykaId = value; } }

       
        #endregion

        #region Private Methods
        /// <summary>
        /// The stored group id goes into EditValue, and the lookup displays the matching grt_Nazwa
        /// from the rows loaded by Zaladuj. An id with no matching row shows the empty NullText.
        /// </summary>
        private void Wypelnij()
        {
            txtTowar.Text = vrcSymbolTw;
            frbitPrzeliczajPo.SelectedIndex = vrcRodzaj ? 1 : 0;
            frbitCena.SelectedIndex = vrcCena ? 1 : 0;
            frdecWartoscIlosc.Value = vrcWartIlosc;
            frintLiczbaPunktow.Value = vrcPunkty;
            frdecOgraniczOdWartoscIlosc.Value = vrcWartIloscOgr;
            frbitOgraniczPo.SelectedIndex = vrcRodzajOgr ? 1 : 0;
            frintGrupaTowarow.EditValue = vrcGrupaId;
        }

        /// <summary>
        /// Fills the table behind the group lookup's binding source. ClearBeforeFill, set in the
        /// designer, replaces any earlier rows instead of appending to them.
        /// </summary>
        private void Zaladuj()
        {
            sp_twr_GrupaSlownikPobierzTableAdapter.Fill(dS_Towar.sp_twr_GrupaSlownikPobierz, 0);
        }

        /// <summary>
        /// Mode 3 makes every input read-only, hides Save and relabels Cancel as a close button.
        /// Other modes set editability by type: the product picker is enabled only for type 0, the
        /// group lookup is editable only for type 1, and type 2 locks both mode combos. A type
        /// outside 0 to 2 leaves the designer defaults.
        /// </summary>
        private void ZablokujKontrolki()
        {
            if (vrcCzynnosc == 3)
            {
                txtTowar.Properties.ReadOnly = true;
                btnWybierzTowar.Enabled = false;
                frintGrupaTowarow.Properties.ReadOnly = true;
                frbitPrzeliczajPo.Properties.ReadOnly = true;
                frbitCena.Properties.ReadOnly = true;
                frdecWartoscIlosc.Properties.ReadOnly = true;
                frintLiczbaPunktow.Properties.ReadOnly = true;
                frbitOgraniczPo.Properties.ReadOnly = true;
                frdecOgraniczOdWartoscIlosc.Properties.ReadOnly = true;
                btnZapisz.Visible = false;
                btnAnuluj.Text = "Zamknij";
            }
            else
            {
                switch (vrcTyp)
                {
                    case 0:
                        btnWybierzTowar.Enabled = true;
                        frintGrupaTowarow.Properties.ReadOnly = true;
                        frbitPrzeliczajPo.Properties.ReadOnly = false;
                        frbitOgraniczPo.Properties.ReadOnly = false;
                        break;
                    case 1:
                        btnWybierzTowar.Enabled = false;
                        frintGrupaTowarow.Properties.ReadOnly = false;
                        frbitPrzeliczajPo.Properties.ReadOnly = false;
                        frbitOgraniczPo.Properties.ReadOnly = false;
                        break;

                    case 2:
                        btnWybierzTowar.Enabled = false;
                        frintGrupaTowarow.Properties.ReadOnly = true;
                        frbitPrzeliczajPo.Properties.ReadOnly = true;
                        frbitOgraniczPo.Properties.ReadOnly = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Clears the previous markers and counters before checking, so each Save click reflects
        /// only the current input. A missing product for type 0 and a zero value or quantity are
        /// critical. A zero limit and zero points are only warnings. The message text follows the
        /// current combo index.
        /// </summary>
        private void Kontrola()
        {
            epvKontrola.ClearErrors();
            vrcBlad = 0;
            vrcKomunikat = false;
            if (vrcTyp == 0 && vrcTowarId == 0)
            {
                epvKontrola.SetError(txtTowar, "Należy wybrać towar", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(txtTowar, ErrorIconAlignment.MiddleRight);
                vrcBlad++;
                if (!vrcKomunikat)
                {
                    elmeTia.Cl_Wspolna.Blad("Należy wybrać towar");
                    vrcKomunikat = true;
                }
            }

            // Only a warning, so the user can still save a zero limit after confirming in
            // btnZapisz_Click.
            if (this.frdecOgraniczOdWartoscIlosc.Value == 0)
            {
                if (frbitOgraniczPo.SelectedIndex == 0)
                {
                    epvKontrola.SetError(frdecOgraniczOdWartoscIlosc, "Wartość powinna być różna od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                }
                else
                {
                    epvKontrola.SetError(frdecOgraniczOdWartoscIlosc, "Ilość powinna być różna od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                }
                epvKontrola.SetIconAlignment(frdecOgraniczOdWartoscIlosc, ErrorIconAlignment.MiddleRight);
                vrcBlad++;
            }

            // Critical: a zero amount blocks saving in btnZapisz_Click whatever the user answers.
            if (frdecWartoscIlosc.Value == 0)
            {
                if (frbitPrzeliczajPo.SelectedIndex == 0)
                {
                    epvKontrola.SetError(frdecWartoscIlosc, "Wartość musi być różna od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    if (!vrcKomunikat)
                    {
                        elmeTia.Cl_Wspolna.Blad("Wartość musi być różna od 0");
                        vrcKomunikat = true;
                    }
                }
                else
                {
                    epvKontrola.SetError(frdecWartoscIlosc, "Ilość musi być różna od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    if (!vrcKomunikat)
                    {
                        elmeTia.Cl_Wspolna.Blad("Ilość musi być różna od 0");
                        vrcKomunikat = true;
                    }
                }
                epvKontrola.SetIconAlignment(frdecWartoscIlosc, ErrorIconAlignment.MiddleRight);
                vrcBlad++;
            }

            if (frintLiczbaPunktow.Value == 0)
            {
                epvKontrola.SetError(frintLiczbaPunktow, "Ilość punktów powinna być różna od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                epvKontrola.SetIconAlignment(frintLiczbaPunktow, ErrorIconAlignment.MiddleRight);
                vrcBlad++;
            }

        }

        private bool Zapisz()
        {
            bool Rezultat = true;
            SqlConnection Cn = new SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia);
            SqlCommand Cm = new SqlCommand();
            Cm.CommandType = CommandType.StoredProcedure;
            if (vrcCzynnosc == 1)
            {
                Cm.CommandText = "zzs_loh_DodajPolityke";
            }
            else
            {
                Cm.CommandText = "zzs_loh_EdytujPolityke";
                Cm.Parameters.Add("@PolitykaId", SqlDbType.Int);
                Cm.Parameters["@PolitykaId"].Value = vrcPolitykaId;
            }

            Cm.Parameters.Add("@ProgramId", System.Data.SqlDbType.Int);
            Cm.Parameters.Add("@TowarId", System.Data.SqlDbType.Int);
            Cm.Parameters.Add("@GrupaTwId", System.Data.SqlDbType.Int);
            Cm.Parameters.Add("@Rodzaj", System.Data.SqlDbType.Bit);
            Cm.Parameters.Add("@Cena", System.Data.SqlDbType.Bit);
            Cm.Parameters.Add("@Wartosc", System.Data.SqlDbType.Money);
            Cm.Parameters.Add("@Punkty", System.Data.SqlDbType.Int);
            Cm.Parameters.Add("@RodzajOgr", System.Data.SqlDbType.Bit);
            Cm.Parameters.Add("@WartoscOgr", System.Data.SqlDbType.Money);
            Cm.Parameters.Add("@RodzajNazwa", System.Data.SqlDbType.VarChar);
            Cm.Parameters.Add("@CenaNazwa", System.Data.SqlDbType.VarChar);
            Cm.Parameters.Add("@RodzajOgrNazwa", System.Data.SqlDbType.VarChar);
            // Receives the procedure's return value. A result of 0 is treated as a duplicate
            // product or group rejection.
            Cm.Parameters.Add("@Return", System.Data.SqlDbType.Bit);
            Cm.Parameters["@Return"].Direction = ParameterDirection.ReturnValue;

            Cm.Parameters["@ProgramId"].Value = vrcProgramId;
            // Bit parameters receive the combo's SelectedIndex (0 or 1). Type 2 forces both kinds
            // to 0, whatever the combos show.
            switch (vrcTyp)
            {
                case 0:
                    Cm.Parameters["@TowarId"].Value = vrcTowarId;
                    Cm.Parameters["@GrupaTwId"].Value = -1;
                    Cm.Parameters["@Rodzaj"].Value = frbitPrzeliczajPo.SelectedIndex;
                    Cm.Parameters["@RodzajOgr"].Value = frbitOgraniczPo.SelectedIndex;
                    break;
                case 1:
                    Cm.Parameters["@TowarId"].Value = 0;
                    Cm.Parameters["@GrupaTwId"].Value = frintGrupaTowarow.EditValue;
                    Cm.Parameters["@Rodzaj"].Value = frbitPrzeliczajPo.SelectedIndex;
                    Cm.Parameters["@RodzajOgr"].Value = frbitOgraniczPo.SelectedIndex;
                    break;
                case 2:
                    Cm.Parameters["@TowarId"].Value = 0;
                    Cm.Parameters["@GrupaTwId"].Value = -1;
                    Cm.Parameters["@Rodzaj"].Value = 0;
                    Cm.Parameters["@RodzajOgr"].Value = 0;
                    break;
            }
            // These values are sent for every type. Punkty is converted from the editor's decimal
            // value to int, and the combo texts are sent alongside their indexes.
            Cm.Parameters["@Wartosc"].Value = frdecWartoscIlosc.Value;
            Cm.Parameters["@Punkty"].Value = Convert.ToInt32(frintLiczbaPunktow.Value);
            Cm.Parameters["@Cena"].Value = frbitCena.SelectedIndex;
            Cm.Parameters["@CenaNazwa"].Value = frbitCena.Text;
            Cm.Parameters["@WartoscOgr"].Value = frdecOgraniczOdWartoscIlosc.Value;
            Cm.Parameters["@RodzajNazwa"].Value = frbitPrzeliczajPo.Text;
            Cm.Parameters["@RodzajOgrNazwa"].Value = frbitOgraniczPo.Text;
            try
            {
                Cn.Open();
                Cm.Connection = Cn;
                Cm.ExecuteNonQuery();
                // Returning early here still runs the finally block, so the connection and command
                // are released on the rejection path too.
                if ((int)Cm.Parameters["@Return"].Value == 0)
                {
                    elmeTia.Cl_Wspolna.Blad("Towary oraz grupy muszą być unikatowe");
                    Rezultat = false;
                    return Rezultat;
                }
                else
                {
                    if (vrcCzynnosc == 1)
                    {
                        elmeTia.Cl_Wspolna.Komunikat("Polityka została zapisana");
                    }
                    else
                    {
                        elmeTia.Cl_Wspolna.Komunikat("Polityka została edytowana");
                    }
                    
                }
            }
            catch (Exception Blad)
            {
                // Any failure while opening the connection or running the procedure is shown to
                // the user and turned into a false result, which keeps the dialog open.
                elmeTia.Cl_Wspolna.Blad(Blad.Message);
                Rezultat = false;
            }
            finally
            {
                // The connection is closed only if it is not already closed; both are disposed.
                if (Cn.State != ConnectionState.Closed)
                {
                    Cn.Close();
                }
                Cn.Dispose();
                Cm.Dispose();
            }
            return Rezultat;
        }
        #endregion
    }
}
