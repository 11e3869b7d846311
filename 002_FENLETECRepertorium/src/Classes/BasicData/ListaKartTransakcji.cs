using System.Collections.Generic;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Transaction cards, e.g. those written to one GIIF file.
    /// </summary>
    public class ListaKartTransakcji : List<KartaTransakcji>
    {
    }
}
