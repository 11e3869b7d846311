using FENLETEC.Classes;
using FENLETEC.DB;
using System.Drawing.Printing;

namespace FENLETEC.Repertorium.BalanceSheet
{
}
