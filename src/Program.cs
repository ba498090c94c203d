/*
 * Loads the translations before the main window is created, because its constructor reads
 * translated captions.
 */
using System;
using System.Windows.Forms;

namespace AirPointer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Translator.Load();
            Application.Run(FrmMain.Instance());
        }
    }
}
