using System.Data;

namespace ProgramLojalnosciowy3.Magazyn
{
    /// <summary>
    /// Typowany DataSet magazynów systemu.
    /// </summary>
    public class DS_Magazyn : DataSet
    {
        public Cl_Tabela<sp_mag_MagazynPobierzRow> sp_mag_MagazynPobierz { get; } = new Cl_Tabela<sp_mag_MagazynPobierzRow>("sp_mag_MagazynPobierz",
            "mag_Id:Int32 mag_Symbol:String mag_Nazwa:String");

        public DS_Magazyn()
        {
            DataSetName = "DS_Magazyn";
            Tables.Add(sp_mag_MagazynPobierz);
        }

        public class sp_mag_MagazynPobierzRow : Cl_Wiersz
        {
            public sp_mag_MagazynPobierzRow(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }
            public int mag_Id => Pole<int>();
            public string mag_Nazwa => Pole<string>();
        }
    }
}

namespace ProgramLojalnosciowy3.Magazyn.DS_MagazynTableAdapters
{
    public class sp_mag_MagazynPobierzTableAdapter : Cl_Adapter
    {
        public int Fill(DataTable vrpTabela) => Wypelnij(vrpTabela);
    }
}
