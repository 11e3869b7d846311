using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// The notarial fee: the maximum rate of the notarial tariff for the subject value, or the
    /// share of it that is charged (the tariff gives maximums, for some deeds a half or a quarter).
    /// Above 2 000 000 zł it grows to 10 000 zł at most, 7 500 zł between parties of tax group I.
    /// </summary>
    public class CalcOplataNotPanel : CalcBrakPanel
    {
        // Above progi[i] zł the rate is bazy[i] zł plus stopy[i] of the excess.
        private static readonly double[] progi = { 0, 3000, 10000, 30000, 60000, 1000000, 2000000 };
        private static readonly double[] bazy = { 100, 100, 310, 710, 1010, 4770, 6770 };
        private static readonly double[] stopy = { 0, 0.03, 0.02, 0.01, 0.004, 0.002, 0.0025 };

        private NumericUpDown procentNUD;
        private CheckBox grupaICB;

        public CalcOplataNotPanel()
        {
            Naglowek("Opłata notarialna");
            procentNUD = Liczba("procentNUD", "% stawki maks.:", 200, 3);
            procentNUD.Value = 100;
            grupaICB = new CheckBox();
            grupaICB.Location = new Point(200, 26);
            grupaICB.Name = "grupaICB";
            grupaICB.Size = new Size(250, 20);
            grupaICB.Text = "Strony z I grupy podatkowej";
            grupaICB.CheckedChanged += Zmiana;
            Controls.Add(grupaICB);
        }

        protected override void Licz()
        {
            double w = WartoscPrzedmiotu;
            if (w <= 0)
                return;
            int i = progi.Length - 1;
            while (w <= progi[i])
                i--;
            double stawka = Math.Min(bazy[i] + stopy[i] * (w - progi[i]), grupaICB.Checked ? 7500 : 10000);
            KwotaNotarialna = Math.Round(stawka * (double)procentNUD.Value / 100, 2, MidpointRounding.AwayFromZero);
        }
    }
}
