using System;
using System.Data.SqlClient;

namespace elmeTia.Sfera
{
    /// <summary>
    /// Połączenie z Subiektem GT przez Sferę.
    /// </summary>
    public class Cl_SferaGT1
    {
        /// <summary>
        /// Uruchomiony Subiekt; null do czasu połączenia.
        /// </summary>
        public InsERT.Subiekt Subiekt;

        /// <summary>
        /// Uruchamia Sferę dla bazy z ciągu połączenia, operatora i magazynu. Zwraca 1 gdy się udało, 0 gdy nie.
        /// </summary>
        public int Polacz(string vrpCiagPolaczenia, string vrpUzytkownik, string vrpHaslo, int vrpMagazynId)
        {
            try
            {
                SqlConnectionStringBuilder vrlCiag = new SqlConnectionStringBuilder(vrpCiagPolaczenia);
                InsERT.GT vrlGT = new InsERT.GT();
                vrlGT.Serwer = vrlCiag.DataSource;
                vrlGT.Baza = vrlCiag.InitialCatalog;
                vrlGT.Autentykacja = vrlCiag.IntegratedSecurity;
                vrlGT.Uzytkownik = vrlCiag.UserID;
                vrlGT.UzytkownikHaslo = vrlCiag.Password;
                vrlGT.Operator = vrpUzytkownik;
                vrlGT.OperatorHaslo = vrpHaslo;
                Subiekt = (InsERT.Subiekt)vrlGT.Uruchom();
                Subiekt.MagazynId = vrpMagazynId;
                return 1;
            }
            catch (Exception vrw)
            {
                Subiekt = null;
                Cl_Wspolna.Blad("Nie udało się uruchomić Sfery: " + vrw.Message);
                return 0;
            }
        }
    }
}
