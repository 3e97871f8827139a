/*
 * Starts the app: turns on visual styles, selects GDI text rendering before any window exists,
 * then runs MainForm.
 */
using System;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm());
    }
}
