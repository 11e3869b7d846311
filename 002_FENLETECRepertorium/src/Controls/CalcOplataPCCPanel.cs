using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// The tax on civil-law transactions (PCC): the subject value at the rate of the act's kind of
    /// contract, base and tax in whole złoty.
    /// </summary>
    public class CalcOplataPCCPanel : CalcBrakPanel
    {
        private static readonly double[] stawki = { 0, 2, 1, 0.5, 0.5, 0.1 };

        private ComboBox rodzajCB;

        public CalcOplataPCCPanel()
        {
            Naglowek("Podatek PCC");
            rodzajCB = Lista("rodzajCB", "Rodzaj czynności:", 200, 3, "bez podatku",
                "sprzedaż nieruchomości, lokalu, użytk. wiecz. – 2%", "sprzedaż innych praw majątkowych – 1%",
                "pożyczka – 0,5%", "umowa spółki – 0,5%", "hipoteka na istniejącą wierzytelność – 0,1%");
            rodzajCB.SelectedIndex = 1;
        }

        protected override void Licz()
        {
            KwotaPCC = Zl(Zl(WartoscPrzedmiotu) * stawki[rodzajCB.SelectedIndex] / 100);
        }
    }
}
