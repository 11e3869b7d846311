/*
 * Drives the fee calculator both through the main window and on bare panels, reading each computed
 * total back from its named control. The UI test fills in two deeds in turn on one calculator
 * panel and snapshots the eleven totals after each. It then prints both, opens a preview, and
 * checks the figures and the text of the new PDFs. The other two tests set a subject value on a
 * panel, call Przelicz and read a single result, so they need no window and no configuration
 * change.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Controls;
using FENLETEC.Controls.Common;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    public class KalkulatorTests
    {
        /// <summary>
        /// The order of these names fixes the order of the arrays compared below: notarial fee,
        /// copies, land register, net, VAT, gross, PCC, SD, court fee, stamp duty and the total.
        /// The total is gross plus PCC, SD, court fee and stamp duty (2 867 + 6 000 + 0 + 200 + 17
        /// = 9 084).
        /// </summary>
        private static readonly string[] Sumy = { "notarialnaSumaPTB", "wypisySumaPTB", "kwSumaPTB", "nettoSumaPTB", "vatSumaPTB", "bruttoSumaPTB", "pccSumaPTB", "sdSumaPTB", "sadowaSumaPTB", "skarbowaSumaPTB", "doZaplatySumaPTB" };

        [Fact]
        public void FeesOfTwoSubjectValuesFollowTheInputsAndArePrintedAndPreviewed()
        {
            string[] byly = Wydruki.Teraz();
            double[] sprzedaz = null, darowizna = null;
            bool podglad = false;
            Ui.Run(() =>
            {
                RepertoriumForm okno = Program.UtworzOkno();
                // The VAT rate id is set before the window opens; rate 0 gives the 22 % seen below
                // (517 of 2 350).
                RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej = 0;
                okno.Show();
                Ui.Przycisk(okno, "widokiToolStrip", "KalkulatorTSButton").PerformClick();
                Control panel = okno.AktywnyPanel;
                // Re-reads the controls on every call, so each call captures the totals as they
                // stand after the inputs set just before it.
                Func<double[]> sumy = () => Sumy.Select(n => Ui.Znajdz<PriceTextBox>(panel, n).Value).ToArray();
                Action<string, int> ustaw = (n, v) => Ui.Wpisz(Ui.Znajdz<NumericUpDown>(panel, n), v.ToString());
                // A sale of 300 000 zł: 10 pages in 3 copies, one land-register application entering
                // ownership, one power of attorney; VAT at the default 22 %.
                Ui.Znajdz<PriceTextBox>(panel, "wartPrzedmiotPTB").Text = "300000";
                ustaw("stronyNUD", 10);
                ustaw("wypisyNUD", 3);
                ustaw("wnioskiNUD", 1);
                ustaw("wlasnoscNUD", 1);
                ustaw("pelnomocnictwaNUD", 1);
                sprzedaz = sumy();
                Ui.Dialog();
                Ui.Przycisk(panel, "calcToolStrip", "toolStripButton4").PerformClick();
                // A gift of 3 500 000 zł between parties of tax group I, VAT from rate 1 (23 %).
                RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej = 1;
                Ui.Znajdz<PriceTextBox>(panel, "wartPrzedmiotPTB").Text = "3500000";
                Ui.Znajdz<ComboBox>(panel, "rodzajCB").SelectedIndex = 0;
                // Index 2 is tax group I, matching the theory below, where index 2 falls under
                // group I's free amount.
                Ui.Znajdz<ComboBox>(panel, "grupaCB").SelectedIndex = 2;
                Ui.Znajdz<CheckBox>(panel, "grupaICB").Checked = true;
                darowizna = sumy();
                Ui.Dialog();
                Ui.Przycisk(panel, "calcToolStrip", "toolStripButton4").PerformClick();
                Ui.Dialog();
                // Armed before the preview click; it records that a preview appeared and closes it
                // so the run goes on.
                Ui.Gdy<PrintPreviewDialog>(p => { podglad = true; p.Close(); });
                Ui.Przycisk(panel, "calcToolStrip", "toolStripButton5").PerformClick();
                okno.Close();
            });
            // Fee 1 010 + 0.4 % of 240 000; copies 6 zł x 10 x 3; application 200; net 2 350, VAT 517;
            // PCC 2 % of 300 000; court fee 200 for ownership; stamp duty 17.
            Assert.Equal(new double[] { 1970, 180, 200, 2350, 517, 2867, 6000, 0, 200, 17, 9084 }, sprzedaz);
            // Fee 6 770 + 0.25 % of 1 500 000 = 10 520, at most 7 500 in group I; net 7 880, VAT 1 812.40;
            // SD: 3 500 000 - 36 120 free = 3 463 880, 822.20 + 7 % of 3 443 324 = 241 854.88.
            Assert.Equal(new[] { 7500, 180, 200, 7880, 1812.40, 9692.40, 0, 241855, 200, 17, 251764.40 }, darowizna);
            Assert.True(podglad);
            // Each print click should leave one new PDF whose text carries that deed's fee, tax
            // and total in that order.
            Assert.NotNull(Wydruki.Nowy(byly, pdf => Regex.IsMatch(Wydruki.Tekst(pdf), "1970.00(.|\n)*6000.00(.|\n)*9084.00")));
            Assert.NotNull(Wydruki.Nowy(byly, pdf => Regex.IsMatch(Wydruki.Tekst(pdf), "7500.00(.|\n)*241855.00(.|\n)*251764.40")));
        }

        [Fact]
        public void NotarialFeeOutsideTaxGroupIIsAtMostTenThousand()
        {
            // 6 770 + 0.25 % of 1 400 000 = 10 270, at most 10 000.
            CalcOplataNotPanel panel = new CalcOplataNotPanel { WartoscPrzedmiotu = 3400000 };
            panel.Przelicz();
            Assert.Equal(10000, panel.KwotaNotarialna);
        }

        /// <summary>
        /// KwotaSD comes out in whole złoty, rounded to the nearest: 1 112.04 gives 1 112 and
        /// 956.38 gives 956, as 241 854.88 gives 241 855 above.
        /// </summary>
        [Theory]
        [InlineData(2, 30000, 0)]       // group I, under its free 36 120 zł
        [InlineData(4, 15000, 1112)]    // group III: 12 % of 15 000 - 5 733 = 1 112.04
        [InlineData(3, 40000, 956)]     // group II: 719.50 + 9 % of (40 000 - 27 090 - 10 278) = 956.38
        [InlineData(1, 900000, 0)]      // zero group, exempt
        public void GiftTaxIsTheGroupsScaleAboveItsFreeAmount(int grupa, double wartosc, double podatek)
        {
            CalcOplataSDPanel panel = new CalcOplataSDPanel { WartoscPrzedmiotu = wartosc };
            Ui.Znajdz<ComboBox>(panel, "grupaCB").SelectedIndex = grupa;
            panel.Przelicz();
            Assert.Equal(podatek, panel.KwotaSD);
        }
    }
}
