using System;
using System.Data;
using FENLETEC.Repertorium;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// One line of an invoice (a row of powiazanie_czynnosc_faktura): the deed it is for (0 for a
    /// line of no deed), its title, quantity, unit price, net amount, tax rate and tax. The net
    /// amount and tax are worked out by ListaUslugWPlatnosci.Przelicz.
    /// </summary>
    public class UslugaWPlatnosci
    {
        public long idCzynnosci;
        public int idStawki;

        public int Lp { get; set; }
        public string Tytulem { get; set; }
        public double Ilosc { get; set; }
        public double CenaJednostkowa { get; set; }
        public double Netto { get; set; }
        public int IdStawki { get { return idStawki; } set { idStawki = value; } }
        public double ProcentPodatku { get; set; }
        public double KwotaVat { get; set; }

        public double Brutto
        {
            get { return Netto + KwotaVat; }
        }

        /// <summary>
        /// The short name of the tax rate ("23%", "zw."), or the percentage when the rate is unknown.
        /// </summary>
        public string StawkaNazwaSkr
        {
            get
            {
                PodatekStawkiDaneDB stawka = new PodatekStawkiDaneDB();
                stawka.Read(IdStawki);
                return stawka.Dane.NazwaSkrocona ?? ProcentPodatku + "%";
            }
        }

        public UslugaWPlatnosci()
        {
            Tytulem = "";
            Ilosc = 1;
        }

        /// <summary>
        /// The line for the notary's fee of the deed with this register number; the deed's other
        /// fees (part II) are added to the invoice's. idCzynnosci stays 0 when there is no such deed.
        /// </summary>
        public UslugaWPlatnosci(string numerRepertorium, FakturaInfo faktura)
            : this()
        {
            CzynnoscRepertorium czynnosc = CzynnoscRepertorium.Create(numerRepertorium);
            if (czynnosc == null)
                return;
            idCzynnosci = czynnosc.Dane.IdCzynnosci;
            Tytulem = "Za Rep. A nr " + numerRepertorium + " - " + czynnosc.Dane.Tytul;
            foreach (Oplata oplata in czynnosc.Oplaty)
            {
                CenaJednostkowa += oplata.WynagrodzenieNotariusza;
                KwotaVat += oplata.PodatekVAT;
                if (IdStawki == 0)
                {
                    IdStawki = oplata.IdStawki;
                    ProcentPodatku = oplata.ProcentPodatku;
                }
                faktura.OplataSadowa += oplata.OplataSadowa;
                faktura.OplataSkarbowa += oplata.OplataSkarbowa;
                faktura.OplataSd += oplata.PodatekOdSpadkowIDarowizn;
                faktura.OplataPcc += oplata.PodatekOdCzynnosciCywilnoprawnych;
                faktura.OplataZaKsiege += oplata.OplataZaDrukKW;
            }
            Netto = CenaJednostkowa;
        }

        /// <summary>
        /// A saved line; the unit price is the net amount over the quantity.
        /// </summary>
        internal UslugaWPlatnosci(DataRow wiersz)
        {
            idCzynnosci = Convert.ToInt64(wiersz["id_czynnosci"]);
            Tytulem = wiersz["tytul"].ToString();
            Ilosc = Convertions.DoubleMToR(wiersz["ilosc"].ToString());
            Netto = Convertions.DoubleMToR(wiersz["netto"].ToString());
            CenaJednostkowa = Ilosc != 0 ? Netto / Ilosc : Netto;
            IdStawki = Convert.ToInt32(wiersz["id_stawki"]);
            ProcentPodatku = Convertions.DoubleMToR(wiersz["procent_podatku"].ToString());
        }
    }
}
