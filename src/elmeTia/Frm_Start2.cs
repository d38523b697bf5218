/*
 * Lets the user connect to a SQL Server instance, pick one of its databases and save that choice.
 * On load, the server fields are filled either from the vendor XML file or from the last saved
 * connection string, depending on vrcStart. Połącz connects to master and starts
 * backgroundWorker1, which fills vrcFirmy with databases whose extended properties mark them as
 * belonging to the selected vrcSystem. Zatwierdź writes the chosen connection string into the
 * application config file, clears its Start setting, runs each decrypted SQL file against the
 * chosen database, then either restarts the program or closes with DialogResult.OK.
 */
#region Użycia

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraEditors;

#endregion

namespace elmeTia
{
    public partial class Frm_Start2 : XtraForm
    {

        /// <summary>
        /// Database names found by backgroundWorker1_DoWork on the worker thread. The UI thread
        /// reads this list only after the worker is no longer busy.
        /// </summary>
        List<string> vrcFirmy;
        /// <summary>
        /// Names of encrypted SQL script files, relative to Application.StartupPath. They are run
        /// in list order against the chosen database.
        /// </summary>
        List<string> vrcPliki;
        /// <summary>
        /// Config file name relative to Application.StartupPath. It is rewritten in place when the
        /// user confirms.
        /// </summary>
        String vrcPlikConfig;
        Boolean vrcStart; // Czy tryb startowy dla pierwszego uruchomienia aplikacji ? więc brane są wartości z pliku Subiekt.xml
        // jeżeli false to wartości biezace "settingsów" z programu
        String vrcCiagPolaczenia; // pobrane w formie parametru z programu, jako ostatnie uzyte w poprzednim razie
                                  // używane do wypelnienia kontrolek jak tryb startowy jest False
        InsertSystem vrcSystem;
        /// <summary>
        /// When true, a successful confirmation calls Application.Restart instead of returning
        /// DialogResult.OK.
        /// </summary>
        private Boolean vrcRestartProgramu;

        #region Konstruktor - Frm_Start2

        /// <summary>
        /// Single-script overload: the one path becomes a one-element vrcPliki.
        /// </summary>
        public Frm_Start2(String vrpPlikSQL, String vrpPlikConfig, Boolean vrpStart, String vrpCiagPolaczenia
            , Boolean vrpRestartProgramu, InsertSystem vrpSystem)
        {
            // InitializeComponent must run before the fields are set, because Load and the
            // handlers use the controls it creates.
            InitializeComponent();

            this.vrcFirmy = new List<string>();
            this.vrcPliki = new List<string>();
            this.vrcPliki.Add(vrpPlikSQL);
            this.vrcPlikConfig = vrpPlikConfig;
            this.vrcStart = vrpStart;
            this.vrcCiagPolaczenia = vrpCiagPolaczenia;
            this.vrcSystem = vrpSystem;
            this.vrcRestartProgramu = vrpRestartProgramu;
        }

        /// <summary>
        /// Array overload: the paths are copied into a new list, so later changes to the array do
        /// not affect this form.
        /// </summary>
        public Frm_Start2(String[] vrpPlikiSQL, String vrpPlikConfig, Boolean vrpStart, String vrpCiagPolaczenia
            , Boolean vrpRestartProgramu, InsertSystem vrpSystem)
        {
            InitializeComponent();

            this.vrcFirmy = new List<string>();
            this.vrcPliki = new List<string>();
            foreach (String plik in vrpPlikiSQL)
                this.vrcPliki.Add(plik);
            this.vrcPlikConfig = vrpPlikConfig;
            this.vrcStart = vrpStart;
            this.vrcCiagPolaczenia = vrpCiagPolaczenia;
            this.vrcSystem = vrpSystem;
            this.vrcRestartProgramu = vrpRestartProgramu;
        }

        /// <summary>
        /// List overload: it keeps the caller's list object itself, so changes the caller makes to
        /// it before confirmation are visible here.
        /// </summary>
        public Frm_Start2(List<String> vrpPlikiSQL, String vrpPlikConfig, Boolean vrpStart, String vrpCiagPolaczenia
            , Boolean vrpRestartProgramu, InsertSystem vrpSystem)
        {
            InitializeComponent();

            this.vrcFirmy = new List<string>();
            this.vrcPliki = vrpPlikiSQL;
            this.vrcPlikConfig = vrpPlikConfig;
            this.vrcStart = vrpStart;
            this.vrcCiagPolaczenia = vrpCiagPolaczenia;
            this.vrcSystem = vrpSystem;
            this.vrcRestartProgramu = vrpRestartProgramu;
        }

