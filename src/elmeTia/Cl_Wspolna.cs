using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace elmeTia
{
    /// <summary>
    /// Shared, mutable state for the whole process. The user id, user type and connection string
    /// are set at run time, and the values here are only starting values until then.
    /// </summary>
    static class Cl_Wspolna
    {
        /// <summary>
        /// Nazwa programu dla okno "O programie".
        /// </summary>
        public static string vrsProgramNazwa = "valvaNo - Program Lojalnościowy";
        /// <summary>
        /// Nazwa programu dla okno "O programie".
        /// </summary>
        public static string vrsProgramNazwaLicencja = "ProgramLojalnosciowyHurtowy";
        /// <summary>
        /// Id programu.
        /// </summary>
        public static int vrsProgramId = 17;
        /// <summary>
        /// Zmienna przetrzymuje id zalogowanego użytkownika w systemie.
        /// </summary>
        public static int vrsUzytkownikId = 1;
        /// <summary>
        /// Zmienna przetrzymuje nazwę zalogowanego użytkownika w systemie.
        /// </summary>
        public static string vrsUzytkownikNazwa = "";
        /// <summary>
        /// Zmienna przetrzymuje hasło zalogowanego użytkownika w systemie.
        /// </summary>
        public static string vrsUzytkownikHaslo = "";
        /// <summary>
        /// Zmienna przetrzymuje nazwę zalogowanego użytkownika w systemie.
        /// </summary>
        public static string vrsUzytkownikNazwaSub = "";
        /// <summary>
        /// Zmienna przetrzymuje hasło zalogowanego użytkownika w systemie.
        /// </summary>
        public static string vrsUzytkownikHasloSub = "";
        /// <summary>
        /// Zmienna przetrzymuje typ zalogowanego użytkownika w systemie.
        ///     Admin - 1,
        ///     User - 2
        /// </summary>
        public static byte? vrsUzytkownikTyp = 1;

        /// <summary>
        /// Zmienna przetrzymuje wersję programu.
        /// </summary>
        public static string vrsWersja = "0.1";

        /// <summary>
        /// Zmienna przetrzymuje nazwy plików.
        /// </summary>
        public static List<string> vrsPliki = new List<string>() { "ProgramLojalnosciowy3S.sql" };
        /// <summary>
        /// Zmienna przetrzymuje nazwę pliku konfiguracyjnego programu.
        /// </summary>
        public static string vrsPlikConfig = "Program Lojalnosciowy - Hurtowy.exe.config";
        /// <summary>
        /// Zmienna przetrzymuje ciąg poączenia do bazy danych SQL.
        /// </summary>
        public static string vrsCiagPolaczenia = "";

        /// <summary>
        /// Zmienna przetrzymuje informację o wyborze sfery.
        /// </summary>
        public static bool vrsSfera = false;


        
        /// <summary>
        /// Funkcja zwraca folder, w którym zapisany jest program.
        /// </summary>
        /// <returns>Zwraca folder, w którym zapisany jest program.</returns>
        public static string SciezkaPobierz()
        {
            // Application.StartupPath is the folder of the running executable, not the current
            // working directory, so the result does not change when a file dialog moves the
            // working directory.
            return Application.StartupPath;
        }


        /// <summary>
        /// Procedura wyświetla komunikat z przyciskiem OK.
        /// </summary>
        /// <param name="vrpKomunikat">Komunikat.</param>
        public static void Komunikat(string vrpKomunikat)
        {
            XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// Procedura wyświetla komunikat błędu z przyciskiem OK.
        /// </summary>
        /// <param name="vrpKomunikat">Komunikat.</param>
        public static void Blad(string vrpKomunikat)
        {
            XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Procedura wyświetla komunikat ostrzeżenia z przyciskiem OK.
        /// </summary>
        /// <param name="vrpKomunikat">Komunikat.</param>
        public static void Ostrzezenie(string vrpKomunikat)
        {
            XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Procedura wyświetla komunikat z pytaniem Tak/Nie z ikonką pytajnika.
        /// </summary>
        /// <param name="vrpKomunikat">Komunikat.</param>
        /// <returns>Zwraca DialogResult tak lub nie.</returns>
        public static bool Pytanie(string vrpKomunikat)
        {
            // The single-argument form always uses the question icon; call the two-argument form
            // for a warning-style question.
            return Pytanie(vrpKomunikat, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Procedura wyświetla komunikat z pytaniem Tak/Nie.
        /// </summary>
        /// <param name="vrpKomunikat">Komunikat.</param>
        /// <param name="vrpIkona">Ikona wyświetlana.</param>
        /// <returns>Zwraca DialogResult tak lub nie.</returns>
        public static bool Pytanie(string vrpKomunikat, MessageBoxIcon vrpIkona)
        {
            DialogResult lokOdp = XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.YesNo, vrpIkona);
            // Any result other than Yes counts as No. With YesNo buttons this includes closing the
            // box, which DevExpress reports as No.
            if (lokOdp == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Procedura do eksportu tabeli.
        /// </summary>
        /// <param name="vrpGrid">Kontrolka grido.</param>
        /// <param name="vrpWydruk">Jeżeli true wyświetla wydruk tabeli - podgląd.</param>
        public static void Eksport(DevExpress.XtraGrid.GridControl vrpGrid, bool vrpWydruk)
        {
            // Printing opens only the preview window; the user prints from there. No file is
            // written in that case.
            if (vrpWydruk)
            {
                vrpGrid.ShowPrintPreview();
                return;
            }
            SaveFileDialog lsfOkno = new SaveFileDialog();
            lsfOkno.Filter = "Pliki CSV(*.csv)|*.csv|Wszystkie pliki(*.*)|*.*";
            lsfOkno.ShowDialog();
            // OverwritePrompt is set only after ShowDialog has returned, so it has no effect on
            // the dialog just shown; the default overwrite prompt applies.
            lsfOkno.OverwritePrompt = false;
            string lrsPlik = lsfOkno.FileName;
            // A cancelled dialog leaves FileName empty, so a length of zero means the user chose
            // no file and nothing is exported.
            if (lrsPlik.Length > 0)
            {
                try
                {
                    // Columns are separated by a semicolon rather than a comma. Spreadsheet
                    // programs in locales that use a decimal comma expect this.
                    DevExpress.XtraPrinting.TextExportOptions lwoOpcje = new DevExpress.XtraPrinting.TextExportOptions(";");
                    vrpGrid.ExportToText(lrsPlik, lwoOpcje);
                    Cl_Wspolna.Komunikat("Eksport do pliku " + lrsPlik + " zakończył się powodzeniem.");
                }
                catch
                {
                    Cl_Wspolna.Komunikat("Eksport nie powiódł się.");
                }
            }
        }


        /// <summary>
        /// Procedura tworzy nowe okno wyboru podmiotu na podstawie pliku config w katalogu.
        /// </summary>
        /// <param name="vrpStart">Suwak czy jest to okno startu programu.</param>
        /// <param name="vrpRestartProgramu">Restart programu.</param>
        public static void WybierzPodmiot(bool vrpStart, bool vrpRestartProgramu)
        {
            // Without an explicit system the selection window opens for Subiekt GT.
            WybierzPodmiot(vrpStart, vrpRestartProgramu, InsertSystem.Subiekt);
        }

        /// <summary>
        /// Procedura tworzy nowe okno wyboru podmiotu na podstawie pliku config w katalogu.
        /// </summary>
        /// <param name="vrpStart">Suwak czy jest to okno startu programu.</param>
        /// <param name="vrpRestartProgramu">Restart programu.</param>
        /// <param name="vrpSystem">Wybór program Subiekt GT / Symfonia.</param>
        public static void WybierzPodmiot(bool vrpStart, bool vrpRestartProgramu, InsertSystem vrpSystem)
        {
            // The window receives the current file list, config file name and connection string at
            // the moment of the call, so vrsCiagPolaczenia should be set before this if it is
            // meant to be passed on.
            Frm_Start2 lfwGlowna = new Frm_Start2(vrsPliki, vrsPlikConfig, vrpStart, vrsCiagPolaczenia, vrpRestartProgramu, vrpSystem);
            // ShowDialog blocks until the window closes, so code after this call runs only once
            // the choice has been made or abandoned.
            lfwGlowna.ShowDialog();
            lfwGlowna.Dispose();
        }


        /// <summary>
        /// Procedura tworzy nowe okno podłączenia.
        /// </summary>
        public static void WczytajPodmiotLicencje()
        {
            Frm_Podlaczenie lfwGlowna = new Frm_Podlaczenie();
            // This call is modal as well, so the caller waits until the connection window is
            // closed.
            lfwGlowna.ShowDialog();
        }
    }
}
