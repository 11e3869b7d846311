using System;
using System.IO;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Settings of the summaries: the default collecting office of each levy, the remembered court
    /// and whether a statistics kind is required.
    /// </summary>
    public class Zestawienia
    {
        public long IdDefPoborcaOS { get; set; }
        public long IdDefPoborcaODKW { get; set; }
        public long IdDefPoborcaPCC { get; set; }
        public long IdDefPoborcaSD { get; set; }
        public long IdDefPoborcaUG { get; set; }
        public bool PamietajSad { get; set; }
        public long IdPamietanySad { get; set; }
        public bool SprawdzNumeryStatystyczne { get; set; }
        /// <summary>
        /// The folder the summaries and the index are written to.
        /// </summary>
        public string FolderPlikowXls { get; set; }
        /// <summary>
        /// The RTF template of the index; the one shipped with the program unless set.
        /// </summary>
        public string SzablonSkorowidz { get; set; }
        public bool KrotkaTrescSD { get; set; }
        public bool KrotkaTrescPCC { get; set; }
        public bool KrotkaTrescSDPCC { get; set; }
        public bool KrotkaTrescUG { get; set; }
        public bool KrotkaTrescOS { get; set; }
        public bool KrotkaTrescODKW { get; set; }
        public bool KrotkaTrescGIIF { get; set; }
        public bool TylkoKsiegaWieczystaWOS { get; set; }
        public bool DodajOpisOsobyOS { get; set; }
        public bool WylaczJakWyzejWUG { get; set; }
        public bool OstrzegajBrakDanychDoDeklaracji { get; set; }
        public bool SkladkaNotarialnaWBilansieMiesiecznym { get; set; }
        public double StawkaSkladki { get; set; }
        public double MinSkladka { get; set; }
        /// <summary>
        /// The RTF templates of the SD, PCC and OS summaries and of the grouped SD and PCC ones.
        /// </summary>
        public string SzablonZestSdXls { get; set; }
        public string SzablonZestPccXls { get; set; }
        public string SzablonZestOsXls { get; set; }
        public string SzablonZestGrupSd { get; set; }
        public string SzablonZestGrupPcc { get; set; }
        /// <summary>
        /// The folder the XML exports for the register statistics go to.
        /// </summary>
        public string FolderZestawienRejNETXML { get; set; }

        public Zestawienia()
        {
            FolderPlikowXls = FolderZestawienRejNETXML = "";
            SzablonSkorowidz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "szablony_wydruku", "notaris-skorowidz.rtf");
            UstawDomyslneSzablony(false);
        }

        /// <summary>
        /// Points the summaries at the templates in the program's template folder (with
        /// tylkoBrakujace only those not set) and writes the settings file.
        /// </summary>
        public void WczytajDomyslneSzablonyWydrukuDoPliku(bool tylkoBrakujace)
        {
            UstawDomyslneSzablony(tylkoBrakujace);
            RepertoriumConfiguration2.WriteConfiguration(true);
        }

        /// <summary>
        /// The summaries' templates shipped with the program (with tylkoBrakujace only those not set).
        /// </summary>
        private void UstawDomyslneSzablony(bool tylkoBrakujace)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "szablony_wydruku") + Path.DirectorySeparatorChar;
            if (!tylkoBrakujace || SzablonZestSdXls.Length == 0) SzablonZestSdXls = folder + "notaris-zest-SD.rtf";
            if (!tylkoBrakujace || SzablonZestPccXls.Length == 0) SzablonZestPccXls = folder + "notaris-zest-PCC.rtf";
            if (!tylkoBrakujace || SzablonZestOsXls.Length == 0) SzablonZestOsXls = folder + "notaris-zest-OS.rtf";
            if (!tylkoBrakujace || SzablonZestGrupSd.Length == 0) SzablonZestGrupSd = folder + "notaris-zest-grupowe-SD.rtf";
            if (!tylkoBrakujace || SzablonZestGrupPcc.Length == 0) SzablonZestGrupPcc = folder + "notaris-zest-grupowe-PCC.rtf";
        }
    }
}
