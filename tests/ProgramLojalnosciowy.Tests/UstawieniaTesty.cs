/*
 * Two tests of settings and small windows. The first saves a changed Sfera value through the
 * settings form and reads it back from the database with a new Cl_Parametr. It then runs one
 * Cl_Polecenie object with and without a transaction. The second opens the about window and the
 * connection window, reading or clicking through them from handlers queued before each modal call.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia;
using elmeTia.Administracja;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Ustawienia programu, okno "O programie", okno niezgodnego NIP-u.
    /// </summary>
    public class UstawieniaTesty
    {
        [Fact]
        public void Ustawienia_ZmianaSferyCzytanaPrzezParametr()
        {
            Wspolne.SwiezaBaza();
            Wspolne.NaWatku(() =>
            {
                Frm_Ustawienia lrcOkno = new Frm_Ustawienia();
                // Show raises Load, which fills the combo box with the stored value.
                lrcOkno.Show();
                ComboBoxEdit lrcSfera = Wspolne.Pole<ComboBoxEdit>(lrcOkno, "frtxtSfera");
                Assert.Equal("Nie", lrcSfera.Text);
                // The index is looked up by text, so the check does not depend on the order of the
                // items.
                lrcSfera.SelectedIndex = lrcSfera.Properties.Items.IndexOf("Tak");
                Wspolne.Wywolaj(lrcOkno, "btnZapisz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, lrcOkno.DialogResult);
            });
            Cl_Parametr lrcParametry = new Cl_Parametr();
            // The object is new and loads from the database, so the values come from what
            // btnZapisz_Click stored.
            lrcParametry.Zaladuj();
            Assert.Equal("Tak", lrcParametry.Pobierz("Sfera").Wartosc.ToString());
            // WZCzyRW still holds WZ, so saving Sfera left the other parameters unchanged.
            Assert.Equal("WZ", lrcParametry.Pobierz("WZCzyRW").Wartosc.ToString());

            // Polecenie w transakcji, a po nim bez transakcji na tym samym obiekcie: oba wykonane.
            Wspolne.Odpowiadaj();
            Cl_Polecenie lrcPolecenie = new Cl_Polecenie(Wspolne.CiagPolaczenia);
            lrcPolecenie.Wykonaj("delete from zzs_loh_Wariant", System.Data.CommandType.Text, true);
            // The table is already empty here, yet the second call still reports success, so one
            // message is expected per call.
            lrcPolecenie.Wykonaj("delete from zzs_loh_Wariant", System.Data.CommandType.Text, false);
            Assert.Equal(new[] { "Polecenie zostało wykonane.", "Polecenie zostało wykonane." }, Wspolne.Komunikaty);
        }

        [Fact]
        public void OProgramie_IPodlaczenie_OtwierajaSwojeOkna()
        {
            Wspolne.Odpowiadaj();
            bool lrcWyborBazy = false;
            string lrcTekst = null;
            Wspolne.NaWatku(() =>
            {
                // The window is closed inside the handler, so ShowDialog below can return.
                Wspolne.GdyOtwarte<elmeTia.Frm_Program>(f => { lrcTekst = Wspolne.Pole<LabelControl>(f, "lblProgram").Text + " " + Wspolne.Pole<LabelControl>(f, "lblWersja").Text; f.Close(); });
                new elmeTia.Frm_Program().ShowDialog();
                Wspolne.GdyOtwarte<Frm_Podlaczenie>(f =>
                {
                    // This handler is queued only once Frm_Podlaczenie is open, so it catches the
                    // selection window opened by btnWybierzBaze_Click.
                    Wspolne.GdyOtwarte<Frm_Start2>(s => { lrcWyborBazy = true; s.Close(); });
                    Wspolne.Wywolaj(f, "btnWybierzBaze_Click", null, EventArgs.Empty);
                    f.Close();
                });
                // The handler for Frm_Podlaczenie is queued before this call, so it can act if the
                // call shows that window modally.
                Cl_Wspolna.WczytajPodmiotLicencje();
            });
            Assert.Equal(Cl_Wspolna.vrsProgramNazwa + " Wersja: " + Cl_Wspolna.vrsWersja, lrcTekst);
            Assert.True(lrcWyborBazy);
        }
    }
}
