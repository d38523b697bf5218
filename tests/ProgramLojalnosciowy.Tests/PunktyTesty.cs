using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Zasady przeliczania punktów (zzs_loh_PrzeliczPunkty) na dokumentach sprzedaży bazy przykładowej.
    /// </summary>
    public class PunktyTesty
    {
        static int Procedura(string vrpNazwa, params object[] vrpParametry)
        {
            using (SqlConnection lrcPolaczenie = new SqlConnection(Wspolne.CiagPolaczenia))
            using (SqlCommand lrcPolecenie = new SqlCommand(vrpNazwa, lrcPolaczenie) { CommandType = CommandType.StoredProcedure })
            {
                for (int i = 0; i < vrpParametry.Length; i += 2)
                    lrcPolecenie.Parameters.AddWithValue("@" + vrpParametry[i], vrpParametry[i + 1]);
                lrcPolecenie.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                lrcPolaczenie.Open();
                lrcPolecenie.ExecuteNonQuery();
                return (int)lrcPolecenie.Parameters["@Return"].Value;
            }
        }

        static void Polityka(int vrpTowarId, bool vrpIlosc, bool vrpBrutto, decimal vrpCo, int vrpPunkty, decimal vrpOd)
        {
            Assert.Equal(1, Procedura("zzs_loh_DodajPolityke", "ProgramId", 2, "TowarId", vrpTowarId, "GrupaTwId", -1, "Rodzaj", vrpIlosc,
                "Cena", vrpBrutto, "Wartosc", vrpCo, "Punkty", vrpPunkty, "RodzajOgr", false, "WartoscOgr", vrpOd,
                "RodzajNazwa", vrpIlosc ? "Ilości" : "Wartości", "CenaNazwa", vrpBrutto ? "Brutto" : "Netto", "RodzajOgrNazwa", "Wartości"));
        }

        [Fact]
        public void Przeliczenie_WartoscIloscProgIPonowneLiczenie()
        {
            Wspolne.SwiezaBaza();
            // Sklepy (grupa 2) ze stałym klientem (cecha 1), płatnik, magazyn 1, lata 2024-2026, do puli GLOWNA.
            Assert.Equal(1, Procedura("zzs_loh_DodajProgram", "Nazwa", "Kawa", "Symbol", "KAWA-T", "Opis", "test", "magId", 1, "grkId", 2,
                "ckhId", 1, "PulaId", 1, "PlatnikOdbiorca", false, "DataOd", new DateTime(2024, 1, 1), "DataDo", new DateTime(2026, 12, 31),
                "OgraniczenieTyp", (short)0, "OgraniczenieTypNazwa", "Towarze", "WartoscDok", 0m));
            // KAW-01: 5 pkt za każde pełne 100 zł netto; KAW-02: 2 pkt za każde 2 sztuki, gdy sprzedaż brutto sięga 100 zł.
            Polityka(1, false, false, 100m, 5, 0m);
            Polityka(2, true, true, 2m, 2, 100m);
            for (int i = 0; i < 2; i++)
                Procedura("zzs_loh_PrzeliczPunkty", "ProgramId", 2);
            // ALFA: KAW-01 za 1020 zł netto -> 50; KAW-02 tylko 61,50 zł brutto -> poniżej progu.
            Assert.Equal(50, Wspolne.PunktyKontrahenta(1, 1));
            // BETA: KAW-02 10 sztuk za 307,50 zł brutto -> 10.
            Assert.Equal(10, Wspolne.PunktyKontrahenta(2, 1));
            // GAMMA (Gastronomia) i OMEGA (bez cechy) poza programem.
            Assert.Equal(0, Wspolne.PunktyKontrahenta(3, 1));
            Assert.Equal(0, Wspolne.PunktyKontrahenta(5, 1));
        }
    }
}
