using FENLETEC.Classes;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// The closing part of a register page: invoice, receipt of the copies and remarks of each
    /// entry; the receipt and the remarks can be edited.
    /// </summary>
    public class FinalPart : CzescRepertorium
    {
        public static bool edytowane;

        public FinalPart()
            : base("finalPart", new string[] { "Numer repertorium", "Faktura", "Potwierdzenie odbioru", "Uwagi" }, new bool[] { false, false, true, true })
        {
        }

        public void Pokaz(RepertoriumGroups grupy)
        {
            PokazWpisy(grupy, wpis => new object[] { wpis.Data.NumerRepertorium, wpis.Data.DaneFaktury, wpis.Data.PotwierdzenieOdbioru, wpis.Data.Uwagi });
        }

        protected override void Edytowano()
        {
            edytowane = true;
        }

        public override void Zapisz()
        {
            ZapiszWpisy("potwierdzenie_odbioru", "uwagi");
        }
    }
}
