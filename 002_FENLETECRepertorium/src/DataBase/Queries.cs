using System.Collections.Generic;

namespace FENLETEC.DataBase
{
    /// <summary>
    /// Statements that DataBaseEx.Query runs in order on one connection, so user variables set
    /// by one are seen by the next.
    /// </summary>
    public class Queries : List<string>
    {
        public Queries()
        {
        }

        public Queries(string zapytanie)
        {
            Add(zapytanie);
        }
    }
}
