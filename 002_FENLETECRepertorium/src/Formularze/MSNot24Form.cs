/*
 * Collects two whole-minute counts in spin boxes capped at 10000 and exposes them through
 * read-only properties. The caller shows the dialog and reads PrzygotowanieMinut and
 * WypelnienieMinut after OK. Nothing is preset, so both values start at the spin box defaults.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// Asks for the minutes spent preparing the MS-NOT-24 data and filling in the form.
    /// </summary>
    public class MSNot24Form : Form
    {
        private NumericUpDown przygotowanieNUD = new FENLETEC.Controls.SpinBox();
        private NumericUpDown wypelnienieNUD = new FENLETEC.Controls.SpinBox();

        public MSNot24Form()
        {
            Label przygotowanie = new Label(), wypelnienie = new Label();
            przygotowanieNUD.Name = "przygotowanieNUD";
            wypelnienieNUD.Name = "wypelnienieNUD";
            przygotowanie.Text = "Przygotowanie danych (minuty)";
            przygotowanie.SetBounds(10, 13, 220, 20);
            przygotowanieNUD.SetBounds(240, 10, 80, 20);
            wypelnienie.Text = "Wypełnienie formularza (minuty)";
            wypelnienie.SetBounds(10, 43, 220, 20);
            wypelnienieNUD.SetBounds(240, 40, 80, 20);
            // The chained assignment gives both boxes the same limit of 10000 minutes.
            przygotowanieNUD.Maximum = wypelnienieNUD.Maximum = 10000;
            Button ok = new Button(), anuluj = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(150, 75, 80, 24);
            anuluj.Text = "Anuluj";
            anuluj.DialogResult = DialogResult.Cancel;
            anuluj.SetBounds(240, 75, 80, 24);
            Controls.AddRange(new Control[] { przygotowanie, przygotowanieNUD, wypelnienie, wypelnienieNUD, ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
            ClientSize = new Size(330, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "MS-NOT-24";
        }

        public int PrzygotowanieMinut
        {
            // The cast drops any fractional part of the decimal Value, for example 12.7 becomes
            // 12.
            get { return (int)przygotowanieNUD.Value; }
        }

        public int WypelnienieMinut
        {
            get { return (int)wypelnienieNUD.Value; }
        }
    }
}
