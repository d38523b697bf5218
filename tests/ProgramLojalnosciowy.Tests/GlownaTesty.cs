using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using ProgramLojalnosciowy3;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Okno główne - pasek nawigacji i menu otwierają panele, paski panelu łączą się z głównymi.
    /// </summary>
    public class GlownaTesty
    {
        [Fact]
        public void NawigacjaIMenu_OtwierajaPaneleIScalajaPaski()
        {
            Wspolne.SwiezaBaza();
            Wspolne.NaWatku(() =>
            {
                Frm_Glowna lrcGlowna = new Frm_Glowna();
                // Kontrola licencji i logowanie z Load zostają pominięte: testy zaczynają się za nimi.
                lrcGlowna.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), lrcGlowna, "Frm_Glowna_Load");
                lrcGlowna.Show();
                Panel lrcPanel = Wspolne.Pole<Panel>(lrcGlowna, "frmPanel");
                Bar lrcDol = Wspolne.Pole<Bar>(lrcGlowna, "frmToolBoxBottom");
                Action<Action, Type, string> lrcSprawdz = (klik, typ, modul) =>
                {
                    klik();
                    Application.DoEvents();
                    Assert.IsType(typ, lrcPanel.Controls[0]);
                    Assert.Equal(elmeTia.Cl_Wspolna.vrsProgramNazwa + " - " + modul, lrcGlowna.Text);
                    Assert.Contains(lrcDol.Strip.Items.Cast<ToolStripItem>(), i => ("" + i.Text).StartsWith("Rekordów: ") && i.Visible);
                };
                lrcSprawdz(Wspolne.Pole<NavBarItem>(lrcGlowna, "nviKontrahenci").PerformClick, typeof(ProgramLojalnosciowy3.Kontrahent.UC_Kontrahent), "Kontrahenci");
                lrcSprawdz(Wspolne.Pole<NavBarItem>(lrcGlowna, "nviNagrodySpis").PerformClick, typeof(ProgramLojalnosciowy3.Nagroda.UC_NagrodaSpis), "Spis nagród");
                lrcSprawdz(Wspolne.Pole<NavBarItem>(lrcGlowna, "nviProgramy").PerformClick, typeof(UC_Programy), "Programy i polityki");
                lrcSprawdz(Wspolne.Pole<BarItem>(lrcGlowna, "mmiKontrahenci").PerformClick, typeof(ProgramLojalnosciowy3.Kontrahent.UC_Kontrahent), "Kontrahenci");
                Assert.Equal("Rekordów: 5", lrcDol.Strip.Items.Cast<ToolStripItem>().Single(i => ("" + i.Text).StartsWith("Rekordów")).Text);
                lrcSprawdz(Wspolne.Pole<BarItem>(lrcGlowna, "mmiNagrodySpisNagrod").PerformClick, typeof(ProgramLojalnosciowy3.Nagroda.UC_NagrodaSpis), "Spis nagród");
                lrcSprawdz(Wspolne.Pole<BarItem>(lrcGlowna, "mmiProgram").PerformClick, typeof(UC_Programy), "Programy i polityki");
                lrcGlowna.Close();
            });
        }
    }
}
