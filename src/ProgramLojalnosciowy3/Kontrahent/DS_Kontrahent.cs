using System;
using System.Data;

namespace ProgramLojalnosciowy3.Kontrahent
{
    /// <summary>
    /// Typowany DataSet kontrahentów: punkty, wydania nagród, grupy i cechy.
    /// </summary>
    public class DS_Kontrahent : DataSet
    {
        public Cl_Tabela<zzs_loh_PobierzKontrahentPunktListaRow> zzs_loh_PobierzKontrahentPunktLista { get; } = new Cl_Tabela<zzs_loh_PobierzKontrahentPunktListaRow>(
            "zzs_loh_PobierzKontrahentPunktLista", "kp_kh_id:Int32 kh_Symbol:String adr_Nazwa:String kp_punkty:Int32");

        public Cl_Tabela<zzs_loh_PobierzKontrahentPunktPulaRow> zzs_loh_PobierzKontrahentPunktPula { get; } = new Cl_Tabela<zzs_loh_PobierzKontrahentPunktPulaRow>(
            "zzs_loh_PobierzKontrahentPunktPula", "kp_kh_id:Int32 kp_pu_id:Int32 pu_symbol:String kp_punkty:Int32");

        public Cl_Tabela<Cl_Wiersz> sp_knt_CechaSlownikPobierz { get; } = new Cl_Tabela<Cl_Wiersz>(
            "sp_knt_CechaSlownikPobierz", "ckh_Id:Int32 ckh_Nazwa:String");

        public Cl_Tabela<Cl_Wiersz> sp_knt_GrupaSlownikPobierz { get; } = new Cl_Tabela<Cl_Wiersz>(
            "sp_knt_GrupaSlownikPobierz", "grk_Id:Int32 grk_Nazwa:String");

        public Cl_Tabela<zzs_loh_PobierzDziennikKontrahentaRow> zzs_loh_PobierzDziennikKontrahenta { get; } = new Cl_Tabela<zzs_loh_PobierzDziennikKontrahentaRow>(
            "zzs_loh_PobierzDziennikKontrahenta", "dz_id:Int32 dz_data:DateTime pu_symbol:String dz_punkty:Int32");

        public DS_Kontrahent()
        {
            DataSetName = "DS_Kontrahent";
            Tables.Add(zzs_loh_PobierzKontrahentPunktLista);
            Tables.Add(zzs_loh_PobierzKontrahentPunktPula);
            Tables.Add(sp_knt_CechaSlownikPobierz);
            Tables.Add(sp_knt_GrupaSlownikPobierz);
            Tables.Add(zzs_loh_PobierzDziennikKontrahenta);
        }

        public class zzs_loh_PobierzKontrahentPunktListaRow : Cl_Wiersz
        {
            public zzs_loh_PobierzKontrahentPunktListaRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            public int kp_kh_id => Pole<int>();
            public string kh_Symbol => Pole<string>();
            public string adr_Nazwa => Pole<string>();
        }

        public class zzs_loh_PobierzKontrahentPunktPulaRow : Cl_Wiersz
        {
            public zzs_loh_PobierzKontrahentPunktPulaRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            public int kp_pu_id => Pole<int>();
            public int kp_punkty => Pole<int>();
        }

        public class zzs_loh_PobierzDziennikKontrahentaRow : Cl_Wiersz
        {
            public zzs_loh_PobierzDziennikKontrahentaRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            public int dz_id => Pole<int>();
            public DateTime dz_data => Pole<DateTime>();
            public string pu_symbol => Pole<string>();
            public int dz_punkty => Pole<int>();
        }
    }
}

namespace ProgramLojalnosciowy3.Kontrahent.DS_KontrahentTableAdapters
{
    public class zzs_loh_PobierzKontrahentPunktListaTableAdapter : Cl_Adapter
    {
        public int Fill(DataTable vrpTabela) => Wypelnij(vrpTabela);
    }

    public class zzs_loh_PobierzKontrahentPunktPulaTableAdapter : Cl_Adapter
    {
        public int Fill(DataTable vrpTabela, int? KhId) => Wypelnij(vrpTabela, "KhId", KhId);
    }

    public class sp_knt_CechaSlownikPobierzTableAdapter : Cl_Adapter
    {
        public int Fill(DataTable vrpTabela) => Wypelnij(vrpTabela);
    }

    public class sp_knt_GrupaSlownikPobierzTableAdapter : Cl_Adapter
    {
        public int Fill(DataTable vrpTabela) => Wypelnij(vrpTabela);
    }

    public class zzs_loh_PobierzDziennikKontrahentaTableAdapter : Cl_Adapter
    {
        public int Fill(DataTable vrpTabela, int? KhId) => Wypelnij(vrpTabela, "KhId", KhId);
    }
}
