/*
 * Checks a licence file against the running program and the database. Weryfikacja calls Kontrola,
 * which decrypts either the installed licencja.txt in the startup folder or a file the user picks,
 * then reads its lines in a fixed order and returns 1 or a negative code. Weryfikacja turns a
 * negative code into a message and can loop through ZmienPlikLicencji, which picks a new file,
 * sets vrcZmianaPliku and calls Weryfikacja again. Values parsed from the file are kept in fields
 * and exposed by read-only properties, so they mean something only after a check has run. A picked
 * file is copied over licencja.txt only after all of its lines pass.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
namespace elmeTia
{
    /// <summary>
    /// Fields are filled line by line as the check goes, so after a failure the properties can
    /// still hold values from the lines that were read before it.
    /// </summary>
    class Cl_Licencja3
    {
        private string vrcCiagPolaczenia;
        private string vrcNazwaLicencja;
        private string vrcProgramWersja;
        private string vrcPlikLicencji;
        private string vrcNip;
        private string vrcNazwaFirmy;
        private int vrcIloscStanowisk;
        private string vrcLiniaModulow;
        /// <summary>
        /// Set only when Weryfikacja sees a failure. A later retry that succeeds does not clear it.
        /// </summary>
        private int vrcKodBledu;
        /// <summary>
        /// When true, Kontrola uses the path already in vrcPlikLicencji instead of looking for
        /// licencja.txt, and copies it into place on success. Only ZmienPlikLicencji sets it, and
        /// nothing resets it.
        /// </summary>
        private bool vrcZmianaPliku;
        /// <summary>
        /// Decides how Weryfikacja handles a NIP mismatch (-4). When true, the user is offered a
        /// new licence file, as for any other error. Otherwise the user is offered a new database.
        /// </summary>
        private bool vrcPodlaczenie;
        private bool vrcLicencjaDemo;
        /// <summary>
        /// Klasa weryfikująca poprawność licencji.
        /// </summary>
        /// <param name="vrpNazwaLicencja">Nazwa licencji sprawdzana z formatem danych w pliku.</param>
        
        public Cl_Licencja3(string vrpNazwaLicencja)
        {
            // The connection string is captured once here, so a later change to
            // Cl_Wspolna.vrsCiagPolaczenia does not reach PobierzNIP for this instance.
            vrcCiagPolaczenia = Cl_Wspolna.vrsCiagPolaczenia;
            vrcNazwaLicencja = vrpNazwaLicencja;
            vrcProgramWersja = "";
            vrcNazwaFirmy = "";
            vrcNip = "";
            vrcZmianaPliku = false;
            vrcPlikLicencji = "";
            vrcLiniaModulow = "";
            vrcIloscStanowisk = 0;
        }
        /// <summary>
        /// Returns 0 when the licence passes and 1 when it fails and the user declines. If the user
        /// accepts a new file, it returns whatever ZmienPlikLicencji returns. That call re-enters
        /// Weryfikacja, so the prompt repeats until a file passes, the user declines, or the dialog
        /// is cancelled (-100).
        /// </summary>
        public int Weryfikacja()
        {
            int vrtOdp;
            vrtOdp = Kontrola();
            if (vrtOdp == 1)
            {
                return 0;
            }
            string vrtKomunikat = "";
            if (vrtOdp == -1) { vrtKomunikat = "Nie udało się wczytać pliku licencji."; }
            else if (vrtOdp == -2) { vrtKomunikat = "Nie udało się odczytać zawartości licencji."; }
            else if (vrtOdp == -3) { vrtKomunikat = "Plik licencji został wystawiony dla innego programu."; }
            else if (vrtOdp == -4) { vrtKomunikat = "Nieprawidłowy numer NIP."; }
            else if (vrtOdp == -5) { vrtKomunikat = "Minął okres testowy programu."; }
            else if (vrtOdp == -6) { vrtKomunikat = "Nie udało się sprawdzić okresu testowego programu."; }
            else if (vrtOdp == -8) { vrtKomunikat = "Brak danych na temat stanowisk."; }
            else if (vrtOdp == -9) { vrtKomunikat = "Wskazany plik licencji jest bieżącym plikiem licencji programu."; }
            else if (vrtOdp == -10) { vrtKomunikat = "Nie udało się odczytać wersji programu dla którego jest wystawiona licencja."; }
            else if (vrtOdp == -11) { vrtKomunikat = "Licencja nie jest wystawiona dla bieżącej wersji programu " + Cl_Wspolna.vrsProgramNazwa + "."; }
            else
            {
                vrtKomunikat = "Nieprawidłowy plik licencji lub jego brak.";
            }
            // Stored before the prompt, so callers can read KodBledu after a failure.
            vrcKodBledu = vrtOdp;
            // A NIP mismatch during normal startup points at the wrong database rather than a bad
            // file. So it gets its own prompt unless the check came from ZmienPlikLicencji with
            // vrpPodlaczenie true.
            if (vrtOdp != -4 || vrcPodlaczenie)
            {
                if (Cl_Wspolna.Pytanie(vrtKomunikat + Environment.NewLine + "Wczytać nowy plik licencji?", MessageBoxIcon.Error))
                {
                    return ZmienPlikLicencji(false, false);
                }
            }
            else
            {
                if (Cl_Wspolna.Pytanie("NIP w pliku licencji jest inny niż NIP w danych podmiotu.\nNależy wybrać ponownie bazę danych lub wczytać nowy plik licencji.\nZrobić to teraz?", MessageBoxIcon.Error))
                {
                    // This method still returns 1 after the database is reselected, so the caller
                    // sees a failure and has to verify again.
                    Cl_Wspolna.WczytajPodmiotLicencje();
                }
            }
            return 1;
        }
        /// <summary>
        /// Returns 1 when every line read passes, otherwise the code of the first failing line.
        /// Lines are checked top to bottom, so an earlier failure hides any later one.
        /// </summary>
        private int Kontrola()
        {
            string vrpPlik;
            bool vrLicZapisac = false;
            string vrLinia;
            // In normal mode the installed licencja.txt is preferred. Only when it is missing is
            // the user asked for a file, and cancelling that dialog gives -1.
            if (!vrcZmianaPliku)
            {
                if (File.Exists(Application.StartupPath + "\\licencja.txt"))
                {
                    vrcPlikLicencji = Application.StartupPath + "\\licencja.txt";
                }
                else
                {
                    vrcPlikLicencji = PobierzPlikLicencji();
                    if (vrcPlikLicencji.Length > 0)
                    {
                        vrLicZapisac = true;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
            else
            {
                vrLicZapisac = true;
            }
            // Decryption errors are already shown by DecryptFile and arrive here as an empty
            // string, which gives code -2.
            vrpPlik = DecryptFile(vrcPlikLicencji);
            if (string.IsNullOrEmpty(vrpPlik))
            {
                return -2;
            }
            string pattern = @"(?s:(?<linia>.*?)((\r\n)|$))";
            MatchCollection mc = Regex.Matches(vrpPlik, pattern);
            int vrtLiczLinii = 1;
            foreach (Match mt in mc)
            {
                vrLinia = mt.Groups["linia"].Value;
                switch (vrtLiczLinii)
                {
                    case 1:
                        if (vrcNazwaLicencja != vrLinia) // odczyt nazwy licencji z pliku
                        {
                            return -3;
                        }
                        break;
                    case 2:

                        // The database NIP is fetched inside the loop. A SqlException from
                        // PobierzNIP therefore leaves Kontrola and Weryfikacja uncaught.
                        vrcNip = PobierzNIP();
                        if (vrcNip != vrLinia) // odczyt NIP-u z pliku
                        {
                            return -4;
                        }
                        // The demo flag is decided after the match test, so the database NIP must
                        // hold this same value for a demo licence to pass.
                        if (vrLinia == "1111111111")
                        {
                            vrcLicencjaDemo = true;
                        }
                        else
                        {
                            vrcLicencjaDemo = false;
                        }
                        break;
                    case 3:
                        vrcLiniaModulow = vrLinia;
                        break;
                    case 4:
                        vrcNazwaFirmy = vrLinia;
                        break;
                    case 5:
                        vrcNazwaFirmy = vrcNazwaFirmy + Environment.NewLine + vrLinia;
                        break;
                    case 6:
                        if (vrLinia != string.Empty)
                        {
                            try
                            {
                                DateTime vrtData = DateTime.ParseExact(vrLinia, "yyyy-MM-dd", null);
                                if (vrtData < DateTime.Today) // okres testowania programu
                                {
                                    return -5;
                                }
                            }
                            catch
                            {
                                return -6;
                            }
                        }
                        break;
                    case 7:
                        // An empty line leaves the count at 0. Text such as "5" gives 5, while
                        // non-numeric or out-of-range text makes Convert.ToInt32 throw, which
                        // gives -8.
                        if (vrLinia != string.Empty)
                        {
                            try
                            {
                                vrcIloscStanowisk = Convert.ToInt32(vrLinia);
                            }
                            catch
                            {
                                return -8;
                            }
                        }
                        break;
                    case 8:
                        // An exact string comparison with Cl_Wspolna.vrsWersja, so "1.0" and
                        // "1.00" differ. An empty line skips the version check.
                        if (vrLinia != string.Empty)
                        {
                            try
                            {
                                vrcProgramWersja = vrLinia;
                                if (vrcProgramWersja != Cl_Wspolna.vrsWersja) // odczyt wersji programu z pliku
                                {
                                    return -11;
                                }
                            }
                            catch
                            {
                                return -10;
                            }
                        }
                        break;
                }
                vrtLiczLinii++;
            }
            // The copy runs only after every line has passed, so a rejected file never replaces
            // the installed one. Any copy failure returns -9, including picking the installed
            // licencja.txt itself, where source and target are the same file.
            if (vrLicZapisac)
            {
                try
                {

                    File.Copy(vrcPlikLicencji, Application.StartupPath + "\\licencja.txt", true);
                }
                catch
                {
                    return -9;
                }
            }
            return 1;

        }

        /// <summary>
        /// Lets the user load a replacement licence. Returns -100 if the dialog is cancelled,
        /// otherwise the Weryfikacja result. When vrpRestart is true and the check passes, the
        /// application relaunches.
        /// </summary>
        public int ZmienPlikLicencji(bool vrpRestart, bool vrpPodlaczenie)
        {
            // This must be set before Weryfikacja runs so that Kontrola checks the picked file
            // instead of licencja.txt.
            vrcZmianaPliku = true;
            vrcPodlaczenie = vrpPodlaczenie;
            vrcPlikLicencji = PobierzPlikLicencji();
            if (vrcPlikLicencji.Trim().Length > 0)
            {
                int vrtOdp;
                vrtOdp = Weryfikacja();
                if (vrpRestart && vrtOdp == 0)
                {
                    Cl_Wspolna.Komunikat("Licencja została wczytana. Program zostanie uruchomiony jeszcze raz.");
                    // Application.Restart closes and relaunches the application. Control still
                    // comes back here, and 0 is returned to the caller.
                    Application.Restart();
                    return 0;
                }
                else
                {
                    return vrtOdp;
                }
            }
            else
            {
                return -100;
            }
        }
        /// <summary>
        /// Returns the chosen path, or an empty string on cancel, which callers treat as no file
        /// chosen.
        /// </summary>
        private string PobierzPlikLicencji()
        {
            OpenFileDialog vrtOpenPlik = new OpenFileDialog();
            vrtOpenPlik.Filter = "Pliki TXT (*.txt)|*.txt|Wszystkie pliki (*.*)|*.*";
            vrtOpenPlik.FilterIndex = 1;
            vrtOpenPlik.Title = "Wskaż plik licencji";
            vrtOpenPlik.InitialDirectory = Application.StartupPath;
            vrtOpenPlik.RestoreDirectory = true;
            vrtOpenPlik.Multiselect = false;
            if (vrtOpenPlik.ShowDialog() == DialogResult.OK)
            {
                return vrtOpenPlik.FileName;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Reads the first column of the first row where adr_TypAdresu is 8, then strips dashes and
        /// spaces, so "123-45 67" becomes "1234567". No row or a NULL value yields an empty string.
        /// A SqlException is rethrown; other errors are shown and also give an empty string.
        /// </summary>
        private string PobierzNIP()
        {
            SqlException vrtBlad = null;
            string vrNIP = "";
            SqlConnection vrtPolaczenie = new SqlConnection(vrcCiagPolaczenia);
            SqlCommand vrtPobierz = vrtPolaczenie.CreateCommand();
            vrtPobierz.CommandType = CommandType.Text;
            vrtPobierz.CommandText = "select adr_NIP from adr__Ewid where adr_TypAdresu = 8";
            try
            {
                vrtPolaczenie.Open();
                vrNIP = Convert.ToString(vrtPobierz.ExecuteScalar());
            }
            catch (SqlException vrtProblem)
            {
                vrtBlad = vrtProblem;
            }
            catch (Exception vrtProblem)
            {
                Cl_Wspolna.Blad(vrtProblem.Message);
            }
            finally
            {
                if (vrtPolaczenie.State == ConnectionState.Open)
                {
                    vrtPolaczenie.Close();
                }
                if (vrtBlad != null)
                {
                    // Rethrowing in finally, after Close, means the connection is not left open
                    // while the exception travels to Kontrola's caller.
                    throw vrtBlad;
                }
            }
            if (!string.IsNullOrEmpty(vrNIP))
            {
                vrNIP = vrNIP.Replace("-", "").Replace(" ", "");
            }
            else
            {
                vrNIP = string.Empty;
            }
            return vrNIP;
        }
        /// <summary>
        /// Reads the whole file through TripleDES decryption using the key and IV set below, then
        /// decodes the text as Windows code page 1250. Any error, such as a missing file or data
        /// not encrypted with this key, is shown through Cl_Wspolna.Blad and yields an empty
        /// string.
        /// </summary>
        private string DecryptFile(string vrpInputFile)
        {
            try
            {
                TripleDESCryptoServiceProvider vrtDecrypt = new TripleDESCryptoServiceProvider();
                vrtDecrypt.KeySize = 192;
                Byte[] vrKey = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                vrtDecrypt.Key = vrKey;
                Byte[] vrIV = { 1, 2, 3, 4, 5, 6, 7, 8 };
                vrtDecrypt.IV = vrIV;
                FileStream vrtFileStream = new FileStream(vrpInputFile, FileMode.Open, FileAccess.Read);
                CryptoStream vrtCryptoStream = new CryptoStream(vrtFileStream, vrtDecrypt.CreateDecryptor(vrtDecrypt.Key, vrtDecrypt.IV), CryptoStreamMode.Read);
                StreamReader vrtReader = new StreamReader(vrtCryptoStream, Encoding.GetEncoding(1250));
                string vrOdc = vrtReader.ReadToEnd();
                vrtCryptoStream.Close();
                vrtReader.Close();
                vrtFileStream.Close();
                return vrOdc;
            }
            catch (Exception vrtBlad)
            {
                Cl_Wspolna.Blad(vrtBlad.Message);
            }
            return string.Empty;
        }
        public string NIP
        {
            get
            {
                return vrcNip;
            }
        }
        public string NazwaFirmy
        {
            get
            {
                return vrcNazwaFirmy;
            }
        }
        public int IloscStanowisk
        {
            get
            {
                return vrcIloscStanowisk;
            }
        }
        public string LiniaModulow
        {
            get
            {
                return vrcLiniaModulow;
            }
        }
        public int KodBledu
        {
            get
            {
                return vrcKodBledu;
            }
        }
        public string ProgramWersja
        {
            get
            {
                return vrcProgramWersja;
            }
        }
        public bool DEMO
        {
            get
            {
                return vrcLicencjaDemo;
            }
        }
    }
}
