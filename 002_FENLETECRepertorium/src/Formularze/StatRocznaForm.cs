using FENLETEC.Repertorium.Plugins.RejNETWeb;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// The year's figures, the collected amounts as read from the register, to be checked and
    /// completed (amounts paid in, charitable gifts) before the file is written.
    /// </summary>
    public class StatRocznaForm : StatystykaForm
    {
        private XMLRejStatRoczna statystyka;

        public XMLRejStatRoczna Statystyka
        {
            get { return statystyka; }
            set
            {
                statystyka = value;
                Pokaz(new object[] { value.Statystyka }, new[] { value.DataOd.Year.ToString() }, new string[0],
                    "POdDarowiznyPobrany", "Podatek od spadków i darowizn pobrany", "POdDarowiznyWplacony", "Podatek od spadków i darowizn wpłacony",
                    "PCCPobrany", "Podatek od czynności cywilnoprawnych pobrany", "PCCWplacony", "Podatek od czynności cywilnoprawnych wpłacony",
                    "VATPobrany", "Podatek VAT pobrany", "VATWplacony", "Podatek VAT wpłacony",
                    "OplataSadowaPobrana", "Opłata sądowa pobrana", "OplataSadowaWplacona", "Opłata sądowa wpłacona",
                    "DarowiznaNaZeleCharytatywne", "Darowizny na cele charytatywne", "OstatniNrRepA", "Ostatni numer repertorium A",
                    "LiczbaProtestowWeksli", "Liczba protestów weksli");
            }
        }

        public StatRocznaForm()
        {
            Text = "Dane statystyczne roczne";
        }
    }
}
