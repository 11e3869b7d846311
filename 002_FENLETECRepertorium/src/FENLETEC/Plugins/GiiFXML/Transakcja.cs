/*
 * Defines the five states a transaction can take, and a flag enum for its source type.
 */
using System;

namespace FENLETEC.Plugins.GiiFXML
{
    public enum TransakcjaState
    {
        Wczytana,
        Przetworzona,
        Powiazana,
        Zaznaczona,
        Usunieta
    }
    /// <summary>
    /// The values are flags, so Giif | Raport gives 3, which marks a transaction as belonging to
    /// both types.
    /// </summary>
    [Flags]
    public enum TypTransakcji
    {
        Giif = 1,
        Raport = 2,
    }
}
