/*
 * A dialog for handing out loyalty rewards to one customer from a chosen pool. The caller sets
 * KontrahentRow before the form loads. On load, Zaladuj fills the pools, the rewards for the first
 * pool and the customer's points per pool, and Wypelnij shows them. Ticking grid rows, by single
 * checkbox or by the select-all button, keeps a running point sum in vrcSuma. Wydaj checks that
 * sum against the pool's points. If the Sfera parameter is on, it creates a warehouse document
 * through Sfera, then writes a journal entry and one row per ticked reward in a single SQL
 * transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using ProgramLojalnosciowy3.Nagroda;
using ProgramLojalnosciowy3.Pula;

namespace ProgramLojalnosciowy3.Kontrahent
{
    public partial class Frm_WydajNagrode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Customer row supplied through KontrahentRow; Load reads its symbol, name and kp_kh_id,
        /// so it must be set before the form is shown.
        /// </summary>
        DS_Kontrahent.zzs_loh_PobierzKontrahentPunktListaRow vrcKh;
        /// <summary>
        /// True when the next click of btnZaznacz ticks every row, false when it clears them; the
        /// button text and image follow this flag.
        /// </summary>
        Boolean vrcZaznacz=true;
        /// <summary>
        /// Sfera session object, created anew on each Wydaj call when the Sfera parameter is "Tak".
        /// </summary>
        elmeTia.Sfera.Cl_SferaGT1 vrcSfera;
        Int64 vrcSuma;

        /// <summary>
        /// Starts with no rewards ticked, so the sum is zero to match the "0" label set in the
        /// designer.
        /// </summary>
        public Frm_WydajNagrode()
        {
            InitializeComponent();
            vrcSuma = 0;
        }

        /// <summary>
        /// Data must be loaded before Wypelnij reads the points table and the pool selection.
        /// </summary>
        private void Frm_WydajNagrode_Load(object sender, EventArgs e)
        {
            Zaladuj();
            Wypelnij();
        }

        /// <summary>
        /// Shows the customer's symbol and name, then the points for the selected pool; a customer
        /// with no row for that pool shows 0.
        /// </summary>
        private void Wypelnij()
        {
            lblSymbol.Text = vrcKh.kh_Symbol;
            lblNazwa.Text = vrcKh.adr_Nazwa;

            // Selecting the first pool gives EditValue a pool id for the filter below.
            frintPula.ItemIndex = 0;

            // For pool id 3 the filter reads "kp_pu_id = 3", which leaves only this customer's
            // points row for that pool.
            zzs_loh_PobierzKontrahentPunktPulaBindingSource.Filter="kp_pu_id = "+frintPula.EditValue;
            if (zzs_loh_PobierzKontrahentPunktPulaBindingSource.Count > 0)
            {
            zzs_loh_PobierzKontrahentPunktPulaBindingSource.MoveFirst();
            lblPunkty.Text = ((DS_Kontrahent.zzs_loh_PobierzKontrahentPunktPulaRow)((DataRowView)zzs_loh_PobierzKontrahentPunktPulaBindingSource.Current).Row).kp_punkty.ToString();
            }
            else
                lblPunkty.Text = "0";
            // The filter is dropped afterwards so the table stays complete for the next pool
            // change.
            zzs_loh_PobierzKontrahentPunktPulaBindingSource.RemoveFilter();
        }

        /// <summary>
        /// Pools are filled first, because the first pool's id is needed both to select the lookup
        /// item and to fetch its rewards.
        /// </summary>
        private void Zaladuj()
        {
            zzs_loh_PobierzPuleTableAdapter.Fill(dS_Pula.zzs_loh_PobierzPule);
            frintPula.ItemIndex = 0;

            // The cast needs a selected pool, i.e. at least one pool row, because EditValue holds
            // the chosen pu_id.
            zzs_loh_PobierzNagrodyDoWydaniaTableAdapter.Fill(dS_Nagroda.zzs_loh_PobierzNagrodyDoWydania, (Int32)frintPula.EditValue);
            // Loads this customer's points in every pool at once; later pool changes only filter
            // this table.
            zzs_loh_PobierzKontrahentPunktPulaTableAdapter.Fill(dS_Kontrahent.zzs_loh_PobierzKontrahentPunktPula, vrcKh.kp_kh_id);
        }
        
        /// <summary>
        /// Returns true only when the rewards were issued and the journal was committed. A false
        /// result leaves the dialog open, and each failure branch removes the "wydaj = true" filter
        /// so the grid again lists all rewards.
        /// </summary>
        private Boolean Wydaj()
        {
            // The filter makes Count the number of ticked rewards, so zero ticked goes to the
            // "choose at least one" message.
            zzs_loh_PobierzNagrodyDoWydaniaBindingSource.Filter = "wydaj = true";
            if (zzs_loh_PobierzNagrodyDoWydaniaBindingSource.Count > 0)
            {
                // Compares the running sum with the points label. With 100 points, ticked rewards
                // of 30 and 50 give 80 and proceed, while adding a 40 gives 120 and shows the
                // error.
                if (vrcSuma <= Convert.ToInt32(lblPunkty.Text))
                {
                    elmeTia.Administracja.Cl_Parametr vrlParametr = new elmeTia.Administracja.Cl_Parametr();
                    vrlParametr.Zaladuj();
                    // The warehouse document is made only when the "Sfera" parameter is exactly
                    // "Tak".
                    if (vrlParametr.Pobierz("Sfera").Wartosc.ToString().Equals("Tak"))
                    {

                        vrcSfera = new elmeTia.Sfera.Cl_SferaGT1();

                        try
                        {
                            // Connects with the warehouse id (pu_mag_id) of the pool currently
                            // selected in the lookup.
                            if (vrcSfera.Subiekt == null)
                            {
                                SferaPolacz(((DS_Pula.zzs_loh_PobierzPuleRow)((DataRowView)zzslojPobierzPuleBindingSource.Current).Row).pu_mag_id);
                            }

                            InsERT.SuDokument vrzDokument;
                            // The "WZCzyRW" parameter picks the document type: "RW" creates an RW,
                            // and any other value creates a WZ.
                            if (vrlParametr.Pobierz("WZCzyRW").Wartosc.ToString().Equals("RW"))
                            {
                                vrzDokument = vrcSfera.Subiekt.SuDokumentyManager.DodajRW();
                            }
                            else
                            {
                                vrzDokument = vrcSfera.Subiekt.SuDokumentyManager.DodajWZ();
                            }

                            vrzDokument.KontrahentId = vrcKh.kp_kh_id;
                            vrzDokument.DataWystawienia = DateTime.Now;
                            vrzDokument.Wystawil = elmeTia.Cl_Wspolna.vrsUzytkownikNazwaSub;
                            vrzDokument.Podtytul = "Wydanie nagród z puli:" + ((DS_Pula.zzs_loh_PobierzPuleRow)((DataRowView)zzslojPobierzPuleBindingSource.Current).Row).pu_symbol;

                            // Each ticked reward becomes one position of one unit of its tw_Id;
                            // the position COM object is released right after its quantity is set.
                            foreach (DS_Nagroda.zzs_loh_PobierzNagrodyDoWydaniaRow vrw in dS_Nagroda.zzs_loh_PobierzNagrodyDoWydania)
                            {
                                if (vrw.wydaj)
                                {
                                    InsERT.SuPozycja vrcPozycja = (InsERT.SuPozycja)vrzDokument.Pozycje.Dodaj(vrw.tw_Id);
                                    vrcPozycja.IloscJm = 1;
                                    if (vrcPozycja != null)
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(vrcPozycja);
                                        vrcPozycja = null;
                                    }
                                }
                            }

                            try
                            {
                                // A document with no positions is neither saved nor printed; after
                                // saving, the user is asked whether to print it.
                                if (vrzDokument.Pozycje.Liczba > 0)
                                {
                                    vrzDokument.Zapisz();
                                    if (elmeTia.Cl_Wspolna.Pytanie("Wydrukować dokument?"))
                                        vrzDokument.Drukuj(false);
                                }
                            }
                            catch (Exception vrw)
                            {
                                // This exact exception message gets its own stock-shortage text;
                                // any other message is shown as it is.
                                if (vrw.Message.Equals("Wyjątek od HRESULT: 0x80040F60"))
                                {
                                    elmeTia.Cl_Wspolna.Blad("Nie wystarczająca ilośc towaru na magazynie");
                                }
                                else
                                {
                                    elmeTia.Cl_Wspolna.Blad(vrw.Message);
                                }
                                zzs_loh_PobierzNagrodyDoWydaniaBindingSource.RemoveFilter();
                                return false;
                            }
                            finally
                            {
                                // The document COM object is released whether saving succeeded or
                                // not.
                                if (vrzDokument != null)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(vrzDokument);
                                    vrzDokument = null;
                                }
                            }
                        }
                        catch (Exception vrw)
                        {
                            elmeTia.Cl_Wspolna.Blad(vrw.Message);
                            zzs_loh_PobierzNagrodyDoWydaniaBindingSource.RemoveFilter();
                            return false;
                        }
                    }
                    // With the Sfera setting on, the journal is written only after the warehouse
                    // document; with it off, points are booked without a document.
                    SqlConnection vrcSqlCon = new SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia);

                    // Two commands share one connection and transaction: the first creates the
                    // journal entry, the second links each ticked reward to it.
                    SqlCommand vrcSqlCom = new SqlCommand();
                    SqlCommand vrcSqlCom2 = new SqlCommand();
                    vrcSqlCom.Connection = vrcSqlCon;
                    vrcSqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                    vrcSqlCom.CommandText = "zzs_loh_DodajWpisDoDziennika";
                    vrcSqlCom.Parameters.Add("@Data", System.Data.SqlDbType.DateTime);
                    vrcSqlCom.Parameters.Add("@PulaId", System.Data.SqlDbType.Int);
                    vrcSqlCom.Parameters.Add("@KhId", System.Data.SqlDbType.Int);
                    vrcSqlCom.Parameters.Add("@Punkty", System.Data.SqlDbType.Int);
                    // The procedure's return value carries the new journal id, read below as
                    // vrlDzId.
                    vrcSqlCom.Parameters.Add("@Return",System.Data.SqlDbType.Int);
                    vrcSqlCom.Parameters["@Return"].Direction = System.Data.ParameterDirection.ReturnValue;

                    vrcSqlCom.Parameters["@Data"].Value = DateTime.Now;
                    // The pool id comes from the lookup's current row, the same pool used for the
                    // document subtitle.
                    vrcSqlCom.Parameters["@PulaId"].Value = ((DS_Pula.zzs_loh_PobierzPuleRow)((DataRowView)zzslojPobierzPuleBindingSource.Current).Row).pu_id;
                    vrcSqlCom.Parameters["@KhId"].Value = vrcKh.kp_kh_id;
                    vrcSqlCom.Parameters["@Punkty"].Value = vrcSuma;
                    try
                    {
                        vrcSqlCon.Open();
                        // Everything from here to Commit runs in one transaction, so a failure on
                        // any reward row rolls back the journal entry too.
                        SqlTransaction sqlTran = vrcSqlCon.BeginTransaction();
                        try
                        {
                            vrcSqlCom.Transaction = sqlTran;
                            vrcSqlCom.ExecuteNonQuery();
                            // A null return value would make this cast throw, which lands in the
                            // rollback branch.
                            Int32 vrlDzId = (Int32)vrcSqlCom.Parameters["@Return"].Value;
                            vrcSqlCom2.Connection = vrcSqlCon;
                            vrcSqlCom2.Transaction = sqlTran;
                            vrcSqlCom2.CommandType = System.Data.CommandType.StoredProcedure;
                            vrcSqlCom2.CommandText = "zzs_loh_ZapiszNagrodeDoDziennika";
                            vrcSqlCom2.Parameters.Add("@DzId", System.Data.SqlDbType.Int);
                            vrcSqlCom2.Parameters.Add("@NaId", System.Data.SqlDbType.Int);

                            // The journal id stays fixed; only @NaId changes per ticked reward in
                            // the loop.
                            vrcSqlCom2.Parameters["@DzId"].Value = vrlDzId;

                            foreach (DS_Nagroda.zzs_loh_PobierzNagrodyDoWydaniaRow vrw in dS_Nagroda.zzs_loh_PobierzNagrodyDoWydania)
                            {
                                if (vrw.wydaj)
                                {
                                    vrcSqlCom2.Parameters["@NaId"].Value = vrw.na_id;
                                    vrcSqlCom2.ExecuteNonQuery();
                                }
                            }

                            sqlTran.Commit();

                            return true;
                        }
                        catch (Exception vrw)
                        {
                            elmeTia.Cl_Wspolna.Blad(vrw.Message);
                            sqlTran.Rollback();
                            zzs_loh_PobierzNagrodyDoWydaniaBindingSource.RemoveFilter();
                            return false;
                        }
                        finally
                        {
                            if (vrcSqlCon.State != System.Data.ConnectionState.Closed)
                            {
                                vrcSqlCon.Close();
                                vrcSqlCon.Dispose();
                            }
                        }
                    }
                    catch (Exception vrw)
                    {
                        elmeTia.Cl_Wspolna.Blad(vrw.Message);
                        zzs_loh_PobierzNagrodyDoWydaniaBindingSource.RemoveFilter();
                        return false;
                    }
                    finally
                    {
                        if (vrcSqlCon.State != System.Data.ConnectionState.Closed)
                        {
                            vrcSqlCon.Close();
                            vrcSqlCon.Dispose();
                        }
                    }
                }
                else
                {
                    elmeTia.Cl_Wspolna.Blad("Suma punktów za wybrane nagrody jest wyższa niż ilość punktów kontrahenta");
                    zzs_loh_PobierzNagrodyDoWydaniaBindingSource.RemoveFilter();
                    return false;
                }
            }
            else
            {
                elmeTia.Cl_Wspolna.Blad("Należy wybrać przynajmniej jedną nagrodę");
                zzs_loh_PobierzNagrodyDoWydaniaBindingSource.RemoveFilter();
                return false;
            }
        }

        /// <summary>
        /// Opens the Sfera session with the shared connection string, the Subiekt user name and
        /// password, and the given warehouse id; Wydaj does not use the returned value.
        /// </summary>
        private Int32 SferaPolacz(Int32 vrpMagId)
        {
            return vrcSfera.Polacz(elmeTia.Cl_Wspolna.vrsCiagPolaczenia, elmeTia.Cl_Wspolna.vrsUzytkownikNazwaSub, elmeTia.Cl_Wspolna.vrsUzytkownikHasloSub, vrpMagId);
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnWydaj_Click(object sender, EventArgs e)
        {
            // OK is set, and the dialog closes, only after a successful issue; on false the user
            // can change the selection.
            if(Wydaj())
            this.DialogResult = DialogResult.OK;
        }

        private void btnZaznacz_Click(object sender, EventArgs e)
        {
            // Closing the editor first makes any pending checkbox edit finish before the rows are
            // changed in bulk.
            grvNagrody.CloseEditor();
            if (vrcZaznacz)
            {
                // Only rows not yet ticked add their points, so the sum ends as the total of all
                // rows. With rows of 10, 20 and 30 and 20 already ticked, 20 becomes 60.
                foreach (DS_Nagroda.zzs_loh_PobierzNagrodyDoWydaniaRow vrw in dS_Nagroda.zzs_loh_PobierzNagrodyDoWydania)
                {
                    if (!vrw.wydaj)
                    {
                        vrw.wydaj = true;
                        vrcSuma = vrcSuma + vrw.na_punkty;
                    }
                }
                vrcZaznacz = false;
                btnZaznacz.Text = "Odznacz";
                btnZaznacz.ImageIndex = 1;
            }
            else
            {
                // Clearing all rows simply resets the sum to zero rather than subtracting row by
                // row.
                foreach (DS_Nagroda.zzs_loh_PobierzNagrodyDoWydaniaRow vrw in dS_Nagroda.zzs_loh_PobierzNagrodyDoWydania)
                {
                    if (vrw.wydaj)
                    {
                        vrw.wydaj = false;
                    }
                }
                vrcZaznacz = true;
                btnZaznacz.Text = "Zaznacz";
                btnZaznacz.ImageIndex = 0;
                vrcSuma = 0;
            }
            // The grid is refreshed so the changed wydaj values appear in the checkbox column.
            grvNagrody.RefreshData();
            lblSumaPunktów.Text = vrcSuma.ToString();
        }

        /// <summary>
        /// Write-only input for the dialog; there is no getter.
        /// </summary>
        public DS_Kontrahent.zzs_loh_PobierzKontrahentPunktListaRow KontrahentRow
        {
            set { vrcKh = value; }
        }

        private void frintPula_EditValueChanged(object sender, EventArgs e)
        {
            // Refreshes the points label and reloads the rewards for the new pool. ClearBeforeFill
            // replaces the previous rows, so nothing is ticked and the running sum starts again.
            zzs_loh_PobierzKontrahentPunktPulaBindingSource.Filter = "kp_pu_id = " + frintPula.EditValue;
            if(zzs_loh_PobierzKontrahentPunktPulaBindingSource.Count>0)
            {
            zzs_loh_PobierzKontrahentPunktPulaBindingSource.MoveFirst();
            lblPunkty.Text = ((DS_Kontrahent.zzs_loh_PobierzKontrahentPunktPulaRow)((DataRowView)zzs_loh_PobierzKontrahentPunktPulaBindingSource.Current).Row).kp_punkty.ToString();
            }
            else
                lblPunkty.Text = "0";
            zzs_loh_PobierzKontrahentPunktPulaBindingSource.RemoveFilter();
            zzs_loh_PobierzNagrodyDoWydaniaTableAdapter.Fill(dS_Nagroda.zzs_loh_PobierzNagrodyDoWydania, (Int32)frintPula.EditValue);
            // The reset matches the freshly loaded rewards, so the select-all button starts again
            // in "Zaznacz" mode.
            vrcSuma = 0;
            lblSumaPunktów.Text = vrcSuma.ToString();
            vrcZaznacz = true;
            btnZaznacz.Text = "Zaznacz";
            btnZaznacz.ImageIndex = 0;
        }

        /// <summary>
        /// The handler flips the current row's wydaj itself and adds or subtracts that row's
        /// na_punkty, so the running sum follows each click. Position -1 means there is no current
        /// row, and then nothing changes.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (zzs_loh_PobierzNagrodyDoWydaniaBindingSource.Position > -1)
            {
                DS_Nagroda.zzs_loh_PobierzNagrodyDoWydaniaRow vrw = (DS_Nagroda.zzs_loh_PobierzNagrodyDoWydaniaRow)((DataRowView)zzs_loh_PobierzNagrodyDoWydaniaBindingSource.Current).Row;
                vrw.wydaj = !vrw.wydaj;
                if (vrw.wydaj)
                {
                    vrcSuma = vrcSuma + vrw.na_punkty;
                }
                else
                {
                    vrcSuma = vrcSuma - vrw.na_punkty;
                }
                lblSumaPunktów.Text = vrcSuma.ToString();
            }
        }
    }
}
