using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// The notary's applications to the land register (wnioski wieczystoksięgowe): the tariff's
    /// 200 zł each. The court's fees for the entries are the court fee line (CalcOplataSadPanel).
    /// </summary>
    public class CalcOplataKWPanel : CalcBrakPanel
    {
        private NumericUpDown wnioskiNUD;

        public CalcOplataKWPanel()
        {
            Naglowek("Księga wieczysta");
            wnioskiNUD = Liczba("wnioskiNUD", "Liczba wniosków:", 200, 3);
        }

        protected override void Licz()
        {
            KwotaKW = 200 * (double)wnioskiNUD.Value;
        }
    }
}