        #endregion

        #region Frm_Start2_Load - Zdarzenie załadowania formularza

        /// <summary>
        /// The two branches are exclusive: start mode fills only the server and authentication
        /// fields, while the other mode also pre-fills the database list from the saved string.
        /// </summary>
        private void Frm_Start2_Load(object sender, EventArgs e)
        {
            if (this.vrcStart)
            {
                // For any other vrcSystem in start mode, no fields are pre-filled and the user
                // types the server by hand.
                if (this.vrcSystem == InsertSystem.Subiekt)
                {
                    XmlTextReader lrcSubiektXml;

                    FileInfo lrcPlikXML = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\InsERT\\InsERT GT\\Subiekt.xml");
                    if (lrcPlikXML.Exists == true)
                    {
                        lrcSubiektXml = new XmlTextReader(lrcPlikXML.FullName);
                        // A null XmlResolver stops the reader from fetching external DTDs or
                        // entities while parsing.
                        lrcSubiektXml.XmlResolver = null;
                        lrcSubiektXml.Read();
                    }
                    else
                    {
                        // The message text names the expected file. If the dialog is cancelled,
                        // Load returns and the server fields stay empty.
                        Cl_Wspolna.Komunikat("Nie znaleziono pliku Subiekt.xml.\nProszę go wskazać\nlub wprowadzić dane serwera ręcznie.");

                        OpenFileDialog oFile = new OpenFileDialog();

                        oFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\InsERT\\InsERT GT\\";
                        oFile.Filter = "Pliki XML (*.xml)|*.xml";
                        oFile.Title = "Wskaż plik Subiekt.xml";
                        oFile.RestoreDirectory = true;
                        oFile.Multiselect = false;

                        if (oFile.ShowDialog() == DialogResult.OK)
                        {
                            lrcSubiektXml = new XmlTextReader(oFile.FileName);
                            lrcSubiektXml.XmlResolver = null;
                        }
                        else
                            return;
                    }

                    // This is a forward-only scan over every node. On a start tag of interest, the
                    // first inner Read moves to its text node and the second skips past the
                    // matching end tag, whose Name would otherwise match again.
                    while (lrcSubiektXml.Read())
                    {
                        if (lrcSubiektXml.Name == "sql_server")
                        {
                            lrcSubiektXml.Read();
                            frtxtSerwer.Text = lrcSubiektXml.Value;
                            lrcSubiektXml.Read();
                        }
                        else
                            if (lrcSubiektXml.Name == "auth_mode")
                        {
                            lrcSubiektXml.Read();
                            // The comparison is case-sensitive. Any other auth_mode value leaves
                            // the check box as it was, so SQL authentication stays selected.
                            if (lrcSubiektXml.Value == "WINDOWS")
                                frbitAutoryzacja.Checked = true;
                            lrcSubiektXml.Read();
                        }
                    }
                    lrcSubiektXml.Close();
                }
            }
            else
            {
                // Example: "Data Source=SRV;Initial Catalog=FIRMA;Integrated Security=True" splits
                // into three parts, giving server SRV and database FIRMA.
                string[] parametry = this.vrcCiagPolaczenia.Split(';');

                bool lrAutoryzacjaWindows = false;

                // This substring test is exact and case-sensitive, so "integrated security=true"
                // would not be recognised as Windows authentication.
                if (this.vrcCiagPolaczenia.Contains("Integrated Security=True"))
                {
                    frbitAutoryzacja.Checked = true;
                    lrAutoryzacjaWindows = true;
                    frtxtUzytkownik.Enabled = false;
                    frtxtHaslo.Enabled = false;
                }

                foreach (String parametr in parametry)
                {
                    // Split('=')[1] is the text between the first and second '='. The password is
                    // never restored from the string, so it must be typed again.
                    if (parametr.Contains("Data Source="))
                        frtxtSerwer.Text = parametr.Split('=')[1];
                    if (parametr.Contains("Initial Catalog="))
                    {
                        lstFirma.Items.Add(parametr.Split('=')[1]);
                        // Enabling the second group lets the user confirm the saved database
                        // straight away, without pressing Połącz again.
                        groupControl2.Enabled = true;
                    }
                    if (!lrAutoryzacjaWindows && parametr.Contains("User ID="))
                        frtxtUzytkownik.Text = parametr.Split('=')[1];
                }

                if (lstFirma.Items.Count > 0)
                    lstFirma.SelectedIndex = 0;

            }
        }

