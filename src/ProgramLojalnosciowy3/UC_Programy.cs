/*
 * Manages loyalty programs and their policies as a master/detail pair of grids backed by one typed
 * DataSet. Focusing a program row runs EdytujKontrolki, which sets the button states and column
 * layout from that program's state and restriction type and then reloads the policy list for it.
 * The add, edit, duplicate, approve/deactivate and recalculate actions either open a modal form or
 * call a stored procedure directly. After a success they refill one of the two lists. Both refill
 * methods put focus back on the row that held it before, matching by id. Most actions read the
 * selected program from the program binding source's Current row, so they first check that its
 * Position is above -1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using elmeTia;
using DevExpress.XtraBars;
using ProgramLojalnosciowy3.ProgramLojalnosciowy;
using Frm_Program = ProgramLojalnosciowy3.ProgramLojalnosciowy.Frm_Program;

namespace ProgramLojalnosciowy3
{
    public partial class UC_Programy : elmeTia.UC_Obiekt
    {
		/// <summary>
		/// Column variant (layout) handler for the program grid; the policy grid uses the inherited
		/// vrcGrid instead.
		/// </summary>
		elmeTia.Warianty.Cl_Wariant vrcGridProgramy;

        public UC_Programy()
        {
            InitializeComponent();

            // Key 0 goes with the program grid and key 1 with the policy grid, both for the
            // current user, so each grid keeps its own saved variants.
            vrcGridProgramy = new elmeTia.Warianty.Cl_Wariant(0, elmeTia.Cl_Wspolna.vrsUzytkownikId);
            vrcGridProgramy.Zaladuj(grcProgram);

            vrcGrid = new elmeTia.Warianty.Cl_Wariant(1, elmeTia.Cl_Wspolna.vrsUzytkownikId);
            vrcGrid.Zaladuj(grcPolityki);

            vrcModulNazwa = "Programy i polityki";
        }

        /// <summary>
        /// Hands the host the manager for the control-level bottom bar that shows the policy record
        /// count, not the second manager docked inside the program group box.
        /// </summary>
        public override BarManager ZwrocBarManagera()
        {
            return barManager1;
        }

        private void UC_Programy_Load(object sender, EventArgs e)
        {
            // Data is loaded before PodepnijWarianty attaches the variants to the submenu on the
            // program group's bar.
            Zaladuj();
            PodepnijWarianty(frmWariantLista);
        }

        private void Zaladuj()
        {
            // The policy fill below needs the policy binding source to already have a position;
            // otherwise the policy list is filled when EdytujKontrolki runs on a focus change.
            this.zzs_loh_PobierzProgramListaTableAdapter.Fill(this.dS_Program.zzs_loh_PobierzProgramLista);

            if (zzs_loh_PobierzPolitykaListaBindingSource.Position > -1)
            {
                // The program id comes from the row currently selected in the program binding
                // source, not from the grid's focused handle.
                this.zzs_loh_PobierzPolitykaListaTableAdapter.Fill(this.dS_Program.zzs_loh_PobierzPolitykaLista, ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_id);
            }
        }

        /// <summary>
        /// The host's refresh reloads only the policies of the current program; the program list is
        /// reloaded by the toolbar refresh button and after each program action.
        /// </summary>
        public override void Odswiez()
        {
            OdswiezPolityki();
        }

        public void OdswiezProgramy()
        {
            // The focused program id is read before the refill because the refill replaces the
            // rows, e.g. a focus on prl_id 42 is found again by value even if that row moves.
            object idPrzed = grvProgram.GetRowCellValue(grvProgram.FocusedRowHandle, grvProgram.Columns["prl_id"]);
            this.zzs_loh_PobierzProgramListaTableAdapter.Fill(this.dS_Program.zzs_loh_PobierzProgramLista);
            // LocateByValue searches from row handle 0 for the saved id; setting the focus here
            // can fire FocusedRowChanged and so EdytujKontrolki.
            grvProgram.FocusedRowHandle = grvProgram.LocateByValue(0, grvProgram.Columns["prl_id"], idPrzed);
        }

        public void OdswiezPolityki()
        {
            // Nothing is loaded when no program is selected, so the policy grid keeps its previous
            // rows.
            if (zzs_loh_PobierzProgramListaBindingSource.Position > -1)
            {
                // Same restore-focus pattern as OdswiezProgramy, using po_Id as the key of a
                // policy row.
                object idPrzed = grvPolityki.GetRowCellValue(grvPolityki.FocusedRowHandle, grvPolityki.Columns["po_Id"]);
                this.zzs_loh_PobierzPolitykaListaTableAdapter.Fill(this.dS_Program.zzs_loh_PobierzPolitykaLista, ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_id);
                grvPolityki.FocusedRowHandle = grvPolityki.LocateByValue(0, grvPolityki.Columns["po_Id"], idPrzed);
            }
        }

        public override void Eksport()
        {
            // The host's export writes the policy grid, while the Eksport bar button writes the
            // program grid.
            Eksport(grcPolityki, true);
        }

        private void DodajProgram()
        {
            // Mode 0 opens the program form for a new record, so no fields are filled in before it
            // is shown.
            Frm_Program frmEdycja = new Frm_Program(0);
            if (frmEdycja.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                OdswiezProgramy();
            }
        }

        private void DodajPolityke()
        {
            if (zzs_loh_PobierzProgramListaBindingSource.Position > -1)
            {
                // Mode 1 opens the policy form for a new record, bound to the selected program
                // through ProgramId.
                Frm_Polityka frmPolityka = new Frm_Polityka(1);
                frmPolityka.ProgramId = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_id;
                // The program's restriction type is passed so the form can match what the policy
                // grid shows for that type.
                frmPolityka.Typ = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_ograniczenietyp;

                if (frmPolityka.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    OdswiezPolityki();
                }
            }
            else
            {
                elmeTia.Cl_Wspolna.Ostrzezenie("Neleży wybrać program");
            }
        }

        private void EdytujProgram()
        {
            if (zzs_loh_PobierzProgramListaBindingSource.Position > -1)
            {
                Frm_Program frmEdycja;
                // The mode depends on whether the selected program already has policies: 2 when
                // the policy list has at least one row, 1 when it is empty.
                if (zzs_loh_PobierzPolitykaListaBindingSource.Count > 0)
                {
                    frmEdycja = new Frm_Program(2);
                }
                else
                {
                    frmEdycja = new Frm_Program(1);
                }
                
                // Every field shown in the form is copied from the selected typed row, including
                // ids such as the group, feature, pool and warehouse that are hidden in the grid.
                frmEdycja.ProgramId = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_id;
                frmEdycja.Stan = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_stan;
                frmEdycja.Nazwa = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_nazwa;
                frmEdycja.Symbol = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_symbol;
                frmEdycja.Opis = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_opis;
                frmEdycja.DataOd = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_dataod;
                frmEdycja.DataDo = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_datado;
                frmEdycja.GrupaId = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_grk_id;
                frmEdycja.CechaId = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_ckh_id;
                frmEdycja.Nagradzany = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_platnikodbiorca;
				frmEdycja.PulaPunktow = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_pu_id;
                frmEdycja.OgraniczeniePo = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_ograniczenietyp;
                frmEdycja.MagazynId = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_mag_id;
                frmEdycja.WartoscDok = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_wartoscdok;
                
                // The program list is refilled only when the form returns OK; cancelling leaves
                // the grid as it is.
                if (frmEdycja.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.OdswiezProgramy();
                }
            }
            else
            {
                elmeTia.Cl_Wspolna.Ostrzezenie("Należy wybrać program");
            }
        }

        private void ZmienStan()
        {
            if (zzs_loh_PobierzProgramListaBindingSource.Position > -1)
            {
                // The connection is disposed at the end of the using block, whether the call
                // succeeds or fails.
                using (SqlConnection polaczenie = new SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    sqlCommand.CommandText = "zzs_loh_ZmienStan";
                    sqlCommand.Connection = polaczenie;
                    sqlCommand.Parameters.Add("@ProgramId", System.Data.SqlDbType.Int);
                    sqlCommand.Parameters.Add("@Stan", System.Data.SqlDbType.Int);
                    sqlCommand.Parameters["@ProgramId"].Value = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_id;
                    // @Stan is only an output: the procedure decides the new state and the client
                    // reacts to what it returns.
                    sqlCommand.Parameters["@Stan"].Direction = System.Data.ParameterDirection.Output;

                    try
                    {
                        polaczenie.Open();
                        sqlCommand.ExecuteNonQuery();

                        // A returned 1 reports approval and 2 reports deactivation; any other
                        // value shows no message, but the list is still refilled.
                        switch ((int)sqlCommand.Parameters["@Stan"].Value)
                        {
                            case 1:
                                elmeTia.Cl_Wspolna.Komunikat("Program został zatwierdzony");
                                break;
                            case 2:
                                elmeTia.Cl_Wspolna.Komunikat("Program został dezaktywowany");
                                break;
                            default:
                                break;
                        }

                        // The refill keeps focus on the same program, so the new state is picked
                        // up and the buttons are updated again.
                        this.OdswiezProgramy();
                    }
                    catch (Exception error)
                    {
                        // Any failure in this block, from opening the connection through reading
                        // @Stan, is shown to the user as an error message rather than thrown.
                        elmeTia.Cl_Wspolna.Blad(error.Message);
                    }
                }
            }
            else
            {
                elmeTia.Cl_Wspolna.Ostrzezenie("Należy wybrać program");
            }
        }

        private void EdytujKontrolki()
        {
            if (zzs_loh_PobierzProgramListaBindingSource.Position > -1)
            {
                // The program state drives the buttons: 0 offers approval, 1 offers deactivation
                // and enables point recalculation, and 2 leaves the program and its policies
                // view-only.
                switch (((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_stan)
                {
                    case 0:
                        // States 0 and 1 turn back on the buttons that state 2 turns off, so focus
                        // moving from a state-2 row to another row brings them back.
                        btnZatwierdzDezaktywuj.Text = "Zatwierdz";
                        this.btnZatwierdzDezaktywuj.Enabled = true;
                        btnZatwierdzDezaktywuj.ImageIndex = 2;
                        btnEdytujProgram.Text = "Edytuj program";
                        this.btnPrzeliczPunkty.Enabled = false;
                        btnDodajPolityke.Enabled = true;
                        btnUsunPolityke.Enabled = true;
                        btnEdytujPolityke.Text = "Edytuj politykę";
                        break;
                    case 1:
                        btnZatwierdzDezaktywuj.Text = "Dezaktywuj";
                        btnEdytujProgram.Text = "Edytuj program";
                        btnZatwierdzDezaktywuj.ImageIndex = 3;
                        this.btnZatwierdzDezaktywuj.Enabled = true;
                        this.btnPrzeliczPunkty.Enabled = true;
                        btnDodajPolityke.Enabled = true;
                        btnUsunPolityke.Enabled = true;
                        btnEdytujPolityke.Text = "Edytuj politykę";
                        break;
                    case 2:
                        // For state 2 the approve button keeps its last text and image and is only
                        // disabled.
                        this.btnZatwierdzDezaktywuj.Enabled = false;
                        btnEdytujProgram.Text = "Podgląd programu";
                        this.btnPrzeliczPunkty.Enabled = false;
                        btnDodajPolityke.Enabled = false;
                        btnUsunPolityke.Enabled = false;
                        btnEdytujPolityke.Text = "Podgląd polityki";
                        break;
                    // Any other state leaves every button exactly as the last focused row set it.
                    default:
                        break;
                }
                
                // The restriction type picks which identifying column leads the policy grid: 0
                // shows the item symbol first, 1 shows the group name first, 2 hides both.
                switch (((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_ograniczenietyp)
                {
                    case 0:
                        colgrt_Nazwa.Visible = false;
                        coltw_Symbol.Visible = true;
                        coltw_Symbol.VisibleIndex = 0;
                        break;
                    case 1:
                        colgrt_Nazwa.Visible = true;
                        coltw_Symbol.Visible = false;
                        colgrt_Nazwa.VisibleIndex = 0;
                        break;
                    case 2:
                        colgrt_Nazwa.Visible = false;
                        coltw_Symbol.Visible = false;
                        break;
                    default:
                        break;
                }
                // The policies are reloaded only after the column layout has been set, and the
                // group caption then names the selected program.
                this.OdswiezPolityki();
                frmPolityki.Text = "Polityki programu: " + ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_nazwa.ToString();
            }
        }

        private void EdytujPolityke()
        {
            // The guard checks only the policy selection; the program row is read from the program
            // binding source, which a visible policy list implies is set.
            if (zzs_loh_PobierzPolitykaListaBindingSource.Position > -1)
            {
                Frm_Polityka frmEdycja;

                // Policies of a state-2 program open in mode 3, matching the preview captions set
                // in EdytujKontrolki; every other state opens mode 2.
                if (((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_stan != 2)
                {
                    frmEdycja = new Frm_Polityka(2);
                }
                else
                {
                    frmEdycja = new Frm_Polityka(3);
                }
                
                frmEdycja.ProgramId = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_id;
                frmEdycja.Typ = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_ograniczenietyp;
                // Both the item and group fields are copied whatever the restriction type, and the
                // form receives them all.
                frmEdycja.SymbolTw = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).tw_Symbol;
                frmEdycja.TowarId = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_tw_id;
                frmEdycja.GrupaTw = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_grt_id;
                frmEdycja.Rodzaj = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_rodzaj;
                frmEdycja.Cena = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_cena;
                frmEdycja.WartoscIlosc = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_wartosc;
                frmEdycja.Punkty = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_punkty;
                frmEdycja.RodzajOgr = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_rodzajogr;
                frmEdycja.WartoscIloscOgr = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_wartoscogr;
                frmEdycja.PolitykaId = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_Id;

                if (frmEdycja.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.OdswiezPolityki();
                }
            }
            else
            {
                elmeTia.Cl_Wspolna.Ostrzezenie("Należy wybrać politykę");
            }
        }

        private void UsunPolityke()
        {
            if (zzs_loh_PobierzPolitykaListaBindingSource.Position > -1)
            {
                // Nothing is sent unless the user confirms the question.
                if (elmeTia.Cl_Wspolna.Pytanie("Czy na pewno chcesz usunąć politykę?"))
                {
                    using (SqlConnection polaczenie = new SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia))
                    {
                        SqlCommand sqlCommand = new SqlCommand();
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandText = "zzs_loh_UsunPolityke";
                        sqlCommand.Parameters.Add("@ProgramId", System.Data.SqlDbType.Int);
                        sqlCommand.Parameters.Add("@PolitykaId", System.Data.SqlDbType.Int);
                        // Both ids come from the selected policy row, so the program id is the one
                        // stored on that policy.
                        sqlCommand.Parameters["@ProgramId"].Value = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_prl_id;
                        sqlCommand.Parameters["@PolitykaId"].Value = ((DS_Program.zzs_loh_PobierzPolitykaListaRow)((DataRowView)zzs_loh_PobierzPolitykaListaBindingSource.Current).Row).po_Id;
                        
                        try
                        {
                            // The connection is assigned inside the try, so a failure to open it
                            // is reported through the same error message.
                            sqlCommand.Connection = polaczenie;
                            polaczenie.Open();
                            sqlCommand.ExecuteNonQuery();
                            elmeTia.Cl_Wspolna.Komunikat("Polityka została usunięta");
                            // Only the policies are refilled; the program row and its buttons stay
                            // as they are.
                            this.OdswiezPolityki();
                        }
                        catch (Exception error)
                        {
                            elmeTia.Cl_Wspolna.Blad(error.Message);
                        }
                    }
                }
            }
            else
            {
                elmeTia.Cl_Wspolna.Ostrzezenie("Należy wybrać politykę");
            }
        }

        private void Powiel()
        {
            if (zzs_loh_PobierzProgramListaBindingSource.Position > -1)
            {
                // Only the selected program id is passed; the duplication form does the rest, and
                // the program list is refilled after OK so the copy shows.
                Frm_Powielanie frmPowielanie = new Frm_Powielanie();
                frmPowielanie.ProgramId = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_id;

                if (frmPowielanie.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.OdswiezProgramy();
                }
            }
            else
            {
                elmeTia.Cl_Wspolna.Ostrzezenie("Należy wybrać program");
            }
        }

        private void PrzeliczPunkty()
        {
            if (zzs_loh_PobierzProgramListaBindingSource.Position > -1)
            {
                using (SqlConnection polaczenie = new SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia))
                {
                    try
                    {
                        // Two questions guard the recalculation: the first must be answered yes,
                        // and the second asks whether to stop, so it runs only when that one is
                        // answered no.
                        if (elmeTia.Cl_Wspolna.Pytanie("Czy na pewno chcesz przeliczyć punkty?", MessageBoxIcon.Warning))
                        {
                            if (!elmeTia.Cl_Wspolna.Pytanie("Ponowne przeliczenie punktów może spowodować nieodwracalne zmiany. Czy chcesz przerwać?", MessageBoxIcon.Warning))
                            {
                                SqlCommand sqlCommand = new SqlCommand();
                                sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                                sqlCommand.Connection = polaczenie;
                                sqlCommand.CommandText = "zzs_loh_PrzeliczPunkty";
                                sqlCommand.Parameters.Add("@ProgramId", System.Data.SqlDbType.Int);
                                // The procedure gets only the program id; nothing is refilled
                                // afterwards, so the grids keep showing their current data.
                                sqlCommand.Parameters["@ProgramId"].Value = ((DS_Program.zzs_loh_PobierzProgramListaRow)((DataRowView)zzs_loh_PobierzProgramListaBindingSource.Current).Row).prl_id;
                                polaczenie.Open();
                                sqlCommand.ExecuteNonQuery();
                                elmeTia.Cl_Wspolna.Komunikat("Punkty zostały przeliczone");
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        // A failure while opening the connection or running the procedure is shown
                        // as an error message, and the using block still closes the connection.
                        elmeTia.Cl_Wspolna.Blad(error.Message);
                    }
                }
            }
            else
            {
                elmeTia.Cl_Wspolna.Ostrzezenie("Należy wybrać program");
            }
        }

        private void btnDodajPolityke_Click(object sender, EventArgs e)
        {
            DodajPolityke();
        }

        private void grvProgram_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each change of the focused program rebuilds the button states and reloads that
            // program's policies.
            EdytujKontrolki();
        }

        private void btnEdytujProgram_Click(object sender, EventArgs e)
        {
            EdytujProgram();
        }

        private void btnZatwierdzDezaktywuj_Click(object sender, EventArgs e)
        {
            ZmienStan();
        }

        private void btnDodajProgram_Click(object sender, EventArgs e)
        {
            DodajProgram();
        }

        private void btnEdytujPolityke_Click(object sender, EventArgs e)
        {
            EdytujPolityke();
        }

        private void btnUsunPolityke_Click(object sender, EventArgs e)
        {
            UsunPolityke();
        }

        private void grvProgram_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a program does the same as the edit button, including the warning
            // when no program is selected.
            EdytujProgram();
        }

        private void grvPolityki_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a policy opens it in edit or preview mode, the same as the edit
            // policy button.
            EdytujPolityke();
        }

        private void btnPowielProgram_Click(object sender, EventArgs e)
        {
            Powiel();
        }

        private void btnPrzeliczPunkty_Click(object sender, EventArgs e)
        {
            PrzeliczPunkty();
        }

        private void grvPolityki_RowCountChanged(object sender, EventArgs e)
        {
            // The policy count goes to the bottom status bar of the whole control, not to the bar
            // inside the program group.
            tblRekordow.Caption = "Rekordów: " + grvPolityki.RowCount;
        }

        private void tbbKreatorWariantow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The variant editor opened here belongs to the program grid only.
            vrcGridProgramy.PokazEdytorWariantow();
        }

        private void btnEksport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This writes the program grid, unlike the Eksport override, which writes the policy
            // grid.
            elmeTia.Cl_Wspolna.Eksport(grcProgram, true);
        }

        private void grvProgram_RowCountChanged(object sender, EventArgs e)
        {
            // The program count goes to the status bar docked inside the program group box.
            tblRekordowProgramy.Caption = "Rekordów: " + grvProgram.RowCount;
        }

        private void tbbOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The refresh button reloads programs; the focus restore then brings the policy list
            // back through the focused-row handler.
            this.OdswiezProgramy();
        }
    }
}
