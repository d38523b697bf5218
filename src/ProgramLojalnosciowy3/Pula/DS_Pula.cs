/*
 * Holds one table of point pools with a typed row class for its three columns, and an adapter that
 * fills it without any filter.
 */
using System.Data;

namespace ProgramLojalnosciowy3.Pula
{
    /// <summary>
    /// Typowany DataSet pul punktów.
    /// </summary>
    public class DS_Pula : DataSet
    {
        /// <summary>
        /// Columns are given as name:Type pairs separated by spaces.
        /// </summary>
        public Cl_Tabela<zzs_loh_PobierzPuleRow> zzs_loh_PobierzPule { get; } = new Cl_Tabela<zzs_loh_PobierzPuleRow>("zzs_loh_PobierzPule",
            "pu_id:Int32 pu_symbol:String pu_mag_id:Int32");

        public DS_Pula()
        {
            DataSetName = "DS_Pula";
            Tables.Add(zzs_loh_PobierzPule);
        }

        public class zzs_loh_PobierzPuleRow : Cl_Wiersz
        {
            public zzs_loh_PobierzPuleRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            /// <summary>
            /// Property types match the column list: pu_id and pu_mag_id are Int32, and pu_symbol
            /// is String.
            /// </summary>
            public int pu_id => Pole<int>();
            public string pu_symbol => Pole<string>();
            public int pu_mag_id => Pole<int>();
        }
    }
}

namespace ProgramLojalnosciowy3.Pula.DS_PulaTableAdapters
{
    public class zzs_loh_PobierzPuleTableAdapter : Cl_Adapter
    {
        public int Fill(DataTable vrpTabela) => Wypelnij(vrpTabela);
    }
}
