using System;
using System.Windows.Forms;
using GalmeTo.Forms.login;

namespace Valtatro
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: LoginXtraForm loads the data, opens MainForm
        /// and connects to the ad feed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginXtraForm());
        }
    }
}
