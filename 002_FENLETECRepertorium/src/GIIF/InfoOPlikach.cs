/*
 * Lists the given items, each shown through its ToString, in a list box filling a resizable
 * window; the list is filled once in the constructor.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// A window listing the GIIF files just written.
    /// </summary>
    public class InfoOPlikach : Form
    {
        private ListBox plikiListBox;

        public InfoOPlikach(ArrayList pliki)
        {
            InitializeComponent();
            plikiListBox.Items.AddRange(pliki.ToArray());
        }

        private void InitializeComponent()
        {
            this.plikiListBox = new ListBox();
            this.SuspendLayout();
            // 
            // plikiListBox
            // 
            this.plikiListBox.Dock = DockStyle.Fill;
            this.plikiListBox.Name = "plikiListBox";
            // 
            // InfoOPlikach
            // 
            this.ClientSize = new Size(500, 160);
            this.Controls.Add(this.plikiListBox);
            this.Name = "InfoOPlikach";
            this.Text = "Zapisane pliki GIIF";
            this.ResumeLayout(false);
        }
    }
}
