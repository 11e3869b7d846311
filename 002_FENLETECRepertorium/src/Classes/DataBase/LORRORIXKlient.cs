using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A client of the LORRORIX plug-in (table p_lorrorix_klient): the login it trades under
    /// (IdLorrorix), its authorised person (Pelnomocnik), its AML risk mark, and the data of a
    /// register client that the table keeps. NieKasoj "Y" keeps it when the clients are cleared.
    /// </summary>
    public class LORRORIXKlient : Klient
    {
        public long IdLorrorix { get; set; }
        public string NieKasoj { get; set; }
        public string Pelnomocnik { get; set; }
        public string Aml { get; set; }

        private static readonly string[,] Kolumny = {
            { "id_klienta", "IdKlienta" }, { "id_lorrorix", "IdLorrorix" }, { "rodzaj", "Rodzaj" }, { "nie_kasoj", "NieKasoj" },
            { "nazwa", "Nazwa" }, { "nazwisko", "Nazwisko" }, { "imie", "Imie" }, { "nip", "Nip" }, { "pesel", "Pesel" }, { "regon", "Regon" },
            { "rodzaj_dokumentu_tozsamosci", "RodzajDokumentuTozsamosci" }, { "numer_dokumentu_tozsamosci", "NumerDokumentuTozsamosci" },
            { "numer_konta", "NumerKonta" }, { "numer_rejestru_sadowego", "NumerRejestruSadowego" }, { "numer_swift", "NumerSwift" },
            { "walidacja", "Walidacja" }, { "auth_person", "Pelnomocnik" }, { "opis", "Opis" }, { "aml", "Aml" } };

        public LORRORIXKlient()
        {
            NieKasoj = Pelnomocnik = Aml = "";
        }

        public LORRORIXKlient(DataRow wiersz) : this()
        {
            Wczytaj(wiersz);
        }

        protected override string Tabela
        {
            get { return "p_lorrorix_klient"; }
        }

        protected override string[,] KolumnyTabeli
        {
            get { return Kolumny; }
        }

        /// <summary>
        /// The client with this id, or null.
        /// </summary>
        public static LORRORIXKlient Create(long id)
        {
            DataTable wynik = BD.SExQueryDT("SELECT * FROM p_lorrorix_klient WHERE id_klienta=@p0", id);
            return wynik.Rows.Count > 0 ? new LORRORIXKlient(wynik.Rows[0]) : null;
        }

        public static new void Delete(int id)
        {
            BD.SExNonQuery("DELETE FROM p_lorrorix_klient WHERE id_klienta=@p0", id);
        }
    }
}
