/*
 * Holds one invoice read from the faktura table: fees, dates, payment form, correction links, a
 * client snapshot and the service provider. The string constructor and Load run a LIKE query on
 * the invoice number and copy the first matching row into the fields. The client then comes from
 * klient_archiwum through LoadKlientArchiwum, and the provider from Uslugodawca.Create. The
 * parameterless constructor leaves an empty invoice to be filled through the setters, though
 * IdFaktury, NumerFaktury and Uslugodawca have no setter and are written only by Load.
 */
namespace FENLETEC.Repertorium
{
    using FENLETEC.Classes;
    using FENLETEC.Classes.DataBase;
    using FENLETEC.DB;
    using System;
    using System.Data;

    public sealed class FakturaInfo
    {
        private double gotowka;
        private long id_faktury;
        /// <summary>
        /// Both correction links are read as Int64, while id_faktury goes through Int32 before
        /// widening to long.
        /// </summary>
        private long id_korygowanej;
        private long id_korygujacej;
        private double oplata_pcc;
        private double oplata_sadowa;
        private double oplata_sd;
        private double oplata_skarbowa;
        private double oplata_za_ksiege;
        /// <summary>
        /// Settable from outside. Load sets it to null when klient_archiwum has no row for the
        /// invoice's id_klienta.
        /// </summary>
        private KlientArchiwum klient;
        /// <summary>
        /// Null when Uslugodawca.Create throws ApplicationException during Load.
        /// </summary>
        private FENLETEC.Classes.DataBase.Uslugodawca uslugodawca;
        private string numer_faktury;
        private string forma_platnosci;
        private DateTime dataFaktury;
        private DateTime dataPlatnosci;
        private DateTime dataCzynnosci;
        /// <summary>
        /// Load sets Pesel only for the exact column text "P"; any other value, including empty or
        /// lowercase, becomes NIP.
        /// </summary>
        private NipPesel nipCzyPesel;

        public long IdFaktury
        {
            get
            {
                    return id_faktury;
            }
        }

        public FENLETEC.Classes.DataBase.KlientArchiwum Klient
        {
            get
            {
                    return klient;
            }
            set
            {
                    klient = value;
            }
        }

        public FENLETEC.Classes.DataBase.Uslugodawca Uslugodawca
        {
            get
            {
                return uslugodawca;
            }
        }

        public string FormaPlatnosci
        {
            get
            {
                    return forma_platnosci;
            }
            set
            {
                    forma_platnosci = value;
            }
        }

        public string NumerFaktury
        {
            get
            {
                return numer_faktury;
            }
        }

        public double OplataSadowa
        {
            get
            {
                    return oplata_sadowa;
            }
            set
            {
                    oplata_sadowa = value;
            }
        }

        public double OplataSkarbowa
        {
            get
            {
                    return oplata_skarbowa;
            }
            set
            {
                    oplata_skarbowa = value;
            }
        }

        public double OplataPcc
        {
            get
            {
                    return oplata_pcc;
            }
            set
            {
                    oplata_pcc = value;
            }
        }

        public double OplataSd
        {
            get
            {
                    return oplata_sd;
            }
            set
            {
                    oplata_sd = value;
            }
        }

        public double OplataZaKsiege
        {
            get
            {
                    return oplata_za_ksiege;
            }
            set
            {
                    oplata_za_ksiege = value;
            }
        }

        public DateTime DataFaktury
        {
            get
            {
                    return dataFaktury;
            }
            set
            {
                    dataFaktury = value;
            }
        }

        public DateTime DataPlatnosci
        {
            get
            {
                    return dataPlatnosci;
            }
            set
            {
                    dataPlatnosci = value;
            }
        }

        public DateTime DataCzynnosci
        {
            get
            {
                    return dataCzynnosci;
            }
            set
            {
                    dataCzynnosci = value;
            }
        }

        public NipPesel NIPCzyPESEL
        {
            get
            {
                    return nipCzyPesel;
            }
            set
            {
                    nipCzyPesel = value;
            }
        }

        public long IdKorygujacej
        {
            get
            {
                    return id_korygujacej;
            }
            set
            {
                    id_korygujacej = value;
            }
        }

        public long IdKorygowanej
        {
            get
            {
                    return id_korygowanej;
            }
            set
            {
                    id_korygowanej = value;
            }
        }

        public double Gotowka
        {
            get
            {
                    return gotowka;
            }
            set
            {
                    gotowka = value;
            }
        }

        /// <summary>
        /// Fields not listed here keep the language defaults: null strings and references, zero ids
        /// and DateTime.MinValue dates.
        /// </summary>
        public FakturaInfo()
        {
            this.oplata_sadowa = 0.0;
            this.oplata_skarbowa = 0.0;
            this.oplata_pcc = 0.0;
            this.oplata_sd = 0.0;
            this.oplata_za_ksiege = 0.0;
            this.gotowka = 0.0;
        }

        public FakturaInfo(string numer_faktury)
        {
            // No exception is thrown when no invoice matches; the object keeps its default field
            // values.
            this.Load(numer_faktury);
        }

