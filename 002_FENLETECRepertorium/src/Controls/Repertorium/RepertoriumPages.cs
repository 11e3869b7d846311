using System.Windows.Forms;
using FENLETEC.Classes;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// The register pages of the Archiwum tab.
    /// </summary>
    public class RepertoriumPages : UserControl
    {
        private RepertoriumPage page;

        public RepertoriumPages()
        {
            page = new RepertoriumPage();
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
        }

        /// <summary>
        /// The shown page.
        /// </summary>
        public RepertoriumPage Page
        {
            get { return page; }
        }

        /// <summary>
        /// Shows the given entries.
        /// </summary>
        public void InitializePages(RepertoriumGroups grupy)
        {
            page.Pokaz(grupy);
        }
    }
}
