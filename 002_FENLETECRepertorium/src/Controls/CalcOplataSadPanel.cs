using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Court fees for the land-register entries applied for, the fixed fees of the act on court
    /// costs in civil cases: 100 zł for setting up a register, 200 zł for entering ownership (or
    /// perpetual usufruct), 200 zł for entering a mortgage.
    /// </summary>
    public class CalcOplataSadPanel : CalcBrakPanel
    {
        private NumericUpDown zalozenieNUD;
        private NumericUpDown wlasnoscNUD;
        private NumericUpDown hipotekaNUD;

        public CalcOplataSadPanel()
        {
            Naglowek("Opłata sądowa");
            zalozenieNUD = Liczba("zalozenieNUD", "Założenie księgi:", 200, 3);
            wlasnoscNUD = Liczba("wlasnoscNUD", "Wpis własności:", 390, 3);
            hipotekaNUD = Liczba("hipotekaNUD", "Wpis hipoteki:", 200, 28);
        }

        protected override void Licz()
        {
            KwotaSadowa = (double)(100 * zalozenieNUD.Value + 200 * (wlasnoscNUD.Value + hipotekaNUD.Value));
        }
    }
}
