/*
 * Hosts one module user control at a time in frmPanel and switches modules from either the
 * navigation bar or the main menu. On load, the Start setting chooses between two paths: a
 * database selection step that then exits, or license check, login, splash and opening the
 * programmes module. PanelDodajObiekt swaps the control shown in the panel. PodepnijPozycjeMenu
 * merges that control's bars into the form's bars that have the same BarName, and it must run
 * while the control is still Controls[0]. The toolbar handlers act on whatever control sits in
 * frmPanel.Controls[0], which every method here treats as the current module.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace ProgramLojalnosciowy3
{
    public partial class Frm_Glowna : DevExpress.XtraEditors.XtraForm
    {
        #region Deklaracje zmiennych

        //Lista przechowujaca dane o obiekcie.
        private List<elmeTia.UC_Obiekt> vrcListaObiektow;

        //Dlugosc listy przechowujacej dane o obiektach.
        private int vrcListaObiektowDlugosc;

        //Zestawy kontrolek wykorzystywane do akutalizacji zawartosci.
        private UC_Programy vrgProgramy;
        /// <summary>
        /// Module controls are created once by the Zaladuj methods and kept here, so reopening a
        /// module shows the same instance.
        /// </summary>
        private Kontrahent.UC_Kontrahent vrgKontrahenci;
        private Nagroda.UC_NagrodaSpis vrgNagrodaSpis;
        #endregion

        #region Konstruktor
        public Frm_Glowna()
        {
            InitializeComponent();

            vrcListaObiektow = new List<elmeTia.UC_Obiekt>();
            // History cap: when the history list reaches this count, PanelDodajObiekt disposes the
            // oldest entry before adding another.
            vrcListaObiektowDlugosc = 5;

            //Przypisanie odpowiedniej bazy danych
            elmeTia.Cl_Wspolna.vrsCiagPolaczenia = Properties.Settings.Default.elmeTiaConnectionString;

            //Pokazywanie nazwy programu podczas uruchamiania
            this.Text = elmeTia.Cl_Wspolna.vrsProgramNazwa;
        }
        #endregion

        #region Logowanie
        /// <summary>
        /// Every failure path ends the application, so the form is only usable after a successful
        /// login.
        /// </summary>
        private void Frm_Glowna_Load(object sender, EventArgs e)
        {
            try
            {
                // In Start mode only the database selection runs and the app exits, without a
                // license check or login.
                if (Properties.Settings.Default.Start == true)
                {
                    WybierzBaze();
                }
                else
                {
                    elmeTia.Cl_Licencja3 vrcLicencja = new elmeTia.Cl_Licencja3(elmeTia.Cl_Wspolna.vrsProgramNazwaLicencja);
                    // A verification result of 0 is the only value that continues; any other
                    // result exits.
                    if (vrcLicencja.Weryfikacja() == 0)
                    {
                        elmeTia.Frm_Logowanie vrcLogowanie = new elmeTia.Frm_Logowanie(true);
                        // Closing or cancelling the login dialog exits the application.
                        if (vrcLogowanie.ShowDialog() == DialogResult.OK)
                        {
                            stlZalogowany.Caption = elmeTia.Cl_Wspolna.vrsUzytkownikNazwa;
                            elmeTia.Frm_Splash vrcPowitanie = new elmeTia.Frm_Splash(true, "Licencja dla:\n" + vrcLicencja.NazwaFirmy + "\nNIP: " + vrcLicencja.NIP);
                            vrcPowitanie.ShowDialog();
                            this.WindowState = FormWindowState.Maximized;
                            // The programmes module is the first view shown after login.
                            ZaladujProgramy();
                        }
                        else
                        {
                            Application.Exit();
                        }
                    }
                    else
                    {
                        Application.Exit();
                    }
                }
            }
            catch (SqlException er)
            {
                //Jezeli blad nastapil podczas uruchamiania to wyswietla sie komunikat blad
                //o samym bledzie i aplikacja sie zamyka.
                //Dzieje się tak, ponieważ nie ma potrzeby na wybieranie bazy tak jak poniżej.
                if (Properties.Settings.Default.Start == true)
                {
                    // In Start mode an SQL error is only reported, because selecting a database is
                    // already what failed.
                    elmeTia.Cl_Wspolna.Blad(er.Message);
                    Application.Exit();
                }
                else
                {
                    // Outside Start mode the user may pick the subject again, but the app exits
                    // whichever answer is given.
                    if (elmeTia.Cl_Wspolna.Pytanie("Nastąpił błąd połączenia z bazą danych.\nWybrać ponownie podmiot?") == true)
                    {
                        elmeTia.Cl_Wspolna.WybierzPodmiot(true, true);
                    }
                    Application.Exit();
                }
            }
            catch (Exception er)
            {
                elmeTia.Cl_Wspolna.Blad(er.Message);
                Application.Exit();
            }
        }

        /// <summary>
        /// Passes the Start flag and the Subiekt system to the selection, then exits in every case.
        /// </summary>
        private void WybierzBaze()
        {
            elmeTia.Cl_Wspolna.WybierzPodmiot(Properties.Settings.Default.Start, true, elmeTia.InsertSystem.Subiekt);
            Application.Exit();
        }
        #endregion

        #region Panel
        //Usuwa wszystko to, co bylo w panelu.
        //Jedyna kontrolka w tym obiekcie to panel.
        private void PanelWyczysc()
        {
            // Unmerging must come before Clear, because PodepnijPozycjeMenu finds the control to
            // unmerge through Controls[0].
            if (frmPanel.Controls.Count > 0)
            {
                PodepnijPozycjeMenu(false);
                frmPanel.Controls.Clear();
            }
        }

        //Sprawdza, czy kontrolka juz istnieje a jezeli tak to usuwa wszystko z panelu.
        //Na koniec wyswietla kontrolke w panelu.
        private int PanelDodajObiekt(elmeTia.UC_Obiekt vrpKontrolka, bool vrpPamietajHistorie)
        {
            // Returns 1 when a control was placed in the panel and 0 when a control with the same
            // Name was already there. Either way the title is updated.
            int vrsZwrot;
            // History mode: the displaced control goes into the history list, and a control found
            // there is restored instead of being added again.
            if (vrpPamietajHistorie == true)
            {
                //-Sprawdza czy kontrolka byla juz wywolywana:
                //     *Jezeli tak, to przenosi ją na pierwsze miejsce listy:
                foreach (elmeTia.UC_Obiekt vrgObiektDo in vrcListaObiektow)
                {
                    // Controls are matched by Name, not by reference, so two different instances
                    // with the same Name count as the same module.
                    if (vrgObiektDo.Name == vrpKontrolka.Name)
                    {
                        elmeTia.UC_Obiekt vrgObiektOd;

                        //Iteracja listy nie moze kontynuowac wiecej niz raz, jezeli item zostal przeniesiony.
                        vrcListaObiektow.Remove(vrgObiektDo);

                        // Returns the panel's current control to the history so it can be restored
                        // later. The cast assumes every panel child is a elmeTia.UC_Obiekt.
                        vrgObiektOd = (elmeTia.UC_Obiekt)frmPanel.Controls[0];
                        // The control being replaced goes to the end of the list, so index 0
                        // always holds the oldest entry.
                        vrcListaObiektow.Add(vrgObiektOd);

                        PanelWyczysc();

                        vrgObiektDo.Dock = DockStyle.Fill;
                        frmPanel.Controls.Add(vrgObiektDo);
                        PodepnijPozycjeMenu(true);

                        vrsZwrot = 1;
                        break;
                    }
                }

                //W innym przypadku dodajemy kontrolke na listę
                if (!frmPanel.Controls.ContainsKey(vrpKontrolka.Name))
                {
                    // Example: with a cap of 5 and 5 entries, entry 0 is removed and disposed, and
                    // the push below brings the count back to 5.
                    if (vrcListaObiektow.Count == vrcListaObiektowDlugosc)
                    {
                        elmeTia.UC_Obiekt vrgObiekt;
                        vrgObiekt = vrcListaObiektow[0];
                        vrgObiekt.Dock = DockStyle.Fill;
                        vrcListaObiektow.RemoveAt(0);
                        vrgObiekt.Dispose();
                    }
                    // On the first load the panel is empty, so there is nothing to put into
                    // history.
                    if (frmPanel.Controls.Count > 0)
                    {
                        elmeTia.UC_Obiekt vrgObiektOd = (elmeTia.UC_Obiekt)frmPanel.Controls[0];
                        vrcListaObiektow.Add(vrgObiektOd);
                    }

                    PanelWyczysc();

                    vrpKontrolka.Dock = DockStyle.Fill;
                    frmPanel.Controls.Add(vrpKontrolka);
                    // Merging runs after Add because it reads the new control through Controls[0].
                    // Add has also raised ControlAdded, which wires up the variant list.
                    PodepnijPozycjeMenu(true);

                    vrsZwrot = 1;
                }
                else
                {
                    vrsZwrot = 0;
                }
            }
            else
            {
                //Jezeli informacja o obiekcie nie ma byc zachowana to obiekt zostanie
                //po prostu usuniety i ponownie zaladowany.
                //Uzywac w specyficznych przypadkach!

                if (!frmPanel.Controls.ContainsKey(vrpKontrolka.Name))
                {
                    // All three Zaladuj methods use this path. The previous control is only
                    // removed, not disposed, so the cached field instances survive for reuse.
                    PanelWyczysc();

                    vrpKontrolka.Dock = DockStyle.Fill;
                    frmPanel.Controls.Add(vrpKontrolka);
                    PodepnijPozycjeMenu(true);

                    vrsZwrot = 1;
                }
                else
                {
                    vrsZwrot = 0;
                }
            }
            // The title is set even when 0 is returned, using the requested control's module name.
            this.Text = elmeTia.Cl_Wspolna.vrsProgramNazwa + " - " + vrpKontrolka.ModulNazwa;
            return vrsZwrot;
        }

        //Umieszcza wszyskie pozycje menu z kontrolki na podstawowym panelu.
        //Jezeli true to dodaje wszystkie pozycje menu, a jezeli false to odpina wszystkie pozycje menu.
        private void PodepnijPozycjeMenu(bool vrpPodepnij)
        {
            // Each bar of the control's BarManager is matched to a form bar by BarName, such as
            // "NarzedziaGora" or "NarzedziaDol". Bars with no match are skipped.
            if (frmPanel.Controls.Count > 0)
            {
                BarManager vrgMenuKontrolki = 
                    ((elmeTia.UC_Obiekt)frmPanel.Controls[0]).ZwrocBarManagera();

                if (vrgMenuKontrolki != null)
                {
                    // Both managers are force-initialized so their Bars collections are populated
                    // before the lookup by name.
                    frmBarManager.ForceInitialize();
                    vrgMenuKontrolki.ForceInitialize();

                    foreach (Bar vrgPasekMenu in vrgMenuKontrolki.Bars)
                    {
                        Bar vrgPasekMenuGlowny =
                            frmBarManager.Bars[vrgPasekMenu.BarName];
                        if (vrgPasekMenuGlowny != null)
                        {
                            if (vrpPodepnij == true)
                            {
                                // UnMerge before Merge keeps repeated calls, such as the one after
                                // the variant editor, from stacking the same items twice.
                                vrgPasekMenuGlowny.UnMerge();
                                vrgPasekMenuGlowny.Merge(vrgPasekMenu);
                                // The control's own bar is hidden so its items appear only once,
                                // inside the form's bar.
                                vrgPasekMenu.Visible = false;
                            }
                            else
                            {
                                vrgPasekMenuGlowny.UnMerge();
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Lista programow
        //Laduje kontrolke z programem:
        private void ZaladujProgramy()
        {
            // The control is created lazily on first use and reused on every later call.
            if (vrgProgramy == null)
            {
                vrgProgramy = new UC_Programy();
            }
            PanelDodajObiekt(vrgProgramy, false);
        }
        #endregion

        #region Kontrahenci
        private void ZaladujKontrahentow()
        {
            if (vrgKontrahenci == null)
            {
                vrgKontrahenci = new Kontrahent.UC_Kontrahent();
            }
            PanelDodajObiekt(vrgKontrahenci, false);
        }
        #endregion

        #region Spis nagrod
        private void ZaladujSpisNagrod()
        {
            if (vrgNagrodaSpis == null)
            {
                vrgNagrodaSpis = new Nagroda.UC_NagrodaSpis();
            }
            PanelDodajObiekt(vrgNagrodaSpis, false);
        }
        #endregion

        #region Pasek narzedzi obiektu
        /// <summary>
        /// Refresh and export go to the current module and do nothing when the panel is empty.
        /// </summary>
        private void tbbOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmPanel.Controls.Count > 0)
            {
                ((elmeTia.UC_Obiekt)frmPanel.Controls[0]).Odswiez();
            }
        }

        private void tbbEksport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmPanel.Controls.Count > 0)
            {
                ((elmeTia.UC_Obiekt)frmPanel.Controls[0]).Eksport();
            }
        }

        private void tbbKreatorWariantow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmPanel.Controls.Count > 0)
            {
                ((elmeTia.UC_Obiekt)frmPanel.Controls[0]).PokazEdytorWariantow();
                // After the editor call the items are merged again, so the form's bars reflect the
                // control's current bars.
                PodepnijPozycjeMenu(true);
            }
        }

        /// <summary>
        /// Runs on each control added to the panel and gives the new control the variant submenu to
        /// fill.
        /// </summary>
        private void frmPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            if (frmPanel.Controls.Count > 0)
            {
                ((elmeTia.UC_Obiekt)frmPanel.Controls[0]).PodepnijWarianty(frmWariantLista);
            }
        }
        #endregion

        #region Menu
        /// <summary>
        /// This navigation link and the matching main menu item both lead to ZaladujSpisNagrod.
        /// </summary>
        private void nviNagrodySpis_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ZaladujSpisNagrod();
        }
        #endregion


        #region Gorne menu programu

        /// <summary>
        /// Loads the programmes panel.
        /// </summary>
        private void mmiProgram_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZaladujProgramy();
        }
        
        private void mmiInformacjeOProgramie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ShowDialog does not dispose the form, so the dialog is disposed explicitly once it
            // closes.
            elmeTia.Frm_Program vrcProgram = new elmeTia.Frm_Program();
            vrcProgram.ShowDialog();
            vrcProgram.Dispose();
        }

        private void nviProgramy_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ZaladujProgramy();
        }

        private void nviKontrahenci_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ZaladujKontrahentow();
        }


        private void mmiNagrodySpisNagrod_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZaladujSpisNagrod();
        }

        private void mmiKontrahenci_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZaladujKontrahentow();
        }

        private void mmiAdministracjaUstawienia_ItemClick(object sender, ItemClickEventArgs e)
        {
            elmeTia.Frm_Ustawienia vrcUstawienia = new elmeTia.Frm_Ustawienia();
            vrcUstawienia.ShowDialog();
            vrcUstawienia.Dispose();
        }

        /// <summary>
        /// Opens the same settings dialog as the Administracja menu item, in the same way.
        /// </summary>
        private void nviUstawienia_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            elmeTia.Frm_Ustawienia vrcUstawienia = new elmeTia.Frm_Ustawienia();
            vrcUstawienia.ShowDialog();
            vrcUstawienia.Dispose();
        }
        #endregion
    }
}
