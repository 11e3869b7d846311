/*
 * Dialog that edits one fee group of an entry. The constructor fills the VAT rate list from the
 * rate table and the five collector lists from the client table, each list starting with a "brak"
 * entry of id 0. OdswizDane then shows the group held in Oplata, and OK copies the fields back
 * through Zapamietaj. While the user types, each amount box builds a temporary Oplata from the
 * fields and raises the static OnSumaChange with its sum. The VAT amount is recalculated from the
 * notary's fee and the chosen rate, and the wczytywanie flag silences both while the fields are
 * being filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Delegates;
using FENLETEC.DB;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// The dialog of one fee group of an entry: subject value, taxes and fees, the notary's fee
    /// with its VAT, the collecting offices and the summaries the group goes into. While values are
    /// typed, OnSumaChange reports the group's new sum.
    /// </summary>
    public class PricesForm : Form
    {
        public delegate void ZmianaSumyKontrolnejEventHandler(object sender, SumaKontrolnaOplatEventArgs e);

        /// <summary>
        /// The event is static, so every handler hears every open dialog. IndeksGrupyOpłat is
        /// passed in the arguments so a listener can tell which group's sum changed.
        /// </summary>
        public static event ZmianaSumyKontrolnejEventHandler OnSumaChange;

        public RichTextBox RTBUwagi;
        private PriceTextBox wartoscPTB, sdPTB, stawkaPccPTB, pccPTB, skarbowaPTB, sadowaPTB, drukKWPTB, wynagrodzeniePTB, vatPTB, wplatyPTB;
        private ComboBox grupaCB, vatCB, poborcaSDCB, poborcaPCCCB, poborcaOSCB, poborcaODKWCB, poborcaUGCB;
        private CheckBox doSDCHB, doPCCCHB, doOSCHB, doUGCHB;
        private Button okButton, anulujButton;
        private TableLayoutPanel polaPanel;
        private bool wczytywanie;

        public PricesForm()
        {
            InitializeComponent();
            PodatekStawkiDBLista stawki = new PodatekStawkiDBLista();
            stawki.Read(0, 100, true);
            foreach (PodatekStawkiDaneDB stawka in stawki)
                vatCB.Items.Add(stawka.Dane);
            // The collecting offices the pickers list, by name, with their client ids.
            List<NameObjectMap<long>> poborcy = new List<NameObjectMap<long>>();
            // This entry sits first in every list, and Wybierz falls back to index 0, so an id
            // with no matching client shows as "brak".
            poborcy.Add(new NameObjectMap<long>("brak", 0));
            // Each name joins nazwa, imie and nazwisko and trims the ends, so a client with only a
            // name shows just that name.
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_klienta, nazwa, imie, nazwisko FROM klient ORDER BY nazwa, nazwisko").Rows)
                poborcy.Add(new NameObjectMap<long>((wiersz["nazwa"] + " " + wiersz["imie"] + " " + wiersz["nazwisko"]).Trim(),
                    Convert.ToInt64(wiersz["id_klienta"])));
            foreach (ComboBox combo in new ComboBox[] { poborcaSDCB, poborcaPCCCB, poborcaOSCB, poborcaODKWCB, poborcaUGCB })
                combo.Items.AddRange(poborcy.ToArray());
        }

        public CzynnoscRepertoriumZWypisami Czynnosc { get; set; }

        public Oplata Oplata { get; set; }

        public int IndeksGrupyOpłat { get; set; }

        /// <summary>
        /// Shows the values of Oplata.
        /// </summary>
        public void OdswizDane()
        {
            // Set first because assigning each box fires kwota_TextChanged and vat_Changed.
            // Without it, filling the form would report sums and replace the stored VAT with a
            // recomputed one.
            wczytywanie = true;
            wartoscPTB.Value = Oplata.WartoscPrzedmiotu;
            grupaCB.Text = Oplata.GrupaPodatkowa;
            sdPTB.Value = Oplata.PodatekOdSpadkowIDarowizn;
            stawkaPccPTB.Value = Oplata.StawkaPodatku;
            pccPTB.Value = Oplata.PodatekOdCzynnosciCywilnoprawnych;
            skarbowaPTB.Value = Oplata.OplataSkarbowa;
            sadowaPTB.Value = Oplata.OplataSadowa;
            drukKWPTB.Value = Oplata.OplataZaDrukKW;
            wynagrodzeniePTB.Value = Oplata.WynagrodzenieNotariusza;
            vatPTB.Value = Oplata.PodatekVAT;
            wplatyPTB.Value = Oplata.WplatyNaRachunkiDysponentow;
            // Cleared first so that a rate id not found in the list leaves no rate chosen, rather
            // than the previous group's rate.
            vatCB.SelectedIndex = -1;
            for (int i = 0; i < vatCB.Items.Count; i++)
                if (((PodatekStawkiDane)vatCB.Items[i]).IdStawki == Oplata.IdStawki)
                    vatCB.SelectedIndex = i;
            Wybierz(poborcaSDCB, Oplata.PowiazanieKlientSD);
            Wybierz(poborcaPCCCB, Oplata.PowiazanieKlientPCC);
            Wybierz(poborcaOSCB, Oplata.PowiazanieKlientOS);
            Wybierz(poborcaODKWCB, Oplata.PowiazanieKlientODKW);
            Wybierz(poborcaUGCB, Oplata.PowiazanieKlientUG);
            doSDCHB.Checked = Oplata.DoZestawieniaSD;
            doPCCCHB.Checked = Oplata.DoZestawieniaPCC;
            doOSCHB.Checked = Oplata.DoZestawieniaOS;
            doUGCHB.Checked = Oplata.DoZestawieniaUG;
            wczytywanie = false;
        }

        private static void Wybierz(ComboBox combo, long id)
        {
            // Starts at the "brak" entry at index 0 and moves to the last item whose id matches.
            combo.SelectedIndex = 0;
            for (int i = 0; i < combo.Items.Count; i++)
                if (((NameObjectMap<long>)combo.Items[i]).Object == id)
                    combo.SelectedIndex = i;
        }

        /// <summary>
        /// Writes the shown values into the group.
        /// </summary>
        private void Zapamietaj(Oplata oplata)
        {
            oplata.WartoscPrzedmiotu = wartoscPTB.Value;
            oplata.GrupaPodatkowa = grupaCB.Text;
            oplata.PodatekOdSpadkowIDarowizn = sdPTB.Value;
            oplata.StawkaPodatku = stawkaPccPTB.Value;
            oplata.PodatekOdCzynnosciCywilnoprawnych = pccPTB.Value;
            oplata.OplataSkarbowa = skarbowaPTB.Value;
            oplata.OplataSadowa = sadowaPTB.Value;
            oplata.OplataZaDrukKW = drukKWPTB.Value;
            oplata.WynagrodzenieNotariusza = wynagrodzeniePTB.Value;
            oplata.PodatekVAT = vatPTB.Value;
            oplata.WplatyNaRachunkiDysponentow = wplatyPTB.Value;
            // With no rate chosen, the group keeps its previous IdStawki and ProcentPodatku; a new
            // Oplata built in kwota_TextChanged keeps its initial values.
            PodatekStawkiDane stawka = vatCB.SelectedItem as PodatekStawkiDane;
            if (stawka != null)
            {
                oplata.IdStawki = stawka.IdStawki;
                oplata.ProcentPodatku = stawka.Stawka;
            }
            // Expects each collector list to have a selection, which OdswizDane provides through
            // Wybierz.
            oplata.PowiazanieKlientSD = ((NameObjectMap<long>)poborcaSDCB.SelectedItem).Object;
            oplata.PowiazanieKlientPCC = ((NameObjectMap<long>)poborcaPCCCB.SelectedItem).Object;
            oplata.PowiazanieKlientOS = ((NameObjectMap<long>)poborcaOSCB.SelectedItem).Object;
            oplata.PowiazanieKlientODKW = ((NameObjectMap<long>)poborcaODKWCB.SelectedItem).Object;
            oplata.PowiazanieKlientUG = ((NameObjectMap<long>)poborcaUGCB.SelectedItem).Object;
            oplata.DoZestawieniaSD = doSDCHB.Checked;
            oplata.DoZestawieniaPCC = doPCCCHB.Checked;
            oplata.DoZestawieniaOS = doOSCHB.Checked;
            oplata.DoZestawieniaUG = doUGCHB.Checked;
        }

        /// <summary>
        /// The VAT follows the notary's fee and the rate.
        /// </summary>
        private void vat_Changed(object sender, EventArgs e)
        {
            PodatekStawkiDane stawka = vatCB.SelectedItem as PodatekStawkiDane;
            if (!wczytywanie && stawka != null)
                vatPTB.Value = Math.Round(wynagrodzeniePTB.Value * stawka.Stawka / 100, 2);
        }

        private void kwota_TextChanged(object sender, EventArgs e)
        {
            if (wczytywanie || OnSumaChange == null)
                return;
            // The preview is built on a new Oplata, so the group in Oplata stays untouched until
            // OK.
            Oplata podglad = new Oplata();
            Zapamietaj(podglad);
            OnSumaChange(this, new SumaKontrolnaOplatEventArgs(podglad.SumaOplat(), -1, IndeksGrupyOpłat));
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Only OK copies the fields into Oplata; Cancel closes the dialog and leaves the group
            // as it was.
            Zapamietaj(Oplata);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Every amount box reports a new sum on each text change. The fee box also drives the VAT
        /// through vat_Changed, which is wired in InitializeComponent.
        /// </summary>
        private PriceTextBox Kwota(string nazwa, string opis)
        {
            PriceTextBox kwota = new PriceTextBox();
            kwota.Name = nazwa;
            kwota.Size = new Size(150, 20);
            kwota.TextAlign = HorizontalAlignment.Right;
            kwota.TextChanged += new EventHandler(this.kwota_TextChanged);
            Wiersz(opis, kwota);
            return kwota;
        }

        private ComboBox Lista(string nazwa, string opis)
        {
            ComboBox lista = new ComboBox();
            lista.DropDownStyle = ComboBoxStyle.DropDownList;
            lista.Name = nazwa;
            lista.Size = new Size(360, 21);
            Wiersz(opis, lista);
            return lista;
        }

        private CheckBox Znacznik(string nazwa, string opis)
        {
            CheckBox znacznik = new CheckBox();
            znacznik.Name = nazwa;
            znacznik.Size = new Size(360, 20);
            znacznik.Text = opis;
            Wiersz("", znacznik);
            return znacznik;
        }

        /// <summary>
        /// Adds a label and then its field to the two-column panel, so each pair fills one row.
        /// Znacznik passes an empty label to keep this pairing.
        /// </summary>
        private void Wiersz(string opis, Control pole)
        {
            Label etykieta = new Label();
            etykieta.AutoSize = true;
            etykieta.Text = opis;
            this.polaPanel.Controls.Add(etykieta);
            this.polaPanel.Controls.Add(pole);
        }

        /// <summary>
        /// Rows are created through Kwota, Lista and Znacznik, so the panel's row order is the
        /// order of those calls below.
        /// </summary>
        private void InitializeComponent()
        {
            this.polaPanel = new TableLayoutPanel();
            this.RTBUwagi = new RichTextBox();
            this.okButton = new Button();
            this.anulujButton = new Button();
            this.SuspendLayout();
            // 
            // polaPanel
            // 
            this.polaPanel.ColumnCount = 2;
            this.polaPanel.Location = new Point(8, 8);
            this.polaPanel.Name = "polaPanel";
            this.polaPanel.Size = new Size(600, 560);
            this.wartoscPTB = Kwota("wartoscPTB", "Wartość przedmiotu");
            this.grupaCB = Lista("grupaCB", "Grupa podatkowa");
            this.grupaCB.Items.AddRange(new object[] { "0", "I", "II", "III" });
            this.sdPTB = Kwota("sdPTB", "Podatek od spadków i darowizn");
            this.stawkaPccPTB = Kwota("stawkaPccPTB", "Stawka podatku PCC (%)");
            this.pccPTB = Kwota("pccPTB", "Podatek od czynności cywilnoprawnych");
            this.skarbowaPTB = Kwota("skarbowaPTB", "Opłata skarbowa");
            this.sadowaPTB = Kwota("sadowaPTB", "Opłata sądowa");
            this.drukKWPTB = Kwota("drukKWPTB", "Opłata za druk księgi wieczystej");
            this.wynagrodzeniePTB = Kwota("wynagrodzeniePTB", "Wynagrodzenie notariusza");
            this.wynagrodzeniePTB.TextChanged += new EventHandler(this.vat_Changed);
            this.vatCB = Lista("vatCB", "Stawka VAT");
            this.vatCB.DisplayMember = "Nazwa";
            this.vatCB.SelectedIndexChanged += new EventHandler(this.vat_Changed);
            this.vatPTB = Kwota("vatPTB", "Podatek VAT");
            this.wplatyPTB = Kwota("wplatyPTB", "Wpłaty na rachunki dysponentów");
            this.poborcaSDCB = Lista("poborcaSDCB", "Urząd skarbowy (SD)");
            this.poborcaPCCCB = Lista("poborcaPCCCB", "Urząd skarbowy (PCC)");
            this.poborcaOSCB = Lista("poborcaOSCB", "Sąd (opłata sądowa)");
            this.poborcaODKWCB = Lista("poborcaODKWCB", "Wydział ksiąg wieczystych");
            this.poborcaUGCB = Lista("poborcaUGCB", "Urząd gminy");
            this.doSDCHB = Znacznik("doSDCHB", "Do zestawienia SD");
            this.doPCCCHB = Znacznik("doPCCCHB", "Do zestawienia PCC");
            this.doOSCHB = Znacznik("doOSCHB", "Do zestawienia opłat sądowych");
            this.doUGCHB = Znacznik("doUGCHB", "Do zestawienia UG");
            // 
            // RTBUwagi
            // 
            this.RTBUwagi.Location = new Point(8, 574);
            this.RTBUwagi.Name = "RTBUwagi";
            this.RTBUwagi.Size = new Size(600, 60);
            // 
            // okButton
            // 
            this.okButton.Location = new Point(452, 642);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // anulujButton
            // 
            this.anulujButton.DialogResult = DialogResult.Cancel;
            this.anulujButton.Location = new Point(533, 642);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new Size(75, 23);
            this.anulujButton.Text = "Anuluj";
            // 
            // PricesForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.anulujButton;
            this.ClientSize = new Size(616, 674);
            this.Controls.Add(this.polaPanel);
            this.Controls.Add(this.RTBUwagi);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.anulujButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "PricesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Opłaty";
            this.ResumeLayout(false);
        }
    }
}
