using System;
using System.Windows.Forms;

namespace SystemCarePro
{
    /// <summary>
    /// Dark, half-transparent cover laid over its owner while an uninstaller runs.
    /// </summary>
    public partial class FrmBack : Form
    {
        public FrmBack()
        {
            InitializeComponent();
        }

        private void FrmBack_Load(object sender, EventArgs e)
        {
            if (Owner != null)
                Bounds = Owner.Bounds;
        }
    }
}
