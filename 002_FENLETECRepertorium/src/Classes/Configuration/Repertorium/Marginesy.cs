/*
 * Holds the four page margins of a register part; the parameterless constructor sets all four to
 * 50, which is half an inch.
 */
namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Page margins of a register part, in 1/100 inch.
    /// </summary>
    public class Marginesy
    {
        public int Gorny { get; set; }
        public int Dolny { get; set; }
        public int Lewy { get; set; }
        public int Prawy { get; set; }

        public Marginesy()
            : this(50, 50, 50, 50)
        {
        }

        public Marginesy(int gorny, int dolny, int lewy, int prawy)
        {
            Gorny = gorny;
            Dolny = dolny;
            Lewy = lewy;
            Prawy = prawy;
        }
    }
}