        /// <summary>
        /// Can be called again on an existing object. When nothing matches, the earlier values
        /// stay, because no field is reset first.
        /// </summary>
        public void Load(string numer_faktury)
        {
            // Null becomes an empty pattern. Backslashes are doubled before quotes so the inserted
            // quote escapes are not touched again; for example O'B\1 becomes O''B\\1 and stays
            // inside the quoted literal.
            string escapedNumer = (numer_faktury ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
            DataTable dataTable = BD.SExQueryDT("SELECT * FROM faktura WHERE numer_faktury LIKE '" + escapedNumer + "'");
            // Only Rows[0] is read, so when several rows match, the first one in the returned
            // order wins.
            if (dataTable.Rows.Count > 0)
            {
                // DBNull turns into an empty string through ToString, and Convert.ToInt32 then
                // throws FormatException. A value above the int range throws OverflowException.
                this.id_faktury = Convert.ToInt32(dataTable.Rows[0]["id_faktury"].ToString());
                this.numer_faktury = dataTable.Rows[0]["numer_faktury"].ToString();
                this.dataFaktury = Convertions.DateMToR(dataTable.Rows[0]["data_faktury"].ToString());
                this.dataPlatnosci = Convertions.DateMToR(dataTable.Rows[0]["data_platnosci"].ToString());
                this.forma_platnosci = dataTable.Rows[0]["forma_zaplaty"].ToString();
                this.oplata_sadowa = Convertions.DoubleMToR(dataTable.Rows[0]["oplata_sadowa"].ToString());
                this.oplata_skarbowa = Convertions.DoubleMToR(dataTable.Rows[0]["oplata_skarbowa"].ToString());
                this.oplata_sd = Convertions.DoubleMToR(dataTable.Rows[0]["oplata_sd"].ToString());
                this.oplata_pcc = Convertions.DoubleMToR(dataTable.Rows[0]["oplata_pcc"].ToString());
                this.oplata_za_ksiege = Convertions.DoubleMToR(dataTable.Rows[0]["oplata_za_ksiege"].ToString());
                // A second query. Klient is null when the archive has no matching row, so callers
                // must check it before use.
                this.klient = this.LoadKlientArchiwum(Convert.ToInt32(dataTable.Rows[0]["id_klienta"].ToString()));
                // Only ApplicationException is caught. Any other exception from Create, or from
                // the id conversion, propagates out of Load and leaves the fields set so far in
                // place.
                try
                {
                    this.uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create((long)Convert.ToInt32(dataTable.Rows[0]["id_notariusza"].ToString()));
                }
                catch (ApplicationException)
                {
                    this.uslugodawca = null;
                }
                // These columns take the Int64 path, so they accept values beyond the int range,
                // unlike id_faktury and id_klienta.
                this.id_korygujacej = Convert.ToInt64(dataTable.Rows[0]["id_korygujacej"].ToString());
                this.id_korygowanej = Convert.ToInt64(dataTable.Rows[0]["id_korygowanej"].ToString());
                this.gotowka = Convertions.DoubleMToR(dataTable.Rows[0]["gotowka"].ToString());
                this.dataCzynnosci = Convertions.DateMToR(dataTable.Rows[0]["data_czynnosci"].ToString());
                this.nipCzyPesel = dataTable.Rows[0]["nip_pesel"].ToString() == "P" ? NipPesel.Pesel : NipPesel.NIP;
            }
        }

        /// <summary>
        /// Looks up one archived client by id and maps the first row positionally into the
        /// KlientArchiwum constructor. Columns must stay in the constructor's parameter order,
        /// since every string argument has the same type and a swap would still compile.
        /// </summary>
        private KlientArchiwum LoadKlientArchiwum(int id_klienta)
        {
            // The id is an int rendered as digits with an optional minus sign, so it needs no
            // quote escaping inside the literal.
            DataTable dataTable = BD.SExQueryDT("SELECT * FROM klient_archiwum WHERE id_klienta LIKE '" + id_klienta.ToString() + "'");
            if (dataTable.Rows.Count > 0)
            {
                // Only rodzaj is converted to a number, so an empty or non-numeric rodzaj throws
                // FormatException. Every other column, including DBNull, passes through as text.
                return new KlientArchiwum(Convert.ToInt64(dataTable.Rows[0]["id_klienta"].ToString()), dataTable.Rows[0]["typ"].ToString(), dataTable.Rows[0]["imie"].ToString(), dataTable.Rows[0]["nazwisko"].ToString(), dataTable.Rows[0]["nazwa"].ToString(), dataTable.Rows[0]["ulica"].ToString(), dataTable.Rows[0]["numer_domu"].ToString(), dataTable.Rows[0]["numer_lokalu"].ToString(), dataTable.Rows[0]["kod_pocztowy"].ToString(), dataTable.Rows[0]["miejscowosc"].ToString(), dataTable.Rows[0]["kraj"].ToString(), dataTable.Rows[0]["obywatelstwo"].ToString(), dataTable.Rows[0]["mail"].ToString(), Convert.ToInt32(dataTable.Rows[0]["rodzaj"].ToString()), dataTable.Rows[0]["tel"].ToString(), dataTable.Rows[0]["fax"].ToString(), dataTable.Rows[0]["nip"].ToString(), dataTable.Rows[0]["pesel"].ToString(), dataTable.Rows[0]["regon"].ToString(), dataTable.Rows[0]["rodzaj_dokumentu_tozsamosci"].ToString(), dataTable.Rows[0]["numer_dokumentu_tozsamosci"].ToString(), dataTable.Rows[0]["numer_konta"].ToString(), dataTable.Rows[0]["numer_rejestru_sadowego"].ToString(), dataTable.Rows[0]["numer_swift"].ToString(), dataTable.Rows[0]["opis"].ToString(), dataTable.Rows[0]["dodatkowe_informacje"].ToString(), dataTable.Rows[0]["komentarz"].ToString(), dataTable.Rows[0]["walidacja"].ToString());
            }
            // Signals a missing archive row to Load, which stores it directly in klient.
            return null;
        }
    }
}
