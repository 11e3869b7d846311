/*
 * Opens the main window the way the program builds it and checks two things. First, the views
 * toolbar must hold exactly one button per entry of Widoki, and each button must put a visible
 * panel of the mapped type on the form. Second, the status label must change between two texts by
 * itself. All of this runs inside Ui.Run within the Rejestr scope, and the window is closed before
 * the last assertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The panel each view in the build opens; a view that comes into the build adds its line.
        /// </summary>
        private static readonly Dictionary<RepertoriumView, Type> Widoki = new Dictionary<RepertoriumView, Type>
        {
            { RepertoriumView.Czynnosci, typeof(FENLETEC.Repertorium.Widoki.CzynnosciPanel) },
            { RepertoriumView.Archiwum, typeof(RepertoriumPanel) },
            { RepertoriumView.DodawanieCzynnosci, typeof(DodawanieCzynnosciPanel) },
            { RepertoriumView.RepertoriumDniaDzisiejszego, typeof(DodawanieCzynnosciPanel) },
            { RepertoriumView.Skorowidz, typeof(FENLETEC.Repertorium.Widoki.SkorowidzPanel) },
            { RepertoriumView.Przelewy, typeof(FENLETEC.Repertorium.Widoki.PrzelewyPanel) },
            { RepertoriumView.Faktury, typeof(FENLETEC.Repertorium.Widoki.FakturaPanel) },
            { RepertoriumView.Kasa, typeof(FENLETEC.Repertorium.Widoki.KasaPanel) },
            { RepertoriumView.Klienci, typeof(FENLETEC.Repertorium.Widoki.KlienciPanel) },
            { RepertoriumView.KursEuro, typeof(FENLETEC.Repertorium.Widoki.KursyEuroPanel) },
            { RepertoriumView.Zalaczniki, typeof(FENLETEC.Repertorium.Widoki.ZalacznikiPanel) },
            { RepertoriumView.Kalkulator, typeof(FENLETEC.Repertorium.Widoki.KalkulatorPanel) },
            { RepertoriumView.Konfiguracja, typeof(FENLETEC.Repertorium.Widoki.KonfiguracjaPanel) },
            { RepertoriumView.GIIF, typeof(FENLETEC.Repertorium.Widoki.GIIFPanel) },
            { RepertoriumView.Zestawienia, typeof(FENLETEC.Repertorium.Widoki.ZestawieniaPanel) },
            { RepertoriumView.LORRORIXGiiF, typeof(FENLETEC.Repertorium.Plugins.LORRORIX.Widoki.LORRORIXGiifPanel) },
            { RepertoriumView.LORRORIXKlienci, typeof(FENLETEC.Repertorium.Plugins.LORRORIX.Widoki.LORRORIXKlienciPanel) },
        };

        [Fact]
        public void StartShowsMainWindowWhoseViewsOpenTheirPanelsAndWorkerStatus()
        {
            // A notary of the office: without one the Zestawienia view says so in a message box.
            using (new Rejestr())
            Ui.Run(() =>
            {
                RepertoriumForm okno = Program.UtworzOkno();
                okno.Show();
                ToolStrip widoki = (ToolStrip)okno.Controls["widokiToolStrip"];
                // Both sides are sorted, so order does not count. A toolbar item without a map
                // line fails the test, and so does a map line without its button.
                Assert.Equal(Widoki.Keys.Select(w => w + "TSButton").OrderBy(n => n),
                             widoki.Items.Cast<ToolStripItem>().Select(i => i.Name).OrderBy(n => n));
                foreach (KeyValuePair<RepertoriumView, Type> widok in Widoki)
                {
                    widoki.Items[widok.Key + "TSButton"].PerformClick();
                    // IsType wants the exact type, so a panel derived from the mapped one fails.
                    // The panel must also sit directly on the form.
                    Assert.IsType(widok.Value, okno.AktywnyPanel);
                    Assert.Same(okno, okno.AktywnyPanel.Parent);
                    Assert.True(okno.AktywnyPanel.Visible);
                }

                ToolStripItem status = ((StatusStrip)okno.Controls["statusStrip"]).Items["statusTSLabel"];
                HashSet<string> stany = new HashSet<string>();
                DateTime koniec = DateTime.Now.AddSeconds(4);
                // Waits at most four seconds and stops as soon as two different texts have been
                // seen.
                while (DateTime.Now < koniec && stany.Count < 2)
                {
                    // The loop holds the UI thread, so DoEvents lets queued messages run and lets
                    // the label change between samples.
                    Application.DoEvents();
                    stany.Add(status.Text);
                    Thread.Sleep(50);
                }
                okno.Close();
                Assert.Equal(new[] { "Oczekiwanie", "Praca" }, stany.OrderBy(s => s));
            });
        }
    }
}
