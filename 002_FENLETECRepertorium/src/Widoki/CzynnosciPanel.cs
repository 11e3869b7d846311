/*
 * Hosts three panels in tabs: adding, the archive RepertoriumPanel and search. Each panel is given
 * this panel as ParentPanel. Choosing a tab makes its panel the ChildPanel, and Aktywny is set
 * true only on that panel.
 */
using System;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki {
	public partial class CzynnosciPanel : WindowPanel {

		public CzynnosciPanel() {
			InitializeComponent();
			PreInitializeComponent();
			// The search tab is removed only after its panel has been created and added, so the
			// panel exists but cannot be selected.
			CzynnosciTabControl.Controls.Remove(szukanieTabPage);
		}

		private void PreInitializeComponent() {
			this.SuspendLayout();
			dodawanieCzynnosciPanel = new DodawanieCzynnosciPanel();
			szukanieCZPanel = new SzukanieCzynnosciPanel();
			archiwumPanel = new RepertoriumPanel();

			dodawanieCzynnosciPanel.Dock = DockStyle.Fill;
			szukanieCZPanel.Dock = DockStyle.Fill;
			archiwumPanel.Dock = DockStyle.Fill;

			dodawanieCzynnosciPanel.ParentPanel = this;
			szukanieCZPanel.ParentPanel = this;
			archiwumPanel.ParentPanel = this;

			ChildPanel = dodawanieCzynnosciPanel;
			Widoczny = true;

			archiwumTabPage.Controls.Add(archiwumPanel);
			dodawanieTabPage.Controls.Add(dodawanieCzynnosciPanel);
			szukanieTabPage.Controls.Add(szukanieCZPanel);
			this.ResumeLayout();
		}

		private void CzynnosciTabControl_TabIndexChanged(object sender, EventArgs e) {
		}

		private void CzynnosciTabControl_SelectedIndexChanged(object sender, EventArgs e) {
			// Matches on the tab's Name. A tab with any other name leaves ChildPanel and the
			// Aktywny flags unchanged.
			switch (CzynnosciTabControl.SelectedTab.Name) {
				case "dodawanieTabPage":
					ChildPanel = dodawanieCzynnosciPanel;
					archiwumPanel.Aktywny = false;
					szukanieCZPanel.Aktywny = false;
					dodawanieCzynnosciPanel.Aktywny = true;
					break;
				case "archiwumTabPage":
					ChildPanel = archiwumPanel;
					dodawanieCzynnosciPanel.Aktywny = false;
					szukanieCZPanel.Aktywny = false;
					archiwumPanel.Aktywny = true;
					break;
				case "szukanieTabPage":
					ChildPanel = szukanieCZPanel;
					dodawanieCzynnosciPanel.Aktywny = false;
					archiwumPanel.Aktywny = false;
					szukanieCZPanel.Aktywny = true;
					break;
			}
		}
	}
}
