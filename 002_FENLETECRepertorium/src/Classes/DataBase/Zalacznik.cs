using System.Data;
using System.IO;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A file attached to a register entry, kept in the database (table zalacznik); Nazwa is the
    /// path it was attached from.
    /// </summary>
    public class Zalacznik
    {
        private readonly int id;

        public string Nazwa { get; private set; }

        public Zalacznik(int id)
        {
            this.id = id;
            Nazwa = BD.SExQueryS("SELECT nazwa FROM zalacznik WHERE id_zalacznika=@p0", id);
        }

        /// <summary>
        /// Writes the stored file to the path.
        /// </summary>
        public void ZapiszNaDysku(string sciezka)
        {
            DataTable wynik = BD.SExQueryDT("SELECT zawartosc FROM zalacznik WHERE id_zalacznika=@p0", id);
            File.WriteAllBytes(sciezka, wynik.Rows[0]["zawartosc"] as byte[] ?? new byte[0]);
        }

        public static void UsunZBazy(string id)
        {
            BD.SExNonQuery("DELETE FROM zalacznik WHERE id_zalacznika=@p0", id);
        }
    }
}
