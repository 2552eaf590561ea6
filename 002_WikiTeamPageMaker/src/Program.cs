using System;
using System.Windows.Forms;

namespace WikiTeamPageMaker
{
    /// <summary>
    /// Application entry point; it only starts the single form, which holds all of the parsing
    /// logic.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, which is why it comes before the form is
            // constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmWikiTeamPageMaker());
        }
    }
}
