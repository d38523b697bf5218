using DevExpress.XtraEditors;

namespace elmeTia
{
    /// <summary>
    /// Okno "O programie": nazwa i wersja programu.
    /// </summary>
    public partial class Frm_Program : XtraForm
    {
        public Frm_Program()
        {
            InitializeComponent();
            lblProgram.Text = Cl_Wspolna.vrsProgramNazwa;
            lblWersja.Text = "Wersja: " + Cl_Wspolna.vrsWersja;
        }
    }
}
