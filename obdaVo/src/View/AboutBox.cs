/*
 * Builds a fixed-size dialog entirely in code. It shows the assembly's title, "V" plus the product
 * version, and the text of the given licence object, each on its own line. One OK button closes
 * the dialog, and the Enter key does the same.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using obdaVo.View.Interfaces;

namespace obdaVo.View
{
    /// <summary>
    /// Program name, version and the licence level in use.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox(XPressLizenz lizenz)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Only the first title attribute is used. GetCustomAttributes returns an empty array
            // when the assembly declares none, and indexing that array then throws.
            AssemblyTitleAttribute titel = (AssemblyTitleAttribute)assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0];
            Label info = new Label();
            info.Location = new Point(12, 12);
            info.Size = new Size(300, 60);
            info.Text = titel.Title + "\nV" + Application.ProductVersion + "\n" + lizenz.ToString();
            Button ok = new Button();
            // This DialogResult makes a click close a modal ShowDialog with OK.
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(12, 80);
            ok.Size = new Size(100, 27);
            ok.Text = "OK";
            this.Controls.Add(info);
            this.Controls.Add(ok);
            this.AcceptButton = ok;
            this.ClientSize = new Size(324, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Properties.Resources.About;
        }
    }
}
