using System;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A tax rate (table stawka_podatku): its id, place in the list, rate in percent, short and
    /// full name, and whether it is offered.
    /// </summary>
    public class PodatekStawkiDane : ICloneable
    {
        public int idStawki;
        public double stawka;

        public int IdStawki { get { return idStawki; } set { idStawki = value; } }
        public double Stawka { get { return stawka; } set { stawka = value; } }
        public int Lp { get; set; }
        public string NazwaSkrocona { get; set; }
        public string Nazwa { get; set; }
        public bool Aktywna { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
