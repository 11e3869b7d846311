namespace FENLETEC.Repertorium.Widoki {
	partial class CzynnosciPanel {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TabControl CzynnosciTabControl;
		private System.Windows.Forms.TabPage dodawanieTabPage;
		private System.Windows.Forms.TabPage archiwumTabPage;
		private System.Windows.Forms.TabPage szukanieTabPage;
		public DodawanieCzynnosciPanel dodawanieCzynnosciPanel;
		public RepertoriumPanel archiwumPanel;
		public SzukanieCzynnosciPanel szukanieCZPanel;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.CzynnosciTabControl = new System.Windows.Forms.TabControl();
			this.dodawanieTabPage = new System.Windows.Forms.TabPage();
			this.archiwumTabPage = new System.Windows.Forms.TabPage();
			this.szukanieTabPage = new System.Windows.Forms.TabPage();
			this.CzynnosciTabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// CzynnosciTabControl
			// 
			this.CzynnosciTabControl.Controls.Add(this.dodawanieTabPage);
			this.CzynnosciTabControl.Controls.Add(this.archiwumTabPage);
			this.CzynnosciTabControl.Controls.Add(this.szukanieTabPage);
			this.CzynnosciTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CzynnosciTabControl.Location = new System.Drawing.Point(0, 0);
			this.CzynnosciTabControl.Margin = new System.Windows.Forms.Padding(0);
			this.CzynnosciTabControl.Name = "CzynnosciTabControl";
			this.CzynnosciTabControl.SelectedIndex = 0;
			this.CzynnosciTabControl.Size = new System.Drawing.Size(654, 561);
			this.CzynnosciTabControl.TabIndex = 1;
			this.CzynnosciTabControl.Tag = "2";
			this.CzynnosciTabControl.VisibleChanged += new System.EventHandler(this.CzynnosciTabControl_TabIndexChanged);
			this.CzynnosciTabControl.TabIndexChanged += new System.EventHandler(this.CzynnosciTabControl_TabIndexChanged);
			this.CzynnosciTabControl.SelectedIndexChanged += new System.EventHandler(this.CzynnosciTabControl_SelectedIndexChanged);
			// 
			// dodawanieTabPage
			// 
			this.dodawanieTabPage.BackColor = System.Drawing.Color.Transparent;
			this.dodawanieTabPage.Location = new System.Drawing.Point(4, 22);
			this.dodawanieTabPage.Name = "dodawanieTabPage";
			this.dodawanieTabPage.Size = new System.Drawing.Size(646, 535);
			this.dodawanieTabPage.TabIndex = 0;
			this.dodawanieTabPage.Tag = "1";
			this.dodawanieTabPage.Text = "Dodawanie";
			this.dodawanieTabPage.UseVisualStyleBackColor = true;
			// 
			// archiwumTabPage
			// 
			this.archiwumTabPage.BackColor = System.Drawing.Color.Transparent;
			this.archiwumTabPage.Location = new System.Drawing.Point(4, 22);
			this.archiwumTabPage.Name = "archiwumTabPage";
			this.archiwumTabPage.Size = new System.Drawing.Size(646, 535);
			this.archiwumTabPage.TabIndex = 1;
			this.archiwumTabPage.Text = "Archiwum";
			this.archiwumTabPage.UseVisualStyleBackColor = true;
			// 
			// szukanieTabPage
			// 
			this.szukanieTabPage.Location = new System.Drawing.Point(4, 22);
			this.szukanieTabPage.Name = "szukanieTabPage";
			this.szukanieTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.szukanieTabPage.Size = new System.Drawing.Size(646, 535);
			this.szukanieTabPage.TabIndex = 2;
			this.szukanieTabPage.Text = "Szukanie";
			this.szukanieTabPage.UseVisualStyleBackColor = true;
			// 
			// CzynnosciPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CzynnosciTabControl);
			this.Name = "CzynnosciPanel";
			this.Size = new System.Drawing.Size(654, 561);
			this.CzynnosciTabControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
