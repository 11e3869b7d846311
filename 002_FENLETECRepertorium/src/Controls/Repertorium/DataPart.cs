using System.Collections.Generic;
using FENLETEC.Classes;
using FENLETEC.DB;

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
            List<object[]> wiersze = new List<object[]>();
            List<object> wpisy = new List<object>();
            foreach (OperationGroupData grupa in grupy)
                foreach (Operation wpis in grupa.Operations)
                {
                    wiersze.Add(new object[] { wpis.Data.NumerRepertorium, wpis.Data.DataCzynnosci.ToString("yyyy-MM-dd"), wpis.Data.Strony, wpis.Data.Tresc });
                    wpisy.Add(wpis);
                }
            Pokaz(wiersze, wpisy);
        }

        protected override void Edytowano()
        {
            edytowane = true;
        }

        public override void Zapisz()
        {
            foreach (System.Windows.Forms.DataGridViewRow wiersz in zmienione)
                BD.SExNonQuery("UPDATE czynnosc SET strony=@p1, tresc=@p2 WHERE id_czynnosci=@p0",
                    ((Operation)wiersz.Tag).Data.IdCzynnosci, Tekst(wiersz, 2), Tekst(wiersz, 3));
            zmienione.Clear();
        }
    }
}
