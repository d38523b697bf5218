/*
 * Edits one loyalty program record in a modal dialog: the caller sets the write-only properties,
 * then shows the form. On Load, Zaladuj fills the lookup tables from stored procedures and
 * Wypelnij copies the preset fields into the controls, locking some of them depending on Stan and
 * the action code. Zapisz runs Kontrola, which marks bad fields on the error provider. If no
 * critical error or message blocks the save, ZapiszProgram calls an add or edit stored procedure,
 * and a successful save closes the dialog with OK.
 */
using System;
using ProgramLojalnosciowy3.Pula;

namespace ProgramLojalnosciowy3.ProgramLojalnosciowy
{
    public partial class Frm_Program : DevExpress.XtraEditors.XtraForm
    {
        //zmienne klasowe 
       
        bool vrcKomunikat;
        /// <summary>
        /// Number of failed checks in the last Kontrola run, including the warning-only check on
        /// the document value.
        /// </summary>
        int vrcBlad;
        /// <summary>
        /// Action code from the constructor: 0 saves through the add procedure and any other value
        /// through the edit procedure; Wypelnij also treats 1 and 2 differently.
        /// </summary>
        int vrcCzynnosc;
        
        /// <summary>
        /// Ids preset by the caller and assigned to the lookup editors; they are matched against
        /// each lookup's ValueMember column.
        /// </summary>
        int vrcGrupaId;
        int vrcCechaId;
        int vrcMagazynId;
        int vrcProgramId;
        int vrcPulaId;


        string vrcNazwa;
        string vrcSymbol;
        string vrcOpis;

        DateTime vrcDataOd;
        DateTime vrcDataDo;

        /// <summary>
        /// Mapped to the payer/recipient combo: false selects index 0 and true selects index 1.
        /// </summary>
        bool vrcNagradzany;

        /// <summary>
        /// Display state set by the caller: 2 locks the dates and hides the save button, and any
        /// non-zero value makes the lookups and the value field read-only.
        /// </summary>
        short vrcStan;

        /// <summary>
        /// Index into the restriction combo, whose designer items are, in order, "Towarze", "Grupie
        /// towarów" and "Brak".
        /// </summary>
        int vrcOgraniczPo;
        decimal vrcWartoscDok; //wartosc dokumentu




        /// <summary>
        /// The properties below must be set after construction and before the form loads, because
        /// Wypelnij reads the backing fields only once, in Load.
        /// </summary>
        public Frm_Program(int vrpCzynnosc)
        {
            InitializeComponent();
            vrcCzynnosc = vrpCzynnosc;
        }

        private void Frm_Program_Load(object sender, EventArgs e)
        {

            // Zaladuj must run first, because the lookup editors can only show a preset id, or
            // pick the first pool row, once their bound tables hold rows.
            Zaladuj();
            Wypelnij();
        }

        /// <summary>
        /// Wpisuje dane z bazy
        /// </summary>
        void Wypelnij()
        {
            // State 2 overrides the action code: every lockable control becomes read-only, and the
            // stored dates are shown without their time part.
            if (vrcStan == 2)
            {
                ZablokujKontrolki(true);

                frdatObowiazujeDo.EditValue = vrcDataDo.Date;
                frdatObowiazujeOd.EditValue = vrcDataOd.Date;
            }
            else
            {
                switch (vrcCzynnosc)
                {
                    // For a new record, Do is set before Od from two separate reads of the clock,
                    // so Od is equal to or later than Do and the date check fails until the user
                    // changes one of the dates.
                    case 0:
                        frdatObowiazujeDo.EditValue = DateTime.Now;
                        frdatObowiazujeOd.EditValue = DateTime.Now;
                        break;
                    // Action 1 only retitles the form and shows the stored dates;
                    // ZablokujKontrolki is not called, so name, symbol and description stay
                    // editable.
                    case 1:
                        Text = "Edycja programu";

                        frdatObowiazujeDo.EditValue = vrcDataDo.Date;
                        frdatObowiazujeOd.EditValue = vrcDataOd.Date;
                        break;
                    // Action 2 locks the controls, but with false the dates stay editable and the
                    // save button stays visible.
                    case 2:
                        ZablokujKontrolki(false);

                        Text = "Edycja programu";
                        frdatObowiazujeDo.EditValue = vrcDataDo.Date;
                        frdatObowiazujeOd.EditValue = vrcDataOd.Date;
                        break;
                    default:
                        break;
                }
            }
            
            txtNazwa.Text = vrcNazwa;
            txtSymbol.Text = vrcSymbol;
            txtOpis.Text = vrcOpis;

            // Example: Nagradzany = true selects "Odbiorca", and ZapiszProgram later sends this
            // same index as the bit parameter.
            frbitPlatnikOdbiorca.SelectedIndex = vrcNagradzany ? 1 : 0;
            // The index goes straight into SelectedIndex, so 0, 1 and 2 select the three designer
            // items in their listed order.
            frintOgraniczenie.SelectedIndex = vrcOgraniczPo;
            frdecOdWartosciDok.Value = vrcWartoscDok;

            frintGrupa.EditValue = vrcGrupaId;
            frintCecha.EditValue = vrcCechaId;

            if (vrcPulaId != 0) //jezeli produkt mial id puli roznego od 0 to ustawiamy w na odpowiednia wartosc
            {
                frintPulaPunktow.EditValue = vrcPulaId;
            }
            else //jezeli nie to wybieramy pierwsza pozycje
            {
                frintPulaPunktow.ItemIndex = 0;
            }
            frintMagazyn.EditValue = vrcMagazynId;

        }

