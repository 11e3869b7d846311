/*
 * Keeps nine string values together: they are set once by the constructor and read back through
 * get-only properties. Nothing here parses, checks or changes them, so each property returns what
 * its caller first passed in.
 */
using System.Data.Odbc;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// No property has a setter and the fields are set only in the constructor, so a different
    /// value needs a new WypisGroup.
    /// </summary>
    public class WypisGroup
    {
        //
        // POLA PRYWATNE
        //
        private string ilosc;
        /// <summary>
        /// Every value, amounts included, is kept as a string, so any number formatting, arithmetic
        /// or summing is left to the code that reads these properties.
        /// </summary>
        private string tytul;
        private string oplata_sadowa;
        private string oplata_skarbowa;
        private string podatek_od_spadkow_i_darowizn;
        private string podatek_od_czynnosci_cywilnoprawnych;
        private string oplata_za_druk_ksiegi_wieczystej;
        private string wynagrodzenie_notariusza;
        private string podatek_vat;


        //
        // KONSTRUKTOR
        //
        public WypisGroup(string ilosc, string tytul, string oplata_sadowa, string oplata_skarbowa, string podatek_od_spadkow_i_darowizn, string podatek_od_czynnosci_cywilnoprawnych, string oplata_za_druk_ksiegi_wieczystej, string wynagrodzenie_notariusza, string podatek_vat)
        {
            // Arguments are stored as given with no null, empty or format check, so a null passed
            // here comes back as null from the matching getter.
            this.ilosc = ilosc;
            this.tytul = tytul;
            this.oplata_sadowa = oplata_sadowa;
            this.oplata_skarbowa = oplata_skarbowa;
            this.podatek_od_spadkow_i_darowizn = podatek_od_spadkow_i_darowizn;
            this.podatek_od_czynnosci_cywilnoprawnych = podatek_od_spadkow_i_darowizn;
            this.podatek_od_czynnosci_cywilnoprawnych = podatek_od_czynnosci_cywilnoprawnych;
            this.oplata_za_druk_ksiegi_wieczystej = oplata_za_druk_ksiegi_wieczystej;
            this.wynagrodzenie_notariusza = wynagrodzenie_notariusza;
            this.podatek_vat = podatek_vat;
        }


        //
        // SETY I GETY
        //
        public string Oplata_sadowa
        {
            get
            {
                return this.oplata_sadowa;
            }
        }

        public string Oplata_skarbowa
        {
            get
            {
                return this.oplata_skarbowa;
            }
        }

        public string Podatek_od_spadkow_i_darowizn
        {
            get
            {
                return this.podatek_od_spadkow_i_darowizn;
            }
        }

        public string Podatek_od_czynnosci_cywilnoprawnych
        {
            get
            {
                return this.podatek_od_czynnosci_cywilnoprawnych;
            }
        }


        public string Oplata_za_druk_ksiegi_wieczystej
        {
            get
            {
                return this.oplata_za_druk_ksiegi_wieczystej;
            }
        }

        public string Wynagrodzenie_notariusza
        {
            get
            {
                return this.wynagrodzenie_notariusza;
            }
        }

        public string Podatek_vat
        {
            get
            {
                return this.podatek_vat;
            }
        }

        /// <summary>
        /// Ilosc is a string like the other fields, so a caller that needs a number must parse it
        /// and handle text that is not one.
        /// </summary>
        public string Ilosc
        {
            get
            {
                return ilosc;
            }
        }

        public string Tytul
        {
            get
            {
                return tytul;
            }
        
        }
    }
}
