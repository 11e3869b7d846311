using System.Xml.Linq;
using System.Xml.Serialization;
using Ustawienia = FENLETEC.Classes.Configuration.Repertorium.Repertorium;

namespace FENLETEC.Classes.Configuration
{
    /// <summary>
    /// The register's settings by section, kept as the Repertorium element of the settings file
    /// that RepertoriumConfiguration reads.
    /// </summary>
    public static class RepertoriumConfiguration2
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Ustawienia), new XmlRootAttribute("Repertorium"));
        private static Ustawienia repertorium = new Ustawienia();

        public static Ustawienia Repertorium
        {
            get { return repertorium; }
        }

        /// <summary>
        /// Reads the section; a file without it gives the defaults.
        /// </summary>
        public static void ReadConfiguration()
        {
            XElement sekcja = XDocument.Load(RepertoriumConfiguration.Plik).Root.Element("Repertorium");
            repertorium = sekcja == null ? new Ustawienia() : (Ustawienia)serializer.Deserialize(sekcja.CreateReader());
        }

        /// <summary>
        /// Writes the section into the settings file when zapisz is set.
        /// </summary>
        public static void WriteConfiguration(bool zapisz)
        {
            if (!zapisz)
                return;
            XDocument dokument = XDocument.Load(RepertoriumConfiguration.Plik);
            XDocument sekcja = new XDocument();
            using (System.Xml.XmlWriter writer = sekcja.CreateWriter())
                serializer.Serialize(writer, repertorium);
            XElement stara = dokument.Root.Element("Repertorium");
            if (stara != null)
                stara.Remove();
            dokument.Root.Add(sekcja.Root);
            dokument.Save(RepertoriumConfiguration.Plik);
        }
    }
}
