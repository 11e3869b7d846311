/*
 * Hosts a tab control with two tabs, each holding a child panel that is created and docked after
 * the designer layout is built. Selecting a tab makes that tab's panel the ChildPanel and marks it
 * as the only one that is Aktywny.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Repertorium.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    public class KasaPanel : WindowPanel
    {
        public FakturaPanel fakturaPanel;
        public PrzelewyPanel przelewyPanel;

        private System.ComponentModel.IContainer components;
        private TabPage PrzelewyTabPage;
        public TabControl KasaTabControl;
        private TabPage FakturaTabPage;

        public KasaPanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it adds the child panels to tab pages that
            // InitializeComponent creates; in the other order FakturaTabPage would still be null.
            PreInitializeComponent();
        }

        private void PreInitializeComponent()
        {
            this.SuspendLayout();

            this.fakturaPanel = new FakturaPanel();
            this.przelewyPanel = new PrzelewyPanel();

            this.fakturaPanel.Dock = DockStyle.Fill;
            this.przelewyPanel.Dock = DockStyle.Fill;

            this.FakturaTabPage.Controls.Add(this.fakturaPanel);
            this.PrzelewyTabPage.Controls.Add(this.przelewyPanel);

            fakturaPanel.updateListaCzynnosci();
            fakturaPanel.setFakturaButtons();

            this.ResumeLayout();
        }

        private void KasaTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switches on the Name strings set in InitializeComponent, so renaming a tab page
            // there means changing these case labels too; any other name leaves the state
            // unchanged.
            switch (KasaTabControl.SelectedTab.Name)
            {
                case "FakturaTabPage":
                    this.ChildPanel = fakturaPanel;
                    this.przelewyPanel.Aktywny = false;
                    this.fakturaPanel.Aktywny = true;
                    break;
                case "PrzelewyTabPage":
                    this.ChildPanel = przelewyPanel;
                    this.fakturaPanel.Aktywny = false;
                    this.przelewyPanel.Aktywny = true;
                    break;
                default: return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PrzelewyTabPage = new TabPage();
            this.KasaTabControl = new TabControl();
            this.FakturaTabPage = new TabPage();
            this.KasaTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrzelewyTabPage
            // 
            this.PrzelewyTabPage.BackColor = Color.FromArgb(236, 242, 203);
            this.PrzelewyTabPage.Location = new Point(4, 22);
            this.PrzelewyTabPage.Margin = new Padding(1);
            this.PrzelewyTabPage.Name = "PrzelewyTabPage";
            this.PrzelewyTabPage.Size = new Size(723, 604);
            this.PrzelewyTabPage.TabIndex = 3;
            this.PrzelewyTabPage.Text = "Przelewy";
            // 
            // KasaTabControl
            // 
            this.KasaTabControl.Controls.Add(this.FakturaTabPage);
            this.KasaTabControl.Controls.Add(this.PrzelewyTabPage);
            this.KasaTabControl.Dock = DockStyle.Fill;
            this.KasaTabControl.Location = new Point(0, 0);
            this.KasaTabControl.Margin = new Padding(0);
            this.KasaTabControl.Name = "KasaTabControl";
            this.KasaTabControl.SelectedIndex = 0;
            this.KasaTabControl.Size = new Size(731, 630);
            this.KasaTabControl.TabIndex = 0;
            this.KasaTabControl.SelectedIndexChanged += new EventHandler(this.KasaTabControl_SelectedIndexChanged);
            // 
            // FakturaTabPage
            // 
            this.FakturaTabPage.BackColor = Color.FromArgb(236, 242, 203);
            this.FakturaTabPage.Location = new Point(4, 22);
            this.FakturaTabPage.Margin = new Padding(1);
            this.FakturaTabPage.Name = "FakturaTabPage";
            this.FakturaTabPage.Size = new Size(723, 604);
            this.FakturaTabPage.TabIndex = 1;
            this.FakturaTabPage.Text = "Faktura";
            // 
            // KasaPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.KasaTabControl);
            this.Name = "KasaPanel";
            this.Size = new Size(731, 630);
            this.KasaTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
