using System.Data;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A party as frozen on a register entry or an invoice (table klient_archiwum, with the
    /// columns of klient).
    /// </summary>
    public class KlientArchiwum : Klient
    {
        public KlientArchiwum()
        {
        }

        public KlientArchiwum(DataRow wiersz)
        {
            Wczytaj(wiersz);
        }

        protected override string Tabela
        {
            get { return "klient_archiwum"; }
        }

        public KlientArchiwum Kopia()
        {
            return (KlientArchiwum)MemberwiseClone();
        }
    }
}
