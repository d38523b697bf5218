/*
 * Builds a DataSet with one table named sp_mag_MagazynPobierz, holding an Int32 id and two string
 * columns. Its adapter's Fill hands the target table to the inherited Wypelnij without any
 * parameters.
 */
using System.Data;

namespace ProgramLojalnosciowy3.Magazyn
{
    /// <summary>
    /// Typowany DataSet magazynów systemu.
    /// </summary>
    public class DS_Magazyn : DataSet
    {
        public Cl_Tabela<Cl_Wiersz> sp_mag_MagazynPobierz { get; } = new Cl_Tabela<Cl_Wiersz>("sp_mag_MagazynPobierz",
            "mag_Id:Int32 mag_Symbol:String mag_Nazwa:String");

        public DS_Magazyn()
        {
            DataSetName = "DS_Magazyn";
            Tables.Add(sp_mag_MagazynPobierz);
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
