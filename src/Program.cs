using System;
using System.Windows.Forms;

namespace ProgramLojalnosciowy3
{
    static class Program
    {
        /// <summary>
        /// Punkt startowy programu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_Glowna());
        }
    }
}
