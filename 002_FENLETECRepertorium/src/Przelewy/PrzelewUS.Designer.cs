#pragma warning disable 1591

namespace FENLETEC.Repertorium.Przelewy
{
    public partial class PrzelewUS
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox kwotaTextBox;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ComboBox wplataPrzelewComboBox;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox nazwaAdresOrganuTextBox;
        private System.Windows.Forms.TextBox nazwaAdresOrganuCdTextBox;
        private System.Windows.Forms.TextBox nrRachunkuOrganuTextBox;
        private System.Windows.Forms.TextBox nrRachunkuZobowiazanegoTextBox;
        private System.Windows.Forms.TextBox nazwaAdresZobowiazanegoTextBox;
        private System.Windows.Forms.TextBox nazwaAdresZobowiazanegoCdTextBox;
        private System.Windows.Forms.TextBox nipLubIdentyfikatorTextBox;
        private System.Windows.Forms.TextBox symbolFormularzaTextBox;
        private System.Windows.Forms.TextBox identyfikacjaZobowiazaniaTextBox;
        private System.Windows.Forms.ComboBox typIdentyfikatoraComboBox;
        private System.Windows.Forms.TextBox okresTextBox;
        private System.ComponentModel.Container components;

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENLETEC.Repertorium.Przelewy.PrzelewUS));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nazwaAdresOrganuTextBox = new System.Windows.Forms.TextBox();
            this.nazwaAdresOrganuCdTextBox = new System.Windows.Forms.TextBox();
            this.nrRachunkuOrganuTextBox = new System.Windows.Forms.TextBox();
            this.nrRachunkuZobowiazanegoTextBox = new System.Windows.Forms.TextBox();
            this.nazwaAdresZobowiazanegoTextBox = new System.Windows.Forms.TextBox();
            this.nazwaAdresZobowiazanegoCdTextBox = new System.Windows.Forms.TextBox();
            this.nipLubIdentyfikatorTextBox = new System.Windows.Forms.TextBox();
            this.symbolFormularzaTextBox = new System.Windows.Forms.TextBox();
            this.kwotaTextBox = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.wplataPrzelewComboBox = new System.Windows.Forms.ComboBox();
            this.identyfikacjaZobowiazaniaTextBox = new System.Windows.Forms.TextBox();
            this.typIdentyfikatoraComboBox = new System.Windows.Forms.ComboBox();
            this.okresTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(800, 520);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // nazwaAdresOrganuTextBox
            // 
            this.nazwaAdresOrganuTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaAdresOrganuTextBox.Location = new System.Drawing.Point(26, 12);
            this.nazwaAdresOrganuTextBox.MaxLength = 100;
            this.nazwaAdresOrganuTextBox.Name = "nazwaAdresOrganuTextBox";
            this.nazwaAdresOrganuTextBox.Size = new System.Drawing.Size(749, 27);
            this.nazwaAdresOrganuTextBox.TabIndex = 39;
            this.nazwaAdresOrganuTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaAdresOrganuCdTextBox
            // 
            this.nazwaAdresOrganuCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaAdresOrganuCdTextBox.Location = new System.Drawing.Point(27, 55);
            this.nazwaAdresOrganuCdTextBox.MaxLength = 100;
            this.nazwaAdresOrganuCdTextBox.Name = "nazwaAdresOrganuCdTextBox";
            this.nazwaAdresOrganuCdTextBox.Size = new System.Drawing.Size(748, 27);
            this.nazwaAdresOrganuCdTextBox.TabIndex = 39;
            this.nazwaAdresOrganuCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nrRachunkuOrganuTextBox
            // 
            this.nrRachunkuOrganuTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuOrganuTextBox.Location = new System.Drawing.Point(27, 99);
            this.nrRachunkuOrganuTextBox.MaxLength = 27;
            this.nrRachunkuOrganuTextBox.Name = "nrRachunkuOrganuTextBox";
            this.nrRachunkuOrganuTextBox.Size = new System.Drawing.Size(746, 27);
            this.nrRachunkuOrganuTextBox.TabIndex = 39;
            // 
            // nrRachunkuZobowiazanegoTextBox
            // 
            this.nrRachunkuZobowiazanegoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuZobowiazanegoTextBox.Location = new System.Drawing.Point(27, 186);
            this.nrRachunkuZobowiazanegoTextBox.MaxLength = 27;
            this.nrRachunkuZobowiazanegoTextBox.Name = "nrRachunkuZobowiazanegoTextBox";
            this.nrRachunkuZobowiazanegoTextBox.Size = new System.Drawing.Size(748, 27);
            this.nrRachunkuZobowiazanegoTextBox.TabIndex = 39;
            // 
            // nazwaAdresZobowiazanegoTextBox
            // 
            this.nazwaAdresZobowiazanegoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaAdresZobowiazanegoTextBox.Location = new System.Drawing.Point(27, 230);
            this.nazwaAdresZobowiazanegoTextBox.MaxLength = 100;
            this.nazwaAdresZobowiazanegoTextBox.Name = "nazwaAdresZobowiazanegoTextBox";
            this.nazwaAdresZobowiazanegoTextBox.Size = new System.Drawing.Size(748, 27);
            this.nazwaAdresZobowiazanegoTextBox.TabIndex = 39;
            this.nazwaAdresZobowiazanegoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaAdresZobowiazanegoCdTextBox
            // 
            this.nazwaAdresZobowiazanegoCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaAdresZobowiazanegoCdTextBox.Location = new System.Drawing.Point(27, 274);
            this.nazwaAdresZobowiazanegoCdTextBox.MaxLength = 100;
            this.nazwaAdresZobowiazanegoCdTextBox.Name = "nazwaAdresZobowiazanegoCdTextBox";
            this.nazwaAdresZobowiazanegoCdTextBox.Size = new System.Drawing.Size(748, 27);
            this.nazwaAdresZobowiazanegoCdTextBox.TabIndex = 39;
            this.nazwaAdresZobowiazanegoCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nipLubIdentyfikatorTextBox
            // 
            this.nipLubIdentyfikatorTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nipLubIdentyfikatorTextBox.Location = new System.Drawing.Point(25, 318);
            this.nipLubIdentyfikatorTextBox.MaxLength = 14;
            this.nipLubIdentyfikatorTextBox.Name = "nipLubIdentyfikatorTextBox";
            this.nipLubIdentyfikatorTextBox.Size = new System.Drawing.Size(387, 27);
            this.nipLubIdentyfikatorTextBox.TabIndex = 39;
            // 
            // symbolFormularzaTextBox
            // 
            this.symbolFormularzaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.symbolFormularzaTextBox.Location = new System.Drawing.Point(25, 361);
            this.symbolFormularzaTextBox.MaxLength = 6;
            this.symbolFormularzaTextBox.Name = "symbolFormularzaTextBox";
            this.symbolFormularzaTextBox.Size = new System.Drawing.Size(164, 27);
            this.symbolFormularzaTextBox.TabIndex = 39;
            // 
            // kwotaTextBox
            // 
            this.kwotaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kwotaTextBox.Location = new System.Drawing.Point(442, 141);
            this.kwotaTextBox.MaxLength = 12;
            this.kwotaTextBox.Name = "kwotaTextBox";
            this.kwotaTextBox.Size = new System.Drawing.Size(331, 27);
            this.kwotaTextBox.TabIndex = 40;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox1.Location = new System.Drawing.Point(28, 141);
            this.textBox1.MaxLength = 7;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(191, 27);
            this.textBox1.TabIndex = 40;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox1.Location = new System.Drawing.Point(28, 405);
            this.richTextBox1.MaxLength = 99;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(378, 100);
            this.richTextBox1.TabIndex = 41;
            this.richTextBox1.Text = "";
            // 
            // wplataPrzelewComboBox
            // 
            this.wplataPrzelewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wplataPrzelewComboBox.DropDownWidth = 120;
            this.wplataPrzelewComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wplataPrzelewComboBox.Items.AddRange(new object[] {
            "Wpłata",
            "Przelew"});
            this.wplataPrzelewComboBox.Location = new System.Drawing.Point(243, 142);
            this.wplataPrzelewComboBox.Name = "wplataPrzelewComboBox";
            this.wplataPrzelewComboBox.Size = new System.Drawing.Size(56, 28);
            this.wplataPrzelewComboBox.TabIndex = 42;
            // 
            // identyfikacjaZobowiazaniaTextBox
            // 
            this.identyfikacjaZobowiazaniaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.identyfikacjaZobowiazaniaTextBox.Location = new System.Drawing.Point(198, 361);
            this.identyfikacjaZobowiazaniaTextBox.MaxLength = 21;
            this.identyfikacjaZobowiazaniaTextBox.Name = "identyfikacjaZobowiazaniaTextBox";
            this.identyfikacjaZobowiazaniaTextBox.Size = new System.Drawing.Size(578, 27);
            this.identyfikacjaZobowiazaniaTextBox.TabIndex = 39;
            // 
            // typIdentyfikatoraComboBox
            // 
            this.typIdentyfikatoraComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typIdentyfikatoraComboBox.DropDownWidth = 200;
            this.typIdentyfikatoraComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typIdentyfikatoraComboBox.Items.AddRange(new object[] {
            "N - NIP",
            "R - REGON",
            "P - PESEL",
            "1 - dowód osobisty",
            "2 - paszport"});
            this.typIdentyfikatoraComboBox.Location = new System.Drawing.Point(429, 317);
            this.typIdentyfikatoraComboBox.Name = "typIdentyfikatoraComboBox";
            this.typIdentyfikatoraComboBox.Size = new System.Drawing.Size(89, 28);
            this.typIdentyfikatoraComboBox.TabIndex = 43;
            // 
            // okresTextBox
            // 
            this.okresTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.okresTextBox.Location = new System.Drawing.Point(554, 317);
            this.okresTextBox.MaxLength = 7;
            this.okresTextBox.Name = "okresTextBox";
            this.okresTextBox.Size = new System.Drawing.Size(195, 27);
            this.okresTextBox.TabIndex = 39;
            // 
            // PrzelewUS
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.typIdentyfikatoraComboBox);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.wplataPrzelewComboBox);
            this.Controls.Add(this.kwotaTextBox);
            this.Controls.Add(this.nazwaAdresOrganuCdTextBox);
            this.Controls.Add(this.nazwaAdresOrganuTextBox);
            this.Controls.Add(this.nrRachunkuOrganuTextBox);
            this.Controls.Add(this.nrRachunkuZobowiazanegoTextBox);
            this.Controls.Add(this.nazwaAdresZobowiazanegoTextBox);
            this.Controls.Add(this.nazwaAdresZobowiazanegoCdTextBox);
            this.Controls.Add(this.nipLubIdentyfikatorTextBox);
            this.Controls.Add(this.symbolFormularzaTextBox);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.identyfikacjaZobowiazaniaTextBox);
            this.Controls.Add(this.okresTextBox);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(16, 48);
            this.Name = "PrzelewUS";
            this.Size = new System.Drawing.Size(806, 526);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

#pragma warning restore 1591
