using System;
using System.Data;
using System.Linq;
using FENLETEC.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The data of a GIIF transaction card (a row of karta_transakcji). Status is 1 for a new
    /// card and 0 for a correction; a locked card has its first sheet number in NumerKarty.
    /// Transmisja is the XML file the card was written to, and StanPliku that file's state.
    /// </summary>
    public class DaneKartyTransakcji
    {
        public long IdKarty;
        public long IdCzynnosci;
        public long NumerKarty;
        public string NumerEwidencyjnyTransakcji = "";
        public string NumerRejestracjiTransakcji = "";
        public DateTime DataRejestracjiTransakcji = DateTime.Today;
        public string NumerJednostkiOrganizacyjnej = "";
        public long Status = 1;
        public string KodRodzajuTransakcji = "";
        public int KodPowiazaniaTransakcji;
        public string KodTransakcjiPodejrzanej = "";
        public int SposobWydaniaDyspozycji;
        public string NumerDokumentuTransakcji = "";
        public DateTime DataRealizacjiTransakcji = DateTime.Today;
        public string MiejsceTransakcji = "";
        public double KwotaTransakcji;
        public string JednostkaTransakcji = "";
        public double KwotaPoZamianie;
        public string JednostkaPoZamianie = "";
        public string NumerRachunkuZrodlowego = "";
        public string NumerRachunkuDocelowego = "";
        public string Uwagi = "";
        public string Transmisja = "";
        /// <summary>
        /// The NIP of the card's notary, the obliged institution.
        /// </summary>
        public string NIP = "";
        public TypPlikuGiiF StanPliku;
        /// <summary>
        /// The LORRORIX clients a card was made for (the one on whose behalf the order is given,
        /// or the one giving it); not stored.
        /// </summary>
        public long IdPodmiotuWImieniu;
        public long IdPodmiotuWydajacego;
        public bool Zablokowana;

        /// <summary>
        /// The columns Zapisz writes; locking, printing and the files set the others.
        /// </summary>
        private const string Kolumny = "id_karty, id_czynnosci, numer_ewidencyjny_transakcji, numer_rejestracji_transakcji, " +
            "data_rejestracji_transakcji, numer_jednostki_organizacyjnej, status, kod_rodzaju_transakcji, kod_powiazania_transakcji, " +
            "kod_transakcji_podejrzanej, sposob_wydania_dyspozycji, numer_dokumentu_transakcji, data_realizacji_transakcji, " +
            "miejsce_transakcji, kwota_transakcji, jednostka_transakcji, kwota_po_zamianie, jednostka_po_zamianie, " +
            "numer_rachunku_zrodlowego, numer_rachunku_docelowego, uwagi";

        public DaneKartyTransakcji()
        {
        }

        public DaneKartyTransakcji(DataRow w)
        {
            IdKarty = Convert.ToInt64(w["id_karty"]);
            IdCzynnosci = Convert.ToInt64(w["id_czynnosci"]);
            NumerKarty = Convert.ToInt64(w["numer_karty"]);
            NumerEwidencyjnyTransakcji = w["numer_ewidencyjny_transakcji"].ToString();
            NumerRejestracjiTransakcji = w["numer_rejestracji_transakcji"].ToString();
            DataRejestracjiTransakcji = Convertions.DateMToR(w["data_rejestracji_transakcji"].ToString());
            NumerJednostkiOrganizacyjnej = w["numer_jednostki_organizacyjnej"].ToString();
            Status = Convert.ToInt64(w["status"]);
            KodRodzajuTransakcji = w["kod_rodzaju_transakcji"].ToString();
            KodPowiazaniaTransakcji = Convert.ToInt32(w["kod_powiazania_transakcji"]);
            KodTransakcjiPodejrzanej = w["kod_transakcji_podejrzanej"].ToString();
            SposobWydaniaDyspozycji = Convert.ToInt32(w["sposob_wydania_dyspozycji"]);
            NumerDokumentuTransakcji = w["numer_dokumentu_transakcji"].ToString();
            DataRealizacjiTransakcji = Convertions.DateMToR(w["data_realizacji_transakcji"].ToString());
            MiejsceTransakcji = w["miejsce_transakcji"].ToString();
            KwotaTransakcji = Convertions.DoubleMToR(w["kwota_transakcji"].ToString());
            JednostkaTransakcji = w["jednostka_transakcji"].ToString();
            KwotaPoZamianie = Convertions.DoubleMToR(w["kwota_po_zamianie"].ToString());
            JednostkaPoZamianie = w["jednostka_po_zamianie"].ToString();
            NumerRachunkuZrodlowego = w["numer_rachunku_zrodlowego"].ToString();
            NumerRachunkuDocelowego = w["numer_rachunku_docelowego"].ToString();
            Uwagi = w["uwagi"].ToString();
            Transmisja = w["transmisja"].ToString();
            Enum.TryParse(w["typ_xml"].ToString(), out StanPliku);
            Zablokowana = w["blok"].ToString() == "B";
        }

        /// <summary>
        /// The statement that stores the card's data.
        /// </summary>
        internal string Zapisz()
        {
            return "INSERT INTO karta_transakcji (" + Kolumny + ") VALUES (" + string.Join(", ", BD.Zmienne(IdKarty, IdCzynnosci,
                NumerEwidencyjnyTransakcji, NumerRejestracjiTransakcji, DataRejestracjiTransakcji.Date, NumerJednostkiOrganizacyjnej, Status,
                KodRodzajuTransakcji, KodPowiazaniaTransakcji, KodTransakcjiPodejrzanej, SposobWydaniaDyspozycji, NumerDokumentuTransakcji,
                DataRealizacjiTransakcji.Date, MiejsceTransakcji, KwotaTransakcji, JednostkaTransakcji, KwotaPoZamianie, JednostkaPoZamianie,
                NumerRachunkuZrodlowego, NumerRachunkuDocelowego, Uwagi)) + ") ON DUPLICATE KEY UPDATE " +
                string.Join(", ", Kolumny.Split(new[] { ", " }, StringSplitOptions.None).Skip(1).Select(k => k + "=VALUES(" + k + ")"));
        }

        /// <summary>
        /// The statement that stores the file the card was written to.
        /// </summary>
        public Queries AktualizujTransmisje()
        {
            return Ustaw("transmisja", Transmisja);
        }

        /// <summary>
        /// The statement that stores the state of the card's file.
        /// </summary>
        public Queries AktualizujStanPliku()
        {
            return Ustaw("typ_xml", StanPliku.ToString());
        }

        private Queries Ustaw(string kolumna, object wartosc)
        {
            string[] zmienne = BD.Zmienne(wartosc, IdKarty);
            return new Queries("UPDATE karta_transakcji SET " + kolumna + "=" + zmienne[0] + " WHERE id_karty=" + zmienne[1]);
        }
    }
}
