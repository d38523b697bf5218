/*
 * Builds a DataSet of three tables named after stored procedures. Each table is created from a
 * column spec string and added to Tables in the constructor. Two of the tables use nested row
 * classes whose read-only properties fetch columns through Pole<T>. The only writable property is
 * wydaj on the second table. Each adapter fills a table through Cl_Adapter's Wypelnij, passing one
 * nullable id under a named parameter: PulaId for the first two tables and DzId for the third.
 */
using System.Data;

namespace ProgramLojalnosciowy3.Nagroda
{
    /// <summary>
    /// Typowany DataSet nagród: lista puli, nagrody do wydania (wydaj zaznacza użytkownik) i nagrody wydania z dziennika.
    /// </summary>
    public class DS_Nagroda : DataSet
    {
        /// <summary>
        /// The spec lists space-separated name:Type pairs. The row class below exposes only some of
        /// these columns: na_tw_id and logo have no property.
        /// </summary>
        public Cl_Tabela<zzs_loh_PobierzNagrodaListaRow> zzs_loh_PobierzNagrodaLista { get; } = new Cl_Tabela<zzs_loh_PobierzNagrodaListaRow>(
            "zzs_loh_PobierzNagrodaLista", "na_id:Int32 na_tw_id:Int32 symbol:String nazwa:String opis:String logo:Byte[] na_punkty:Int32");

        public Cl_Tabela<zzs_loh_PobierzNagrodyDoWydaniaRow> zzs_loh_PobierzNagrodyDoWydania { get; } = new Cl_Tabela<zzs_loh_PobierzNagrodyDoWydaniaRow>(
            "zzs_loh_PobierzNagrodyDoWydania", "na_id:Int32 tw_Id:Int32 tw_Symbol:String tw_Nazwa:String tw_Opis:String na_punkty:Int32 wydaj:Boolean");

        public Cl_Tabela<Cl_Wiersz> zzs_loh_PobierzNagrodaDziennik { get; } = new Cl_Tabela<Cl_Wiersz>(
            "zzs_loh_PobierzNagrodaDziennik", "Symbol:String Nazwa:String Opis:String Punkty:Int32");

        public DS_Nagroda()
        {
            DataSetName = "DS_Nagroda";
            Tables.Add(zzs_loh_PobierzNagrodaLista);
            Tables.Add(zzs_loh_PobierzNagrodyDoWydania);
            // Tables are added in declaration order, so they sit at indexes 0, 1 and 2 of Tables.
            Tables.Add(zzs_loh_PobierzNagrodaDziennik);
        }

        public class zzs_loh_PobierzNagrodaListaRow : Cl_Wiersz
        {
            public zzs_loh_PobierzNagrodaListaRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            public int na_id => Pole<int>();
            public string symbol => Pole<string>();
            public string nazwa => Pole<string>();
            public string opis => Pole<string>();
            public int na_punkty => Pole<int>();
        }

        public class zzs_loh_PobierzNagrodyDoWydaniaRow : Cl_Wiersz
        {
            public zzs_loh_PobierzNagrodyDoWydaniaRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            public int na_id => Pole<int>();
            public int tw_Id => Pole<int>();
            public int na_punkty => Pole<int>();
            /// <summary>
            /// The setter writes through the DataRow indexer by column name, so the literal "wydaj"
            /// must match the column declared in the spec above.
            /// </summary>
            public bool wydaj { get => Pole<bool>(); set => this["wydaj"] = value; }
        }
    }
}

namespace ProgramLojalnosciowy3.Nagroda.DS_NagrodaTableAdapters
{
    public class zzs_loh_PobierzNagrodaListaTableAdapter : Cl_Adapter
    {
        /// <summary>
        /// The string names the parameter passed to Wypelnij alongside the nullable PulaId value.
        /// </summary>
        public int Fill(DataTable vrpTabela, int? PulaId) => Wypelnij(vrpTabela, "PulaId", PulaId);
    }

    public class zzs_loh_PobierzNagrodyDoWydaniaTableAdapter : Cl_Adapter
    {
        public int Fill(DataTable vrpTabela, int? PulaId) => Wypelnij(vrpTabela, "PulaId", PulaId);
    }

    public class zzs_loh_PobierzNagrodaDziennikTableAdapter : Cl_Adapter
    {
        /// <summary>
        /// This follows the same pattern as the adapters above, but is keyed by DzId instead of
        /// PulaId.
        /// </summary>
        public int Fill(DataTable vrpTabela, int? DzId) => Wypelnij(vrpTabela, "DzId", DzId);
    }

    public class TableAdapterManager : Cl_MenedzerAdapterow { }
}
