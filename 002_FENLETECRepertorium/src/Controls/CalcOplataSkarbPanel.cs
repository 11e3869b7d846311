using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Stamp duty (opłata skarbowa) on the powers of attorney filed: 17 zł each.
    /// </summary>
    public class CalcOplataSkarbPanel : CalcBrakPanel
    {
        private NumericUpDown pelnomocnictwaNUD;

        public CalcOplataSkarbPanel()
        {
            Naglowek("Opłata skarbowa");
            pelnomocnictwaNUD = Liczba("pelnomocnictwaNUD", "Pełnomocnictwa:", 200, 3);
        }

        protected override void Licz()
        {
            KwotaSkarbowa = 17 * (double)pelnomocnictwaNUD.Value;
        }
    }
}
