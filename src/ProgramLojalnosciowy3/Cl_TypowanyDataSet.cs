using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace ProgramLojalnosciowy3
{
    /// <summary>
    /// Tabela typowanego DataSetu z wierszami typu R. Kolumny podaje opis "nazwa:Typ nazwa:Typ ..." (typy z System).
    /// </summary>
    public class Cl_Tabela<R> : DataTable, IEnumerable<R> where R : DataRow
    {
        public Cl_Tabela() { }

        public Cl_Tabela(string vrpNazwa, string vrpKolumny) : base(vrpNazwa)
        {
            foreach (string vrlKolumna in vrpKolumny.Split(' '))
                Columns.Add(vrlKolumna.Split(':')[0], Type.GetType("System." + vrlKolumna.Split(':')[1]));
        }

        protected override Type GetRowType() => typeof(R);

        protected override DataRow NewRowFromBuilder(DataRowBuilder vrpBudowa) => (DataRow)Activator.CreateInstance(typeof(R), vrpBudowa);

        public IEnumerator<R> GetEnumerator()
        {
            foreach (DataRow vrlWiersz in Rows)
                yield return (R)vrlWiersz;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Wiersz typowanego DataSetu: właściwość czyta kolumnę o swojej nazwie, pusta wartość daje wartość domyślną typu.
    /// </summary>
    public class Cl_Wiersz : DataRow
    {
        public Cl_Wiersz(DataRowBuilder vrpBudowa) : base(vrpBudowa) { }

        protected T Pole<T>([CallerMemberName] string vrpKolumna = null)
        {
            object vrlWartosc = this[vrpKolumna];
            return vrlWartosc is DBNull ? default(T) : (T)vrlWartosc;
        }
    }

    /// <summary>
    /// Adapter tabeli: wypełnia ją wynikiem procedury o nazwie tabeli (parametry jako pary nazwa, wartość).
    /// </summary>
    public class Cl_Adapter
    {
        public bool ClearBeforeFill { get; set; } = true;

        protected int Wypelnij(DataTable vrpTabela, params object[] vrpParametry)
        {
            using (SqlConnection vrlPolaczenie = new SqlConnection(Properties.Settings.Default.elmeTiaConnectionString))
            using (SqlCommand vrlPolecenie = new SqlCommand(vrpTabela.TableName, vrlPolaczenie))
            {
                vrlPolecenie.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < vrpParametry.Length; i += 2)
                    vrlPolecenie.Parameters.AddWithValue("@" + vrpParametry[i], vrpParametry[i + 1] ?? DBNull.Value);
                if (ClearBeforeFill)
                    vrpTabela.Clear();
                int vrlLiczba = 0;
                vrlPolaczenie.Open();
                using (SqlDataReader vrlOdczyt = vrlPolecenie.ExecuteReader())
                {
                    while (vrlOdczyt.Read())
                    {
                        DataRow vrlWiersz = vrpTabela.NewRow();
                        for (int i = 0; i < vrlOdczyt.FieldCount; i++)
                            if (vrpTabela.Columns.Contains(vrlOdczyt.GetName(i)))
                                vrlWiersz[vrlOdczyt.GetName(i)] = vrlOdczyt.GetValue(i);
                        vrpTabela.Rows.Add(vrlWiersz);
                        vrlLiczba++;
                    }
                }
                vrpTabela.AcceptChanges();
                return vrlLiczba;
            }
        }
    }

    /// <summary>
    /// Ustawienia menedżera adapterów, które nadają formularze (DataSety programu są tylko do odczytu).
    /// </summary>
    public class Cl_MenedzerAdapterow
    {
        public enum UpdateOrderOption { InsertUpdateDelete }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public IDbConnection Connection { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
    }
}