        #endregion

        #region btnPolacz_Click - Click na buttonie Połacz

        /// <summary>
        /// Connects to master rather than to a database, because the worker only needs to list
        /// databases on the server. Example string: "Data Source=SRV;Initial
        /// Catalog=master;Integrated Security=True;Connection Timeout=100".
        /// </summary>
        private void btnPolacz_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            StringBuilder lrcCiagPolaczenia = new StringBuilder();
            lrcCiagPolaczenia.Append("Data Source=");
            lrcCiagPolaczenia.Append(this.frtxtSerwer.Text);
            lrcCiagPolaczenia.Append(";Initial Catalog=master");
            if (this.frbitAutoryzacja.Checked == true)
                lrcCiagPolaczenia.Append(";Integrated Security=True");
            else
            {
                lrcCiagPolaczenia.Append(";Persist Security Info=True;User ID=");
                lrcCiagPolaczenia.Append(this.frtxtUzytkownik.Text);
                lrcCiagPolaczenia.Append(";Password=");
                lrcCiagPolaczenia.Append(this.frtxtHaslo.Text);
            }
            lrcCiagPolaczenia.Append(";Connection Timeout=100");

            try
            {
                // Both lists are emptied first, so a failed or empty scan leaves no stale entries
                // from an earlier connection.
                this.vrcFirmy.Clear();
                this.lstFirma.Items.Clear();
                this.sqlConnection1.ConnectionString = lrcCiagPolaczenia.ToString();

                this.backgroundWorker1.RunWorkerAsync();

                // This pumps window messages until the worker finishes, so the form keeps
                // repainting while it waits. vrcFirmy is complete before it is read below.
                while (this.backgroundWorker1.IsBusy == true)
                    Application.DoEvents();

                // When no database qualifies, the list stays empty and groupControl2 keeps
                // whatever Enabled state it had before.
                if (this.vrcFirmy.Count > 0)
                {
                    lstFirma.Items.AddRange(this.vrcFirmy.ToArray());
                    groupControl2.Enabled = true;
                }
            }
            catch (Exception komunikat)
            {
                Cl_Wspolna.Blad(komunikat.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region backgroundWorker1_DoWork - Wykonuje się w tle w wątku

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The #SYSTEM# placeholder is replaced with the extended-property names for vrcSystem.
            // ExecuteScalar returns null when the query yields no row, so a database is kept only
            // when a flag set to 'true' and a 'nazwa' property both exist.
            string lrcZapytanie = "if exists(SELECT name, value FROM ::fn_listextendedproperty( NULL, NULL, NULL, NULL, NULL, NULL, NULL ) WHERE name in (#SYSTEM#) and convert(sysname, value) = 'true' ) select value from ::fn_listextendedproperty( NULL, NULL, NULL, NULL, NULL, NULL, NULL ) where name = 'nazwa'";
            // Any vrcSystem value not matched below falls back to the same property name as the
            // first case.
            if (this.vrcSystem == InsertSystem.Subiekt)
                lrcZapytanie = lrcZapytanie.Replace("#SYSTEM#", "'inspdm'");
            else
                if (this.vrcSystem == InsertSystem.Navireo)
                    lrcZapytanie = lrcZapytanie.Replace("#SYSTEM#", "'inspdmQuattro'");
                else
                    if (this.vrcSystem == InsertSystem.SubiektNavireo)
                        lrcZapytanie = lrcZapytanie.Replace("#SYSTEM#", "'inspdm', 'inspdmQuattro'");
                    else
                        lrcZapytanie = lrcZapytanie.Replace("#SYSTEM#", "'inspdm'");

            SqlCommand lrcPolecenie = this.sqlConnection1.CreateCommand();
            lrcPolecenie.CommandType = CommandType.Text;
            // Only ONLINE databases are listed, in name order, so vrcFirmy ends up sorted by name.
            lrcPolecenie.CommandText = "SELECT name FROM master.dbo.sysdatabases WHERE databasepropertyex( name, 'status' ) = 'ONLINE' ORDER BY name";
            lrcPolecenie.CommandTimeout = 15;

            try
            {
                this.sqlConnection1.Open();

                SqlDataReader lrcWynik = lrcPolecenie.ExecuteReader();

                while (lrcWynik.Read() == true)
                {
                    // A separate connection is needed for each database because sqlConnection1 is
                    // still busy with the open reader that lists the names.
                    SqlConnection lrcNowePolaczenie = new SqlConnection(this.sqlConnection1.ConnectionString);
                    SqlCommand lrcNoweZapytanie = lrcNowePolaczenie.CreateCommand();
                    lrcNoweZapytanie.CommandType = CommandType.Text;
                    lrcNoweZapytanie.CommandText = lrcZapytanie;
                    // A database that cannot be read is reported and the scan goes on with the next.
                    try
                    {
                        lrcNowePolaczenie.Open();
                        // ChangeDatabase switches the fresh connection from master to the listed
                        // database before the property query runs.
                        lrcNowePolaczenie.ChangeDatabase(lrcWynik[0].ToString());

                        object lrcFirma = lrcNoweZapytanie.ExecuteScalar();
                        if (lrcFirma != null)
                            this.vrcFirmy.Add(lrcWynik[0].ToString());
                    }
                    catch (Exception komunikat)
                    {
                        Cl_Wspolna.Blad(komunikat.Message);
                    }
                    finally
                    {
                        // Each per-database connection is closed even after a failure, so
                        // connections do not pile up over a long scan.
                        lrcNowePolaczenie.Close();
                    }
                }

                lrcWynik.Close();
            }
            catch (Exception komunikat)
            {
                Cl_Wspolna.Blad(komunikat.Message);
            }
            finally
            {
                // The State check keeps Close from being reached when Open itself failed.
                if (this.sqlConnection1.State == ConnectionState.Open)
                    this.sqlConnection1.Close();
            }
        }

        #endregion

        #region btnZatwierdz_Click - Click na buttonie Zatwierdź

        /// <summary>
        /// Requires a successful connection or a pre-filled list (groupControl2 enabled) and a
        /// selected database. Otherwise a warning is shown and nothing is saved.
        /// </summary>
        private void btnZatwierdz_Click(object sender, EventArgs e)
        {
            if (groupControl2.Enabled == true)
            {
                if (lstFirma.SelectedIndex > -1)
                {
                    StringBuilder lrcCiagPolaczenia = new StringBuilder();
                    lrcCiagPolaczenia.Append("Data Source=");
                    lrcCiagPolaczenia.Append(this.frtxtSerwer.Text);
                    lrcCiagPolaczenia.Append(";Initial Catalog=");
                    lrcCiagPolaczenia.Append(this.lstFirma.SelectedItem.ToString());
                    if (this.frbitAutoryzacja.Checked == true)
                        lrcCiagPolaczenia.Append(";Integrated Security=True");
                    else
                    {
                        lrcCiagPolaczenia.Append(";Persist Security Info=True;User ID=");
                        lrcCiagPolaczenia.Append(this.frtxtUzytkownik.Text);
                        lrcCiagPolaczenia.Append(";Password=");
                        lrcCiagPolaczenia.Append(this.frtxtHaslo.Text);
                    }
                    // The confirmed string uses "Connect Timeout=180", longer than the 100 seconds
                    // used for scanning. The password is stored in plain text when SQL
                    // authentication is used.
                    lrcCiagPolaczenia.Append(";Connect Timeout=180");

                    try
                    {
                        string lrSciezkaPliku = Application.StartupPath + "\\" + this.vrcPlikConfig;

                        FileStream lrcStrumienConfig = new FileStream(lrSciezkaPliku, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);

                        XmlDocument lrcDokXML = new XmlDocument();
                        lrcDokXML.XmlResolver = null;
                        lrcDokXML.Load(lrcStrumienConfig);

                        // The read stream is closed before the file is reopened for writing, so
                        // the two streams never overlap.
                        lrcStrumienConfig.Close();

                        XmlNode lrcKorzen = lrcDokXML.DocumentElement;

                        // Only the first child of connectionStrings is updated, and a missing
                        // element throws. That error is caught below and aborts confirmation.
                        lrcKorzen["connectionStrings"].FirstChild.Attributes["connectionString"].Value = lrcCiagPolaczenia.ToString();

                        foreach (XmlNode node in lrcKorzen)
                        {
                            if (node.Name == "applicationSettings")
                            {
                                // The entries under the first child of applicationSettings are
                                // scanned. The one named "Start" gets the value text False.
                                foreach (XmlNode node2 in node.FirstChild)
                                {
                                    switch (node2.Attributes["name"].Value)
                                    {
                                        case "Start":
                                            node2.FirstChild.InnerText = "False";
                                            break;
                                    }
                                }
                            }
                        }

                        // FileMode.Truncate empties the file before saving, so a shorter document
                        // leaves no leftover bytes from the old content.
                        FileStream lrcStrumienConfig2 = new FileStream(lrSciezkaPliku, FileMode.Truncate, FileAccess.ReadWrite, FileShare.ReadWrite);

                        lrcDokXML.Save(lrcStrumienConfig2);

                        lrcStrumienConfig2.Close();
                    }
                    catch (Exception komunikat)
                    {
                        Cl_Wspolna.Blad(komunikat.Message);
                        // If the config cannot be written, no scripts run and the form stays open.
                        return;
                    }

                    // With an empty vrcPliki, the database step is skipped and the form closes or
                    // restarts straight away.
                    if (this.vrcPliki.Count > 0)
                    {
                        try
                        {
                            this.sqlConnection1.ConnectionString = lrcCiagPolaczenia.ToString();
                            SqlCommand lrcPolecenie = this.sqlConnection1.CreateCommand();
                            lrcPolecenie.CommandType = CommandType.Text;
                            this.sqlConnection1.Open();

                            // All scripts share one command and one open connection, and each file
                            // is sent as a single batch. The first failure skips the remaining
                            // files and the success message.
                            foreach (String plik in this.vrcPliki)
                            {
                                lrcPolecenie.CommandText = DecryptFile(Application.StartupPath + "\\" + plik);
                                lrcPolecenie.ExecuteNonQuery();
                            }

                            Cl_Wspolna.Komunikat("Zapisano ustawienia");
                        }
                        catch (Exception komunikat)
                        {
                            Cl_Wspolna.Blad(komunikat.Message);
                        }
                        finally
                        {
                            if (this.sqlConnection1.State == ConnectionState.Open)
                                this.sqlConnection1.Close();
                        }
                    }

                    // This point is reached even when a script failed above, so the config is
                    // already saved and the form still closes or restarts.
                    if (this.vrcRestartProgramu == true)
                        Application.Restart();
                    else
                        this.DialogResult = DialogResult.OK;
                }
                else
                    Cl_Wspolna.Ostrzezenie("Wybierz bazę danych.");
            }
            else
                Cl_Wspolna.Ostrzezenie("Połącz się z serwerem.");
        }

        #endregion

        #region DecryptFile - Odszyfrowanie pliku

        /// <summary>
        /// Returns the decrypted text of the file, or an empty string after reporting any error
        /// through Cl_Wspolna.Blad.
        /// </summary>
        private String DecryptFile(String vrpInputFile)
        {
            try
            {
                TripleDESCryptoServiceProvider
                  TCSP = new TripleDESCryptoServiceProvider();
                // Triple DES uses a 192-bit (24-byte) key and an 8-byte IV, matching its 64-bit
                // block size. The key and IV are fixed in code, so files must have been encrypted
                // with the same values.
                TCSP.KeySize = 192;
                TCSP.Key = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14
                                      , 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                TCSP.IV = new byte[] { 220, 100, 148, 56, 142, 11, 58, 194 };

                FileStream fs = new FileStream(vrpInputFile, FileMode.Open, FileAccess.Read);

                // The CryptoStream decrypts as it is read, so the StreamReader sees plain bytes.
                CryptoStream decStream = new CryptoStream(fs, TCSP.CreateDecryptor(TCSP.Key, TCSP.IV), CryptoStreamMode.Read);

                // The bytes are decoded with Windows code page 1250, so scripts must be saved in
                // that encoding for non-ASCII text to survive.
                StreamReader lrcZapytanie = new StreamReader(decStream, Encoding.GetEncoding(1250));

                string lrzZapytanie = lrcZapytanie.ReadToEnd();

                // Closing the CryptoStream also closes the underlying FileStream.
                decStream.Close();

                lrcZapytanie.Close();

                return lrzZapytanie;
            }
            catch (Exception komunikat)
            {
                Cl_Wspolna.Blad(komunikat.Message);
            }

            return string.Empty;
        }

        #endregion

        #region frbitAutoryzacja_CheckedChanged - Zdarzenie po zmianie wartości dla frbitAutoryzacja

        /// <summary>
        /// The user and password boxes are enabled only when Windows authentication is off,
        /// matching the branch that reads them when the connection string is built.
        /// </summary>
        private void frbitAutoryzacja_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitAutoryzacja.Checked == true)
            {
                this.frtxtHaslo.Enabled = false;
                this.frtxtUzytkownik.Enabled = false;
            }
            else
            {
                frtxtHaslo.Enabled = true;
                frtxtUzytkownik.Enabled = true;
            }
        }

        #endregion

    }
}
