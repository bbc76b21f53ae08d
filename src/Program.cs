/*
 * Entry point: enables visual styles, then runs fNewRapor as the main form when Kontrol's
 * LisansliMi returns true, otherwise fLisans.
 */
using System;
using System.Windows.Forms;

namespace TelreMex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Kontrol Yoxla = new Kontrol();
            if (Yoxla.LisansliMi()) Application.Run(new fNewRapor());
            else Application.Run(new fLisans());
        }
    }
}
