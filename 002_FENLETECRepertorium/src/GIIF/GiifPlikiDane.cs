using System;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// A GIIF file with its state and the dates it was signed and sent.
    /// </summary>
    public class GiifPlikiDane
    {
        public string Plik = "";
        public TypPlikuGiiF Typ;
        public DateTime DataPodpisania;
        public DateTime DataWyslania;

        /// <summary>
        /// The signed and encrypted copy, beside the file.
        /// </summary>
        public string PlikPodpisany
        {
            get { return Plik + ".p7m"; }
        }
    }
}
