/*
 * Lets the user pick between two candidate invoice numbers. Before showing the dialog, the caller
 * writes the last invoice's number and both candidates through set-only properties. After OK it
 * reads NumerFaktury, which returns the caption of whichever radio button is checked. The new-year
 * option starts checked, so pressing OK without a change gives the new-year number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Shown when the last invoice is of another year: shows its number and lets the user go on
    /// with the numbers of that year or start the numbers of the new year. After OK, NumerFaktury
    /// is the number chosen.
    /// </summary>
    public class FakturaZmianaNumeracjiDialog : Form
    {
        private Label opisLabel;
        private Label ostatniLabel;
        private RadioButton tenSamRokRadioButton;
        private RadioButton nowyRokRadioButton;
        private Button okButton;
        private Button anulujButton;

        public FakturaZmianaNumeracjiDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set: the number of the last invoice. Get: the number chosen for the next one.
        /// </summary>
        public string NumerFaktury
        {
            // The chosen number is the radio button's caption, so it is empty unless the matching
            // set-only property was assigned before the dialog was shown.
            get { return tenSamRokRadioButton.Checked ? tenSamRokRadioButton.Text : nowyRokRadioButton.Text; }
            // Setting only fills the label and has no effect on what get returns.
            set { ostatniLabel.Text = value; }
        }

        /// <summary>
        /// The next number in the year of the last invoice.
        /// </summary>
        public string NumerFakturyKolejnyTenSamRok
        {
            set { tenSamRokRadioButton.Text = value; }
        }

        /// <summary>
        /// The first number of the new year.
        /// </summary>
        public string NumerFakturyKolejnyNowyRok
        {
            set { nowyRokRadioButton.Text = value; }
        }

        private void InitializeComponent()
        {
            this.opisLabel = new Label();
            this.ostatniLabel = new Label();
            this.tenSamRokRadioButton = new RadioButton();
            this.nowyRokRadioButton = new RadioButton();
            this.okButton = new Button();
            this.anulujButton = new Button();
            this.SuspendLayout();
            // 
            // opisLabel
            // 
            this.opisLabel.Location = new Point(8, 8);
            this.opisLabel.Name = "opisLabel";
            this.opisLabel.Size = new Size(296, 32);
            this.opisLabel.Text = "Ostatnia faktura jest z innego roku. Numer ostatniej faktury:";
            // 
            // ostatniLabel
            // 
            this.ostatniLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.ostatniLabel.Location = new Point(8, 40);
            this.ostatniLabel.Name = "ostatniLabel";
            this.ostatniLabel.Size = new Size(296, 16);
            // 
            // tenSamRokRadioButton
            // 
            this.tenSamRokRadioButton.Location = new Point(16, 64);
            this.tenSamRokRadioButton.Name = "tenSamRokRadioButton";
            this.tenSamRokRadioButton.Size = new Size(288, 20);
            this.tenSamRokRadioButton.TabIndex = 0;
            // 
            // nowyRokRadioButton
            // 
            this.nowyRokRadioButton.Checked = true;
            this.nowyRokRadioButton.Location = new Point(16, 88);
            this.nowyRokRadioButton.Name = "nowyRokRadioButton";
            this.nowyRokRadioButton.Size = new Size(288, 20);
            this.nowyRokRadioButton.TabIndex = 1;
            this.nowyRokRadioButton.TabStop = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(148, 120);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            // 
            // anulujButton
            // 
            this.anulujButton.DialogResult = DialogResult.Cancel;
            this.anulujButton.Location = new Point(229, 120);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new Size(75, 23);
            this.anulujButton.TabIndex = 3;
            this.anulujButton.Text = "Anuluj";
            // 
            // FakturaZmianaNumeracjiDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.anulujButton;
            this.ClientSize = new Size(312, 152);
            this.Controls.Add(this.opisLabel);
            this.Controls.Add(this.ostatniLabel);
            this.Controls.Add(this.tenSamRokRadioButton);
            this.Controls.Add(this.nowyRokRadioButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.anulujButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FakturaZmianaNumeracjiDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Numeracja faktur";
            this.ResumeLayout(false);
        }
    }
}
