using System;
using System.IO;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Settings of the LORRORIX plug-in: the RTF templates of its reports of linked transactions,
    /// the ones shipped with the program unless set.
    /// </summary>
    public class LORRORIX
    {
        public string SzablonRaportow { get; set; }
        public string SzablonRaportowAML { get; set; }

        public LORRORIX()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "szablony_wydruku");
            SzablonRaportow = Path.Combine(folder, "lorrorix-powiazane.rtf");
            SzablonRaportowAML = Path.Combine(folder, "lorrorix-powiazane-aml.rtf");
        }
    }
}
