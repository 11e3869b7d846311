using FENLETEC.Controls.Common;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Other charges of the notary, typed in net; they bear VAT as the fee does.
    /// </summary>
    public class CalcInnePanel : CalcBrakPanel
    {
        private PriceTextBox innaPTB;

        public CalcInnePanel()
        {
            Naglowek("Inne");
            innaPTB = new PriceTextBox();
            Dodaj(innaPTB, "innaPTB", "Kwota netto:", 200, 3, 100);
            innaPTB.TextChanged += Zmiana;
        }

        protected override void Licz()
        {
            KwotaInna = innaPTB.Value;
        }
    }
}
