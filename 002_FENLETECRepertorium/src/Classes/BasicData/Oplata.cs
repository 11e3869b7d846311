/*
 * Models one fee group of a register entry, read from an oplata row and written back through
 * Wartosci, whose values line up one for one with the column list Kolumny. Money columns are read
 * as text through Convertions.DoubleMToR, the client links are party ids, and the four statement
 * flags are stored as Y or N. The copy constructor duplicates every public field by reflection,
 * and SumaOplat totals what the client pays.
 */
using System;
using System.Data;
using FENLETEC.Classes;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// One fee group of a register entry (a row of oplata): the subject value, the taxes and fees,
    /// the notary's fee with its VAT, and the offices that collect them.
    /// </summary>
    public class Oplata
    {
        public long IdOplaty;
        public double WartoscPrzedmiotu;
        /// <summary>
        /// Stored as text; a new group starts at "0".
        /// </summary>
        public string GrupaPodatkowa = "0";
        public double PodatekOdSpadkowIDarowizn;
        /// <summary>
        /// StawkaPodatku and ProcentPodatku are rates, so SumaOplat leaves them out, along with
        /// WartoscPrzedmiotu.
        /// </summary>
        public double StawkaPodatku;
        public double PodatekOdCzynnosciCywilnoprawnych;
        public double OplataSkarbowa;
        public double OplataSadowa;
        public double OplataZaDrukKW;
        public double WynagrodzenieNotariusza;
        public double PodatekVAT;
        public double WplatyNaRachunkiDysponentow;
        public int IdStawki;
        public double ProcentPodatku;
        /// <summary>
        /// Ids of the parties each charge is linked to, stored in id_klienta_do_os and the matching
        /// columns.
        /// </summary>
        public long PowiazanieKlientOS;
        public long PowiazanieKlientODKW;
        public long PowiazanieKlientPCC;
        public long PowiazanieKlientSD;
        public long PowiazanieKlientUG;
        /// <summary>
        /// Read as true only for the stored text Y.
        /// </summary>
        public bool DoZestawieniaSD;
        public bool DoZestawieniaPCC;
        public bool DoZestawieniaOS;
        public bool DoZestawieniaUG;

        public Oplata()
        {
        }

        /// <summary>
        /// A copy of the group; kopiujId keeps its row id, so saving replaces that row.
        /// </summary>
        public Oplata(Oplata oplata, bool kopiujId)
        {
            // GetFields() returns the public fields, so a public field added here is copied
            // without changing this constructor; the internal Kolumny constant is not among them.
            foreach (System.Reflection.FieldInfo pole in typeof(Oplata).GetFields())
                pole.SetValue(this, pole.GetValue(oplata));
            // A zero id makes Wartosci send null for id_oplaty, so the group is inserted as a new
            // row.
            if (!kopiujId)
                IdOplaty = 0;
        }

        public Oplata(DataRow wiersz)
        {
            IdOplaty = Convert.ToInt64(wiersz["id_oplaty"]);
            WartoscPrzedmiotu = Liczba(wiersz, "wartosc_przedmiotu");
            GrupaPodatkowa = wiersz["grupa_podatkowa"].ToString();
            PodatekOdSpadkowIDarowizn = Liczba(wiersz, "podatek_od_spadkow_i_darowizn");
            StawkaPodatku = Liczba(wiersz, "stawka_podatku");
            PodatekOdCzynnosciCywilnoprawnych = Liczba(wiersz, "podatek_od_czynnosci_cywilnoprawnych");
            OplataSkarbowa = Liczba(wiersz, "oplata_skarbowa");
            OplataSadowa = Liczba(wiersz, "oplata_sadowa");
            OplataZaDrukKW = Liczba(wiersz, "oplata_za_druk_ksiegi_wieczystej");
            WynagrodzenieNotariusza = Liczba(wiersz, "wynagrodzenie_notariusza");
            PodatekVAT = Liczba(wiersz, "podatek_vat");
            WplatyNaRachunkiDysponentow = Liczba(wiersz, "wplaty_na_rachunki_dysponentow");
            IdStawki = Convert.ToInt32(wiersz["id_stawki"]);
            ProcentPodatku = Liczba(wiersz, "procent_podatku");
            PowiazanieKlientOS = Convert.ToInt64(wiersz["id_klienta_do_os"]);
            PowiazanieKlientODKW = Convert.ToInt64(wiersz["id_klienta_do_odkw"]);
            PowiazanieKlientPCC = Convert.ToInt64(wiersz["id_klienta_do_pcc"]);
            PowiazanieKlientSD = Convert.ToInt64(wiersz["id_klienta_do_sd"]);
            PowiazanieKlientUG = Convert.ToInt64(wiersz["id_klienta_do_ug"]);
            // Any text other than Y, including an empty column, reads as false.
            DoZestawieniaSD = wiersz["do_zestawienia_sd"].ToString() == "Y";
            DoZestawieniaPCC = wiersz["do_zestawienia_pcc"].ToString() == "Y";
            DoZestawieniaOS = wiersz["do_zestawienia_os"].ToString() == "Y";
            DoZestawieniaUG = wiersz["do_zestawienia_ug"].ToString() == "Y";
        }

        private static double Liczba(DataRow wiersz, string kolumna)
        {
            return Convertions.DoubleMToR(wiersz[kolumna].ToString());
        }

        /// <summary>
        /// What the group costs the client: taxes, fees, the notary's fee with VAT and the payments
        /// to other accounts.
        /// </summary>
        public double SumaOplat()
        {
            // Example: PCC 200, court fee 1000, notary fee 500 and VAT 115 give 1815.
            return PodatekOdSpadkowIDarowizn + PodatekOdCzynnosciCywilnoprawnych + OplataSkarbowa + OplataSadowa +
                OplataZaDrukKW + WynagrodzenieNotariusza + PodatekVAT + WplatyNaRachunkiDysponentow;
        }

        /// <summary>
        /// The values of the row, in the column order of Kolumny, for the entry idCzynnosci.
        /// </summary>
        internal object[] Wartosci(long idCzynnosci)
        {
            // The order must match Kolumny exactly, because Czynnosc.Zapisz pairs the two by
            // position. Flags go out as Y or N so that the DataRow constructor reads them back the
            // same way.
            return new object[] { IdOplaty > 0 ? (object)IdOplaty : null, idCzynnosci, WartoscPrzedmiotu, GrupaPodatkowa,
                PodatekOdSpadkowIDarowizn, StawkaPodatku, PodatekOdCzynnosciCywilnoprawnych, OplataSkarbowa, OplataSadowa,
                OplataZaDrukKW, WynagrodzenieNotariusza, PodatekVAT, WplatyNaRachunkiDysponentow, IdStawki, ProcentPodatku,
                PowiazanieKlientOS, PowiazanieKlientODKW, PowiazanieKlientPCC, PowiazanieKlientSD, PowiazanieKlientUG,
                DoZestawieniaSD ? "Y" : "N", DoZestawieniaPCC ? "Y" : "N", DoZestawieniaOS ? "Y" : "N", DoZestawieniaUG ? "Y" : "N" };
        }

        /// <summary>
        /// Adding a column means adding it here, in Wartosci at the same position, and in the
        /// DataRow constructor.
        /// </summary>
        internal const string Kolumny = "id_oplaty, id_czynnosci, wartosc_przedmiotu, grupa_podatkowa, " +
            "podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, " +
            "oplata_za_druk_ksiegi_wieczystej, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow, id_stawki, procent_podatku, " +
            "id_klienta_do_os, id_klienta_do_odkw, id_klienta_do_pcc, id_klienta_do_sd, id_klienta_do_ug, " +
            "do_zestawienia_sd, do_zestawienia_pcc, do_zestawienia_os, do_zestawienia_ug";
    }
}
