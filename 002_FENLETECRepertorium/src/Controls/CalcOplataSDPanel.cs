using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// The inheritance and gift tax (SD) on a gift: the subject value above the tax-free amount of
    /// the acquirer's tax group, taxed on the group's scale, base and tax in whole złoty. The zero
    /// group (closest family) is exempt.
    /// </summary>
    public class CalcOplataSDPanel : CalcBrakPanel
    {
        private static readonly double[] wolne = { 36120, 27090, 5733 };
        // Of each group: the rate up to 10 278 zł, the tax at 10 278 zł and the rate above it, the
        // tax at 20 556 zł and the rate above it.
        private static readonly double[,] skale = { { 3, 308.30, 5, 822.20, 7 }, { 7, 719.50, 9, 1644.50, 12 }, { 12, 1233.40, 16, 2877.90, 20 } };

        private ComboBox grupaCB;

        public CalcOplataSDPanel()
        {
            Naglowek("Podatek SD");
            grupaCB = Lista("grupaCB", "Grupa podatkowa:", 200, 3, "bez podatku", "zerowa (zwolniona)", "I", "II", "III");
        }

        protected override void Licz()
        {
            int g = grupaCB.SelectedIndex - 2;
            double p = g < 0 ? 0 : Zl(WartoscPrzedmiotu - wolne[g]);
            if (p <= 0)
                return;
            KwotaSD = Zl(p <= 10278 ? p * skale[g, 0] / 100
                : p <= 20556 ? skale[g, 1] + (p - 10278) * skale[g, 2] / 100
                : skale[g, 3] + (p - 20556) * skale[g, 4] / 100);
        }
    }
}
