namespace FENLETEC.Repertorium.Przelewy
{
    partial class Bankowy
    {
       
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bankowy));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nazwaOdbiorcyTextBox = new System.Windows.Forms.TextBox();
            this.nazwaOdbiorcyCdTextBox = new System.Windows.Forms.TextBox();
            this.nrRachunkuOdbiorcyTextBox = new System.Windows.Forms.TextBox();
            this.nrRachunkuZleceniodawcyTextBox = new System.Windows.Forms.TextBox();
            this.nazwaZleceniodawcyTextBox = new System.Windows.Forms.TextBox();
            this.nazwaZleceniodawcyCdTextBox = new System.Windows.Forms.TextBox();
            this.tytulemTextBox = new System.Windows.Forms.TextBox();
            this.tytulemCdTextBox = new System.Windows.Forms.TextBox();
            this.kwotaTextBox = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.wplataPrzelewComboBox = new System.Windows.Forms.ComboBox();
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
            // nazwaOdbiorcyTextBox
            // 
            this.nazwaOdbiorcyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaOdbiorcyTextBox.Location = new System.Drawing.Point(43, 19);
            this.nazwaOdbiorcyTextBox.MaxLength = 100;
            this.nazwaOdbiorcyTextBox.Name = "nazwaOdbiorcyTextBox";
            this.nazwaOdbiorcyTextBox.Size = new System.Drawing.Size(717, 27);
            this.nazwaOdbiorcyTextBox.TabIndex = 39;
            this.nazwaOdbiorcyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaOdbiorcyCdTextBox
            // 
            this.nazwaOdbiorcyCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaOdbiorcyCdTextBox.Location = new System.Drawing.Point(44, 58);
            this.nazwaOdbiorcyCdTextBox.MaxLength = 100;
            this.nazwaOdbiorcyCdTextBox.Name = "nazwaOdbiorcyCdTextBox";
            this.nazwaOdbiorcyCdTextBox.Size = new System.Drawing.Size(717, 27);
            this.nazwaOdbiorcyCdTextBox.TabIndex = 39;
            this.nazwaOdbiorcyCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nrRachunkuOdbiorcyTextBox
            // 
            this.nrRachunkuOdbiorcyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuOdbiorcyTextBox.Location = new System.Drawing.Point(45, 104);
            this.nrRachunkuOdbiorcyTextBox.MaxLength = 26;
            this.nrRachunkuOdbiorcyTextBox.Name = "nrRachunkuOdbiorcyTextBox";
            this.nrRachunkuOdbiorcyTextBox.Size = new System.Drawing.Size(717, 27);
            this.nrRachunkuOdbiorcyTextBox.TabIndex = 39;
            // 
            // nrRachunkuZleceniodawcyTextBox
            // 
            this.nrRachunkuZleceniodawcyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuZleceniodawcyTextBox.Location = new System.Drawing.Point(43, 185);
            this.nrRachunkuZleceniodawcyTextBox.MaxLength = 100;
            this.nrRachunkuZleceniodawcyTextBox.Name = "nrRachunkuZleceniodawcyTextBox";
            this.nrRachunkuZleceniodawcyTextBox.Size = new System.Drawing.Size(717, 27);
            this.nrRachunkuZleceniodawcyTextBox.TabIndex = 39;
            this.nrRachunkuZleceniodawcyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaZleceniodawcyTextBox
            // 
            this.nazwaZleceniodawcyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaZleceniodawcyTextBox.Location = new System.Drawing.Point(45, 229);
            this.nazwaZleceniodawcyTextBox.MaxLength = 100;
            this.nazwaZleceniodawcyTextBox.Name = "nazwaZleceniodawcyTextBox";
            this.nazwaZleceniodawcyTextBox.Size = new System.Drawing.Size(717, 27);
            this.nazwaZleceniodawcyTextBox.TabIndex = 39;
            this.nazwaZleceniodawcyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaZleceniodawcyCdTextBox
            // 
            this.nazwaZleceniodawcyCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaZleceniodawcyCdTextBox.Location = new System.Drawing.Point(45, 271);
            this.nazwaZleceniodawcyCdTextBox.MaxLength = 100;
            this.nazwaZleceniodawcyCdTextBox.Name = "nazwaZleceniodawcyCdTextBox";
            this.nazwaZleceniodawcyCdTextBox.Size = new System.Drawing.Size(717, 27);
            this.nazwaZleceniodawcyCdTextBox.TabIndex = 39;
            this.nazwaZleceniodawcyCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // tytulemTextBox
            // 
            this.tytulemTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tytulemTextBox.Location = new System.Drawing.Point(44, 312);
            this.tytulemTextBox.MaxLength = 100;
            this.tytulemTextBox.Name = "tytulemTextBox";
            this.tytulemTextBox.Size = new System.Drawing.Size(717, 27);
            this.tytulemTextBox.TabIndex = 39;
            this.tytulemTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // tytulemCdTextBox
            // 
            this.tytulemCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tytulemCdTextBox.Location = new System.Drawing.Point(44, 352);
            this.tytulemCdTextBox.MaxLength = 100;
            this.tytulemCdTextBox.Name = "tytulemCdTextBox";
            this.tytulemCdTextBox.Size = new System.Drawing.Size(717, 27);
            this.tytulemCdTextBox.TabIndex = 39;
            this.tytulemCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // kwotaTextBox
            // 
            this.kwotaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kwotaTextBox.Location = new System.Drawing.Point(442, 143);
            this.kwotaTextBox.MaxLength = 99;
            this.kwotaTextBox.Name = "kwotaTextBox";
            this.kwotaTextBox.Size = new System.Drawing.Size(316, 27);
            this.kwotaTextBox.TabIndex = 40;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox1.Location = new System.Drawing.Point(45, 144);
            this.textBox1.MaxLength = 99;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 27);
            this.textBox1.TabIndex = 40;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox1.Location = new System.Drawing.Point(43, 393);
            this.richTextBox1.MaxLength = 99;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(363, 116);
            this.richTextBox1.TabIndex = 41;
            this.richTextBox1.Text = "";
            // 
            // wplataPrzelewComboBox
            // 
            this.wplataPrzelewComboBox.DropDownWidth = 112;
            this.wplataPrzelewComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wplataPrzelewComboBox.Items.AddRange(new object[] {
            "Wpłata",
            "Przelew"});
            this.wplataPrzelewComboBox.Location = new System.Drawing.Point(248, 144);
            this.wplataPrzelewComboBox.Name = "wplataPrzelewComboBox";
            this.wplataPrzelewComboBox.Size = new System.Drawing.Size(56, 28);
            this.wplataPrzelewComboBox.TabIndex = 42;
            // 
            // Bankowy
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.wplataPrzelewComboBox);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.kwotaTextBox);
            this.Controls.Add(this.nazwaOdbiorcyCdTextBox);
            this.Controls.Add(this.nazwaOdbiorcyTextBox);
            this.Controls.Add(this.nrRachunkuOdbiorcyTextBox);
            this.Controls.Add(this.nrRachunkuZleceniodawcyTextBox);
            this.Controls.Add(this.nazwaZleceniodawcyTextBox);
            this.Controls.Add(this.nazwaZleceniodawcyCdTextBox);
            this.Controls.Add(this.tytulemTextBox);
            this.Controls.Add(this.tytulemCdTextBox);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(16, 48);
            this.Name = "PrzelewBankowy";
            this.Size = new System.Drawing.Size(805, 523);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox nazwaOdbiorcyTextBox;
        private System.Windows.Forms.TextBox nazwaOdbiorcyCdTextBox;
        private System.Windows.Forms.TextBox nrRachunkuOdbiorcyTextBox;
        private System.Windows.Forms.TextBox nrRachunkuZleceniodawcyTextBox;
        private System.Windows.Forms.TextBox nazwaZleceniodawcyTextBox;
        private System.Windows.Forms.TextBox nazwaZleceniodawcyCdTextBox;
        private System.Windows.Forms.TextBox tytulemTextBox;
        private System.Windows.Forms.TextBox tytulemCdTextBox;
        private System.Windows.Forms.TextBox kwotaTextBox;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ComboBox wplataPrzelewComboBox;
        private System.Windows.Forms.TextBox textBox1;
    }
}
