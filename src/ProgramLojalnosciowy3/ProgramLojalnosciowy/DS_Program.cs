/*
 * Describes two tables, the loyalty program list and the list of policies, with a typed row class
 * for each and table adapters that fill them. Each table is created from its name and a
 * space-separated list of name:Type column pairs. The constructor adds both tables to the DataSet.
 * The policy adapter takes a ProgramId, while the program adapter takes no value besides the
 * table.
 */
using System;
using System.Data;

namespace ProgramLojalnosciowy3.ProgramLojalnosciowy
{
    /// <summary>
    /// Typowany DataSet programów i ich polityk.
    /// </summary>
    public class DS_Program : DataSet
    {
        /// <summary>
        /// The column list names 22 columns, but the row class below exposes only 14 of them as
        /// properties. Columns such as prl_ograniczenietypnazwa, StanNazwa, Grupa, Cecha and
        /// pu_symbol have no typed accessor.
        /// </summary>
        public Cl_Tabela<zzs_loh_PobierzProgramListaRow> zzs_loh_PobierzProgramLista { get; } = new Cl_Tabela<zzs_loh_PobierzProgramListaRow>("zzs_loh_PobierzProgramLista",
            "prl_id:Int32 prl_nazwa:String prl_symbol:String prl_opis:String prl_stan:Int16 prl_mag_id:Int32 prl_grk_id:Int32 prl_ckh_id:Int32 prl_pu_id:Int32 " +
            "prl_platnikodbiorca:Boolean prl_dataod:DateTime prl_datado:DateTime prl_ograniczenietyp:Int32 prl_ograniczenietypnazwa:String prl_wartoscdok:Decimal " +
            "prl_kategoriadok:Int32 prl_politykazmiana:Boolean prl_timestamp:DateTime StanNazwa:String Grupa:String Cecha:String pu_symbol:String");

        /// <summary>
        /// Of the 15 columns listed, the row class exposes 11. The text columns po_rodzajnazwa,
        /// po_cenanazwa, po_rodzajogrnazwa and grt_Nazwa have no property.
        /// </summary>
        public Cl_Tabela<zzs_loh_PobierzPolitykaListaRow> zzs_loh_PobierzPolitykaLista { get; } = new Cl_Tabela<zzs_loh_PobierzPolitykaListaRow>("zzs_loh_PobierzPolitykaLista",
            "po_Id:Int32 po_prl_id:Int32 po_tw_id:Int32 po_grt_id:Int32 po_rodzaj:Boolean po_rodzajnazwa:String po_cena:Boolean po_cenanazwa:String " +
            "po_wartosc:Decimal po_punkty:Int32 po_rodzajogr:Boolean po_rodzajogrnazwa:String po_wartoscogr:Decimal tw_Symbol:String grt_Nazwa:String");

        public DS_Program()
        {
            DataSetName = "DS_Program";
            // Tables are added in declaration order, so the program list is Tables[0] and the
            // policy list is Tables[1].
            Tables.Add(zzs_loh_PobierzProgramLista);
            Tables.Add(zzs_loh_PobierzPolitykaLista);
        }

        public class zzs_loh_PobierzProgramListaRow : Cl_Wiersz
        {
            public zzs_loh_PobierzProgramListaRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            /// <summary>
            /// Each property's C# type matches the type given for its column in the list above; for
            /// example, prl_stan is Int16 there and short here.
            /// </summary>
            public int prl_id => Pole<int>();
            public string prl_nazwa => Pole<string>();
            public string prl_symbol => Pole<string>();
            public string prl_opis => Pole<string>();
            public short prl_stan => Pole<short>();
            public int prl_mag_id => Pole<int>();
            public int prl_grk_id => Pole<int>();
            public int prl_ckh_id => Pole<int>();
            public int prl_pu_id => Pole<int>();
            public bool prl_platnikodbiorca => Pole<bool>();
            public DateTime prl_dataod => Pole<DateTime>();
            public DateTime prl_datado => Pole<DateTime>();
            public int prl_ograniczenietyp => Pole<int>();
            public decimal prl_wartoscdok => Pole<decimal>();
        }

        public class zzs_loh_PobierzPolitykaListaRow : Cl_Wiersz
        {
            public zzs_loh_PobierzPolitykaListaRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            public int po_Id => Pole<int>();
            public int po_prl_id => Pole<int>();
            public int po_tw_id => Pole<int>();
            public int po_grt_id => Pole<int>();
            public bool po_rodzaj => Pole<bool>();
            public bool po_cena => Pole<bool>();
            public decimal po_wartosc => Pole<decimal>();
            public int po_punkty => Pole<int>();
            public bool po_rodzajogr => Pole<bool>();
            public decimal po_wartoscogr => Pole<decimal>();
            public string tw_Symbol => Pole<string>();
        }
    }
}

namespace ProgramLojalnosciowy3.ProgramLojalnosciowy.DS_ProgramTableAdapters
{
    public class zzs_loh_PobierzProgramListaTableAdapter : Cl_Adapter
    {
        /// <summary>
        /// Passes only the table on, with no filter value.
        /// </summary>
        public int Fill(DataTable vrpTabela) => Wypelnij(vrpTabela);
    }

    public class zzs_loh_PobierzPolitykaListaTableAdapter : Cl_Adapter
    {
        /// <summary>
        /// ProgramId is nullable and is handed on with the name "ProgramId" together with its
        /// value, null included.
        /// </summary>
        public int Fill(DataTable vrpTabela, int? ProgramId) => Wypelnij(vrpTabela, "ProgramId", ProgramId);
    }

    /// <summary>
    /// Declares no members of its own; everything it has comes from Cl_MenedzerAdapterow.
    /// </summary>
    public class TableAdapterManager : Cl_MenedzerAdapterow { }
}
