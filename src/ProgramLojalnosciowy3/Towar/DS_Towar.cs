/*
 * Holds two tables, product groups and products, each with its own adapter. The group adapter
 * takes an Id value and the product adapter takes none.
 */
using System.Data;

namespace ProgramLojalnosciowy3.Towar
{
    /// <summary>
    /// Typowany DataSet grup towarów i towarów systemu.
    /// </summary>
    public class DS_Towar : DataSet
    {
        /// <summary>
        /// Both tables use the plain Cl_Wiersz row type, so this DataSet defines no typed column
        /// properties.
        /// </summary>
        public Cl_Tabela<Cl_Wiersz> sp_twr_GrupaSlownikPobierz { get; } = new Cl_Tabela<Cl_Wiersz>("sp_twr_GrupaSlownikPobierz",
            "grt_Id:Int32 grt_Nazwa:String");

        public Cl_Tabela<Cl_Wiersz> zzs_loh_PobierzTowarLista { get; } = new Cl_Tabela<Cl_Wiersz>("zzs_loh_PobierzTowarLista",
            "tw_id:Int32 tw_symbol:String tw_nazwa:String tw_opis:String");

        public DS_Towar()
        {
            DataSetName = "DS_Towar";
            Tables.Add(sp_twr_GrupaSlownikPobierz);
            Tables.Add(zzs_loh_PobierzTowarLista);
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
