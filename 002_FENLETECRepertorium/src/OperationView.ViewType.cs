/*
 * Declares OperationView's ViewType values Nowa, Edycja and Archiwum, numbered 0, 1 and 2 from
 * Nowa's explicit zero.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using FENLETEC.DB;

namespace FENLETEC.Repertorium
{
    public sealed partial class OperationView : Form
    {
        #region FIELDS & PROPERTIES

        public enum ViewType
        {
            Nowa = 0,
            Edycja,
            Archiwum
        };

        #endregion
    }
}
