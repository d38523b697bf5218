/*
 * A test of saved grid layouts for the award list. It shows the main form without its startup
 * handler and opens the list panel. It hides a column and saves the layout through the variant
 * editor, which a toolbar button opens. It checks the message, the editor grid and the variants
 * menu. Applying the variant from the menu restores the hidden column, and new panels follow the
 * saved layout only for the same user. Deleting the variant empties the menu again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using ProgramLojalnosciowy3;
using ProgramLojalnosciowy3.Nagroda;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Warianty układu tabeli - zapis, zastosowanie, usunięcie, osobno dla tabeli i użytkownika.
    /// </summary>
    public class WariantyTesty
    {
        [Fact]
        public void Wariant_ZapiszZastosujUsun()
        {
            Wspolne.SwiezaBaza();
            // Variants are stored per user, so the id must be set before any are saved or read.
            elmeTia.Cl_Wspolna.vrsUzytkownikId = 1;
            Wspolne.NaWatku(() =>
            {
                Frm_Glowna lrcGlowna = new Frm_Glowna();
                // A delegate to the same method and target compares equal, so this removes the
                // form's own Load handler and Show skips the startup sequence.
                lrcGlowna.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), lrcGlowna, "Frm_Glowna_Load");
                lrcGlowna.Show();
                Wspolne.Pole<NavBarItem>(lrcGlowna, "nviNagrodySpis").PerformClick();
                // The navigation click places the list panel as the only child of frmPanel.
                UC_NagrodaSpis lrcPanel = (UC_NagrodaSpis)Wspolne.Pole<Panel>(lrcGlowna, "frmPanel").Controls[0];
                GridColumn lrcOpis = Wspolne.Pole<GridColumn>(lrcPanel, "colopis");
                BarSubItem lrcLista = Wspolne.Pole<BarSubItem>(lrcGlowna, "frmWariantLista");
                // The database was just rebuilt, so no variants exist yet.
                Assert.Empty(lrcLista.LinksPersistInfo);

                // The column is hidden before saving, so the variant stores it as hidden.
                lrcOpis.Visible = false;
                object lrcWidocznaNazwa = null;
                // Queued before the toolbar click, which opens the editor modally; the checks
                // after that click run once the editor has closed.
                Wspolne.GdyOtwarte<elmeTia.Warianty.Frm_EdytorWariantow>(f =>
                {
                    Wspolne.Pole<TextEdit>(f, "txtNazwa").Text = "Bez opisu";
                    Wspolne.Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                    // Lista edytora pokazuje nazwę zapisanego wariantu (tekst w komórce tabeli).
                    lrcWidocznaNazwa = Wspolne.Pole<GridControl>(f, "grcWarianty").Rows[0].Cells[0].FormattedValue;
                    Wspolne.Wywolaj(f, "btnZamknij_Click", null, EventArgs.Empty);
                });
                Wspolne.Pole<BarItem>(lrcGlowna, "tbbKreatorWariantow").PerformClick();
                Assert.Equal(new[] { "Wariant został zapisany" }, Wspolne.Komunikaty);
                Assert.Equal("Bez opisu", lrcWidocznaNazwa);
                Assert.Equal("Bez opisu", lrcLista.LinksPersistInfo[0].Item.Caption);

                lrcOpis.Visible = true;
                // The column was shown just before, so a hidden result proves the variant was
                // applied.
                lrcLista.LinksPersistInfo[0].Item.PerformClick();
                Assert.False(lrcOpis.Visible);

                // Nowy panel tego użytkownika wraca do ostatniego wariantu; inny użytkownik go nie ma.
                Assert.False(Wspolne.Pole<GridColumn>(new UC_NagrodaSpis(), "colopis").Visible);
                // User 2 has no variant, so a new panel keeps the column's default visibility. The
                // id is set back to 1 so the deletion below acts on user 1's variant.
                elmeTia.Cl_Wspolna.vrsUzytkownikId = 2;
                Assert.True(Wspolne.Pole<GridColumn>(new UC_NagrodaSpis(), "colopis").Visible);
                elmeTia.Cl_Wspolna.vrsUzytkownikId = 1;

                Wspolne.GdyOtwarte<elmeTia.Warianty.Frm_EdytorWariantow>(f =>
                {
                    // Only one variant exists, so the delete acts on it.
                    Wspolne.Wywolaj(f, "btnUsun_Click", null, EventArgs.Empty);
                    Wspolne.Wywolaj(f, "btnZamknij_Click", null, EventArgs.Empty);
                });
                Wspolne.Pole<BarItem>(lrcGlowna, "tbbKreatorWariantow").PerformClick();
                // After the editor closes, the menu holds no entries.
                Assert.Empty(lrcLista.LinksPersistInfo);
                lrcGlowna.Close();
            });
        }
    }
}
