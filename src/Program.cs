using System;
using System.Windows.Forms;

namespace FLPRO_V433
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Must come before any form is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new main());
        }
    }
}
