/*
 * Keeps program parameters read from the database as name and value pairs in an in-memory
 * dictionary. Zaladuj must run before Pobierz, which looks only in that dictionary and throws for
 * a name it lacks. Zapisz writes a value straight to the database through a stored procedure and
 * does not touch the dictionary. Pobierz therefore keeps returning the old value until Zaladuj
 * runs again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Administracja
{
    /// <summary>
    /// Parametry programu zapisane w bazie danych (np. "Sfera" Tak/Nie, "WZCzyRW" WZ/RW).
    /// </summary>
    public class Cl_Parametr
    {
        /// <summary>
        /// Keys compare case-insensitively, so "Sfera" and "SFERA" find the same entry.
        /// </summary>
        private Dictionary<string, Cl_ParametrWartosc> vrcParametry = new Dictionary<string, Cl_ParametrWartosc>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Wczytuje wszystkie parametry z bazy danych.
        /// </summary>
        public void Zaladuj()
        {
            // Clearing first means a name removed from the database is gone after a reload.
            vrcParametry.Clear();
            using (SqlConnection polaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
            {
                SqlCommand sqlCommand = new SqlCommand("zzs_loh_PobierzParametry", polaczenie);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                polaczenie.Open();
                using (SqlDataReader vrlOdczyt = sqlCommand.ExecuteReader())
                {
                    while (vrlOdczyt.Read())
                    {
                        // Both values come through ToString, so Wartosc always holds a string
                        // here, and a NULL pa_wartosc becomes an empty string.
                        Cl_ParametrWartosc vrlParametr = new Cl_ParametrWartosc(vrlOdczyt["pa_nazwa"].ToString(), vrlOdczyt["pa_wartosc"].ToString());
                        // The indexer overwrites, so when two rows share a name ignoring case, the
                        // later row wins instead of throwing.
                        vrcParametry[vrlParametr.Nazwa] = vrlParametr;
                    }
                }
            }
        }

        /// <summary>
        /// Zwraca wczytany parametr o podanej nazwie.
        /// </summary>
        public Cl_ParametrWartosc Pobierz(string vrpNazwa)
        {
            Cl_ParametrWartosc vrlParametr;
            if (!vrcParametry.TryGetValue(vrpNazwa, out vrlParametr))
                throw new Exception("Brak parametru \"" + vrpNazwa + "\" w bazie danych");
            return vrlParametr;
        }

        /// <summary>
        /// Zapisuje wartość parametru w bazie danych. Zwraca false, gdy parametru nie ma.
        /// </summary>
        public bool Zapisz(string vrpNazwa, string vrpWartosc)
        {
            using (SqlConnection polaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
            {
                SqlCommand sqlCommand = new SqlCommand("zzs_loh_ZapiszParametr", polaczenie);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                // With the size set to 50, longer names or values are cut to 50 characters before
                // they are sent.
                sqlCommand.Parameters.Add("@Nazwa", SqlDbType.VarChar, 50).Value = vrpNazwa;
                sqlCommand.Parameters.Add("@Wartosc", SqlDbType.VarChar, 50).Value = vrpWartosc;
                sqlCommand.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                polaczenie.Open();
                sqlCommand.ExecuteNonQuery();
                return (int)sqlCommand.Parameters["@Return"].Value == 1;
            }
        }
    }

    /// <summary>
    /// Pojedynczy parametr programu.
    /// </summary>
    public class Cl_ParametrWartosc
    {
        public string Nazwa { get; }
        public object Wartosc { get; }

        public Cl_ParametrWartosc(string vrpNazwa, object vrpWartosc)
        {
            Nazwa = vrpNazwa;
            Wartosc = vrpWartosc;
        }
    }
}
