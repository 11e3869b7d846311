using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace FENLETEC.Classes.Configuration
{
    /// <summary>
    /// The program's plain settings (database address and login, and the older string flags),
    /// kept as elements of the settings file Ustawienia.xml beside the program.
    /// </summary>
    public static class RepertoriumConfiguration
    {
        private static readonly Dictionary<string, string> wartosci = new Dictionary<string, string>();

        /// <summary>
        /// The settings file beside the program.
        /// </summary>
        public static string Plik
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ustawienia.xml"); }
        }

        public static string IP { get { return Wartosc("IP"); } set { wartosci["IP"] = value; } }
        public static string Baza { get { return Wartosc("Baza"); } set { wartosci["Baza"] = value; } }
        public static string Uzytkownik { get { return Wartosc("Uzytkownik"); } set { wartosci["Uzytkownik"] = value; } }
        public static string Haslo { get { return Wartosc("Haslo"); } set { wartosci["Haslo"] = value; } }
        /// <summary>
        /// "0": copies for the tax office are charged; otherwise they are free.
        /// </summary>
        /// <summary>
        /// The address of the central bank's exchange-rates service.
        /// </summary>
        public static string AdresKursowNBP { get { return Wartosc("AdresKursowNBP"); } set { wartosci["AdresKursowNBP"] = value; } }
        public static string BezOplatyUs { get { return Wartosc("BezOplatyUs"); } set { wartosci["BezOplatyUs"] = value; } }
        /// <summary>
        /// The folder of the older document editor, and "1" when its database is not imported.
        /// </summary>
        public static string OldEdytorPath { get { return Wartosc("OldEdytorPath"); } set { wartosci["OldEdytorPath"] = value; } }
        public static string NoOldBDImport { get { return Wartosc("NoOldBDImport"); } set { wartosci["NoOldBDImport"] = value; } }
        /// <summary>
        /// The SMTP server mail is sent through, "host" or "host:port".
        /// </summary>
        public static string SerwerPoczty { get { return Wartosc("SerwerPoczty"); } set { wartosci["SerwerPoczty"] = value; } }
        /// <summary>
        /// "1": the registers' fifth column is the deed's title ("Tytuł").
        /// </summary>
        public static string TytulWZestawieniach { get { return Wartosc("TytulWZestawieniach"); } set { wartosci["TytulWZestawieniach"] = value; } }

        private static string Wartosc(string nazwa)
        {
            string wartosc;
            return wartosci.TryGetValue(nazwa, out wartosc) ? wartosc : "";
        }

        /// <summary>
        /// Reads every plain element of the settings file; the Repertorium section belongs to
        /// RepertoriumConfiguration2.
        /// </summary>
        public static void Load()
        {
            wartosci.Clear();
            foreach (XElement element in XDocument.Load(Plik).Root.Elements())
                if (element.Name != "Repertorium")
                    wartosci[element.Name.LocalName] = element.Value;
        }

        /// <summary>
        /// Writes the values back, leaving the file's other sections as they are.
        /// </summary>
        public static void Save()
        {
            XDocument dokument = XDocument.Load(Plik);
            foreach (KeyValuePair<string, string> wartosc in wartosci)
                dokument.Root.SetElementValue(wartosc.Key, wartosc.Value);
            dokument.Save(Plik);
        }
    }
}
