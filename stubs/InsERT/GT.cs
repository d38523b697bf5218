// Stands in for the accounting system's COM automation (Sfera): InsERT.GT, the object that starts Subiekt.
using System;
using System.Data.SqlClient;

namespace InsERT
{
    /// <summary>Starts the automation on a host database for an operator of pd_Uzytkownik.</summary>
    public class GT
    {
        public string Serwer, Baza, Uzytkownik, UzytkownikHaslo;
        /// <summary>Windows authentication instead of the SQL login Uzytkownik/UzytkownikHaslo.</summary>
        public bool Autentykacja;
        /// <summary>Operator as the program shows it ("Nazwisko Imię") and the password in the Dodatki.Szyfruj form.</summary>
        public string Operator, OperatorHaslo;

        /// <summary>Checks the operator against the active users of the database and returns a Subiekt.</summary>
        public object Uruchom()
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = Serwer;
            csb.InitialCatalog = Baza;
            if (Autentykacja) csb.IntegratedSecurity = true;
            else { csb.UserID = Uzytkownik ?? ""; csb.Password = UzytkownikHaslo ?? ""; }
            Dodatki dodatki = new Dodatki();
            using (SqlConnection cn = new SqlConnection(csb.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("select uz_Nazwisko, uz_Imie, uz_Haslo from pd_Uzytkownik where uz_Status=1", cn))
            {
                cn.Open();
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string name = (r[0].ToString().Trim() + " " + r[1].ToString().Trim()).Trim();
                        if (name == (Operator ?? "").Trim()
                            && dodatki.SzyfrySaRowne(OperatorHaslo ?? "", r[2].ToString().Trim()))
                            return new Subiekt();
                    }
            }
            throw new Exception("Nieprawidłowy operator lub hasło: " + Operator);
        }
    }
}
