using System.Drawing;
using System.Windows.Forms;

namespace SystemCarePro
{
    /// <summary>
    /// Paints FrmScan's side bar in the dark colour of its details list, so the white section
    /// labels show, and draws no border around it.
    /// </summary>
    public class MyRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (var brush = new SolidBrush(Color.FromArgb(54, 64, 90)))
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
