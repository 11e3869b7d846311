/*
 * Modal dialog with one text box for a register number. OK and Cancel close it with their
 * DialogResult, and the caller then reads the public NumerRepertorium box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Asks for the register number of a deed to add to an invoice.
    /// </summary>
    public class NumerRepertoriumFakturaForm : Form
    {
        public TextBox NumerRepertorium;
        private Label numerLabel;
        private Button okButton;
        private Button anulujButton;

        public NumerRepertoriumFakturaForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.numerLabel = new Label();
            this.NumerRepertorium = new TextBox();
            this.okButton = new Button();
            this.anulujButton = new Button();
            this.SuspendLayout();
            // 
            // numerLabel
            // 
            this.numerLabel.Location = new Point(8, 12);
            this.numerLabel.Name = "numerLabel";
            this.numerLabel.Size = new Size(112, 16);
            this.numerLabel.Text = "Numer repertorium";
            // 
            // NumerRepertorium
            // 
            this.NumerRepertorium.Location = new Point(128, 8);
            this.NumerRepertorium.Name = "NumerRepertorium";
            this.NumerRepertorium.Size = new Size(136, 20);
            this.NumerRepertorium.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(108, 40);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            // 
            // anulujButton
            // 
            this.anulujButton.DialogResult = DialogResult.Cancel;
            this.anulujButton.Location = new Point(189, 40);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new Size(75, 23);
            this.anulujButton.TabIndex = 2;
            this.anulujButton.Text = "Anuluj";
            // 
            // NumerRepertoriumFakturaForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.anulujButton;
            this.ClientSize = new Size(272, 72);
            this.Controls.Add(this.numerLabel);
            this.Controls.Add(this.NumerRepertorium);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.anulujButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NumerRepertoriumFakturaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dodaj z repertorium";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
