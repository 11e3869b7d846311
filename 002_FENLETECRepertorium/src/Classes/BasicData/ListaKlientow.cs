using System.Collections.Generic;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A list of clients.
    /// </summary>
    public class ListaKlientow : List<Klient>
    {
    }
}
