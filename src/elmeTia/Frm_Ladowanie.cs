using DevExpress.XtraEditors;

namespace elmeTia
{
    /// <summary>
    /// Okno "Ładowanie..." wyświetlane podczas wczytywania danych.
    /// </summary>
    public partial class Frm_Ladowanie : XtraForm
    {
        public Frm_Ladowanie()
        {
            InitializeComponent();
        }
    }
}
