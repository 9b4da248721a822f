using System;
using DevExpress.XtraEditors;
using Valtatro.Class.Tools;

namespace GalmeTo.Forms.login
{
    /// <summary>
    /// The main window: the saved filters and the devices on the left, the results grid beside
    /// them. LoginXtraForm opens it at start and ends the program when it is closed.
    /// </summary>
    public partial class MainForm : XtraForm
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the current AssistantClass.CarList in the results grid. The ad handlers call it
        /// from pool threads, so the work is handed to the window's own thread.
        /// </summary>
        public void loadresults()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(loadresults));
                return;
            }
            xtraUserControlResults1.carBindingSource.DataSource = AssistantClass.CarList;
            xtraUserControlResults1.carBindingSource.ResetBindings(false);
        }
    }
}
