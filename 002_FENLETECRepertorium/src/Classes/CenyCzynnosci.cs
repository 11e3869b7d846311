using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The amounts of a register entry summed over its fee groups, as text with two decimals.
    /// </summary>
    public class CenyCzynnosci
    {
        private readonly List<Oplata> oplaty;

        public CenyCzynnosci(List<Oplata> oplaty)
        {
            this.oplaty = oplaty;
        }

        private string Suma(Func<Oplata, double> kwota)
        {
            double suma = 0;
            foreach (Oplata oplata in oplaty)
                suma += kwota(oplata);
            return suma.ToString("F2");
        }

        public string PodatekOdSpadkowIDarowiznSum() { return Suma(o => o.PodatekOdSpadkowIDarowizn); }
        public string PodatekOdCzynnosciCywilnoprawnychSum() { return Suma(o => o.PodatekOdCzynnosciCywilnoprawnych); }
        public string OplataSadowaSum() { return Suma(o => o.OplataSadowa); }
        public string OplataSkarbowaSum() { return Suma(o => o.OplataSkarbowa); }
        public string OplataZaDrukKsiegiWieczystejSum() { return Suma(o => o.OplataZaDrukKW); }
        public string WynagrodzenieNotariuszaSum() { return Suma(o => o.WynagrodzenieNotariusza); }
        public string PodatekVatSum() { return Suma(o => o.PodatekVAT); }

        /// <summary>
        /// The value of each fee group, a line each (the registers' columns).
        /// </summary>
        private string Kazda(Func<Oplata, object> wartosc)
        {
            return string.Join("\n", oplaty.Select(wartosc).Select(w => w is double ? ((double)w).ToString("F2") : w.ToString()));
        }

        public string WartoscPrzedmiotu() { return Kazda(o => o.WartoscPrzedmiotu); }
        public string GrupaPodatkowa() { return Kazda(o => o.GrupaPodatkowa); }
        public string PodatekOdSpadkowIDarowizn() { return Kazda(o => o.PodatekOdSpadkowIDarowizn); }
        public string StawkaPodatku() { return Kazda(o => o.StawkaPodatku); }
        public string PodatekOdCzynnosciCywilnoprawnych() { return Kazda(o => o.PodatekOdCzynnosciCywilnoprawnych); }
        public string OplataSkarbowa() { return Kazda(o => o.OplataSkarbowa); }
        public string OplataSadowa() { return Kazda(o => o.OplataSadowa); }

        /// <summary>
        /// The notary's fee with its VAT.
        /// </summary>
        public string KwotaBrutto() { return Suma(o => o.WynagrodzenieNotariusza + o.PodatekVAT); }

        /// <summary>
        /// The taxes, the court fee and the gross fee together.
        /// </summary>
        public string Razem() { return Suma(o => o.PodatekOdSpadkowIDarowizn + o.PodatekOdCzynnosciCywilnoprawnych + o.OplataSadowa + o.WynagrodzenieNotariusza + o.PodatekVAT); }
    }
}
