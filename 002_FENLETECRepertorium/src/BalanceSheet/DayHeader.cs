/*
 * Defines the ten header columns of the daily balance sheet, each a single column with two sizes,
 * a caption and a column number. In each caption "\n" breaks the text into lines. The column
 * number runs one above the slot index, so slot 0 is column 1 and slot 9 is column 10. The total
 * column's caption "Razem (4,5,6,7,8)" refers to those numbers.
 */
namespace FENLETEC.Repertorium.BalanceSheet
{
    using FENLETEC.Classes;
    using System.Drawing;

    public sealed class DayHeader : Header
    {
        public DayHeader()
        {
            // Each slot repeats the same pattern: a zero size, two column sizes, the caption, then
            // the column number, followed by the same two flags.
            base[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(50, 120), new Size(0x19, 120), "Lp.", 1, false, true));
            base[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(110, 120), new Size(70, 120), "Numer\nrepertorium", 2, false, true));
            base[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(390, 120), new Size(0x91, 120), "Opis", 3, false, true));
            base[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0x7d, 120), new Size(80, 120), "Podatek od\nspadków i darowizn", 4, false, true));
            base[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0x7d, 120), new Size(100, 120), "Podatek od czynności\ncywilnoprawnych", 5, false, true));
            base[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0x7d, 120), new Size(80, 120), "Opłata sądowa", 6, false, true));
            base[6] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0x7d, 120), new Size(80, 120), "Wynagrodzenie\nnotariusza", 7, false, true));
            base[7] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0x7d, 120), new Size(80, 120), "Podatek\nVAT", 8, false, true));
            base[8] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0x7d, 120), new Size(80, 120), "Wynagrodzenie\nnotariusza\nbrutto", 9, false, true));
            // The "4,5,6,7,8" in the caption match the column numbers given to slots 3 through 7:
            // both taxes, the court fee, the notary fee and VAT.
            base[9] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0x7d, 120), new Size(80, 120), "Razem\n(4,5,6,7,8)", 10, false, true));
        }
    }
}
