/*
 * Builds the main window. Each view is registered with a factory delegate and gets a button on the
 * left strip, whose Tag carries the view. Clicking a button calls PokazWidok, which builds the
 * view's panel on the first show, caches it, hides and deactivates the previous panel, and marks
 * the new one active. PolaczMenu undoes the previous panel menu's merge before merging the next
 * one. The worker's status event updates the status label on the window's thread, and the handler
 * is detached when the window closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Workers;
using FENLETEC.Repertorium.Widoki;
using FENLETEC.Repertorium.Workers;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Main window: one navigation button for each view whose panel is in the program, the shown
    /// panel's menu merged into the window's menu, and the worker's state in the status bar.
    /// </summary>
    public class RepertoriumForm : Form
    {
        private MenuStrip glowneMenuStrip;
        private ToolStrip widokiToolStrip;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusTSLabel;

        /// <summary>
        /// widoki maps each view to the factory used when it is first shown. panele caches the
        /// panels already built, so each view is constructed at most once and keeps its state while
        /// hidden.
        /// </summary>
        private readonly Dictionary<RepertoriumView, Func<WindowPanel>> widoki = new Dictionary<RepertoriumView, Func<WindowPanel>>();
        private readonly Dictionary<RepertoriumView, WindowPanel> panele = new Dictionary<RepertoriumView, WindowPanel>();
        private WindowPanel aktywnyPanel;
        /// <summary>
        /// This is the panel menu currently merged into glowneMenuStrip. It is kept so that merge
        /// can be reverted before another one.
        /// </summary>
        private MenuStrip scaloneMenu;

        public RepertoriumForm()
        {
            InitializeComponent();
            this.Text = "Repertorium " + FENLETEC.Tool.Version.Version.ActualVersion;
            // Buttons stack from top to bottom in the order of these calls, because the strip uses
            // VerticalStackWithOverflow.
            DodajWidok(RepertoriumView.Czynnosci, "Czynności", global::Repertorium.Properties.Resources.ikona_czynnosc, delegate { return new CzynnosciPanel(); });
            DodajWidok(RepertoriumView.DodawanieCzynnosci, "Dodawanie czynności", global::Repertorium.Properties.Resources.ikona_czynnosc, delegate { return new DodawanieCzynnosciPanel(); });
            // This view gets its own DodawanieCzynnosciPanel instance, separate from the
            // DodawanieCzynnosci view's instance, because panels are cached per view.
            DodajWidok(RepertoriumView.RepertoriumDniaDzisiejszego, "Repertorium dnia", global::Repertorium.Properties.Resources.zamknij_dzien, delegate { return new DodawanieCzynnosciPanel(); });
            DodajWidok(RepertoriumView.Archiwum, "Archiwum", global::Repertorium.Properties.Resources.ikona_otworz, delegate { return new RepertoriumPanel(); });
            DodajWidok(RepertoriumView.Skorowidz, "Skorowidz", global::Repertorium.Properties.Resources.ikona_skorowidz, delegate { return new SkorowidzPanel(); });
            // Passing a null image gives a button that shows only its text.
            DodajWidok(RepertoriumView.Przelewy, "Przelewy", null, delegate { return new PrzelewyPanel(); });
            DodajWidok(RepertoriumView.Faktury, "Faktury", global::Repertorium.Properties.Resources.faktura, delegate { return new FakturaPanel(); });
            DodajWidok(RepertoriumView.Kasa, "Kasa", global::Repertorium.Properties.Resources.ikona_kasa, delegate { return new KasaPanel(); });
            DodajWidok(RepertoriumView.Klienci, "Klienci", global::Repertorium.Properties.Resources.ikona_klienci, delegate { return new KlienciPanel(); });
            DodajWidok(RepertoriumView.KursEuro, "Kursy EURO", global::Repertorium.Properties.Resources.ikona_euro, delegate { return new KursyEuroPanel(); });
            DodajWidok(RepertoriumView.Zalaczniki, "Załączniki", global::Repertorium.Properties.Resources.ikona_zalaczniki, delegate { return new ZalacznikiPanel(); });
            DodajWidok(RepertoriumView.Kalkulator, "Kalkulator", global::Repertorium.Properties.Resources.calcNot_ico, delegate { return new KalkulatorPanel(); });
            DodajWidok(RepertoriumView.Konfiguracja, "Konfiguracja", global::Repertorium.Properties.Resources.ikona_narzedzia, delegate { return new KonfiguracjaPanel(); });
            DodajWidok(RepertoriumView.GIIF, "GIIF", global::Repertorium.Properties.Resources.ikona_giif, delegate { return new GIIFPanel(); });
            DodajWidok(RepertoriumView.Zestawienia, "Zestawienia", global::Repertorium.Properties.Resources.ikona_zestawienia, delegate { return new ZestawieniaPanel(FENLETEC.Classes.BalanceSheetType.SD2); });
            DodajWidok(RepertoriumView.LORRORIXGiiF, "LORRORIX GiiF", global::Repertorium.Properties.Resources.ikona_giif, delegate { return new Plugins.LORRORIX.Widoki.LORRORIXGiifPanel(); });
            DodajWidok(RepertoriumView.LORRORIXKlienci, "LORRORIX klienci", global::Repertorium.Properties.Resources.ikona_klienci, delegate { return new Plugins.LORRORIX.Widoki.LORRORIXKlienciPanel(); });
            // The handler is removed in OnFormClosed, so the event stops reaching this window
            // after it closes.
            MainBos.OnStatusChange += MainBos_OnStatusChange;
        }

        /// <summary>
        /// The panel of the shown view, or null before the first view is chosen.
        /// </summary>
        public WindowPanel AktywnyPanel
        {
            get { return aktywnyPanel; }
        }

        private void DodajWidok(RepertoriumView widok, string tekst, Image ikona, Func<WindowPanel> utworz)
        {
            // The indexer overwrites an existing entry. Registering the same view twice therefore
            // keeps only the last factory but still adds a second button.
            widoki[widok] = utworz;
            ToolStripButton button = new ToolStripButton(tekst, ikona, WidokTSButton_Click);
            // The name comes from the enum's ToString, for example "KasaTSButton".
            button.Name = widok + "TSButton";
            // The Tag holds the view so that one click handler can serve every button.
            button.Tag = widok;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            widokiToolStrip.Items.Add(button);
        }

        private void WidokTSButton_Click(object sender, EventArgs e)
        {
            PokazWidok((RepertoriumView)((ToolStripItem)sender).Tag);
        }

        /// <summary>
        /// Shows the view's panel, creating it the first time. Panels sit directly in the
        /// window's controls, so KonfiguracjaPanel finds the window as its Parent.
        /// </summary>
        public void PokazWidok(RepertoriumView widok)
        {
            WindowPanel panel;
            if (!panele.TryGetValue(widok, out panel))
            {
                // This throws KeyNotFoundException for a view that was never registered through
                // DodajWidok.
                panel = widoki[widok]();
                panel.Dock = DockStyle.Fill;
                // The panel is added hidden and becomes visible only after the previous panel has
                // been deactivated below.
                panel.Visible = false;
                this.Controls.Add(panel);
                panele[widok] = panel;
            }
            // Choosing the view that is already shown skips deactivation, so the panel only gets
            // Aktywny set to true again.
            if (aktywnyPanel != null && aktywnyPanel != panel)
            {
                aktywnyPanel.Aktywny = false;
                aktywnyPanel.Visible = false;
            }
            aktywnyPanel = panel;
            panel.Visible = true;
            // Docking works through controls from the back of the z-order to the front. Moving the
            // Fill panel to the front docks it last, so it fills only the space the strips leave.
            panel.BringToFront();
            // Exactly one view button ends up checked. Equals compares the view with the boxed
            // enum stored in each Tag.
            foreach (ToolStripItem item in widokiToolStrip.Items)
                if (item is ToolStripButton)
                    ((ToolStripButton)item).Checked = widok.Equals(item.Tag);
            // Aktywny is set only after the panel is visible and the previous panel has been
            // switched off.
            panel.Aktywny = true;
        }

        /// <summary>
        /// Replaces the panel items in the window's menu with the items of the given menu.
        /// </summary>
        public void PolaczMenu(MenuStrip menuPanelu)
        {
            // Reverting first stops two panels' items from piling up in the main menu. Passing
            // null only removes the current panel's items.
            if (scaloneMenu != null)
                ToolStripManager.RevertMerge(glowneMenuStrip, scaloneMenu);
            scaloneMenu = menuPanelu;
            if (menuPanelu != null)
                ToolStripManager.Merge(menuPanelu, glowneMenuStrip);
        }

        /// <summary>
        /// Re-reads the settings after a panel has saved them.
        /// </summary>
        public void UaktualnijUstawienia()
        {
            // Both configuration stores are reloaded, this one first.
            RepertoriumConfiguration.Load();
            RepertoriumConfiguration2.ReadConfiguration();
        }

        /// <summary>
        /// Raised once a second on the worker thread; the label is set on the window's thread.
        /// </summary>
        private void MainBos_OnStatusChange(object clock, StatusEventArgs statusInformation)
        {
            // The status is copied into a local so the delegate queued below captures only this
            // value.
            FlagiStatus status = statusInformation.Status;
            // BeginInvoke needs a window handle, so the update is skipped before the handle exists
            // and after the window is disposed.
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new MethodInvoker(delegate { statusTSLabel.Text = status == FlagiStatus.Work ? "Praca" : "Oczekiwanie"; }));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            MainBos.OnStatusChange -= MainBos_OnStatusChange;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Controls added later sit further back and are docked first. The menu and status bar
        /// therefore take the full width at the top and bottom, and the left view strip fills the
        /// height between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.glowneMenuStrip = new MenuStrip();
            this.widokiToolStrip = new ToolStrip();
            this.statusStrip = new StatusStrip();
            this.statusTSLabel = new ToolStripStatusLabel();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // glowneMenuStrip
            // 
            this.glowneMenuStrip.Location = new Point(0, 0);
            this.glowneMenuStrip.Name = "glowneMenuStrip";
            this.glowneMenuStrip.Size = new Size(1000, 24);
            this.glowneMenuStrip.TabIndex = 0;
            // 
            // widokiToolStrip
            // 
            this.widokiToolStrip.BackgroundImage = global::Repertorium.Properties.Resources.tlo_menu;
            this.widokiToolStrip.Dock = DockStyle.Left;
            this.widokiToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.widokiToolStrip.ImageScalingSize = new Size(32, 32);
            this.widokiToolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.widokiToolStrip.Location = new Point(0, 24);
            this.widokiToolStrip.Name = "widokiToolStrip";
            this.widokiToolStrip.Size = new Size(110, 654);
            this.widokiToolStrip.TabIndex = 1;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusTSLabel });
            this.statusStrip.Location = new Point(0, 678);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(1000, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // statusTSLabel
            // 
            this.statusTSLabel.Name = "statusTSLabel";
            this.statusTSLabel.Size = new Size(80, 17);
            this.statusTSLabel.Text = "Oczekiwanie";
            // 
            // RepertoriumForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.widokiToolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.glowneMenuStrip);
            this.MainMenuStrip = this.glowneMenuStrip;
            this.Name = "RepertoriumForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
