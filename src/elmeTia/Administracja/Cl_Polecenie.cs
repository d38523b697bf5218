using System;

using System.Data.SqlClient;

namespace elmeTia.Administracja
{
    class Cl_Polecenie
    {
        private SqlConnection vrcPolaczenie;//Parametr polaczenie jako private - poniewaz nie possiadam pelnej wiedzy nt. korzytania z klasy w celach dostepu z zewnatrz - na wszelki wypadek private
        private SqlCommand vrcPolecenie;//Parametr polecenie jako private - na wszelki wypadek ;]
        private SqlTransaction vrcTransakcja;

        public Cl_Polecenie(String vrpCiagPolaczenia)//Konstruktor klasy polecenie
        {
            //Inicjalizacja parametrów polecenia i polaczenia
            vrcPolaczenie = new SqlConnection(vrpCiagPolaczenia);
            // One command object serves every call. Its text and type are overwritten each time.
            vrcPolecenie = this.vrcPolaczenie.CreateCommand();

            //Ustawienie domyslnej wartosci transakcji
            this.vrcTransakcja = null;
        }

        /// <summary>
        /// Any result rows are discarded. Only success or the error message is reported.
        /// </summary>
        public void Wykonaj(String vrpPolecenie, System.Data.CommandType vrpPolecenieTyp, Boolean vrpTransakcja)//Metoda wykonujace wolane w systemie polecnie 
        {
            if (this.vrcPolaczenie != null) //Podpiecie polecenia do polczenia
            {//Przypisanie wartosci wczesniej sprawdzonych parametrów 
                this.vrcPolecenie.CommandText = vrpPolecenie;
                this.vrcPolecenie.CommandType = vrpPolecenieTyp;

                try
                {
                    //Otwarcie polaczenia z baza danych
                    this.vrcPolaczenie.Open();

                    //Sprawdzenie czy polecenie ma byc wykonanie w obrebie transakcji
                    if (vrpTransakcja)
                    {
                        //Rozpoczecie transakcji
                        vrcTransakcja = vrcPolaczenie.BeginTransaction();//Przypisanie transakcji do Parametru
                    }

                    //Jezeli transakcja rozpoczeta to podpiecie polecenia do niej 
                    if (this.vrcTransakcja != null)
                    {
                        // ADO.NET refuses to execute a command on a connection with an open
                        // transaction unless the command is enlisted in it.
                        this.vrcPolecenie.Transaction = this.vrcTransakcja;
                    }

                    //Wykonanie polecenia
                    this.vrcPolecenie.ExecuteNonQuery();

                    //Zakończenie transakcji
                    if (this.vrcTransakcja != null)
                    {
                        vrcTransakcja.Commit();//Zatwierdzenie transakcji - bez tego nie będzie żadnych efektów
                    }

                    Cl_Wspolna.Komunikat("Polecenie zostało wykonane.");//Komunikat o prawidlowym wykonaniu zleconego polecenia
                }

                catch (Exception e)
                {
                    //Zakończenie transakcji
                    if (vrpTransakcja && this.vrcTransakcja != null) 
                    {
                        // Undoes everything the command did. If Commit itself throws, execution
                        // also ends up here.
                        vrcTransakcja.Rollback();
                    }

                    // The exception is not rethrown, so callers learn about a failure only from
                    // this message.
                    Cl_Wspolna.Blad(e.Message);
                }

                finally
                {
                    // Open can throw before the connection opens, so the state is checked first.
                    // Closing here on both paths releases the connection after every call, which
                    // lets the same object run further commands.
                    if (this.vrcPolaczenie.State == System.Data.ConnectionState.Open)
                    {
                        this.vrcPolaczenie.Close();
                    }

                    // The transaction has ended either way, so the next call starts without one.
                    this.vrcTransakcja = null;
                }
            }
        }
    }
}
