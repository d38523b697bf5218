/*
 * Drives the contractor panel and its reward dialogs through their private handlers to check
 * issuing rewards from a points pool. Each dialog's action is registered with GdyOtwarte before
 * the panel handler that opens it. The first test spends all of ALFA's 15 PROMO points, is then
 * refused further issues, and lists the rewards of the one issue. The second turns the Sfera
 * setting on and expects a failing warehouse document to leave no entry.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ProgramLojalnosciowy3.Kontrahent;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Kontrahenci z punktami, wydanie nagród i nagrody jednego wydania.
    /// </summary>
    public class KontrahenciTesty
    {
        /// <summary>
        /// Picks pool index 1 (PROMO in these tests), clicks Zaznacz the given number of times and
        /// then Wydaj. When Wydaj leaves DialogResult at None, Cancel is set, which closes a form
        /// shown by ShowDialog so the call that opened it returns instead of waiting.
        /// </summary>
        static void WydajZPuliPromo(Frm_WydajNagrode vrpOkno, int vrpIleRazyZaznacz)
        {
            Wspolne.Pole<LookUpEdit>(vrpOkno, "frintPula").ItemIndex = 1;
            for (int i = 0; i < vrpIleRazyZaznacz; i++)
                Wspolne.Wywolaj(vrpOkno, "btnZaznacz_Click", null, EventArgs.Empty);
            Wspolne.Wywolaj(vrpOkno, "btnWydaj_Click", null, EventArgs.Empty);
            if (vrpOkno.DialogResult == DialogResult.None) vrpOkno.DialogResult = DialogResult.Cancel;
        }

        [Fact]
        public void WydanieNagrod_ZapisujeWpisIObnizaPunkty()
        {
            Wspolne.SwiezaBaza();
            Wspolne.NaWatku(() =>
            {
                UC_Kontrahent lrcPanel = Wspolne.Panel(new UC_Kontrahent());
                Wspolne.Wybierz(Wspolne.Pole<GridView>(lrcPanel, "grvKontrahenci"), "kh_Symbol", "ALFA");
                GridView lrcWydania = Wspolne.Pole<GridView>(lrcPanel, "grvWydania");
                Assert.Equal(0, lrcWydania.RowCount);

                // ALFA ma 15 punktów w puli PROMO: kubek (10) i czekolada (5) mieszczą się w nich.
                Wspolne.GdyOtwarte<Frm_WydajNagrode>(f =>
                {
                    Wspolne.Pole<LookUpEdit>(f, "frintPula").ItemIndex = 1;
                    Assert.Equal("15", Wspolne.Pole<LabelControl>(f, "lblPunkty").Text);
                    // Zmiana puli po "Zaznacz" zaczyna wybór od nowa: suma 0, przycisk znów zaznacza.
                    Wspolne.Wywolaj(f, "btnZaznacz_Click", null, EventArgs.Empty);
                    Wspolne.Pole<LookUpEdit>(f, "frintPula").ItemIndex = 0;
                    Assert.Equal("0", Wspolne.Pole<LabelControl>(f, "lblSumaPunktów").Text);
                    Assert.Equal("Zaznacz", Wspolne.Pole<SimpleButton>(f, "btnZaznacz").Text);
                    // One Zaznacz selects both PROMO rewards, 10 + 5 = 15, exactly the 15 points
                    // ALFA holds, so the issue passes with no message.
                    WydajZPuliPromo(f, 1);
                });
                Wspolne.Wywolaj(lrcPanel, "btnWydajNagrode_Click", null, EventArgs.Empty);
                Assert.Equal(new string[0], Wspolne.Komunikaty);
                // 15 − 15 leaves 0 points for contractor 1 in pool 2, and the issue appears as one
                // row carrying its 15 points.
                Assert.Equal(0, Wspolne.PunktyKontrahenta(1, 2));
                Assert.Equal(1, lrcWydania.RowCount);
                Assert.Equal(15, lrcWydania.GetRowCellValue(0, lrcWydania.Columns["dz_punkty"]));

                // Brak punktów na kolejne nagrody: po odmowie i "Odznacz" lista pokazuje obie nagrody puli; nic nie zaznaczone.
                int lrcNagrody = 0;
                Wspolne.GdyOtwarte<Frm_WydajNagrode>(f =>
                {
                    // With 0 points left, issuing both rewards (15) is refused; the following
                    // Zaznacz clears the selection before the row count is read.
                    WydajZPuliPromo(f, 1);
                    Wspolne.Wywolaj(f, "btnZaznacz_Click", null, EventArgs.Empty);
                    lrcNagrody = Wspolne.Pole<GridView>(f, "grvNagrody").RowCount;
                });
                Wspolne.Wywolaj(lrcPanel, "btnWydajNagrode_Click", null, EventArgs.Empty);
                Assert.Equal(2, lrcNagrody);
                // Zero Zaznacz clicks means Wydaj runs with nothing selected, which gives the
                // second expected message.
                Wspolne.GdyOtwarte<Frm_WydajNagrode>(f => WydajZPuliPromo(f, 0));
                Wspolne.Wywolaj(lrcPanel, "btnWydajNagrode_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Suma punktów za wybrane nagrody jest wyższa niż ilość punktów kontrahenta", "Należy wybrać przynajmniej jedną nagrodę" }, Wspolne.Komunikaty);
                Assert.Equal(1, lrcWydania.RowCount);

                // Nagrody tego wydania.
                int lrcIle = 0;
                Wspolne.GdyOtwarte<Frm_WydaneNagrody>(f =>
                {
                    lrcIle = Wspolne.Pole<GridView>(f, "grvNagrody").RowCount;
                    Assert.Equal("PROMO", Wspolne.Pole<LabelControl>(f, "lblPula").Text);
                    f.Close();
                });
                Wspolne.Wywolaj(lrcPanel, "btnPokazNagrody_Click", null, EventArgs.Empty);
                Assert.Equal(2, lrcIle);
                lrcPanel.FindForm().Close();
            });
        }

        [Fact]
        public void WydanieZeSfera_BladDokumentuMagazynowegoZatrzymujeWpis()
        {
            Wspolne.SwiezaBaza();
            new elmeTia.Administracja.Cl_Parametr().Zapisz("Sfera", "Tak");
            elmeTia.Cl_Wspolna.vrsUzytkownikNazwaSub = "Kowalski Jan";
            elmeTia.Cl_Wspolna.vrsUzytkownikHasloSub = new InsERT.Dodatki().Szyfruj("jan123");
            Wspolne.NaWatku(() =>
            {
                ProgramLojalnosciowy3.Kontrahent.DS_Kontrahent lrcDane = new ProgramLojalnosciowy3.Kontrahent.DS_Kontrahent();
                new ProgramLojalnosciowy3.Kontrahent.DS_KontrahentTableAdapters.zzs_loh_PobierzKontrahentPunktListaTableAdapter().Fill(lrcDane.zzs_loh_PobierzKontrahentPunktLista);
                Frm_WydajNagrode lrcOkno = new Frm_WydajNagrode();
                lrcOkno.KontrahentRow = (DS_Kontrahent.zzs_loh_PobierzKontrahentPunktListaRow)lrcDane.zzs_loh_PobierzKontrahentPunktLista.Rows[0];
                int lrcNagrody = 0;
                Wspolne.GdyOtwarte<Frm_WydajNagrode>(f =>
                {
                    // Zaznaczona tylko czekolada (5 pkt); po błędzie lista znów pokazuje obie nagrody puli.
                    Wspolne.Pole<LookUpEdit>(f, "frintPula").ItemIndex = 1;
                    Wspolne.Wybierz(Wspolne.Pole<GridView>(f, "grvNagrody"), "na_punkty", 5);
                    // The check editor's CheckedChanged handler is invoked by hand after choosing
                    // the 5-point row, so the form's own selection logic runs for that row.
                    Wspolne.Wywolaj(f, "repositoryItemCheckEdit1_CheckedChanged", null, EventArgs.Empty);
                    // No Zaznacz clicks here, so only the reward chosen above is issued; pool
                    // index 1 is set again but is already selected.
                    WydajZPuliPromo(f, 0);
                    lrcNagrody = Wspolne.Pole<GridView>(f, "grvNagrody").RowCount;
                });
                Assert.Equal(DialogResult.Cancel, lrcOkno.ShowDialog());
                Assert.Equal(2, lrcNagrody);
            });
            // Pod Mono Marshal.ReleaseComObject odrzuca obiekty stand-inu Sfery: jeden komunikat błędu, bez dokumentu nie ma wpisu.
            Assert.Single(Wspolne.Komunikaty);
            // The 15 PROMO points stay with contractor 1 because no issue entry was written.
            Assert.Equal(15, Wspolne.PunktyKontrahenta(1, 2));
        }
    }
}
