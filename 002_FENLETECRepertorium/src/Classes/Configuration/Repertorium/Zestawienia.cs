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

        public Zestawienia()
        {
            FolderPlikowXls = "";
            SzablonSkorowidz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "szablony_wydruku", "notaris-skorowidz.rtf");
        }
    }
}