        /// <summary>
        /// Pobranie danych do DataSetów na podstawie procedur składowanych
        /// </summary>
        void Zaladuj()
        {

 
            // uzupelnienie DataSetów
            zzs_loh_PobierzPuleTableAdapter.Fill(dS_Pula.zzs_loh_PobierzPule);

            // Both dictionary tables live in one DataSet, but each adapter fills only its own
            // table; ClearBeforeFill, set in the designer, makes a repeated fill replace the rows
            // instead of appending them.
            sp_knt_CechaSlownikPobierzTableAdapter.Fill(dS_Kontrahent.sp_knt_CechaSlownikPobierz);
            sp_knt_GrupaSlownikPobierzTableAdapter.Fill(dS_Kontrahent.sp_knt_GrupaSlownikPobierz);

            sp_mag_MagazynPobierzTableAdapter.Fill(dS_Magazyn.sp_mag_MagazynPobierz);

 
        }

        /// <summary>
        /// Obsluga zablokowania widoczności i dostępności komnetu datowego i przycisku zapisz
        /// </summary>
        /// <param name="vrpWszystkie">parametr informujący czy blokować również daty i ukryć przycisk zapisz (true)</param>
        void ZablokujKontrolki(bool vrpWszystkie)
        {
            if (vrcStan != 0) //jezeli nie jest dodaniem nowego rekorda to blokujemy atrybuty na kontrolkach ktore
                //nie powinny edytowalny w opcji podgladu i edycji
            {
                frintMagazyn.Properties.ReadOnly = true;

                frdecOdWartosciDok.Properties.ReadOnly = true;

                frintCecha.Properties.ReadOnly = true;
                frintGrupa.Properties.ReadOnly = true;
                frintMagazyn.Properties.ReadOnly = true;

                frbitPlatnikOdbiorca.Properties.ReadOnly = true;
                frintPulaPunktow.Properties.ReadOnly = true;
            }
            if (vrpWszystkie) // ukrywanie i blokownaie kontrolki ze zlymi danymi i zmiana tekstu w przycisku anuluj na zamknij
            {
                frdatObowiazujeDo.Properties.ReadOnly = true;
                frdatObowiazujeOd.Properties.ReadOnly = true;
                frintMagazyn.Properties.ReadOnly = true;
                btnZapisz.Visible = false;
                btnAnuluj.Text = "Zamknij";
            }
            
            
            //blokada tych kontrolek ktore nie powinny podlegac edycji w zadnogo z okien i opcji
            txtNazwa.Properties.ReadOnly = true;
            // These four controls are locked on every call, whatever the state or the argument.
            txtSymbol.Properties.ReadOnly = true;
            txtOpis.Properties.ReadOnly = true;
            frintOgraniczenie.Properties.ReadOnly = true;

        }
       


