using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Base of the panels shown in the main window. A panel hands its hidden menu over through
    /// MenuPanelu; a container panel names its active inner panel in ChildPanel.
    /// </summary>
    public class WindowPanel : UserControl
    {
        private bool aktywny;

        /// <summary>
        /// Mono lays a tool strip's text box out at its text box's preferred width, which is 0:
        /// each text box of the panel's tool strips keeps the width its designer part gives it.
        /// </summary>
        public WindowPanel()
        {
            ControlAdded += (sender, e) =>
            {
                ToolStrip pasek = e.Control as ToolStrip;
                if (pasek != null)
                    foreach (ToolStripTextBox pole in pasek.Items.OfType<ToolStripTextBox>())
                        pole.TextBox.MinimumSize = new Size(pole.Width, 0);
            };
        }

        public MenuStrip MenuPanelu { get; set; }

        public WindowPanel ChildPanel { get; set; }

        public WindowPanel ParentPanel { get; set; }

        public bool Widoczny { get; set; }

        /// <summary>
        /// An activated panel puts its menu (for a container, that of its active inner panel)
        /// into the main window's menu.
        /// </summary>
        public bool Aktywny
        {
            get { return aktywny; }
            set
            {
                aktywny = value;
                RepertoriumForm okno = FindForm() as RepertoriumForm;
                if (value && okno != null)
                    okno.PolaczMenu(ChildPanel != null ? ChildPanel.MenuPanelu : MenuPanelu);
            }
        }
    }
}
