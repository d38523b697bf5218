using System.Data;

namespace ProgramLojalnosciowy3.Towar
{
    /// <summary>
    /// Typowany DataSet grup towarów i towarów systemu.
    /// </summary>
    public class DS_Towar : DataSet
    {
        public Cl_Tabela<sp_twr_GrupaSlownikPobierzRow> sp_twr_GrupaSlownikPobierz { get; } = new Cl_Tabela<sp_twr_GrupaSlownikPobierzRow>("sp_twr_GrupaSlownikPobierz",
            "grt_Id:Int32 grt_Nazwa:String");

        public Cl_Tabela<zzs_loh_PobierzTowarListaRow> zzs_loh_PobierzTowarLista { get; } = new Cl_Tabela<zzs_loh_PobierzTowarListaRow>("zzs_loh_PobierzTowarLista",
            "tw_id:Int32 tw_symbol:String tw_nazwa:String tw_opis:String");

        public DS_Towar()
        {
            DataSetName = "DS_Towar";
            Tables.Add(sp_twr_GrupaSlownikPobierz);
            Tables.Add(zzs_loh_PobierzTowarLista);
        }

        public class sp_twr_GrupaSlownikPobierzRow : Cl_Wiersz
        {
            public sp_twr_GrupaSlownikPobierzRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            public int grt_Id => Pole<int>();
            public string grt_Nazwa => Pole<string>();
        }

        public class zzs_loh_PobierzTowarListaRow : Cl_Wiersz
        {
            public zzs_loh_PobierzTowarListaRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            public int tw_id => Pole<int>();
            public string tw_symbol => Pole<string>();
            public string tw_nazwa => Pole<string>();
            public string tw_opis => Pole<string>();
        }
    }
}

namespace ProgramLojalnosciowy3.Towar.DS_TowarTableAdapters
{
    public class sp_twr_GrupaSlownikPobierzTableAdapter : Cl_Adapter
    {
        /// <summary>
        /// Id 0: wszystkie grupy.
        /// </summary>
        public int Fill(DataTable vrpTabela, int? Id) => Wypelnij(vrpTabela, "Id", Id);
    }

    public class zzs_loh_PobierzTowarListaTableAdapter : Cl_Adapter
    {
        public int Fill(DataTable vrpTabela) => Wypelnij(vrpTabela);
    }
}
