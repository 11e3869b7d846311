using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Copies (wypisy) of the deed: the tariff's maximum of 6 zł for each begun page of a copy.
    /// </summary>
    public class CalcWypisyPanel : CalcBrakPanel
    {
        private NumericUpDown stronyNUD;
        private NumericUpDown wypisyNUD;

        public CalcWypisyPanel()
        {
            Naglowek("Wypisy");
            stronyNUD = Liczba("stronyNUD", "Stron wypisu:", 200, 3);
            wypisyNUD = Liczba("wypisyNUD", "Liczba wypisów:", 390, 3);
        }

        protected override void Licz()
        {
            KwotaWypisy = 6 * (double)(stronyNUD.Value * wypisyNUD.Value);
        }
    }
}