        /// <summary>
        /// Kontrolki z kontrola na błędne dane
        /// </summary>
        void Kontrola()
        {
            
            // Errors and counters are reset on each run, so only the current run's results decide
            // whether btnZapisz_Click saves.
            epvKontrola.ClearErrors();
            vrcKomunikat = false;
            vrcBlad = 0;
            if (string.IsNullOrEmpty(txtSymbol.Text))
            {
                epvKontrola.SetError(txtSymbol, "Należy podać symbol", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(txtSymbol, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ++vrcBlad;
                if (!vrcKomunikat)
                {
                    elmeTia.Cl_Wspolna.Blad("Należy podać symbol");
                    vrcKomunikat = true;
                }
            }

            if (string.IsNullOrEmpty(txtNazwa.Text))
            {
                epvKontrola.SetError(txtNazwa, "Należy podać nazwę", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(txtNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ++vrcBlad;
                if (!vrcKomunikat)
                {
                    elmeTia.Cl_Wspolna.Blad("Należy podać nazwę");
                    vrcKomunikat = true;
                }
            }
            if (string.IsNullOrEmpty(txtOpis.Text))
            {
                epvKontrola.SetError(txtOpis, "Należy podać opis", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(txtOpis, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ++vrcBlad;
                if (!vrcKomunikat)
                {
                    elmeTia.Cl_Wspolna.Blad("Należy podać opis");
                    vrcKomunikat = true;
                }
            }
            // A zero value is only a Warning: it shows no message box, and the user is asked to
            // confirm later instead of being blocked.
            if (frdecOdWartosciDok.Value == 0)
            {
                epvKontrola.SetError(frdecOdWartosciDok, "Wartość powinna być różna od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                epvKontrola.SetIconAlignment(frdecOdWartosciDok, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ++vrcBlad;
            }

            // Equal dates also fail; for example, the same day in both fields counts as a critical
            // error.
            if (frdatObowiazujeOd.DateTime >= frdatObowiazujeDo.DateTime)
            {
                epvKontrola.SetError(frdatObowiazujeOd, "Należy wybrać poprawną date", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetError(frdatObowiazujeDo, "Należy wybrać poprawną date", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvKontrola.SetIconAlignment(frdatObowiazujeDo, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                epvKontrola.SetIconAlignment(frdatObowiazujeOd, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                ++vrcBlad;
                if (!vrcKomunikat)
                {
                    elmeTia.Cl_Wspolna.Blad("Data końcowa musi być większa od początkowej");
                    vrcKomunikat = true;
                }
            }

        }

        /// <summary>
        /// Metoda wykonywana po nacisnieciu przycisku zapisz
        /// </summary>
        /// <returns>metoda zwraca informacje o tym czy zostały zapisane dane do bazy</returns>
        bool ZapiszProgram()
        {
            // A new connection is opened for each save, and the finally block closes it.
            System.Data.SqlClient.SqlConnection vrlCn = new System.Data.SqlClient.SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia);

            try
            {
                vrlCn.Open();
                System.Data.SqlClient.SqlCommand CmdProgram;

                CmdProgram = new System.Data.SqlClient.SqlCommand();
                CmdProgram.CommandType = System.Data.CommandType.StoredProcedure;
                // Only the edit procedure takes @ProgramId, so ProgramId has to be set by the
                // caller for any non-zero action code.
                if (vrcCzynnosc == 0) //czynnosc dodawania nowego rekordu
                {
                    CmdProgram.CommandText = "zzs_loh_DodajProgram";
                }
                else //edytownia
                {
                    CmdProgram.CommandText = "zzs_loh_EdytujProgram";

                    CmdProgram.Parameters.Add("@ProgramId", System.Data.SqlDbType.Int);
                    CmdProgram.Parameters["@ProgramId"].Value = vrcProgramId;
                }

                CmdProgram.Parameters.Add("@Nazwa", System.Data.SqlDbType.VarChar);
                CmdProgram.Parameters.Add("@Symbol", System.Data.SqlDbType.VarChar);
                CmdProgram.Parameters.Add("@Opis", System.Data.SqlDbType.VarChar);
                CmdProgram.Parameters.Add("@magId", System.Data.SqlDbType.Int);
                CmdProgram.Parameters.Add("@grkId", System.Data.SqlDbType.Int);
                CmdProgram.Parameters.Add("@ckhId", System.Data.SqlDbType.Int);
                CmdProgram.Parameters.Add("@PulaId", System.Data.SqlDbType.Int);
                CmdProgram.Parameters.Add("@PlatnikOdbiorca", System.Data.SqlDbType.Bit);
                CmdProgram.Parameters.Add("@DataOd", System.Data.SqlDbType.DateTime);
                CmdProgram.Parameters.Add("@DataDo", System.Data.SqlDbType.DateTime);
                CmdProgram.Parameters.Add("@OgraniczenieTyp", System.Data.SqlDbType.SmallInt);
                CmdProgram.Parameters.Add("@OgraniczenieTypNazwa", System.Data.SqlDbType.VarChar);
                CmdProgram.Parameters.Add("@WartoscDok", System.Data.SqlDbType.Money);
                CmdProgram.Parameters.Add("@Return", System.Data.SqlDbType.Bit);
                // The procedure's return value comes back through this parameter and is read after
                // ExecuteNonQuery.
                CmdProgram.Parameters["@Return"].Direction = System.Data.ParameterDirection.ReturnValue;


                CmdProgram.Parameters["@Nazwa"].Value = txtNazwa.Text;
                CmdProgram.Parameters["@Symbol"].Value = txtSymbol.Text;
                CmdProgram.Parameters["@Opis"].Value = txtOpis.Text;
                CmdProgram.Parameters["@magId"].Value = frintMagazyn.EditValue;
                CmdProgram.Parameters["@grkId"].Value = frintGrupa.EditValue;
                CmdProgram.Parameters["@ckhId"].Value = frintCecha.EditValue;
                CmdProgram.Parameters["@PulaId"].Value = frintPulaPunktow.EditValue;
                // SelectedIndex 0 or 1 is sent as the bit value, matching the mapping in Wypelnij.
                CmdProgram.Parameters["@PlatnikOdbiorca"].Value = frbitPlatnikOdbiorca.SelectedIndex;
                CmdProgram.Parameters["@DataOd"].Value = frdatObowiazujeOd.DateTime.Date;
                CmdProgram.Parameters["@DataDo"].Value = frdatObowiazujeDo.DateTime.Date;
                // The restriction is sent both as its index and as its displayed text.
                CmdProgram.Parameters["@OgraniczenieTyp"].Value = frintOgraniczenie.SelectedIndex;
                CmdProgram.Parameters["@OgraniczenieTypNazwa"].Value = frintOgraniczenie.Text;
                CmdProgram.Parameters["@WartoscDok"].Value = frdecOdWartosciDok.Value;


                CmdProgram.Connection = vrlCn;
                CmdProgram.ExecuteNonQuery();

                // Only a return value of 1 counts as success; any other value is reported to the
                // user as a duplicate symbol, and the form stays open.
                if ((int)CmdProgram.Parameters["@Return"].Value == 1)
                {
                    if (vrcCzynnosc == 0)
                    {
                        elmeTia.Cl_Wspolna.Komunikat("Program został zapisany");
                    }
                    else
                    {
                        elmeTia.Cl_Wspolna.Komunikat("Program został edytowany");
                    }
                }
                else
                {
                    elmeTia.Cl_Wspolna.Blad("Podany symbol już istnieje");
                    return false;
                }

                return true;
          
            }

               catch (Exception ex)
            {
                // Database errors are shown to the user and are not rethrown, so the method falls
                // through to return false.
                elmeTia.Cl_Wspolna.Blad(ex.Message);
            }
               finally
               {
                   // The connection is closed and disposed here only if it is not already closed;
                   // if Open itself failed, this block does nothing.
                   if (vrlCn.State != System.Data.ConnectionState.Closed)
                   {
                       vrlCn.Close();
                       vrlCn.Dispose();
                   }
               }

            // Reached only after an exception; the success and duplicate paths return earlier.
            return false;
        

        }
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            ///Eventy obslugujace stany i dane wpisane w kontrolkach

            Kontrola();
            // A message box shown during Kontrola, or any Critical error, stops the save without a
            // prompt.
            if (!epvKontrola.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical) && !vrcKomunikat)
            {
                // Without a warning the first test passes, so the user is asked to confirm only
                // when the zero-value warning is present.
                if (!epvKontrola.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning) || vrcBlad == 0 || elmeTia.Cl_Wspolna.Pytanie("Czy chcesz kontynuować mimo ostrzeżeń?"))
                {
                    if (ZapiszProgram())
                    {
                        // Setting DialogResult closes the modal form and tells the caller that the
                        // record was saved.
                        DialogResult = System.Windows.Forms.DialogResult.OK;  
                    }
                }
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Cancel closes the form without saving anything.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }


        /// <summary>
        /// All these properties are write-only setters for the fields that Wypelnij reads when the
        /// form loads.
        /// </summary>
        public string Nazwa
        {
            set { this.vrcNazwa = value; }
        }

        public string Symbol
        {
            set { this.vrcSymbol = value; }
        }

        public string Opis
        {
            set { this.vrcOpis = value; }
        }

        public DateTime DataOd
        {
            set { this.vrcDataOd = value; }
        }

        public DateTime DataDo
        {
            set { this.vrcDataDo = value; }
        }

        public int GrupaId
        { 
            set { this.vrcGrupaId = value; } 
        }

        public int CechaId
        {
            set { this.vrcCechaId = value; }
        }

        public bool Nagradzany
        {
            set { this.vrcNagradzany = value; }
        }

        public int PulaPunktow
        {
            set { this.vrcPulaId = value; }
        }

        public int OgraniczeniePo
        {
            set { this.vrcOgraniczPo = value; }
        }

        public decimal WartoscDok
        {
            set { this.vrcWartoscDok = value; }
        }

        public int MagazynId
        {
            set { this.vrcMagazynId = value; }
        }

        public int ProgramId
        {
            set { this.vrcProgramId = value; }
        }
        /// <summary>
        /// See vrcStan for how its values 0 and 2 change which controls are locked.
        /// </summary>
        public short Stan
        {
            set { this.vrcStan = value; }

        }
    }
}
