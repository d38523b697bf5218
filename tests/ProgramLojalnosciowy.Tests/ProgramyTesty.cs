/*
 * Walks one loyalty program through the UC_Programy panel: adding, editing, adding a product
 * policy, approving, recalculating points and deactivating. A second test checks that an empty
 * symbol is refused. Each dialog's action is registered with GdyOtwarte before the panel handler
 * that opens it, and the product picker's action is nested inside the policy dialog's, so it is in
 * place before btnWybierzTowar_Click. Wspolne.Komunikaty is read after each step to compare the
 * messages shown, in order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ProgramLojalnosciowy3;
using ProgramLojalnosciowy3.ProgramLojalnosciowy;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Programy i polityki w panelu UC_Programy i jego oknach.
    /// </summary>
    public class ProgramyTesty
    {
        /// <summary>
        /// Fills every field a new program needs: valid 2024-01-01 to 2026-12-31, frintMagazyn 1,
        /// frintGrupa 2, frintCecha 1, points pool 1 and the first frintOgraniczenie option. Only
        /// the symbol varies between calls.
        /// </summary>
        static void WypelnijProgram(Frm_Program vrpOkno, string vrpSymbol)
        {
            Wspolne.Pole<TextEdit>(vrpOkno, "txtSymbol").Text = vrpSymbol;
            Wspolne.Pole<TextEdit>(vrpOkno, "txtNazwa").Text = "Kawa ziarnista";
            Wspolne.Pole<MemoEdit>(vrpOkno, "txtOpis").Text = "5 punktów za każde 100 zł netto";
            Wspolne.Pole<DateEdit>(vrpOkno, "frdatObowiazujeOd").EditValue = new DateTime(2024, 1, 1);
            Wspolne.Pole<DateEdit>(vrpOkno, "frdatObowiazujeDo").EditValue = new DateTime(2026, 12, 31);
            Wspolne.Pole<LookUpEdit>(vrpOkno, "frintMagazyn").EditValue = 1;
            Wspolne.Pole<LookUpEdit>(vrpOkno, "frintGrupa").EditValue = 2;
            Wspolne.Pole<LookUpEdit>(vrpOkno, "frintCecha").EditValue = 1;
            Wspolne.Pole<LookUpEdit>(vrpOkno, "frintPulaPunktow").EditValue = 1;
            Wspolne.Pole<ComboBoxEdit>(vrpOkno, "frintOgraniczenie").SelectedIndex = 0;
        }

        [Fact]
        public void ProgramIPolityka_OdDodaniaDoDezaktywacji()
        {
            Wspolne.SwiezaBaza();
            Wspolne.NaWatku(() =>
            {
                UC_Programy lrcPanel = Wspolne.Panel(new UC_Programy());
                GridView lrcProgramy = Wspolne.Pole<GridView>(lrcPanel, "grvProgram");

                // Dodanie programu: zajęty symbol zostaje odrzucony, wolny zapisany.
                Wspolne.GdyOtwarte<Frm_Program>(f =>
                {
                    WypelnijProgram(f, "KAWA2025");
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    Wspolne.Pole<TextEdit>(f, "txtSymbol").Text = "KAWA2026";
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                });
                Wspolne.Wywolaj(lrcPanel, "btnDodajProgram_Click", null, EventArgs.Empty);
                // Each save first asks Czy chcesz kontynuować mimo ostrzeżeń? and only then checks
                // the symbol, so the question appears once per attempt, before the refusal and
                // before the success message.
                Assert.Equal(new[] { "Czy chcesz kontynuować mimo ostrzeżeń?", "Podany symbol już istnieje", "Czy chcesz kontynuować mimo ostrzeżeń?", "Program został zapisany" }, Wspolne.Komunikaty);
                // Two rows: the program already in the fresh database plus KAWA2026.
                Assert.Equal(2, lrcProgramy.RowCount);
                Wspolne.Wybierz(lrcProgramy, "prl_symbol", "KAWA2026");

                // Edycja programu (bez polityk: tryb 1).
                Wspolne.Odpowiadaj();
                Wspolne.GdyOtwarte<Frm_Program>(f =>
                {
                    Assert.Equal("KAWA2026", Wspolne.Pole<TextEdit>(f, "txtSymbol").Text);
                    Wspolne.Pole<TextEdit>(f, "txtNazwa").Text = "Kawa ziarnista 2026";
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                });
                Wspolne.Wywolaj(lrcPanel, "btnEdytujProgram_Click", null, EventArgs.Empty);
                Assert.Contains("Program został edytowany", Wspolne.Komunikaty);
                Assert.Equal("Kawa ziarnista 2026", lrcProgramy.GetRowCellValue(lrcProgramy.FocusedRowHandle, lrcProgramy.Columns["prl_nazwa"]));

                // Polityka na towar KAW-01 (wybrany w oknie towarów); ten sam towar drugi raz zostaje odrzucony.
                for (int i = 0; i < 2; i++)
                {
                    Wspolne.GdyOtwarte<Frm_Polityka>(f =>
                    {
                        Wspolne.GdyOtwarte<elmeTia.Towar.Frm_TowarWybor>(t =>
                        {
                            Wspolne.Wybierz(Wspolne.Pole<GridView>(t, "grvTowar"), "tw_symbol", "KAW-01");
                            Wspolne.Wywolaj(t, "btnWybierz_Click", null, EventArgs.Empty);
                        });
                        Wspolne.Wywolaj(f, "btnWybierzTowar_Click", null, EventArgs.Empty);
                        Wspolne.Pole<CalcEdit>(f, "frdecWartoscIlosc").Value = 100;
                        // Punkty wpisane jak przez użytkownika: jeden znak w polu tekstowym edytora, potem zmiana fokusu.
                        TextBox lrcPunkty = Wspolne.Pole<NumericUpDown>(Wspolne.Pole<CalcEdit>(f, "frintLiczbaPunktow"), "vrcIn").Controls.OfType<TextBox>().Single();
                        lrcPunkty.Focus();
                        lrcPunkty.Text = "5";
                        // Moving focus to another editor makes the NumericUpDown parse the typed 5
                        // into its value before the save reads it.
                        Wspolne.Pole<CalcEdit>(f, "frdecOgraniczOdWartoscIlosc").Focus();
                        Wspolne.Pole<CalcEdit>(f, "frdecOgraniczOdWartoscIlosc").Value = 0;
                        Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                        // On the second pass the save is refused for the duplicate product, so
                        // Cancel is set to close the dialog and let the panel handler return.
                        if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                    });
                    Wspolne.Odpowiadaj();
                    Wspolne.Wywolaj(lrcPanel, "btnDodajPolityke_Click", null, EventArgs.Empty);
                }
                Assert.Contains("Towary oraz grupy muszą być unikatowe", Wspolne.Komunikaty);
                Assert.Equal(1, Wspolne.Pole<GridView>(lrcPanel, "grvPolityki").RowCount);
                Assert.Equal("KAW-01", Wspolne.Pole<GridView>(lrcPanel, "grvPolityki").GetRowCellValue(0, Wspolne.Pole<GridView>(lrcPanel, "grvPolityki").Columns["tw_Symbol"]));
                Assert.Equal(5, Convert.ToInt32(Wspolne.Pole<GridView>(lrcPanel, "grvPolityki").GetRowCellValue(0, Wspolne.Pole<GridView>(lrcPanel, "grvPolityki").Columns["po_punkty"])));

                // Zatwierdzenie, przeliczenie punktów (Tak, potem Nie na "przerwać?"), dezaktywacja.
                Wspolne.Odpowiadaj();
                Wspolne.Wywolaj(lrcPanel, "btnZatwierdzDezaktywuj_Click", null, EventArgs.Empty);
                // Yes answers the recalculation question and No the follow-up about stopping,
                // which is why the success message is the third entry, index 2.
                Wspolne.Odpowiadaj(DialogResult.Yes, DialogResult.No);
                Wspolne.Wywolaj(lrcPanel, "btnPrzeliczPunkty_Click", null, EventArgs.Empty);
                Assert.Equal("Punkty zostały przeliczone", Wspolne.Komunikaty[2]);
                // ALFA (grupa Sklepy, stały klient) kupiła KAW-01 z magazynu 1 za 300 + 120 + 600 zł netto.
                Assert.Equal(50, Wspolne.PunktyKontrahenta(1, 1));
                Wspolne.Odpowiadaj();
                Wspolne.Wywolaj(lrcPanel, "btnZatwierdzDezaktywuj_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Program został dezaktywowany" }, Wspolne.Komunikaty);
                // After deactivation the edit button reads Podgląd programu.
                Assert.Equal("Podgląd programu", Wspolne.Pole<SimpleButton>(lrcPanel, "btnEdytujProgram").Text);
                lrcPanel.FindForm().Close();
            });
        }

        [Fact]
        public void Program_PustySymbolZgloszony()
        {
            Wspolne.SwiezaBaza();
            Wspolne.NaWatku(() =>
            {
                // Opened with Show rather than through the panel, so no GdyOtwarte is needed and
                // the form is closed by hand.
                Frm_Program lrcOkno = new Frm_Program(0);
                lrcOkno.Show();
                WypelnijProgram(lrcOkno, "");
                Wspolne.Wywolaj(lrcOkno, "btnZapisz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, lrcOkno.DialogResult);
                Assert.True(Wspolne.Pole<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(lrcOkno, "epvKontrola").HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical));
                lrcOkno.Close();
            });
            // Only Należy podać symbol is shown, so the empty symbol is refused before the
            // warnings question seen in the add test.
            Assert.Equal(new[] { "Należy podać symbol" }, Wspolne.Komunikaty);
        }
    }
}
