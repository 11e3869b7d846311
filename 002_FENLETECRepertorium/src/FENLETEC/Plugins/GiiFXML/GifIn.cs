using System.Collections.Generic;

namespace FENLETEC.Plugins.GiiFXML
{
    /// <summary>
    /// A card field read from a field-position file: a constant value (Cons) or the places to
    /// scan for it (Scan).
    /// </summary>
    public class GifIn
    {
        public command Cmd;
        public string Value = "";
        public pole Pole;
        public List<poz> Pozycja = new List<poz>();
    }
}
