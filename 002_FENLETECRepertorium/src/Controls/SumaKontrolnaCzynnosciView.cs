/*
 * Shows three amounts held in fields in one label, rewriting the text whenever one of them is set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// The control sum of an entry: its fees, its copies and the whole.
    /// </summary>
    public class SumaKontrolnaCzynnosciView : UserControl
    {
        private double czynnosc, oplaty, wypisy;
        private Label sumaLabel;

        public SumaKontrolnaCzynnosciView()
        {
            sumaLabel = new Label();
            sumaLabel.Name = "sumaLabel";
            sumaLabel.Dock = DockStyle.Fill;
            sumaLabel.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(sumaLabel);
            Pokaz();
        }

        public double CzynnoscValue { get { return czynnosc; } set { czynnosc = value; Pokaz(); } }
        public double OplatyValue { get { return oplaty; } set { oplaty = value; Pokaz(); } }
        public double WypisyValue { get { return wypisy; } set { wypisy = value; Pokaz(); } }

        private void Pokaz()
        {
            // Razem shows CzynnoscValue as set, not the sum of the other two. F2 gives two
            // decimals, so 12.5 shows as 12.50, with the current culture's separator.
            sumaLabel.Text = "Opłaty: " + oplaty.ToString("F2") + "   Wypisy: " + wypisy.ToString("F2") + "   Razem: " + czynnosc.ToString("F2");
        }
    }
}
