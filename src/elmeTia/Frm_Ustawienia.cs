/*
 * Fills two fixed-choice combo boxes from one Cl_Parametr instance when the form opens, calling
 * Zaladuj before reading values with Pobierz. On save it writes both values back. The dialog
 * closes with OK only when both writes return true.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace elmeTia
{
    /// <summary>
    /// Ustawienia programu: parametry "Sfera" i "WZCzyRW".
    /// </summary>
    public partial class Frm_Ustawienia : XtraForm
    {
        private Administracja.Cl_Parametr vrcParametr;

        public Frm_Ustawienia()
        {
            InitializeComponent();
            vrcParametr = new Administracja.Cl_Parametr();
        }

        private void Frm_Ustawienia_Load(object sender, EventArgs e)
        {
            try
            {
                vrcParametr.Zaladuj();
                frtxtSfera.EditValue = vrcParametr.Pobierz("Sfera").Wartosc;
                frtxtWZCzyRW.EditValue = vrcParametr.Pobierz("WZCzyRW").Wartosc;
            }
            catch (Exception vrw)
            {
                Cl_Wspolna.Blad(vrw.Message);
                // After a failed load the fields may be empty, so saving is turned off to keep
                // those values from being written back.
                btnZapisz.Enabled = false;
            }
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToString gives an empty string for an unset EditValue. The && stops at
                // the first false: if "Sfera" fails, "WZCzyRW" is not written, but if only
                // "WZCzyRW" fails, "Sfera" is already stored.
                if (vrcParametr.Zapisz("Sfera", Convert.ToString(frtxtSfera.EditValue))
                    && vrcParametr.Zapisz("WZCzyRW", Convert.ToString(frtxtWZCzyRW.EditValue)))
                {
                    Cl_Wspolna.Komunikat("Ustawienia zostały zapisane");
                    this.DialogResult = DialogResult.OK;
                }
                else
                    Cl_Wspolna.Blad("Nie udało się zapisać ustawień");
            }
            catch (Exception vrw)
            {
                Cl_Wspolna.Blad(vrw.Message);
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
