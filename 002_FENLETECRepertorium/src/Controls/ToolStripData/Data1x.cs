using System.Windows.Forms;

namespace FENLETEC.Controls.ToolStripData
{
    /// <summary>
    /// A picker of one day.
    /// </summary>
    public class Data1x : DateTimePicker
    {
    }
}
