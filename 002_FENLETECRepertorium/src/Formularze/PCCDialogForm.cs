/*
 * Collects the amounts of a tax declaration in four price boxes, each placed with its caption by
 * Pole, plus a choice between declaration and correction. The caller sets Nazwa and any preset
 * amounts, optionally calls HideSkap, shows the dialog, and reads the amounts and Deklaracja after
 * OK. KwotaPotracona has no setter, so that amount starts at 0 and comes only from the user.
 */
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Controls.Common;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// The amounts of a tax declaration (the tax, what was withheld, what is paid, the deduction
    /// for capital companies) and whether it is a declaration or its correction.
    /// </summary>
    public class PCCDialogForm : Form
    {
        private Label nazwaLabel = new Label();
        private PriceTextBox podatekPTB = new PriceTextBox();
        private PriceTextBox potraconaPTB = new PriceTextBox();
        private PriceTextBox doWplatyPTB = new PriceTextBox();
        private PriceTextBox sKapPTB = new PriceTextBox();
        /// <summary>
        /// The constructor replaces this with the caption Pole creates for the capital-company row,
        /// which is the label HideSkap hides.
        /// </summary>
        private Label sKapLabel = new Label();
        private RadioButton deklaracjaRB = new RadioButton();
        private RadioButton korektaRB = new RadioButton();

        public PCCDialogForm()
        {
            nazwaLabel.SetBounds(10, 10, 380, 20);
            Controls.Add(nazwaLabel);
            // Rows sit 30 pixels apart at y 40, 70, 100 and 130; the radio buttons at 160 and the
            // buttons at 190 continue the same step.
            Pole("Kwota podatku", podatekPTB, 40);
            Pole("Kwota pobranego podatku", potraconaPTB, 70);
            Pole("Kwota do wpłaty", doWplatyPTB, 100);
            // Keeping the returned caption lets HideSkap hide it together with its box.
            sKapLabel = Pole("Potrącono (spółki kapitałowe)", sKapPTB, 130);
            deklaracjaRB.Text = "Deklaracja";
            // Declaration is the default. The two radio buttons act as one exclusive group because
            // they share the form as parent.
            deklaracjaRB.Checked = true;
            deklaracjaRB.SetBounds(10, 160, 120, 20);
            korektaRB.Text = "Korekta";
            korektaRB.SetBounds(140, 160, 120, 20);
            Button ok = new Button(), anuluj = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(210, 190, 80, 24);
            anuluj.Text = "Anuluj";
            anuluj.DialogResult = DialogResult.Cancel;
            anuluj.SetBounds(300, 190, 80, 24);
            Controls.AddRange(new Control[] { deklaracjaRB, korektaRB, ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
            ClientSize = new Size(400, 225);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Deklaracja PCC3";
        }

        private Label Pole(string tekst, PriceTextBox pole, int y)
        {
            Label opis = new Label();
            opis.Text = tekst;
            // Every box starts at 0, so an amount that is never preset or typed reads back as 0.
            opis.SetBounds(10, y + 3, 200, 20);
            pole.SetBounds(220, y, 160, 20);
            pole.Value = 0;
            Controls.Add(opis);
            Controls.Add(pole);
            return opis;
        }

        /// <summary>
        /// The form without the deduction for capital companies (the SD declaration).
        /// </summary>
        public void HideSkap()
        {
            // This only hides the row; KwotaPotraconaOsSpKap still returns whatever the hidden box
            // holds, which is 0 unless it was set.
            sKapLabel.Visible = sKapPTB.Visible = false;
        }

        public string Nazwa
        {
            set { nazwaLabel.Text = value; }
        }

        public double KwotaPodatku
        {
            get { return podatekPTB.Value; }
            set { podatekPTB.Value = value; }
        }

        public double KwotaPotracona
        {
            get { return potraconaPTB.Value; }
        }

        public double KwotaDoWplaty
        {
            get { return doWplatyPTB.Value; }
            set { doWplatyPTB.Value = value; }
        }

        public double KwotaPotraconaOsSpKap
        {
            get { return sKapPTB.Value; }
            set { sKapPTB.Value = value; }
        }

        /// <summary>
        /// A new declaration (true) or a correction (false).
        /// </summary>
        public bool Deklaracja
        {
            // False means the correction button is checked, since the two buttons are exclusive.
            get { return deklaracjaRB.Checked; }
        }
    }
}
