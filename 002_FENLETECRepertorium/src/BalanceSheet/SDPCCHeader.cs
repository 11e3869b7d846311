using FENLETEC.Classes;

namespace FENLETEC.Repertorium.BalanceSheet
{
}
