/*
 * Shows two lines of fee and tax sums under a register page: the totals of the chosen day and of
 * its month up to that day. Setting Day reads the month's sums once, and GetSum derives both lines
 * from that single read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Repertorium;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// The balance under a register page: the fees and taxes of the day and of its month up to
    /// the day.
    /// </summary>
    public class BalancePart : UserControl
    {
        private Label bilansLabel;
        private DateTime day;

        public BalancePart()
        {
            bilansLabel = new Label();
            bilansLabel.Dock = DockStyle.Fill;
            bilansLabel.Name = "bilansLabel";
            Controls.Add(bilansLabel);
            Name = "balancePart";
        }

        public DateTime Day
        {
            get { return day; }
            set
            {
                day = value.Date;
                OplatySymList sumy = new OplatySymList();
                // One read from the first of the month to the day covers both ranges asked of
                // GetSum below. For day 15 it reads days 1 to 15, then sums day 15 alone and days
                // 1 to 15.
                sumy.ReadFromDB(new DateTime(day.Year, day.Month, 1), day);
                bilansLabel.Text = Wiersz("Bilans za dzień " + day.ToString("yyyy-MM-dd"), sumy.GetSum(day, day)) + "\n" +
                    Wiersz("Bilans za okres od początku miesiąca", sumy.GetSum(new DateTime(day.Year, day.Month, 1), day));
            }
        }

        private static string Wiersz(string opis, OplataSum suma)
        {
            return opis + ":  SD " + suma.PodatekSD.ToString("F2") + ",  PCC " + suma.PodatekOdCC.ToString("F2") +
                ",  sądowa " + suma.OplataSadowa.ToString("F2") + ",  wynagrodzenie " + suma.WynagrodzenieNot.ToString("F2") +
                ",  VAT " + suma.PodatekVAT.ToString("F2");
        }
    }
}
