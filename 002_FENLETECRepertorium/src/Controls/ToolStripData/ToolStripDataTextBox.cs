using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Controls.ToolStripData
{
    /// <summary>
    /// A date box on a tool strip, kept by the container given.
    /// </summary>
    public class ToolStripDataTextBox : ToolStripTextBox
    {
        public ToolStripDataTextBox(IContainer container)
        {
            container.Add(this);
        }
    }
}
