using System;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A register number, "N/yyyy", or "N-k/yyyy" for a sub-entry k of entry N.
    /// </summary>
    public class NumerRepertorium
    {
        /// <summary>
        /// How the number is written: as entered, or its digits only (the GIIF card numbers).
        /// </summary>
        public enum TypNumeruRepertorium
        {
            Standardowy,
            Uproszczony
        }

        private readonly string calyNumer;

        public TypNumeruRepertorium Typ { get; set; }

        public NumerRepertorium(long numer, int rok, int podnumer, string dopisek)
        {
            calyNumer = numer + (podnumer > 0 ? "-" + podnumer : "") + dopisek + "/" + rok;
        }

        public NumerRepertorium(string calyNumer)
        {
            this.calyNumer = calyNumer ?? "";
        }

        public string CalyNumer
        {
            get { return calyNumer; }
        }

        /// <summary>
        /// The leading number, before any '-' or '/'.
        /// </summary>
        public long Numer
        {
            get
            {
                int koniec = calyNumer.IndexOfAny(new char[] { '-', '/' });
                long numer;
                return long.TryParse(koniec < 0 ? calyNumer : calyNumer.Substring(0, koniec), out numer) ? numer : 0;
            }
        }

        /// <summary>
        /// The year after the last '/'.
        /// </summary>
        public int Rok
        {
            get
            {
                int rok;
                return int.TryParse(calyNumer.Substring(calyNumer.LastIndexOf('/') + 1), out rok) ? rok : 0;
            }
        }

        public override string ToString()
        {
            return Typ == TypNumeruRepertorium.Uproszczony ? Utils.RemNonNumberChars(calyNumer) : calyNumer;
        }
    }
}
