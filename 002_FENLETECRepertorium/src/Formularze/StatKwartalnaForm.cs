using System.Linq;
using FENLETEC.Repertorium.Plugins.RejNETWeb;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// The quarter's figures month by month, as read from the register, to be checked and
    /// completed (costs, deductions, contributions paid) before the file is written; income and
    /// the contribution due are worked out from them.
    /// </summary>
    public class StatKwartalnaForm : StatystykaForm
    {
        private XMLRejStatKwartalna statystyka;

        public XMLRejStatKwartalna Statystyka
        {
            get { return statystyka; }
            set
            {
                statystyka = value;
                Pokaz(value.Statystyka.ToArray(), Enumerable.Range(0, 3).Select(i => value.DataOd.AddMonths(i).ToString("yyyy-MM")).ToArray(),
                    new[] { "Dochod", "NaleznaSkladka" },
                    "PrzychodNetto", "Przychód netto", "KosztyUzyskaniaPrzychodu", "Koszty uzyskania przychodu", "Dochod", "Dochód",
                    "LiczbaAktow", "Liczba aktów", "LiczbaAktowWyjazdowych", "Liczba aktów wyjazdowych", "NaleznaSkladka", "Należna składka",
                    "Odliczenia", "Odliczenia", "WplaconaSkladka", "Wpłacona składka");
            }
        }

        public StatKwartalnaForm()
        {
            Text = "Statystyka kwartalna";
        }

        protected override void Przelicz()
        {
            statystyka.Statystyka.Przelicz();
        }
    }
}
