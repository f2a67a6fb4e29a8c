using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SystemCarePro
{
    /// <summary>
    /// Starts the given process as it is created, before its timer, so a failure to start reaches
    /// the caller and leaves nothing ticking, then waits and closes itself once the process has
    /// exited.
    /// </summary>
    public partial class FrmCheckProcess : Form
    {
        private Process CheckedProcess;

        public FrmCheckProcess(Process process)
        {
            CheckedProcess = process;
            CheckedProcess.Start();
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (CheckedProcess.HasExited)
            {
                timer1.Enabled = false;
                Close();
            }
        }
    }
}
