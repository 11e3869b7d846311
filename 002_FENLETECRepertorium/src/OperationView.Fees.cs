/*
 * Part of the operation form that manages the fees attached to a notarial operation, the provider
 * combo boxes, act numbering and the copy-fee calculator. Fee groups live in czynnosc.Oplaty. They
 * are edited through a modal PricesForm, and after each change FromOplaty refreshes the list.
 * SumaChanged and wynagrodzenie_TextChanged keep sumKontrol's fee, copy and total values
 * consistent. The copy section recomputes per-category net and gross amounts whenever a count,
 * price or page count changes, and feeds the gross sum into the control total. rodzaje_StatChanged
 * reads the database to assign or clear the act number when the operation's main type changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.Controls.Delegates;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls.Repertorium;
using FENLETEC.DB;


namespace FENLETEC.Repertorium
{
    public sealed partial class OperationView : Form
    {
        /// <summary>
        /// Loads the provider list and binds it to the three provider combo boxes, disabling them
        /// with a message if the list is empty or reading fails.
        /// </summary>
        private void InitializeUslugodawcy()
        {
            try
            {
                // The loaded list is kept in a field. The combo boxes get cloned copies instead.
                this.uslugodawcyListLite = new FENLETEC.Classes.BasicData.UslugodawcaListLite();
                this.uslugodawcyListLite.Read();
                // Each combo box gets its own list so that selecting in one does not move the
                // shared binding position of another.
                UslugodawcaListLite lista = new UslugodawcaListLite();
                UslugodawcaListLite lista2 = new UslugodawcaListLite();
                UslugodawcaListLite lista3 = new UslugodawcaListLite();
                // Placeholder entry with id 0, added only to the substitute and clerk lists so
                // those two can be left unassigned. The main provider list has no such entry.
                UslugodawcaDaneLite ud = new UslugodawcaDaneLite();
                ud.IdUslugodawcy = 0;
                ud.Nazwa = "brak";
                lista3.Add((UslugodawcaDaneLite)ud.Clone());
                lista2.Add((UslugodawcaDaneLite)ud.Clone());
                foreach (UslugodawcaDaneLite duL in this.uslugodawcyListLite)
                {
                    lista.Add((UslugodawcaDaneLite)duL.Clone());
                    lista2.Add((UslugodawcaDaneLite)duL.Clone());
                    lista3.Add((UslugodawcaDaneLite)duL.Clone());
                }

                // DataSource is cleared before ValueMember and DisplayMember change so the binding
                // is not re-evaluated against the old list with new member names.
                this.notariuszCzyCB.DataSource = null;
                this.notariuszCzyCB.ValueMember = lista.ValueMemberString();
                this.notariuszCzyCB.DisplayMember = lista.DisplayMemberString();
                this.notariuszCzyCB.DataSource = lista;

                this.zastepcaNotCB.DataSource = null;
                this.zastepcaNotCB.ValueMember = "IdUslugodawcy";
                this.zastepcaNotCB.DisplayMember = "NazwaId";
                this.zastepcaNotCB.DataSource = lista2;

                this.referentCzyCB.DataSource = null;
                this.referentCzyCB.ValueMember = "IdUslugodawcy";
                this.referentCzyCB.DisplayMember = "NazwaId";
                this.referentCzyCB.DataSource = lista3;
                // The count is checked on the source list, not the bound copies. The substitute
                // and clerk lists always hold at least the placeholder.
                if (this.uslugodawcyListLite.Count > 0)
                {
                    // Index 0 is the first real provider for the main box and the placeholder for
                    // the other two.
                    if (this.czynnosc != null)
                    {
                        notariuszCzyCB.SelectedIndex = 0;
                        zastepcaNotCB.SelectedIndex = 0;
                        referentCzyCB.SelectedIndex = 0;
                    }
                    this.referentCzyCB.Enabled = true;
                    this.zastepcaNotCB.Enabled = true;
                    this.notariuszCzyCB.Enabled = true;
                }
                else
                {
                    this.notariuszCzyCB.Enabled = false;
                    this.zastepcaNotCB.Enabled = false;
                    this.referentCzyCB.Enabled = false;
                    MessageBox.Show("Nie zostały podane dane kancelarii notarialnej. Nie będzie można przypisać danych notariusza do danej czynności notarialnej", "Brak danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception Ex)
            {
                this.notariuszCzyCB.Enabled = false;
                this.zastepcaNotCB.Enabled = false;
                this.referentCzyCB.Enabled = false;
                MessageBox.Show("Wystąpił błąd:\n\n" + Ex.Message + "\n\nNie będzie można przypisać danych notariusza do danej czynności notarialnej.", "Błąd odczytu danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Recomputes the control total while one fee group's value changes. For position e.Indeks
        /// it uses e.NewCzynnoscValue; every other group contributes its own SumaOplat(). Example:
        /// groups summing 10, 20 and 30 with Indeks 1 and a new value of 25 give 10 + 25 + 30 = 65.
        /// </summary>
        public void SumaChanged(object sender, SumaKontrolnaOplatEventArgs e)
        {
            int licznik = 0;
            double czynnosc_wartosc = 0;
            foreach (Oplata oplata in Czynnosc.Oplaty)
            {
                if (licznik == e.Indeks)
                {
                    czynnosc_wartosc += e.NewCzynnoscValue;
                    licznik++;
                    continue;
                }
                czynnosc_wartosc += oplata.SumaOplat();
                licznik++;
            }
            // After the loop licznik equals the number of groups. A new value is added separately
            // only when Indeks lies beyond that count.
            if (e.Indeks > licznik)
            {
                czynnosc_wartosc += e.NewCzynnoscValue;
            }

            this.sumKontrol.OplatyValue = czynnosc_wartosc;
            // A negative copy value means "unchanged", so the copy amount already stored in
            // sumKontrol is kept.
            if (e.NewWypisyValue >= 0.0)
            {
                this.sumKontrol.WypisyValue = e.NewWypisyValue;
            }
            this.sumKontrol.CzynnoscValue = this.sumKontrol.WypisyValue + this.sumKontrol.OplatyValue;
        }


        /// <summary>
        /// Opens PricesForm on a new, empty fee group. The group is added only if the dialog
        /// returns OK. Throws when no operation is loaded.
        /// </summary>
        private void add_Click(object sender, EventArgs e)
        {
            if (this.czynnosc == null)
            {
                throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
            }
            PricesForm pricesForm = new PricesForm();
            pricesForm.Czynnosc = this.czynnosc;
            pricesForm.Oplata = new Oplata();
            // Group numbering shown in the dialog is one-based, so the new group is numbered count
            // + 1.
            pricesForm.IndeksGrupyOpłat = this.czynnosc.Oplaty.Count + 1;

            // A configured default collector for this fee kind takes precedence. Only if none is
            // set, and the remember option is on, is the last court used pre-filled. The other
            // four kinds have no remembered fallback.
            if (konfiguracja.Zestawienia.IdDefPoborcaOS > 0)
            {
                pricesForm.Oplata.PowiazanieKlientOS = konfiguracja.Zestawienia.IdDefPoborcaOS;
            }
            else if (konfiguracja.Zestawienia.PamietajSad)
            {
                pricesForm.Oplata.PowiazanieKlientOS = konfiguracja.Zestawienia.IdPamietanySad;
            }
            if (konfiguracja.Zestawienia.IdDefPoborcaODKW > 0)
            {
                pricesForm.Oplata.PowiazanieKlientODKW = konfiguracja.Zestawienia.IdDefPoborcaODKW;
            }
            if (konfiguracja.Zestawienia.IdDefPoborcaPCC > 0)
            {
                pricesForm.Oplata.PowiazanieKlientPCC = konfiguracja.Zestawienia.IdDefPoborcaPCC;
            }
            if (konfiguracja.Zestawienia.IdDefPoborcaSD > 0)
            {
                pricesForm.Oplata.PowiazanieKlientSD = konfiguracja.Zestawienia.IdDefPoborcaSD;
            }
            if (konfiguracja.Zestawienia.IdDefPoborcaUG > 0)
            {
                pricesForm.Oplata.PowiazanieKlientUG = konfiguracja.Zestawienia.IdDefPoborcaUG;
            }

            pricesForm.OdswizDane();
            if (pricesForm.ShowDialog() == DialogResult.OK)
            {
                // The chosen court is stored as the remembered one so the next new or edited group
                // can be pre-filled with it.
                if (pricesForm.Oplata.PowiazanieKlientOS > 0)
                {
                    FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia
                        .IdPamietanySad = pricesForm.Oplata.PowiazanieKlientOS;
                }

                this.czynnosc.Oplaty.Add(pricesForm.Oplata);
                this.FromOplaty();
                return;
            }
            // On cancel the totals are recomputed so sumKontrol reflects the stored fees again.
            this.SumaChanged(null, new SumaKontrolnaOplatEventArgs(0, -1, -1));
        }

        /// <summary>
        /// Edits the first selected fee group. The dialog receives a new Oplata built from the
        /// stored one, and the list entry is replaced only when the dialog returns OK. Any
        /// exception, including one from an empty selection, is swallowed, so the click then does
        /// nothing.
        /// </summary>
        private void edit_Click(object sender, EventArgs e)
        {
            if (this.czynnosc == null)
            {
                throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
            }
            try
            {
                PricesForm pricesForm = new PricesForm();
                // The operation's remarks are edited in the same dialog and written back only on
                // OK.
                pricesForm.RTBUwagi.Text = this.czynnosc.Dane.Uwagi;
                pricesForm.IndeksGrupyOpłat = this.prices.SelectedIndices[0];
                pricesForm.Czynnosc = this.czynnosc;
                pricesForm.Oplata = new Oplata(this.czynnosc.Oplaty[prices.SelectedIndices[0]], true);

                // An empty court link (below 1) is filled from the remembered court when that
                // option is enabled.
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.PamietajSad && pricesForm.Oplata.PowiazanieKlientOS < 1)
                {
                    pricesForm.Oplata.PowiazanieKlientOS = FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia
                        .IdPamietanySad;
                }
                pricesForm.OdswizDane();
                if (pricesForm.ShowDialog() == DialogResult.OK)
                {
                    if (pricesForm.Oplata.PowiazanieKlientOS > 0)
                    {
                        FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia
                            .IdPamietanySad = pricesForm.Oplata.PowiazanieKlientOS;
                    }

                    this.czynnosc.Oplaty[this.prices.SelectedIndices[0]] = pricesForm.Oplata;
                    this.czynnosc.Dane.Uwagi = pricesForm.RTBUwagi.Text;
                    this.FromOplaty();
                    return;
                }
                this.SumaChanged(null, new SumaKontrolnaOplatEventArgs(0, -1, -1));
                return;
            }
            catch { }
        }

        /// <summary>
        /// Removes the first selected fee group, but only while more than one remains, so an
        /// operation always keeps at least one group. Errors such as an empty selection are
        /// swallowed.
        /// </summary>
        private void remove_Click(object sender, EventArgs e)
        {
            if (this.czynnosc == null)
            {
                throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
            }
            try
            {
                if (this.czynnosc.Oplaty.Count > 1)
                {
                    this.czynnosc.Oplaty.RemoveAt(this.prices.SelectedIndices[0]);
                    this.FromOplaty();
                    this.SumaChanged(null, new SumaKontrolnaOplatEventArgs(0, -1, -1));
                    return;
                }
            }
            catch { }
        }

        /// <summary>
        /// Edit and Remove are enabled only while a row is selected. This is also the guard used by
        /// the double-click handler.
        /// </summary>
        private void prices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.prices.SelectedItems.Count > 0)
            {
                this.edit.Enabled = true;
                this.remove.Enabled = true;
                return;
            }
            this.edit.Enabled = false;
            this.remove.Enabled = false;
        }

        private void prices_DoubleClick(object sender, EventArgs e)
        {
            if (this.edit.Enabled)
            {
                // Null sender and arguments are acceptable because edit_Click uses neither.
                this.edit_Click(null, null);
            }
        }

        /// <summary>
        /// Reacts to a change of the operation's types. It toggles a fixed header line in the
        /// operation text and assigns or clears the act number, depending on whether the main type
        /// is an act type.
        /// </summary>
        private void rodzaje_StatChanged(object sender, EventArgs e)
        {
            bool telnelia_jest = false;
            long telnelia_liczba = 0;
            // The next free act number is one above the highest act number among repertory entries
            // whose number ends with the current year's four digits. An empty query result, as
            // when no such entry exists, starts numbering at 1.
            string telneliaS = BD.SExQueryS("SELECT MAX(numer_aktu)+1 FROM czynnosc WHERE RIGHT(numer_repertorium,4) = '" + OstatnieId.CurrentData().DataRepertorium.Year.ToString() + "'");
            if (telneliaS == "")
            {
                telnelia_liczba = 1;
            }
            else
            {
                telnelia_liczba = long.Parse(telneliaS);
            }

            if (this.czynnosc != null)
            {
                telnelia_jest = this.czynnosc.Rodzaje.Glowny != null && ListaDostepnychRodzajow.CzyAktowy((int)this.czynnosc.Rodzaje.Glowny.Numer);

                if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.DodajNapisTelneliaNotarialny)
                {
                    if (telnelia_jest)
                    {
                        // The header is prepended only if the text does not already start with it,
                        // so repeated type changes never stack it. The details view is reassigned
                        // so it shows the changed text.
                        this.czynnosc.Dane.Tresc = this.czynnosc.Dane.Tresc.StartsWith("TELNELIA NOTARIALNY\n", StringComparison.Ordinal) ? this.czynnosc.Dane.Tresc : "TELNELIA NOTARIALNY\n" + this.czynnosc.Dane.Tresc;
                        this.details.Czynnosc = this.czynnosc;
                    }
                    else if (this.czynnosc.Dane.Tresc.StartsWith("TELNELIA NOTARIALNY\n", StringComparison.Ordinal))
                    {
                        // When the main type stops being an act type, the header is stripped
                        // again, but only if it is exactly at the start.
                        this.czynnosc.Dane.Tresc = this.czynnosc.Dane.Tresc.Remove(0, "TELNELIA NOTARIALNY\n".Length);
                        this.details.Czynnosc = this.czynnosc;
                    }
                }

                if (telnelia == false)
                {
                    telnelia = true;

                }

                if (telnelia_jest)
                {
                    this.TelneliaLast = telnelia_liczba;



                    // A new, unsaved operation (id below 1) simply takes the next free number.
                    if (czynnosc.Dane.IdCzynnosci < 1)
                    {
                        this.czynnosc.Dane.NumerAktu = telnelia_liczba;
                    }
                    else
                    {
                        // A saved operation instead looks up the act number of the first entry in
                        // the same year whose repertory number is at or after its own. Numbers are
                        // compared by the first 9 characters after left-padding to 14 with zeros,
                        // so numbers of different lengths sort numerically.
                        string nr_repertorium_cały = czynnosc.Dane.NumerRepertorium.CalyNumer;
                        // Backslashes and single quotes are doubled so the repertory number can
                        // sit inside a quoted SQL literal.
                        string nr_repertorium_sql = (nr_repertorium_cały ?? "").Replace("\\", "\\\\").Replace("'", "''");
                        string zapytanie_SQL =
                            "SELECT numer_aktu, numer_repertorium " +
                            "FROM czynnosc WHERE numer_aktu>0 AND " +
                            "RIGHT(numer_repertorium,4) = '" + czynnosc.Dane.NumerRepertorium.Rok +
                            "' AND LEFT(LPAD(numer_repertorium,14,'0'),9) >= LEFT(LPAD('" +
                            nr_repertorium_sql + "',14,'0'),9) " +
                            "ORDER BY LEFT(LPAD(numer_repertorium,14,'0'),9) LIMIT 0,1";
                        string wynikZURL = BD.SExQueryS(zapytanie_SQL);
                        // If no such entry exists, the next free number computed above is kept.
                        if (wynikZURL != "")
                        {
                            telnelia_liczba = Convert.ToInt64(wynikZURL);
                        }
                        this.czynnosc.Dane.NumerAktu = telnelia_liczba;
                        this.TelneliaLast = telnelia_liczba;
                    }
                    this.NumerAktuTextBox.Value = (int)telnelia_liczba;

                }
                else
                {
                    // For non-act types the act number is cleared to 0 on the record, in the box
                    // and in TelneliaLast.
                    telnelia_liczba = this.czynnosc.Dane.NumerAktu;
                    this.czynnosc.Dane.NumerAktu = 0;
                    this.NumerAktuTextBox.Value = 0;
                    this.TelneliaLast = telnelia_liczba = 0;
                }
            }
        }

        /// <summary>
        /// Copies the client price to all nine other categories, so one edit sets a uniform price,
        /// then recomputes all amounts.
        /// </summary>
        private void klienciPriceBox_ValueChanged(object sender, EventArgs e)
        {
            this.ksiegiPriceBox.Value = this.geodezjaPriceBox.Value = this.spoldzielniaPriceBox.Value =
                this.skarbowyPriceBox.Value = this.gminaPriceBox.Value = this.ministerstwoPriceBox.Value =
                this.agencjaPriceBox.Value = this.krusPriceBox.Value = this.innePriceBox.Value = this.klienciPriceBox.Value;
            this.oplata_TextChanged(sender, e);
        }

        /// <summary>
        /// Copies the client page count to all other categories and recomputes only the net fee
        /// total as the sum of count × price × pages. The per-category net and gross boxes are not
        /// updated here. Example: 2 copies at price 6 with 3 pages contribute 36.
        /// </summary>
        private void klientLStron_OnValueChanged(object sender, EventArgs e)
        {
            ksiegiLStron.Value = geodezjaLStron.Value = spoldzielniaLStron.Value =
                skarbowyLStron.Value = gminaLStron.Value = ministerstwoLStron.Value =
                agencjaLStron.Value = krusLStron.Value = inneLStron.Value = klientLStron.Value;

            double wartoscWynagrodzenia = 0;

            wartoscWynagrodzenia += (double)klienci.Value * (double)klienciPriceBox.Value * klientLStron.Value;
            wartoscWynagrodzenia += (double)ksiegi.Value * (double)ksiegiPriceBox.Value * ksiegiLStron.Value;
            wartoscWynagrodzenia += (double)geodezja.Value * (double)geodezjaPriceBox.Value * geodezjaLStron.Value;
            wartoscWynagrodzenia += (double)spoldzielnia.Value * (double)spoldzielniaPriceBox.Value * spoldzielniaLStron.Value;
            wartoscWynagrodzenia += (double)skarbowy.Value * (double)skarbowyPriceBox.Value * skarbowyLStron.Value;
            wartoscWynagrodzenia += (double)gmina.Value * (double)gminaPriceBox.Value * gminaLStron.Value;
            wartoscWynagrodzenia += (double)ministerstwo.Value * (double)ministerstwoPriceBox.Value * ministerstwoLStron.Value;
            wartoscWynagrodzenia += (double)agencja.Value * (double)agencjaPriceBox.Value * agencjaLStron.Value;
            wartoscWynagrodzenia += (double)krus.Value * (double)krusPriceBox.Value * krusLStron.Value;
            wartoscWynagrodzenia += (double)inne.Value * (double)innePriceBox.Value * inneLStron.Value;

            wynagrodzenie.Value = wartoscWynagrodzenia;
        }

        /// <summary>
        /// Recomputes every category from count × price × pages (net), then gross from the selected
        /// VAT rate. It also totals counts, pages, net and gross. Every VAT combo box must have a
        /// selected rate, or reading stawka fails.
        /// </summary>
        private void oplata_TextChanged(object sender, EventArgs e)
        {
            double wynagrodzenieSuma = 0;

            // The assignment expression stores the net amount in its box and adds the same value
            // to the running sum.
            wynagrodzenieSuma += klienciNettoTB.Value = (double)klienci.Value * (double)klienciPriceBox.Value * klientLStron.Value;
            // The rate is a percentage, so gross = net × (rate + 100) / 100. Example: net 36 at
            // rate 23 gives 36 × 123 / 100 = 44.28.
            klienciBruttoTB.Value = klienciNettoTB.Value * (((PodatekStawkiDane)klienciStVatCB.SelectedItem).stawka + 100) / 100; 

            wynagrodzenieSuma += (ksiegiNettoTB.Value = (double)ksiegi.Value * (double)ksiegiPriceBox.Value * ksiegiLStron.Value);
            ksiegiBruttoTB.Value = ksiegiNettoTB.Value * (((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).stawka + 100) / 100;

            wynagrodzenieSuma += (geodezjaNettoTB.Value = (double)geodezja.Value * (double)geodezjaPriceBox.Value * geodezjaLStron.Value);
            geodezjaBruttoTB.Value = geodezjaNettoTB.Value * (((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).stawka + 100) / 100;

            wynagrodzenieSuma += (spoldzielniaNettoTB.Value = (double)spoldzielnia.Value * (double)spoldzielniaPriceBox.Value * spoldzielniaLStron.Value);
            spoldzielniaBruttoTB.Value = spoldzielniaNettoTB.Value * (((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).stawka + 100) / 100;

            wynagrodzenieSuma += (skarbowyNettoTB.Value = (double)skarbowy.Value * (double)skarbowyPriceBox.Value * skarbowyLStron.Value);
            skarbowyBruttoTB.Value = skarbowyNettoTB.Value * (((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).stawka + 100) / 100;

            wynagrodzenieSuma += (gminaNettoTB.Value = (double)gmina.Value * (double)gminaPriceBox.Value * gminaLStron.Value);
            gminaBruttoTB.Value = gminaNettoTB.Value * (((PodatekStawkiDane)gminaStVatCB.SelectedItem).stawka + 100) / 100;

            wynagrodzenieSuma += (ministerstwoNettoTB.Value = (double)ministerstwo.Value * (double)ministerstwoPriceBox.Value * ministerstwoLStron.Value);
            ministerstwoBruttoTB.Value = ministerstwoNettoTB.Value * (((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).stawka + 100) / 100;

            wynagrodzenieSuma += (agencjaNettoTB.Value = (double)agencja.Value * (double)agencjaPriceBox.Value * agencjaLStron.Value);
            agencjaBruttoTB.Value = agencjaNettoTB.Value * (((PodatekStawkiDane)agencjaStVatCB.SelectedItem).stawka + 100) / 100;

            wynagrodzenieSuma += (krusNettoTB.Value = (double)krus.Value * (double)krusPriceBox.Value * krusLStron.Value);
            krusBruttoTB.Value = krusNettoTB.Value * (((PodatekStawkiDane)krusStVatCB.SelectedItem).stawka + 100) / 100;

            wynagrodzenieSuma += (inneNettoTB.Value = (double)inne.Value * (double)innePriceBox.Value * inneLStron.Value);
            inneBruttoTB.Value = inneNettoTB.Value * (((PodatekStawkiDane)inneStVatCB.SelectedItem).stawka + 100) / 100;

            iloscSumTB.Text = (klienci.Value + ksiegi.Value + geodezja.Value + spoldzielnia.Value + skarbowy.Value + gmina.Value + ministerstwo.Value + agencja.Value + krus.Value + inne.Value).ToString();
            iloscStronSumTB.Text = (klientLStron.Value + ksiegiLStron.Value + geodezjaLStron.Value + spoldzielniaLStron.Value + skarbowyLStron.Value + gminaLStron.Value + ministerstwoLStron.Value + agencjaLStron.Value + krusLStron.Value + inneLStron.Value).ToString();
            nettoSumPTB.Value = klienciNettoTB.Value + ksiegiNettoTB.Value + geodezjaNettoTB.Value + spoldzielniaNettoTB.Value + skarbowyNettoTB.Value + gminaNettoTB.Value + ministerstwoNettoTB.Value + agencjaNettoTB.Value + krusNettoTB.Value + inneNettoTB.Value;
            bruttoSumPTB.Value = klienciBruttoTB.Value + ksiegiBruttoTB.Value + geodezjaBruttoTB.Value + spoldzielniaBruttoTB.Value + skarbowyBruttoTB.Value + gminaBruttoTB.Value + ministerstwoBruttoTB.Value + agencjaBruttoTB.Value + krusBruttoTB.Value + inneBruttoTB.Value;
           
            // wynagrodzenie receives the net sum. Setting it presumably fires
            // wynagrodzenie_TextChanged, which updates the control total.
            wynagrodzenie.Value = wynagrodzenieSuma;
        }

        /// <summary>
        /// Puts the gross copy sum, not the net value in wynagrodzenie, into the control total as
        /// the copy amount. It then sets the overall total to fees plus copies. Any exception is
        /// swallowed.
        /// </summary>
        private void wynagrodzenie_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.sumKontrol.WypisyValue = this.bruttoSumPTB.Value;
                this.sumKontrol.CzynnoscValue = this.sumKontrol.OplatyValue + this.sumKontrol.WypisyValue;
            }
            catch { }
        }
    }
}
