using FENLETEC.Classes;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// The data part of a register page: number, date, parties and content of each entry; the
    /// parties and the content can be edited.
    /// </summary>
    public class DataPart : CzescRepertorium
    {
        public static bool edytowane;

        public DataPart()
            : base("dataPart", new string[] { "Numer repertorium", "Data", "Strony", "Treść" }, new bool[] { false, false, true, true })
        {
        }

        public void Pokaz(RepertoriumGroups grupy)
        {
            PokazWpisy(grupy, wpis => new object[] { wpis.Data.NumerRepertorium, wpis.Data.DataCzynnosci.ToString("yyyy-MM-dd"), wpis.Data.Strony, wpis.Data.Tresc });
        }

        protected override void Edytowano()
        {
            edytowane = true;
        }

        public override void Zapisz()
        {
            ZapiszWpisy("strony", "tresc");
        }
    }
}
