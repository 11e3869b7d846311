using System.Collections.Generic;
using FENLETEC.Classes;
using FENLETEC.DB;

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
            List<object[]> wiersze = new List<object[]>();
            List<object> wpisy = new List<object>();
            foreach (OperationGroupData grupa in grupy)
                foreach (Operation wpis in grupa.Operations)
                {
                    wiersze.Add(new object[] { wpis.Data.NumerRepertorium, wpis.Data.DaneFaktury, wpis.Data.PotwierdzenieOdbioru, wpis.Data.Uwagi });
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
                BD.SExNonQuery("UPDATE czynnosc SET potwierdzenie_odbioru=@p1, uwagi=@p2 WHERE id_czynnosci=@p0",
                    ((Operation)wiersz.Tag).Data.IdCzynnosci, Tekst(wiersz, 2), Tekst(wiersz, 3));
            zmienione.Clear();
        }
    }
}
