using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace ProgramLojalnosciowy3.Kontrahent
{
    public partial class UC_Kontrahent : elmeTia.UC_Obiekt
    {
        public UC_Kontrahent()
        {
            InitializeComponent();

            // Zestaw wariantow 2 nalezy do siatki kontrahentow.
            vrcGrid = new elmeTia.Warianty.Cl_Wariant(2, elmeTia.Cl_Wspolna.vrsUzytkownikId);
            vrcGrid.Zaladuj(grcKontrahenci);

            vrcModulNazwa = "Kontrahenci";
        }

        public override BarManager ZwrocBarManagera()
        {
            return barManager1;
        }

        private void UC_Kontrahent_Load(object sender, EventArgs e)
        {
            Zaladuj();
        }

        private void Zaladuj()
        {
            zzs_loh_PobierzKontrahentPunktListaTableAdapter.Fill(dS_Kontrahent.zzs_loh_PobierzKontrahentPunktLista);
            OdswiezWydania();
        }

        /// <summary>
        /// Wczytuje ponownie kontrahentow, zostawiajac fokus na tym samym kontrahencie, i jego wydania.
        /// </summary>
        public override void Odswiez()
        {
            object vrlIdPrzed = grvKontrahenci.GetRowCellValue(grvKontrahenci.FocusedRowHandle, grvKontrahenci.Columns["kp_kh_id"]);
            zzs_loh_PobierzKontrahentPunktListaTableAdapter.Fill(dS_Kontrahent.zzs_loh_PobierzKontrahentPunktLista);
            int vrlWiersz = grvKontrahenci.LocateByValue(0, grvKontrahenci.Columns["kp_kh_id"], vrlIdPrzed);
            if (vrlWiersz >= 0)
            {
                grvKontrahenci.FocusedRowHandle = vrlWiersz;
            }
            OdswiezWydania();
        }

        public override void Eksport()
        {
            Eksport(grcKontrahenci, true);
        }

        private DS_Kontrahent.zzs_loh_PobierzKontrahentPunktListaRow WybranyKontrahent()
        {
            return (DS_Kontrahent.zzs_loh_PobierzKontrahentPunktListaRow)((DataRowView)zzs_loh_PobierzKontrahentPunktListaBindingSource.Current).Row;
        }

        /// <summary>
        /// Wydania nagrod wybranego kontrahenta; bez wybranego kontrahenta lista jest pusta.
        /// </summary>
        private void OdswiezWydania()
        {
            if (zzs_loh_PobierzKontrahentPunktListaBindingSource.Position > -1)
            {
                zzs_loh_PobierzDziennikKontrahentaTableAdapter.Fill(dS_Kontrahent.zzs_loh_PobierzDziennikKontrahenta, WybranyKontrahent().kp_kh_id);
            }
            else
            {
                dS_Kontrahent.zzs_loh_PobierzDziennikKontrahenta.Clear();
            }
        }

        private void WydajNagrode()
        {
            if (zzs_loh_PobierzKontrahentPunktListaBindingSource.Position > -1)
            {
                Frm_WydajNagrode frmWydaj = new Frm_WydajNagrode();
                frmWydaj.KontrahentRow = WybranyKontrahent();
                if (frmWydaj.ShowDialog() == DialogResult.OK)
                {
                    Odswiez();
                }
            }
            else
            {
                elmeTia.Cl_Wspolna.Ostrzezenie("Należy wybrać kontrahenta");
            }
        }

        private void PokazNagrody()
        {
            if (zzs_loh_PobierzDziennikKontrahentaBindingSource.Position > -1)
            {
                DS_Kontrahent.zzs_loh_PobierzDziennikKontrahentaRow vrw = (DS_Kontrahent.zzs_loh_PobierzDziennikKontrahentaRow)((DataRowView)zzs_loh_PobierzDziennikKontrahentaBindingSource.Current).Row;
                Frm_WydaneNagrody frmNagrody = new Frm_WydaneNagrody(vrw.dz_id);
                frmNagrody.PulaSymbol = vrw.pu_symbol;
                frmNagrody.Data = vrw.dz_data;
                frmNagrody.Punkty = vrw.dz_punkty;
                frmNagrody.ShowDialog();
            }
            else
            {
                elmeTia.Cl_Wspolna.Ostrzezenie("Należy wybrać wydanie");
            }
        }

        private void zzs_loh_PobierzKontrahentPunktListaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            OdswiezWydania();
        }

        private void btnWydajNagrode_Click(object sender, EventArgs e)
        {
            WydajNagrode();
        }

        private void btnPokazNagrody_Click(object sender, EventArgs e)
        {
            PokazNagrody();
        }

        private void grvWydania_DoubleClick(object sender, EventArgs e)
        {
            PokazNagrody();
        }

        /// <summary>
        /// Wydania zajmuja 2/5 wysokosci panelu, tak aby obie siatki zawsze mialy miejsce na wiersze.
        /// </summary>
        private void UC_Kontrahent_Resize(object sender, EventArgs e)
        {
            groupControl2.Height = Height * 2 / 5;
        }

        private void grvKontrahenci_RowCountChanged(object sender, EventArgs e)
        {
            tblRekordow.Caption = "Rekordów: " + grvKontrahenci.RowCount;
        }
    }
}
