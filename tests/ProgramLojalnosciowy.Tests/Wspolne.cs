using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Wspólne narzędzia testów: świeża baza stand-inu, odpowiedzi na komunikaty, obsługa okien modalnych.
    /// </summary>
    static class Wspolne
    {
        public static readonly List<string> Komunikaty = new List<string>();
        static readonly Queue<DialogResult> vrcOdpowiedzi = new Queue<DialogResult>();

        public static string Katalog
        {
            get { return Path.GetDirectoryName(typeof(Wspolne).Assembly.Location); }
        }

        public static string CiagPolaczenia
        {
            get
            {
                string lrcPort = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT");
                return "Data Source=127.0.0.1" + (string.IsNullOrEmpty(lrcPort) ? "" : "," + lrcPort)
                    + ";Initial Catalog=firma_demo;Persist Security Info=True;User ID=sa;Password=Haslo123";
            }
        }

        /// <summary>
        /// Odtwarza bazy stand-inu od nowa i kieruje na nie program; komunikaty dostają odpowiedź OK/Tak.
        /// </summary>
        public static void SwiezaBaza()
        {
            string lrcKorzen = Katalog;
            while (!File.Exists(Path.Combine(lrcKorzen, "stubs", "SqlServer", "start.sh")))
                lrcKorzen = Path.GetDirectoryName(lrcKorzen);
            Process lrcSkrypt = Process.Start(new ProcessStartInfo("bash", "stubs/SqlServer/start.sh --reset")
            { WorkingDirectory = lrcKorzen, UseShellExecute = false, RedirectStandardOutput = true });
            lrcSkrypt.StandardOutput.ReadToEnd();
            lrcSkrypt.WaitForExit();
            Assert(lrcSkrypt.ExitCode == 0, "start.sh --reset");
            SqlConnection.ClearAllPools();
            elmeTia.Cl_Wspolna.vrsCiagPolaczenia = CiagPolaczenia;
            ProgramLojalnosciowy3.Properties.Settings.Default["elmeTiaConnectionString"] = CiagPolaczenia;
            Odpowiadaj();
        }

        /// <summary>
        /// Kolejne komunikaty dostają podane odpowiedzi, a po nich OK/Tak; każdy tekst trafia do Komunikaty.
        /// </summary>
        public static void Odpowiadaj(params DialogResult[] vrpOdpowiedzi)
        {
            Komunikaty.Clear();
            vrcOdpowiedzi.Clear();
            foreach (DialogResult lrcOdp in vrpOdpowiedzi) vrcOdpowiedzi.Enqueue(lrcOdp);
            XtraMessageBox.TestAnswer = (tekst, tytul, przyciski, ikona) =>
            {
                Komunikaty.Add(tekst);
                if (vrcOdpowiedzi.Count > 0) return vrcOdpowiedzi.Dequeue();
                return przyciski == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
        }

        /// <summary>
        /// Gdy otworzy się okno typu T (np. modalne okno z ShowDialog), wykonuje na nim akcję, raz.
        /// </summary>
        public static void GdyOtwarte<T>(Action<T> vrpAkcja) where T : Form
        {
            EventHandler lrcObsluga = null;
            lrcObsluga = (s, e) =>
            {
                foreach (Form lrcOkno in Application.OpenForms)
                {
                    if (lrcOkno is T && lrcOkno.Visible)
                    {
                        Application.Idle -= lrcObsluga;
                        vrpAkcja((T)lrcOkno);
                        return;
                    }
                }
            };
            vrcObslugi.Add(lrcObsluga);
            Application.Idle += lrcObsluga;
        }

        /// <summary>
        /// Prywatne pole formularza lub panelu (kontrolki z pliku Designer).
        /// </summary>
        public static T Pole<T>(object vrpObiekt, string vrpNazwa)
        {
            for (Type lrcTyp = vrpObiekt.GetType(); lrcTyp != null; lrcTyp = lrcTyp.BaseType)
            {
                FieldInfo lrcPole = lrcTyp.GetField(vrpNazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (lrcPole != null) return (T)lrcPole.GetValue(vrpObiekt);
            }
            throw new ArgumentException(vrpNazwa);
        }

        /// <summary>
        /// Wywołuje prywatną metodę (np. obsługę zdarzenia) tak, jak robi to program.
        /// </summary>
        public static object Wywolaj(object vrpObiekt, string vrpNazwa, params object[] vrpArgumenty)
        {
            for (Type lrcTyp = vrpObiekt.GetType(); lrcTyp != null; lrcTyp = lrcTyp.BaseType)
            {
                MethodInfo lrcMetoda = lrcTyp.GetMethod(vrpNazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (lrcMetoda != null) return lrcMetoda.Invoke(vrpObiekt, vrpArgumenty);
            }
            throw new ArgumentException(vrpNazwa);
        }

        static readonly List<EventHandler> vrcObslugi = new List<EventHandler>();
        static readonly System.Collections.Concurrent.BlockingCollection<Action> vrcZadania = new System.Collections.Concurrent.BlockingCollection<Action>();
        static System.Threading.Thread vrcWatekOkien;

        /// <summary>
        /// Uruchamia kod okien na jednym stałym wątku STA (Mono przekazuje wywołania okien przez wątek, na którym
        /// powstała pierwsza kontrolka), a z vrpKonczyProgram = true na osobnym wątku: Application.Exit programu
        /// zostawia w kolejce wątku komunikat zakończenia, który zamknąłby następne okna modalne.
        /// </summary>
        public static void NaWatku(Action vrpAkcja, bool vrpKonczyProgram = false)
        {
            if (vrcWatekOkien == null)
            {
                // Sterownik okien Mono powstaje na tym wątku, zanim jakikolwiek test otworzy okno.
                vrcWatekOkien = Watek(() => { foreach (Action lrcZadanie in vrcZadania.GetConsumingEnumerable()) lrcZadanie(); });
                NaWatku(Application.DoEvents);
            }
            Exception lrcBlad = null;
            Action lrcAkcja = () =>
            {
                try { vrpAkcja(); }
                catch (Exception lrcWyjatek) { lrcBlad = lrcWyjatek; }
                // Okna i oczekujące obsługi pozostawione przez test (także po nieudanej asercji) nie przechodzą do następnego.
                foreach (Form lrcOkno in new System.Collections.ArrayList(Application.OpenForms)) lrcOkno.Dispose();
                foreach (EventHandler lrcObsluga in vrcObslugi) Application.Idle -= lrcObsluga;
                vrcObslugi.Clear();
            };
            if (vrpKonczyProgram)
            {
                Watek(lrcAkcja).Join();
                // Komunikat zakończenia trafia do kolejki wątku, który pierwszy otworzył okno: DoEvents go zdejmuje.
                lrcAkcja = Application.DoEvents;
            }
            using (System.Threading.ManualResetEventSlim lrcKoniec = new System.Threading.ManualResetEventSlim())
            {
                vrcZadania.Add(() => { lrcAkcja(); lrcKoniec.Set(); });
                lrcKoniec.Wait();
            }
            if (lrcBlad != null) throw new Exception(lrcBlad.Message, lrcBlad);
        }

        static System.Threading.Thread Watek(Action vrpAkcja)
        {
            System.Threading.Thread lrcWatek = new System.Threading.Thread(() => vrpAkcja());
            lrcWatek.SetApartmentState(System.Threading.ApartmentState.STA);
            lrcWatek.IsBackground = true;
            lrcWatek.Start();
            return lrcWatek;
        }

        /// <summary>
        /// Zamyka okno dialogowe wyboru pliku, gdy się otworzy (Mono pokazuje je jako zwykły formularz).
        /// </summary>
        public static void AnulujWyborPliku()
        {
            EventHandler lrcObsluga = null;
            lrcObsluga = (s, e) =>
            {
                foreach (Form lrcOkno in Application.OpenForms)
                {
                    if (lrcOkno.Visible && lrcOkno.GetType().Namespace == "System.Windows.Forms" && lrcOkno.Modal)
                    {
                        Application.Idle -= lrcObsluga;
                        lrcOkno.DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
            };
            vrcObslugi.Add(lrcObsluga);
            Application.Idle += lrcObsluga;
        }

        /// <summary>
        /// Pokazuje panel w oknie (jak Frm_Glowna), co uruchamia jego Load.
        /// </summary>
        public static T Panel<T>(T vrpPanel) where T : Control
        {
            Form lrcOkno = new Form { Size = new System.Drawing.Size(1100, 750) };
            vrpPanel.Dock = DockStyle.Fill;
            lrcOkno.Controls.Add(vrpPanel);
            lrcOkno.Show();
            Application.DoEvents();
            return vrpPanel;
        }

        /// <summary>
        /// Ustawia fokus grida na wierszu, którego kolumna ma daną wartość.
        /// </summary>
        public static void Wybierz(GridView vrpWidok, string vrpKolumna, object vrpWartosc)
        {
            int lrcWiersz = vrpWidok.LocateByValue(0, vrpWidok.Columns[vrpKolumna], vrpWartosc);
            Assert(lrcWiersz >= 0, vrpKolumna + " = " + vrpWartosc);
            vrpWidok.FocusedRowHandle = lrcWiersz;
            Application.DoEvents();
        }

        /// <summary>
        /// Wykonuje polecenie SQL bez parametrów na bazie firmy stand-inu.
        /// </summary>
        public static void Sql(string vrpPolecenie)
        {
            using (SqlConnection lrcPolaczenie = new SqlConnection(CiagPolaczenia))
            using (SqlCommand lrcPolecenie = new SqlCommand(vrpPolecenie, lrcPolaczenie))
            {
                lrcPolaczenie.Open();
                lrcPolecenie.ExecuteNonQuery();
            }
        }

        public static int PunktyKontrahenta(int vrpKhId, int vrpPulaId)
        {
            ProgramLojalnosciowy3.Kontrahent.DS_Kontrahent lrcDane = new ProgramLojalnosciowy3.Kontrahent.DS_Kontrahent();
            new ProgramLojalnosciowy3.Kontrahent.DS_KontrahentTableAdapters.zzs_loh_PobierzKontrahentPunktPulaTableAdapter().Fill(lrcDane.zzs_loh_PobierzKontrahentPunktPula, vrpKhId);
            foreach (ProgramLojalnosciowy3.Kontrahent.DS_Kontrahent.zzs_loh_PobierzKontrahentPunktPulaRow lrcWiersz in lrcDane.zzs_loh_PobierzKontrahentPunktPula)
                if (lrcWiersz.kp_pu_id == vrpPulaId) return lrcWiersz.kp_punkty;
            return 0;
        }


        static void Assert(bool vrpWarunek, string vrpOpis)
        {
            if (!vrpWarunek) throw new InvalidOperationException(vrpOpis);
        }
    }
}
