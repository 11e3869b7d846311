using System.Collections.Generic;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The statistics kinds of a register entry.
    /// </summary>
    public class ListaRodzajow : List<Rodzaj>
    {
        /// <summary>
        /// The main kind, or null when none is marked.
        /// </summary>
        public Rodzaj Glowny
        {
            get { return Find(delegate(Rodzaj r) { return r.CzyNadrzedny; }); }
        }
    }
}
