/*
 * A borderless start window, centred on the screen, whose only content is one label that fills the
 * client area with the program name and version.
 */
using System.Drawing;
using System.Windows.Forms;

namespace obdaVo.XPressWin
{
    /// <summary>
    /// Start screen, shown while the main window is built.
    /// </summary>
    public class Splash : Form
    {
        public Splash()
        {
            Label titel = new Label();
            titel.Dock = DockStyle.Fill;
            titel.Font = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Bold);
            titel.TextAlign = ContentAlignment.MiddleCenter;
            // Application.ProductVersion is read from the assembly's version attributes, so the
            // shown version follows the build.
            titel.Text = "obdaVo " + Application.ProductVersion;
            this.Controls.Add(titel);
            this.ClientSize = new Size(360, 160);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
