using FENLETEC.Controls.Delegates;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// The index (Skorowidz) view.
    /// </summary>
    public partial class SkorowidzPanel : WindowPanel
    {
        public delegate void ZmianaSumyKontrolnejEventHandler(object sender, SumaKontrolnaOplatEventArgs e);

        /// <summary>
        /// Raised with a new control sum for an open deed editor.
        /// </summary>
        public static event ZmianaSumyKontrolnejEventHandler OnSumaChange;
    }
}
