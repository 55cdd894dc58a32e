/*
 * Sets up WinForms text rendering and loads the default currency table into the shared context
 * before the main window is created and run.
 */
using System;
using System.Windows.Forms;
using SelectVelratia.Domain.Entities;

namespace ObveZo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            VelratiaContext.SetCurrencies(CurrencyTable.Default());
            Application.Run(new PelleTix.FormMain());
        }
    }
}
