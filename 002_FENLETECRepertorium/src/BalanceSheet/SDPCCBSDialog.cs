using System.Windows.Forms;

using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using System.Drawing.Printing;

namespace FENLETEC.Repertorium.BalanceSheet
{
}
