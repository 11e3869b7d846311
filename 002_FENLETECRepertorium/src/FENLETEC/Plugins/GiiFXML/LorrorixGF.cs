/*
 * Declares two delegate types that take strings, and the command enum with the values Cons, Scan,
 * Skip, none and end.
 */
using FENLETEC.DB;
using FENLETEC.Classes;

namespace FENLETEC.Plugins.GiiFXML
{
    public delegate void UpdateInfoDelegate(string ilePrze, string ileDod);
    
    public delegate void UpdateCencelButton(string text);
    public enum command
    {
        Cons,
        Scan,
        Skip,
        none,
        end,
    }
}
