using System.Windows.Forms;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// The page of the settings kept in the database; the program stores no such settings, so
    /// it shows none.
    /// </summary>
    public class UstawieniaLoader : UserControl
    {
    }
}
