/*
 * Tests the reward list panel and the program copy window by driving their private click handlers.
 * Each dialog's action is registered through GdyOtwarte before the panel handler that opens it,
 * and the product picker's action through WybierzTowar before the dialog's own picker button, so
 * the nesting of the actions follows the order the windows open. The reward test adds, edits and
 * deletes one reward, checking each refusal message on the way, then empties the pools to see the
 * list open with no rows. The copy test duplicates a program with its policies.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ProgramLojalnosciowy3.Nagroda;
using ProgramLojalnosciowy3.ProgramLojalnosciowy;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Spis nagród puli - definiowanie, edycja, usuwanie; oraz powielanie programu.
    /// </summary>
    public class NagrodyTesty
    {
        /// <summary>
        /// Must be called before btnWybierzTowar_Click, which opens Frm_TowarWybor; the action
        /// chooses the row by tw_symbol and confirms it.
        /// </summary>
        static void WybierzTowar(string vrpSymbol)
        {
            Wspolne.GdyOtwarte<elmeTia.Towar.Frm_TowarWybor>(t =>
            {
                Wspolne.Wybierz(Wspolne.Pole<GridView>(t, "grvTowar"), "tw_symbol", vrpSymbol);
                Wspolne.Wywolaj(t, "btnWybierz_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void Nagroda_ZdefiniujEdytujUsun()
        {
            Wspolne.SwiezaBaza();
            Wspolne.NaWatku(() =>
            {
                UC_NagrodaSpis lrcPanel = Wspolne.Panel(new UC_NagrodaSpis());
                GridView lrcNagrody = Wspolne.Pole<GridView>(lrcPanel, "grvNagrody");
                Assert.Equal(2, lrcNagrody.RowCount);

                // GAD-01 jest już nagrodą puli GLOWNA: odrzucone; SLO-02 zapisane.
                Wspolne.GdyOtwarte<Frm_ZdefiniujNagrode>(f =>
                {
                    Wspolne.Pole<CalcEdit>(f, "frintPunkty").Value = 30;
                    // Saving before any product is picked gives Należy wybrać towar; the 30 points
                    // set first stay in the field for the later attempts.
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                    WybierzTowar("GAD-01");
                    Wspolne.Wywolaj(f, "btnWybierzTowar_Click", null, EventArgs.Empty);
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    WybierzTowar("SLO-02");
                    Wspolne.Wywolaj(f, "btnWybierzTowar_Click", null, EventArgs.Empty);
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                });
                Wspolne.Wywolaj(lrcPanel, "btnDodajNagrode_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Należy wybrać towar", "Towar jest już nagrodą w wybranej puli", "Nagroda została zapisana" }, Wspolne.Komunikaty);
                Assert.Equal(3, lrcNagrody.RowCount);

                Wspolne.Odpowiadaj();
                Wspolne.Wybierz(lrcNagrody, "symbol", "SLO-02");
                Wspolne.GdyOtwarte<Frm_EdytujNagrode>(f =>
                {
                    Assert.Equal("Baton orzechowy", Wspolne.Pole<TextEdit>(f, "txtNazwa").Text);
                    // Zero points is refused with Ilość punktów musi być różna od 0, and the
                    // dialog stays open for the 40-point save.
                    Wspolne.Pole<CalcEdit>(f, "frintPunkty").Value = 0;
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                    Wspolne.Pole<CalcEdit>(f, "frintPunkty").Value = 40;
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                });
                Wspolne.Wywolaj(lrcPanel, "btnEdytujNagrode_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Ilość punktów musi być różna od 0", "Nagroda została zmieniona" }, Wspolne.Komunikaty);
                // SLO-02 is selected again before reading na_punkty, so the value comes from that
                // row and not whatever row has focus.
                Wspolne.Wybierz(lrcNagrody, "symbol", "SLO-02");
                Assert.Equal(40, lrcNagrody.GetRowCellValue(lrcNagrody.FocusedRowHandle, lrcNagrody.Columns["na_punkty"]));

                Wspolne.Odpowiadaj();
                // Deletes the still-focused SLO-02 row; afterwards LocateByValue gives a negative
                // handle, meaning no row holds that symbol.
                Wspolne.Wywolaj(lrcPanel, "btnUsunNagrode_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Nagroda zostałą usunięta" }, Wspolne.Komunikaty);
                Assert.Equal(2, lrcNagrody.RowCount);
                Assert.True(lrcNagrody.LocateByValue(0, lrcNagrody.Columns["symbol"], "SLO-02") < 0);
                lrcPanel.FindForm().Close();

                // Bez żadnej puli spis otwiera się pusty i daje się odświeżyć.
                Wspolne.Sql("truncate zzs_loh_Pula cascade");
                lrcPanel = Wspolne.Panel(new UC_NagrodaSpis());
                lrcPanel.Odswiez();
                Assert.Equal(0, Wspolne.Pole<GridView>(lrcPanel, "grvNagrody").RowCount);
                lrcPanel.FindForm().Close();
            });
        }

        [Fact]
        public void Powielanie_KopiujeProgramZPolitykami()
        {
            Wspolne.SwiezaBaza();
            Wspolne.NaWatku(() =>
            {
                ProgramLojalnosciowy3.UC_Programy lrcPanel = Wspolne.Panel(new ProgramLojalnosciowy3.UC_Programy());
                GridView lrcPolityki = Wspolne.Pole<GridView>(lrcPanel, "grvPolityki");
                int lrcIlePolityk = lrcPolityki.RowCount;
                Assert.True(lrcIlePolityk > 0);
                Wspolne.GdyOtwarte<Frm_Powielanie>(f =>
                {
                    Wspolne.Pole<TextEdit>(f, "txtSymbol").Text = "kawa2025";
                    Wspolne.Pole<TextEdit>(f, "txtNazwa").Text = "Kawa - kopia";
                    // kawa2025 is refused as an existing symbol, so the check matches the stored
                    // KAWA2025 regardless of letter case; the window stays open with DialogResult
                    // None.
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    Wspolne.Pole<TextEdit>(f, "txtSymbol").Text = "KAWA2026";
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                });
                Wspolne.Wywolaj(lrcPanel, "btnPowielProgram_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Podany symbol już istnieje", "Program został powielony" }, Wspolne.Komunikaty);
                GridView lrcProgramy = Wspolne.Pole<GridView>(lrcPanel, "grvProgram");
                // Selecting the copy shows as many policies as the original had, and its prl_stan
                // reads back as short 0.
                Wspolne.Wybierz(lrcProgramy, "prl_symbol", "KAWA2026");
                Assert.Equal((short)0, lrcProgramy.GetRowCellValue(lrcProgramy.FocusedRowHandle, lrcProgramy.Columns["prl_stan"]));
                Assert.Equal(lrcIlePolityk, lrcPolityki.RowCount);
                lrcPanel.FindForm().Close();
            });
        }
    }
}
