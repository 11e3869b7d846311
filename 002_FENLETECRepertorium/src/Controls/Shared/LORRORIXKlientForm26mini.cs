using FENLETEC.Classes.DataBase;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// The client dialog of the LORRORIX plug-in: the data of a new or an existing client of
    /// p_lorrorix_klient. After OK, Klient holds the client to save.
    /// </summary>
    public class LORRORIXKlientForm26mini : KlientForm26mini
    {
        private static readonly string[,] Pola = {
            { "IdLorrorix", "Login" }, { "Imie", "Imię" }, { "Nazwisko", "Nazwisko" }, { "Nazwa", "Nazwa" }, { "Nip", "NIP" },
            { "Pesel", "PESEL" }, { "Regon", "REGON" }, { "RodzajDokumentuTozsamosci", "Rodzaj dokumentu tożsamości" },
            { "NumerDokumentuTozsamosci", "Numer dokumentu tożsamości" }, { "NumerKonta", "Numer konta" },
            { "NumerRejestruSadowego", "Numer rejestru sądowego" }, { "NumerSwift", "SWIFT" }, { "Pelnomocnik", "Osoba upoważniona" },
            { "Aml", "AML" }, { "NieKasoj", "Nie kasuj (Y)" }, { "Opis", "Opis" } };

        public LORRORIXKlientForm26mini()
            : base(new LORRORIXKlient(), Pola)
        {
        }

        public LORRORIXKlientForm26mini(int idKlienta)
            : base(LORRORIXKlient.Create(idKlienta) ?? new LORRORIXKlient(), Pola)
        {
        }
    }
}
