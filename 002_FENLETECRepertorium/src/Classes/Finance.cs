using System;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Money arithmetic of the prints.
    /// </summary>
    public static class Finance
    {
        /// <summary>
        /// The amount rounded to the given decimals, a half away from zero (0.125 gives 0.13).
        /// </summary>
        public static decimal Round(decimal kwota, int miejsca)
        {
            return Math.Round(kwota, miejsca, MidpointRounding.AwayFromZero);
        }
    }
}
