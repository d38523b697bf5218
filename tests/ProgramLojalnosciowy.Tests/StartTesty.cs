/*
 * Two tests of the first start. The first sets the shared Start setting and runs the main form's
 * load handler. Before that call it queues handlers that cancel the file dialog and catch and
 * close the database-selection window. It then checks the collected messages. The second fills
 * that window's server and login fields, connects, and confirms the only listed company database.
 * It then checks what was saved to the config file on disk, which it restores at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using elmeTia;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Pierwsze uruchomienie - wybór serwera i bazy, zapis do pliku config.
    /// </summary>
    public class StartTesty
    {
        [Fact]
        public void PierwszyStart_OtwieraWyborBazyBezKontroliLicencji()
        {
            // Clears collected messages and queued answers, so the checks below see only this
            // run's messages, and every prompt gets OK or Yes.
            Wspolne.Odpowiadaj();
            bool lrcOtwarte = false;
            // Settings.Default is shared by all tests, so the flag is reset in finally even when
            // the load handler throws.
            ProgramLojalnosciowy3.Properties.Settings.Default["Start"] = true;
            try
            {
                // Passing true runs the action on a separate thread and then drains the window
                // thread's queue, so the program's exit message cannot close later modal windows.
                Wspolne.NaWatku(() =>
                {
                    ProgramLojalnosciowy3.Frm_Glowna lrcGlowna = new ProgramLojalnosciowy3.Frm_Glowna();
                    Wspolne.AnulujWyborPliku();
                    // Both handlers run on Application.Idle and must be queued before the load
                    // handler, because the dialogs it opens are modal and block that call.
                    Wspolne.GdyOtwarte<Frm_Start2>(f => { lrcOtwarte = true; f.Close(); });
                    Wspolne.Wywolaj(lrcGlowna, "Frm_Glowna_Load", lrcGlowna, EventArgs.Empty);
                }, true);
            }
            finally
            {
                ProgramLojalnosciowy3.Properties.Settings.Default["Start"] = false;
            }
            Assert.True(lrcOtwarte);
            Assert.Contains(Wspolne.Komunikaty, k => k.StartsWith("Nie znaleziono pliku Subiekt.xml"));
            Assert.DoesNotContain(Wspolne.Komunikaty, k => k.Contains("licencji"));
        }

        [Fact]
        public void Zatwierdz_ZapisujeCiagPolaczeniaIStartFalse()
        {
            Wspolne.SwiezaBaza();
            // The file is copied before the test so finally can write it back, because confirming
            // below overwrites it.
            string lrcPlik = Path.Combine(Application.StartupPath, Cl_Wspolna.vrsPlikConfig);
            string lrcKopia = File.ReadAllText(lrcPlik);
            // Baza bez właściwości systemu na serwerze: jej błąd nie przerywa przeglądu pozostałych.
            Wspolne.Sql("create database archiwum");
            try
            {
                Wspolne.NaWatku(() =>
                {
                    Frm_Start2 lrcOkno = new Frm_Start2(Cl_Wspolna.vrsPliki, Cl_Wspolna.vrsPlikConfig, true, "", false, InsertSystem.Subiekt);
                    // DataSource keeps any port from the connection string, so the window connects
                    // to the same server the tests use.
                    Wspolne.Pole<TextBox>(lrcOkno, "frtxtSerwer").Text = new System.Data.SqlClient.SqlConnectionStringBuilder(Wspolne.CiagPolaczenia).DataSource;
                    Wspolne.Pole<TextBox>(lrcOkno, "frtxtUzytkownik").Text = "sa";
                    Wspolne.Pole<TextBox>(lrcOkno, "frtxtHaslo").Text = "Haslo123";
                    Wspolne.Wywolaj(lrcOkno, "btnPolacz_Click", null, EventArgs.Empty);
                    DevExpress.XtraEditors.ListBoxControl lrcFirmy = Wspolne.Pole<DevExpress.XtraEditors.ListBoxControl>(lrcOkno, "lstFirma");
                    // Only firma_demo is listed: the extra database created above is left out, and
                    // the listing still completes.
                    Assert.Equal(new object[] { "firma_demo" }, new System.Collections.ArrayList(lrcFirmy.Items).ToArray());
                    lrcFirmy.SelectedIndex = 0;
                    Wspolne.Wywolaj(lrcOkno, "btnZatwierdz_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, lrcOkno.DialogResult);
                });
                XmlDocument lrcConfig = new XmlDocument();
                lrcConfig.Load(lrcPlik);
                // The file is read back from disk, so these checks see what the confirm handler
                // saved.
                Assert.Contains("Initial Catalog=firma_demo", lrcConfig.SelectSingleNode("//connectionStrings/add/@connectionString").Value);
                Assert.Equal("False", lrcConfig.SelectSingleNode("//setting[@name='Start']/value").InnerText);
                // Skrypt instalacyjny programu jest zaszyfrowany i nie ma go w repozytorium: jego błąd zostaje.
                Assert.Contains(Wspolne.Komunikaty, k => k.Contains("ProgramLojalnosciowy3S.sql"));
            }
            finally
            {
                // With force, the database is dropped even if a connection opened by the window
                // still uses it.
                Wspolne.Sql("drop database archiwum with (force)");
                File.WriteAllText(lrcPlik, lrcKopia);
            }
        }
    }
}
