/*
 * Stores grid layouts in the database through stored procedures, keyed by grid id and user id.
 * Each layout is the grid main view's layout, saved as a UTF-8 string and restored from it.
 * Zaladuj attaches the grid and must run before ZapiszWariant or applying a variant, because both
 * use that grid. Each database call opens its own connection from Cl_Wspolna.vrsCiagPolaczenia and
 * disposes it afterwards. Submenus given to PodepnijWarianty are remembered and rebuilt when the
 * editor window closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;

namespace elmeTia.Warianty
{
    /// <summary>
    /// Warianty układu tabeli zapisane w bazie danych dla danej tabeli (vrpGrid) i użytkownika.
    /// </summary>
    public class Cl_Wariant
    {
        private int vrcGridId;
        private int vrcUzytkownikId;
        /// <summary>
        /// Null until Zaladuj is called.
        /// </summary>
        private GridControl vrcGrid;
        // Podmenu, w których pokazano warianty; odświeżane po zmianie w edytorze.
        private List<BarSubItem> vrcMenu = new List<BarSubItem>();

        public Cl_Wariant(int vrpGrid, int vrpUzytkownik)
        {
            vrcGridId = vrpGrid;
            vrcUzytkownikId = vrpUzytkownik;
        }

        /// <summary>
        /// Podpina tabelę i przywraca ostatnio zapisany wariant użytkownika (jeżeli jest).
        /// </summary>
        public void Zaladuj(GridControl vrpGrid)
        {
            vrcGrid = vrpGrid;
            try
            {
                DataRow vrlOstatni = null;
                // The variant with the highest wa_id counts as the latest. For ids 3, 7 and 5, the
                // layout of 7 is applied; with no rows, nothing changes.
                foreach (DataRow vrw in PobierzWarianty().Rows)
                    if (vrlOstatni == null || (int)vrw["wa_id"] > (int)vrlOstatni["wa_id"])
                        vrlOstatni = vrw;
                if (vrlOstatni != null)
                    ZastosujWariant(vrlOstatni["wa_uklad"].ToString());
            }
            catch (Exception vrw)
            {
                // Query and restore errors are shown here instead of being passed to the caller.
                Cl_Wspolna.Blad("Nie udało się wczytać wariantu tabeli: " + vrw.Message);
            }
        }

        /// <summary>
        /// Wypełnia podmenu wariantami; kliknięcie pozycji stosuje wariant.
        /// </summary>
        public void PodepnijWarianty(BarSubItem vrpKontrolka)
        {
            // This check stops a submenu from being registered twice when the method is called
            // again for it.
            if (!vrcMenu.Contains(vrpKontrolka))
                vrcMenu.Add(vrpKontrolka);
            // Old links are cleared first, so each call rebuilds the list instead of adding
            // duplicates.
            vrpKontrolka.ClearLinks();
            try
            {
                foreach (DataRow vrw in PobierzWarianty().Rows)
                {
                    BarButtonItem vrlPozycja = new BarButtonItem();
                    vrlPozycja.Caption = vrw["wa_nazwa"].ToString();
                    // The layout is copied into a variable declared inside the loop, so each
                    // item's handler applies its own row's layout.
                    string vrlUklad = vrw["wa_uklad"].ToString();
                    vrlPozycja.ItemClick += delegate { ZastosujWariant(vrlUklad); };
                    vrpKontrolka.AddItem(vrlPozycja);
                }
            }
            catch (Exception vrw)
            {
                // On failure, the submenu keeps only the items added before the error.
                Cl_Wspolna.Blad(vrw.Message);
            }
        }

        /// <summary>
        /// Otwiera edytor wariantów (zapis bieżącego układu, usuwanie).
        /// </summary>
        public void PokazEdytorWariantow()
        {
            using (Frm_EdytorWariantow vrlOkno = new Frm_EdytorWariantow(this))
                vrlOkno.ShowDialog();
            // Rebuilds each registered submenu from a copy of the list, so variants saved or
            // deleted in the editor appear.
            foreach (BarSubItem vrlMenu in vrcMenu.ToArray())
                PodepnijWarianty(vrlMenu);
        }

        /// <summary>
        /// Zwraca warianty tabeli użytkownika (wa_id, wa_nazwa, wa_uklad).
        /// </summary>
        public DataTable PobierzWarianty()
        {
            SqlCommand sqlCommand = Polecenie("zzs_loh_PobierzWarianty");
            sqlCommand.Parameters.Add("@Grid", SqlDbType.Int).Value = vrcGridId;
            sqlCommand.Parameters.Add("@UzId", SqlDbType.Int).Value = vrcUzytkownikId;
            DataTable vrlWarianty = new DataTable("Warianty");
            // The using block disposes the connection after Fill. The adapter opens and closes a
            // closed connection itself, so no Open call is needed.
            using (sqlCommand.Connection)
                new SqlDataAdapter(sqlCommand).Fill(vrlWarianty);
            return vrlWarianty;
        }

        /// <summary>
        /// Zapisuje bieżący układ tabeli pod podaną nazwą (ta sama nazwa nadpisuje wariant).
        /// </summary>
        public void ZapiszWariant(string vrpNazwa)
        {
            MemoryStream vrlStrumien = new MemoryStream();
            // The layout is written to bytes and stored as a UTF-8 string, the form that
            // ZastosujWariant decodes. Exceptions are not caught here and reach the caller.
            vrcGrid.MainView.SaveLayoutToStream(vrlStrumien);
            SqlCommand sqlCommand = Polecenie("zzs_loh_ZapiszWariant");
            sqlCommand.Parameters.Add("@Grid", SqlDbType.Int).Value = vrcGridId;
            sqlCommand.Parameters.Add("@UzId", SqlDbType.Int).Value = vrcUzytkownikId;
            sqlCommand.Parameters.Add("@Nazwa", SqlDbType.VarChar, 100).Value = vrpNazwa;
            sqlCommand.Parameters.Add("@Uklad", SqlDbType.Text).Value = Encoding.UTF8.GetString(vrlStrumien.ToArray());
            Wykonaj(sqlCommand);
        }

        /// <summary>
        /// Usuwa wariant.
        /// </summary>
        public void UsunWariant(int vrpWariantId)
        {
            SqlCommand sqlCommand = Polecenie("zzs_loh_UsunWariant");
            // The variant is identified by its wa_id alone, with no grid or user id.
            sqlCommand.Parameters.Add("@WariantId", SqlDbType.Int).Value = vrpWariantId;
            Wykonaj(sqlCommand);
        }

        /// <summary>
        /// Przywraca układ tabeli zapisany w wariancie.
        /// </summary>
        private void ZastosujWariant(string vrpUklad)
        {
            // Reverses ZapiszWariant: the stored string becomes UTF-8 bytes, which the main view
            // reads back.
            using (MemoryStream vrlStrumien = new MemoryStream(Encoding.UTF8.GetBytes(vrpUklad)))
                vrcGrid.MainView.RestoreLayoutFromStream(vrlStrumien);
        }

        private SqlCommand Polecenie(string vrpProcedura)
        {
            // The connection is created but not opened. Whoever runs the command disposes it, as
            // PobierzWarianty and Wykonaj do.
            SqlCommand sqlCommand = new SqlCommand(vrpProcedura, new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia));
            sqlCommand.CommandType = CommandType.StoredProcedure;
            return sqlCommand;
        }

        private void Wykonaj(SqlCommand sqlCommand)
        {
            // The using block disposes the connection even when ExecuteNonQuery throws; the
            // exception still goes to the caller.
            using (sqlCommand.Connection)
            {
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
}
