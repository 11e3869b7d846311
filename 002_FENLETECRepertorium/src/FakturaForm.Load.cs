using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Repertorium
{
    public partial class FakturaForm
    {
        private FakturaPrint fakturaPrint;
        private FakturaInfo faktura;
        private ListaUslugWPlatnosci listaUslug;
        /// <summary>
        /// The invoice that a correcting invoice corrects, and its lines.
        /// </summary>
        private FakturaInfo fakturaKorygowana;
        private ListaUslugWPlatnosci listaUslugKorygowanej;
        private ListaUslugodawcow uslugodawcyFaktury;
        private bool edit;
        private bool korekta;
        private bool stop;
        private string nrFVatKor;
        private RodzajFaktury rodzajFVat;
        private List<string> listaNumerow;
        private List<KlientArchiwum> klienciZCzyDoFvat;
        private double rNetto, rPodatek, rBrutto, s_razem, s_taksa, s_vat;
        private double o_sadowa, o_skarbowa, o_za_ksiege, podatek_od_darowizny, podatek_cywilnoprawny;

        /// <summary>
        /// A new invoice for the deeds with these register numbers, separated by commas ("12/2026,
        /// 13/2026"); with none the invoice starts empty.
        /// </summary>
        public FakturaForm(string numery)
        {
            InitializeComponent();
            Przygotuj(new FakturaInfo());
            czynnosci.Text = numery;
            if (numery.Trim().Length > 0)
                wyswietl();
        }

        /// <summary>
        /// A saved invoice to edit, or with korekta a correcting invoice for it, which starts from
        /// its lines, payer and fees and shows them as they were. A correcting invoice is edited
        /// with the invoice it corrects shown above it.
        /// </summary>
        public FakturaForm(FakturaInfo faktura, bool korekta)
        {
            InitializeComponent();
            Przygotuj(faktura);
            edit = true;
            this.korekta = korekta;
            rodzaj.SelectedIndex = korekta || faktura.IdKorygowanej > 0 ? 1 : 0;
            numerFakturyLabel.Text = korekta ? "Numer faktury korygującej:" : "Numer faktury:";
            numerFaktury.Text = faktura.NumerFaktury;
            if (!korekta)
            {
                dataFaktury.Value = faktura.DataFaktury;
                dataPlatnosci.Value = faktura.DataPlatnosci;
            }
            dataCzynnosciDTP.Value = faktura.DataCzynnosci;
            formaPlatnosci.Text = faktura.FormaPlatnosci;
            nipPeselCB.SelectedIndex = faktura.NIPCzyPESEL == NipPesel.Pesel ? 1 : 0;
            wplataDoKasyPriceTextBox.Value = faktura.Gotowka;
            List<string> numery = new List<string>();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT c.numer_repertorium FROM powiazanie_czynnosc_faktura p JOIN czynnosc c ON c.id_czynnosci=p.id_czynnosci " +
                "WHERE p.id_faktury=@p0 GROUP BY c.numer_repertorium ORDER BY MIN(p.id_powiazania)", faktura.IdFaktury).Rows)
                numery.Add(wiersz[0].ToString());
            czynnosci.Text = string.Join(",", numery);
            FromKlient2();
            if (korekta)
                PokazKorygowana(faktura);
            else if (faktura.IdKorygowanej > 0)
                PokazKorygowana(new FakturaInfo(BD.SExQueryS("SELECT numer_faktury FROM faktura WHERE id_faktury=@p0", faktura.IdKorygowanej)));
            listaUslug = ListaUslugWPlatnosci.Create(faktura.IdFaktury);
            LoadCzynnosciFaktury();
            LoadDodatkoweOplatyFromFaktura();
            if (fakturaKorygowana != null)
                foreach (TextBox oplata in new TextBox[] { skarbowa_Pricetextbox, spadek_Pricetextbox, sadowa_Pricetextbox, cywilny_Pricetextbox, wieczysta_Pricetextbox })
                    oplaty_TextChanged(oplata, EventArgs.Empty);
            this.Load += new EventHandler(this.numerKorekty_Load);
        }

        /// <summary>
        /// Sets the payer and shows it in the payer's boxes.
        /// </summary>
        private KlientArchiwum Klient
        {
            set
            {
                faktura.Klient = value;
                FromKlient2();
            }
        }

        /// <summary>
        /// What every invoice starts with: the offices to choose from (the one of the invoice, or
        /// the one the settings name), the tax rates of the lines, the first payment form and NIP.
        /// </summary>
        private void Przygotuj(FakturaInfo faktura)
        {
            this.faktura = faktura;
            fakturaPrint = new FakturaPrint();
            listaUslug = new ListaUslugWPlatnosci();
            uslugodawcyFaktury = ListaUslugodawcow.Create();
            foreach (Uslugodawca uslugodawca in uslugodawcyFaktury)
                notariusz.Items.Add(uslugodawca.NazwaId);
            long idUslugodawcy = faktura.Uslugodawca != null ? faktura.Uslugodawca.IdUslugodawcy : RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy;
            if (uslugodawcyFaktury.Count > 0)
                notariusz.SelectedIndex = Math.Max(0, uslugodawcyFaktury.FindIndex(u => u.IdUslugodawcy == idUslugodawcy));

            PodatekStawkiDBLista stawki = new PodatekStawkiDBLista();
            stawki.Read(0, 100, false);
            List<PodatekStawkiDane> stawkiVat = new List<PodatekStawkiDane>();
            List<PodatekStawkiDane> stawkiVatKorygowanej = new List<PodatekStawkiDane>();
            foreach (PodatekStawkiDaneDB stawka in stawki)
            {
                stawkiVat.Add(stawka.Dane);
                stawkiVatKorygowanej.Add((PodatekStawkiDane)stawka.Dane.Clone());
            }
            IdStawki.DataPropertyName = "IdStawki";
            IdStawki.ValueMember = IdStawkiK.ValueMember = "IdStawki";
            IdStawki.DisplayMember = IdStawkiK.DisplayMember = "NazwaSkrocona";
            IdStawki.DataSource = stawkiVat;
            IdStawkiK.DataSource = stawkiVatKorygowanej;
            dataGrid1.AutoGenerateColumns = false;
            dataGrid2.AutoGenerateColumns = false;
            dataGrid1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.stawka_CellFormatting);
            dataGrid2.CellFormatting += new DataGridViewCellFormattingEventHandler(this.stawka_CellFormatting);

            rodzaj.SelectedIndex = 0;
            formaPlatnosci.SelectedIndex = 0;
            nipPeselCB.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the short name of the tax rate in the rate columns, as Mono's combo cells show the
        /// rate's id.
        /// </summary>
        private void stawka_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn kolumna = ((DataGridView)sender).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (kolumna == null || !(e.Value is int))
                return;
            PodatekStawkiDane stawka = ((List<PodatekStawkiDane>)kolumna.DataSource).Find(s => s.IdStawki == (int)e.Value);
            if (stawka != null)
            {
                e.Value = stawka.NazwaSkrocona;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// The lines for the deeds with these register numbers, and the deeds' parties to choose
        /// the payer from.
        /// </summary>
        private void init2(string numery)
        {
            klienciZCzyDoFvat = new List<KlientArchiwum>();
            foreach (CzynnoscRepertorium czynnosc in ListaCzynnosciRepertorium.CreatyByNrRep(numery))
                foreach (KlientArchiwum klient in czynnosc.Klienci)
                    if (!klienciZCzyDoFvat.Exists(k => k.NazwaId == klient.NazwaId))
                        klienciZCzyDoFvat.Add(klient);
            addPlatnikFromCzyBT.Enabled = klienciZCzyDoFvat.Count > 0;
            init(numery);
        }

        /// <summary>
        /// Builds the lines anew from the register numbers in the box, as the grouping boxes ask.
        /// </summary>
        private void wyswietl()
        {
            init2(czynnosci.Text);
        }

        /// <summary>
        /// The ids of the deeds with the register numbers given (see
        /// ListaCzynnosciRepertorium.CreatyByNrRep).
        /// </summary>
        private List<string> getIdCzynnosciFromZakresy(string numery)
        {
            return ListaCzynnosciRepertorium.CreatyByNrRep(numery).ConvertAll(c => c.Dane.IdCzynnosci.ToString());
        }

        /// <summary>
        /// Shows the lines after a change: numbered and worked out, with their totals.
        /// </summary>
        private void LoadCzynnosciFaktury()
        {
            listaUslug.Przelicz();
            dataGrid1.DataSource = null;
            dataGrid1.DataSource = listaUslug;
            przeliczOplaty();
        }

        /// <summary>
        /// Puts the invoice's fees of part II into their boxes.
        /// </summary>
        private void LoadDodatkoweOplatyFromFaktura()
        {
            skarbowa_Pricetextbox.Value = faktura.OplataSkarbowa;
            spadek_Pricetextbox.Value = faktura.OplataSd;
            sadowa_Pricetextbox.Value = faktura.OplataSadowa;
            cywilny_Pricetextbox.Value = faktura.OplataPcc;
            wieczysta_Pricetextbox.Value = faktura.OplataZaKsiege;
        }

        /// <summary>
        /// The net, VAT and gross totals of the lines.
        /// </summary>
        private static void Sumuj(ListaUslugWPlatnosci uslugi, out double netto, out double podatek, out double brutto)
        {
            netto = podatek = brutto = 0;
            foreach (UslugaWPlatnosci usluga in uslugi)
            {
                netto += usluga.Netto;
                podatek += usluga.KwotaVat;
                brutto += usluga.Brutto;
            }
        }

        /// <summary>
        /// The totals of the lines (part I), then the totals with part II.
        /// </summary>
        private void przeliczOplaty()
        {
            Sumuj(listaUslug, out rNetto, out rPodatek, out rBrutto);
            r_netto.Text = rNetto.ToString("F2");
            r_podatek.Text = rPodatek.ToString("F2");
            r_brutto.Text = rBrutto.ToString("F2");
            r_nettoRoznicaLabel.Text = PoliczRoznice(rNetto, r_nettoKorygowanej.Text);
            r_podatekRoznicaLabel.Text = PoliczRoznice(rPodatek, r_podatekKorygowanej.Text);
            r_bruttoRoznicaLabel.Text = PoliczRoznice(rBrutto, r_bruttoKorygowanej.Text);
            przeliczDodatkoweOplaty();
        }

        /// <summary>
        /// The total of parts I and II, which is the invoice's amount in the cash boxes.
        /// </summary>
        private void przeliczDodatkoweOplaty()
        {
            double lacznie = rBrutto + o_skarbowa + podatek_od_darowizny + o_sadowa + podatek_cywilnoprawny + o_za_ksiege;
            lacznieLabel.Text = lacznie.ToString("F2");
            lacznieRoznicaLabel.Text = PoliczRoznice(lacznie, lacznieKorygowanejLabel.Text);
            FakturaPriceTextBox.Value = lacznie;
        }

        /// <summary>
        /// The change against the corrected invoice's amount shown in tekst (none counts as 0).
        /// </summary>
        private string PoliczRoznice(double kwota, string tekst)
        {
            double korygowana;
            double.TryParse(tekst, out korygowana);
            return (kwota - korygowana).ToString("F2");
        }

        /// <summary>
        /// Shows the payer in the payer's boxes.
        /// </summary>
        private void FromKlient2()
        {
            if (faktura.Klient == null)
                return;
            imie.Text = faktura.Klient.Imie;
            nazwisko.Text = faktura.Klient.Nazwisko;
            nazwa.Text = faktura.Klient.Nazwa;
            nip.Text = faktura.Klient.Nip;
            peselTB.Text = faktura.Klient.Pesel;
            ulicaT.Text = faktura.Klient.Ulica;
            nrDomT.Text = faktura.Klient.NumerDomu;
            nrLokT.Text = faktura.Klient.NumerLokalu;
            kodT.Text = faktura.Klient.KodPocztowy;
            miejscowoscT.Text = faktura.Klient.Miejscowosc;
        }

        /// <summary>
        /// Shows the corrected invoice above the correction: its lines, totals, fees and payer,
        /// and the changes against it.
        /// </summary>
        private void PokazKorygowana(FakturaInfo korygowana)
        {
            fakturaKorygowana = korygowana;
            listaUslugKorygowanej = ListaUslugWPlatnosci.Create(korygowana.IdFaktury);
            dataGrid2.DataSource = listaUslugKorygowanej;
            double netto, podatek, brutto;
            Sumuj(listaUslugKorygowanej, out netto, out podatek, out brutto);
            r_nettoKorygowanej.Text = netto.ToString("F2");
            r_podatekKorygowanej.Text = podatek.ToString("F2");
            r_bruttoKorygowanej.Text = brutto.ToString("F2");
            skarbowaKorygowanejTextBox.Text = korygowana.OplataSkarbowa.ToString("F2");
            spadekKorygowanejTextBox.Text = korygowana.OplataSd.ToString("F2");
            sadowaKorygowanejTextBox.Text = korygowana.OplataSadowa.ToString("F2");
            cywilnyKorygowanejTextBox.Text = korygowana.OplataPcc.ToString("F2");
            wieczystaKorygowanejTextBox.Text = korygowana.OplataZaKsiege.ToString("F2");
            lacznieKorygowanejLabel.Text = (brutto + korygowana.OplataSkarbowa + korygowana.OplataSd + korygowana.OplataSadowa + korygowana.OplataPcc + korygowana.OplataZaKsiege).ToString("F2");
            if (korygowana.Klient != null)
            {
                imieKorygowanegoTextBox.Text = korygowana.Klient.Imie;
                nazwiskoKorygowanegoTextBox.Text = korygowana.Klient.Nazwisko;
                nazwaKorygowanegoTextBox.Text = korygowana.Klient.Nazwa;
                nipKorygowanegoTextBox.Text = korygowana.Klient.Nip.Length > 0 ? korygowana.Klient.Nip : korygowana.Klient.Pesel;
                adresKorygowanegoTextBox.Text = (korygowana.Klient.Ulica + " " + korygowana.Klient.NumerDomu + " " + korygowana.Klient.NumerLokalu).Trim() +
                    ", " + korygowana.Klient.KodPocztowy + " " + korygowana.Klient.Miejscowosc;
            }
            foreach (Label roznica in new Label[] { roznicaSkarbowaLabel, roznicaSDLabel, roznicaSadowaLabel, roznicaPCCLabel, roznicaKsiegaLabel,
                r_nettoRoznicaLabel, r_podatekRoznicaLabel, r_bruttoRoznicaLabel, lacznieRoznicaLabel })
                roznica.Visible = true;

            // The panel opens to its full height, and what lies below it moves down as much.
            int wysokosc = KorygowanaGroupBox.Bottom + label23.Height + 8;
            int przesuniecie = wysokosc - korygowanaPanel.Height;
            Dictionary<Control, int> ponizej = new Dictionary<Control, int>();
            foreach (Control kontrolka in Controls)
                if (kontrolka.Top >= korygowanaPanel.Top && kontrolka != korygowanaPanel)
                    ponizej[kontrolka] = kontrolka.Top + przesuniecie;
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + przesuniecie);
            korygowanaPanel.Height = wysokosc;
            korygowanaPanel.Visible = true;
            foreach (KeyValuePair<Control, int> kontrolka in ponizej)
                kontrolka.Key.Top = kontrolka.Value;
        }

        /// <summary>
        /// Gives the print the corrected invoice (its number, date, lines, totals and fees) when
        /// the invoice is a correction, and none otherwise.
        /// </summary>
        private void UstawDaneKorygowanej()
        {
            fakturaPrint.drukDane.daneCzynnosciFakturyKorygowanej = listaUslugKorygowanej;
            if (fakturaKorygowana == null)
                return;
            fakturaPrint.drukDane.nrKorygowanej = fakturaKorygowana.NumerFaktury;
            fakturaPrint.drukDane.dataKorygowanej = fakturaKorygowana.DataFaktury.ToLongDateString();
            fakturaPrint.drukDane.razem_netto_korygowana = Convert.ToDecimal(r_nettoKorygowanej.Text);
            fakturaPrint.drukDane.razem_podatek_korygowana = Convert.ToDecimal(r_podatekKorygowanej.Text);
            fakturaPrint.drukDane.razem_brutto_korygowana = Convert.ToDecimal(r_bruttoKorygowanej.Text);
            fakturaPrint.drukDane.oplatyKorygowanej[0] = Convert.ToDecimal(sadowaKorygowanejTextBox.Text);
            fakturaPrint.drukDane.oplatyKorygowanej[1] = Convert.ToDecimal(skarbowaKorygowanejTextBox.Text);
            fakturaPrint.drukDane.oplatyKorygowanej[2] = Convert.ToDecimal(spadekKorygowanejTextBox.Text);
            fakturaPrint.drukDane.oplatyKorygowanej[3] = Convert.ToDecimal(cywilnyKorygowanejTextBox.Text);
            fakturaPrint.drukDane.oplatyKorygowanej[4] = Convert.ToDecimal(wieczystaKorygowanejTextBox.Text);
        }

        /// <summary>
        /// A correcting invoice shows the K number that PrintBillPanel_Load gave it.
        /// </summary>
        private void numerKorekty_Load(object sender, EventArgs e)
        {
            if (korekta)
                numerFaktury.Text = nrFVatKor;
        }
    }
}
