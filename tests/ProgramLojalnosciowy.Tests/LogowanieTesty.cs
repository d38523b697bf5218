/*
 * Tests the start-up licence check and the login window. The licence test answers No to the reload
 * question and cancels the file choice, expecting a non-zero result from Weryfikacja. The login
 * tests pick a user by surname in the window's list, type a password and press Zaloguj through the
 * private handler. A correct password sets the shared user id and Subiekt name; three wrong ones
 * end with a result other than OK and three identical messages.
 */
using System;
using System.Windows.Forms;
using elmeTia;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Kontrola licencji przy każdym starcie, logowanie przez Sferę.
    /// </summary>
    public class LogowanieTesty
    {
        [Fact]
        public void Licencja_BezPlikuNieWpuszcza()
        {
            Wspolne.SwiezaBaza();
            Wspolne.Odpowiadaj(DialogResult.No);
            int lrcWynik = 0;
            Wspolne.NaWatku(() =>
            {
                Wspolne.AnulujWyborPliku();
                lrcWynik = new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja).Weryfikacja();
            });
            Assert.NotEqual(0, lrcWynik);
            Assert.Equal(new[] { "Nie udało się wczytać pliku licencji." + Environment.NewLine + "Wczytać nowy plik licencji?" }, Wspolne.Komunikaty);
        }

        /// <summary>
        /// BindingSource.Find returns -1 when no row has that uz_nazwisko, which leaves the list
        /// with no user selected.
        /// </summary>
        static Frm_Logowanie Logowanie(string vrpUzytkownik)
        {
            Frm_Logowanie lrcOkno = new Frm_Logowanie(true);
            DevExpress.XtraEditors.LookUpEdit lrcLista = Wspolne.Pole<DevExpress.XtraEditors.LookUpEdit>(lrcOkno, "frintUzytkownik");
            BindingSource lrcUzytkownicy = (BindingSource)lrcLista.Properties.DataSource;
            lrcLista.ItemIndex = lrcUzytkownicy.Find("uz_nazwisko", vrpUzytkownik);
            return lrcOkno;
        }

        static void Zaloguj(Frm_Logowanie vrpOkno, string vrpHaslo)
        {
            Wspolne.Pole<TextBox>(vrpOkno, "frtxtHaslo").Text = vrpHaslo;
            Wspolne.Wywolaj(vrpOkno, "btnZaloguj_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void Logowanie_PoprawneHasloUstawiaUzytkownika()
        {
            Wspolne.SwiezaBaza();
            Wspolne.NaWatku(() =>
            {
                Frm_Logowanie lrcOkno = Logowanie("Nowak Anna");
                Zaloguj(lrcOkno, "anna123");
                Assert.Equal(DialogResult.OK, lrcOkno.DialogResult);
            });
            Assert.Equal(2, Cl_Wspolna.vrsUzytkownikId);
            Assert.Equal("Nowak Anna", Cl_Wspolna.vrsUzytkownikNazwaSub);
            Assert.Empty(Wspolne.Komunikaty);
        }

        [Fact]
        public void Logowanie_TrzecieBledneHasloKonczyProgram()
        {
            Wspolne.SwiezaBaza();
            DialogResult lrcWynik = DialogResult.None;
            Wspolne.NaWatku(() =>
            {
                Frm_Logowanie lrcOkno = Logowanie("Kowalski Jan");
                // The action runs inside the modal ShowDialog below; registering it first is what
                // lets the three attempts happen while the form is open.
                Wspolne.GdyOtwarte<Frm_Logowanie>(f =>
                {
                    Zaloguj(f, "anna123");
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    Zaloguj(f, "");
                    // JAN123 fails for the user whose password is jan123, so the check keeps
                    // letter case.
                    Zaloguj(f, "JAN123");
                });
                lrcWynik = lrcOkno.ShowDialog();
            }, true);
            Assert.NotEqual(DialogResult.OK, lrcWynik);
            Assert.Equal(new[] { "Hasło jest nieprawidłowe", "Hasło jest nieprawidłowe", "Hasło jest nieprawidłowe" }, Wspolne.Komunikaty);
        }
    }
}
