/*
 * Starts the program by showing the cleanup form as a modal dialog and disposing of it once it
 * closes.
 */
using System;
using System.Windows.Forms;


namespace FebKlientRemove
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var frm = new MainFrm();
            // Empty means no GUID is removed on load, so the user must press Start.
            frm.strCmdGuid = "";
            frm.ShowDialog();
               
            frm.Close();
            frm.Dispose();
        }
    }
}
