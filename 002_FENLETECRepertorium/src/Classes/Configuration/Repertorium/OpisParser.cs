using System;
using System.Linq;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// The phrases that mark each datum in a person's description (street, house and flat number,
    /// town, PESEL, NIP, REGON, ID card and land register number), and when the description is
    /// split: Auto always, Autopuste also into empty data, TylkoPuste only into empty data.
    /// </summary>
    public class OpisParser
    {
        public string[] ulica = { "ul.", "ulica", "al.", "aleja", "pl.", "plac", "os." };
        public string[] nrDomu = { "nr", "numer" };
        public string[] nrLokalu = { "m.", "lok.", "lokal" };
        public string[] miejscowosc = { "zam.", "zamieszkały", "zamieszkała" };
        public string[] pesel = { "PESEL" };
        public string[] nip = { "NIP" };
        public string[] regon = { "REGON" };
        public string[] nrDowodu = { "dowód osobisty", "dowodem osobistym", "seria i numer" };
        public string[] nrKsiegiWieczystej = { "KW", "księga wieczysta", "księgi wieczystej" };

        public bool Auto { get; set; }
        public bool Autopuste { get; set; }
        public bool TylkoPuste { get; set; }

        public string Ulica { get { return Tekst(ulica); } }
        public string NrDomu { get { return Tekst(nrDomu); } }
        public string NrLokalu { get { return Tekst(nrLokalu); } }
        public string Miejscowosc { get { return Tekst(miejscowosc); } }
        public string Pesel { get { return Tekst(pesel); } }
        public string Nip { get { return Tekst(nip); } }
        public string Regon { get { return Tekst(regon); } }
        public string NrDowodu { get { return Tekst(nrDowodu); } }
        public string NrKsiegiWieczystej { get { return Tekst(nrKsiegiWieczystej); } }

        /// <summary>
        /// The phrases of a text that separates them with semicolons.
        /// </summary>
        public string[] SlowaParse(string tekst)
        {
            return tekst.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }

        private static string Tekst(string[] slowa)
        {
            return string.Join("; ", slowa);
        }
    }
}
