namespace FENLETEC.Repertorium.Forms
{
    partial class EdycjaStawekPodatkuForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdycjaStawekPodatkuForm));
            this.stawkiPodatkuToolStrip = new System.Windows.Forms.ToolStrip();
            this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
            this.usunTSButton = new System.Windows.Forms.ToolStripButton();
            this.drugiTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OKTSButton = new System.Windows.Forms.ToolStripButton();
            this.anulujTSButton = new System.Windows.Forms.ToolStripButton();
            this.stawkiPodatkuDGV = new System.Windows.Forms.DataGridView();
            this.Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stawka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazwaSkrocona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aktywna = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.stawkiPodatkuToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stawkiPodatkuDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // stawkiPodatkuToolStrip
            // 
            this.stawkiPodatkuToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.stawkiPodatkuToolStrip.BackgroundImage = global::Repertorium.Properties.Resources.tlo_menu;
            this.stawkiPodatkuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.stawkiPodatkuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSButton,
            this.usunTSButton,
            this.drugiTSSeparator,
            this.OKTSButton,
            this.anulujTSButton});
            this.stawkiPodatkuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.stawkiPodatkuToolStrip.Name = "stawkiPodatkuToolStrip";
            this.stawkiPodatkuToolStrip.Size = new System.Drawing.Size(545, 25);
            this.stawkiPodatkuToolStrip.TabIndex = 8;
            this.stawkiPodatkuToolStrip.Text = "Stawki podatku";
            // 
            // nowyTSButton
            // 
            this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nowyTSButton.Image = global::Repertorium.Properties.Resources.ikona_nowy;
            this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nowyTSButton.Name = "nowyTSButton";
            this.nowyTSButton.Size = new System.Drawing.Size(23, 22);
            this.nowyTSButton.Text = "Nowa";
            this.nowyTSButton.Click += new System.EventHandler(this.nowyTSButton_Click);
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunTSButton.Enabled = false;
            this.usunTSButton.Image = global::Repertorium.Properties.Resources.ikona_usun;
            this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Size = new System.Drawing.Size(23, 22);
            this.usunTSButton.Text = "Usuń";
            this.usunTSButton.Click += new System.EventHandler(this.usunTSButton_Click);
            // 
            // drugiTSSeparator
            // 
            this.drugiTSSeparator.Name = "drugiTSSeparator";
            this.drugiTSSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // OKTSButton
            // 
            this.OKTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OKTSButton.Image = global::Repertorium.Properties.Resources.ikona_akceptuje;
            this.OKTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OKTSButton.Name = "OKTSButton";
            this.OKTSButton.Size = new System.Drawing.Size(23, 22);
            this.OKTSButton.Text = "Zapisz";
            this.OKTSButton.Click += new System.EventHandler(this.OKTSButton_Click);
            // 
            // anulujTSButton
            // 
            this.anulujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.anulujTSButton.Image = global::Repertorium.Properties.Resources.ikona_anuluje;
            this.anulujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.anulujTSButton.Name = "anulujTSButton";
            this.anulujTSButton.Size = new System.Drawing.Size(23, 22);
            this.anulujTSButton.Text = "Anuluj";
            this.anulujTSButton.ToolTipText = "Anuluj";
            this.anulujTSButton.Click += new System.EventHandler(this.anulujTSButton_Click);
            // 
            // stawkiPodatkuDGV
            // 
            this.stawkiPodatkuDGV.AllowUserToAddRows = false;
            this.stawkiPodatkuDGV.AllowUserToDeleteRows = false;
            this.stawkiPodatkuDGV.ColumnHeadersHeight = 20;
            this.stawkiPodatkuDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.stawkiPodatkuDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lp,
            this.Stawka,
            this.NazwaSkrocona,
            this.Nazwa,
            this.Aktywna});
            this.stawkiPodatkuDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stawkiPodatkuDGV.Location = new System.Drawing.Point(0, 25);
            this.stawkiPodatkuDGV.Name = "stawkiPodatkuDGV";
            this.stawkiPodatkuDGV.Size = new System.Drawing.Size(545, 396);
            this.stawkiPodatkuDGV.TabIndex = 9;
            this.stawkiPodatkuDGV.CurrentCellChanged += new System.EventHandler(this.stawkiPodatkuDGV_CurrentCellChanged);
            // 
            // Lp
            // 
            this.Lp.DataPropertyName = "Lp";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.Lp.DefaultCellStyle = dataGridViewCellStyle1;
            this.Lp.HeaderText = "Lp.";
            this.Lp.Name = "Lp";
            this.Lp.ToolTipText = "Liczba porządkowa";
            this.Lp.Visible = false;
            this.Lp.Width = 40;
            // 
            // Stawka
            // 
            this.Stawka.DataPropertyName = "Stawka";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0,00";
            this.Stawka.DefaultCellStyle = dataGridViewCellStyle2;
            this.Stawka.HeaderText = "Stawka (%)";
            this.Stawka.MaxInputLength = 12;
            this.Stawka.Name = "Stawka";
            this.Stawka.Width = 50;
            // 
            // NazwaSkrocona
            // 
            this.NazwaSkrocona.DataPropertyName = "NazwaSkrocona";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.NullValue = null;
            this.NazwaSkrocona.DefaultCellStyle = dataGridViewCellStyle3;
            this.NazwaSkrocona.HeaderText = "Nazwa skrócona";
            this.NazwaSkrocona.MaxInputLength = 20;
            this.NazwaSkrocona.Name = "NazwaSkrocona";
            // 
            // Nazwa
            // 
            this.Nazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.Nazwa.DefaultCellStyle = dataGridViewCellStyle4;
            this.Nazwa.HeaderText = "Nazwa";
            this.Nazwa.MaxInputLength = 255;
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Width = 300;
            // 
            // Aktywna
            // 
            this.Aktywna.DataPropertyName = "Aktywna";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = "False";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Aktywna.DefaultCellStyle = dataGridViewCellStyle5;
            this.Aktywna.FalseValue = "False";
            this.Aktywna.HeaderText = "Aktywna";
            this.Aktywna.IndeterminateValue = "False";
            this.Aktywna.Name = "Aktywna";
            this.Aktywna.TrueValue = "True";
            this.Aktywna.Width = 50;
            // 
            // EdycjaStawekPodatkuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 421);
            this.Controls.Add(this.stawkiPodatkuDGV);
            this.Controls.Add(this.stawkiPodatkuToolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EdycjaStawekPodatkuForm";
            this.Text = "EdycjaStawekPodatkuForm";
            this.stawkiPodatkuToolStrip.ResumeLayout(false);
            this.stawkiPodatkuToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stawkiPodatkuDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Collections.Generic.List<FENLETEC.Classes.BasicData.PodatekStawkiDane> stVatlist;
        private System.Collections.Generic.List<FENLETEC.Classes.BasicData.PodatekStawkiDane> stVatlistToDel;
        private System.Windows.Forms.ToolStrip stawkiPodatkuToolStrip;
        private System.Windows.Forms.ToolStripButton nowyTSButton;
        private System.Windows.Forms.ToolStripButton usunTSButton;
        private System.Windows.Forms.ToolStripSeparator drugiTSSeparator;
        private System.Windows.Forms.ToolStripButton OKTSButton;
        private System.Windows.Forms.ToolStripButton anulujTSButton;
        private System.Windows.Forms.DataGridView stawkiPodatkuDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stawka;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazwaSkrocona;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazwa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Aktywna;
    }
}
