/*
 * Imports deposit and withdrawal exports (semicolon-separated, code page 1250) into the transakcje
 * list, shows them in transakcjeLV, links withdrawals of one client into groups and turns rows
 * into transaction cards stored through DataBaseEx. The import parses each line with parseCSVLine,
 * sorts by date, login and descending deal, makes amounts positive and hands the list to
 * TransakcjeList's own methods before wczytajNaListe rebuilds the view. Each list item's Tag is
 * the trasakcjaS object itself, so the card and delete handlers change rows through the Tag and
 * then call wczytajNaListe to repaint colours and reapply the filter. powiazZAutomatu needs the
 * date order set at import, because its 14-day windows stop at the first later date. The two
 * report buttons work on a clone and write files through PowiazaneTrRaporty, and
 * korektyAutoBT_Click rereads a file with loadTrDoSkor to rewrite amounts on cards already stored
 * for its deals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;

using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;

using FENLETEC.DB;


using FENLETEC.Repertorium;
using FENLETEC.Repertorium.GIIF;




namespace FENLETEC.Plugins.GiiFXML
{
    public partial class ImportTransakcjiPanel : UserControl
    {
        string filePath = "";
        /// <summary>
        /// Path of the field-template file read by czytajPolaBT_Click: its first line is skipped,
        /// and each later line holds a pole name, a command name and an argument separated by
        /// commas, with anything after the last ';' dropped.
        /// </summary>
        string filepathSza = "";


        public ImportTransakcjiPanel()
        {
            InitializeComponent();
            // The list is created here, before any handler runs, because every handler and
            // wczytajNaListe index it without a null check; imports append to it and only
            // czyszczenieTransakcjiBT_Click empties it.
            transakcje = new TransakcjeList();
        }

        /// <summary>
        /// Reads the field template into GifIn entries and then opens an empty card form preset
        /// with the provider typed in idUslugodawcyTB. The template loop runs outside the try
        /// below, so a name in the file that Enum.Parse rejects ends the handler before the form
        /// opens.
        /// </summary>
        private void czytajPolaBT_Click(object sender, EventArgs e)
        {


            List<GifIn> x = new List<GifIn>();

            using (TextReader csvFile = new StreamReader(filepathSza))
            {
                string lin = "";
                // The first line is read here and the loop reads again before parsing, so the
                // first line acts as a header and is never parsed; the loop ends when ReadLine
                // returns null.
                lin = csvFile.ReadLine();
                while (lin != null)
                {

                    GifIn gi = new GifIn();
                    gi.Cmd = command.none;
                    gi.Value = "";
                    lin = csvFile.ReadLine();
                    if (lin == null) break;


                    // po is the index of the last ';'; lines without one (-1) or with it at index
                    // 0 or 1 are skipped. Example: "<pole>,Scan,R12C3;note" keeps
                    // "<pole>,Scan,R12C3" and splits into pole, command Scan and argument R12C3;
                    // both names must match enum members exactly or Enum.Parse throws.
                    int po = lin.LastIndexOf(';');

                    if (po > 1)
                    {
                        lin = lin.Remove(po);
                        string[] pola = lin.Split(',');
                        gi.Cmd = (command)Enum.Parse(typeof(command), pola[1]);
                        gi.Pole = (pole)Enum.Parse(typeof(pole), pola[0]);
                        if (gi.Cmd == command.Cons)
                        {
gi.Value=pola[2];
continue;
                        }
                        if (gi.Cmd == command.Scan)
                        {
                            // A Scan argument yields a position only when it is longer than four
                            // characters and starts with 'R'; rows and cols must both come out
                            // positive, and a cole of zero or less makes the span one column wide,
                            // with ColEnd equal to ColStart.
                            string pozijca = pola[2];
                            if (pozijca.Length > 4)
                            {
                                if (pozijca[0] == 'R')
                                {
                                    int rows = Utils.GetNumber(pozijca, 1);
                                    int cols = Utils.GetNumber(pozijca, 2);
                                    int cole = Utils.GetNumber(pozijca, 2);
                                    if (rows > 0 && cols > 0)
                                    {
                                        poz p = new poz();
                                        p.Row = rows;
                                        p.ColStart = cols;
                                        if (cole > 0) p.ColEnd = cole;
                                        else p.ColEnd = p.ColStart;
                                        gi.Pozycja.Add(p);
                                    }
                                }

                            }
                        }
                    }
                }
            }


            try
            {
                // The form is opened in mode 'N' with a new KartaTransakcji that carries only the
                // provider's data; nothing is saved here, and any exception, including a failed
                // provider lookup, is shown in full in a message box.
                KartaTransakcjiForm kt = new KartaTransakcjiForm('N');




                KartaTransakcji k = new KartaTransakcji();
                kt.NrEwidencyjnyEnabled = true;
                long idu = -1;

                try
                {
                    // Empty or non-numeric text makes Convert.ToInt64 throw; the empty catch keeps
                    // idu at -1, so the card falls back to a default-constructed Uslugodawca. Only
                    // ids above zero are looked up.
                    idu = Convert.ToInt64(idUslugodawcyTB.Text);
                }
                catch { }
                if (idu > 0)
                {
                    k.Czynnosc.Uslugodawca = Uslugodawca.Create(idu);
                }
                else k.Czynnosc.Uslugodawca = new Uslugodawca();

                // These copies must follow the provider assignment, since they read unit number,
                // place and unit from whichever provider was chosen.
                k.Dane.NumerJednostkiOrganizacyjnej = k.Czynnosc.Uslugodawca.NumerJednostki;
                k.Dane.MiejsceTransakcji = k.Czynnosc.Uslugodawca.MiejscowoscKarty;
                k.Dane.JednostkaTransakcji = k.Czynnosc.Uslugodawca.JednostkaKarty;


                kt.Karta = k;
                kt.NrEwidencyjnyEnabled = true;
                kt.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

 
        }

        private void wyczyscKlientowBT_Click(object sender, EventArgs e)
        {
            // Opens its own connection from RepertoriumConfiguration instead of going through
            // DataBaseEx. Rows with nie_kasoj equal to 'Y' survive; under SQL's three-valued logic
            // a NULL nie_kasoj makes the comparison unknown, so those rows survive too.
            FENLETEC.DB.BD b = new FENLETEC.DB.BD(RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, RepertoriumConfiguration.Uzytkownik, RepertoriumConfiguration.Haslo);
            b.ExNonQuery("DELETE FROM p_lorrorix_klient WHERE nie_kasoj <> 'Y'");
            b.Dispose();
        }


        private void button1_Click(object sender, EventArgs e)
        {
            // Show is non-modal, so the updater window is already on screen while UpdateFromFile
            // runs on the UI thread.
            KlientUpdater ku = new KlientUpdater();
            ku.Show();
            ku.UpdateFromFile();
        }

        private void importTransakcjiBT_Click(object sender, EventArgs e)
        {
            // IsXLS selects the layout of the shorter "Deal;Login;Date…;Amount" headers, and
            // IsCurr says the file has its own Currency column, so the file-wide waluta must not
            // overwrite it.
            bool IsXLS = false;
            bool IsCurr = false;


            OpenFileDialog ofd = new OpenFileDialog();
            // Cancelling disposes the dialog and leaves the list as it was; a chosen path that no
            // longer exists also returns without reading anything.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (!System.IO.File.Exists(ofd.FileName))
                {
                    return;
                }
            }
            else
            {
                ofd.Dispose();
                return;
            }
            string file = ofd.FileName;


            TextReader tr = new StreamReader(file, System.Text.Encoding.GetEncoding(1250));
            string line = "";
            string waluta = "PLN";

            line = tr.ReadLine();

            // An optional title line starting with "Deposit and Withdrawal" sets the default
            // currency: EUR is looked for first, then USD, else PLN, and the header is then read
            // from the next line. IndexOf > 0 only needs the code somewhere after the start, e.g.
            // "Deposit and Withdrawal USD" gives USD.
            if (line.IndexOf(@"Deposit and Withdrawal") == 0)
            {

                if (line.IndexOf(@"EUR") > 0) waluta = "EUR";
                else if (line.IndexOf(@"USD") > 0) waluta = "USD";
                else waluta = "PLN";
                
                line = tr.ReadLine();
            }



            // The header decides the layout. The five-column "Deal;Login;Date;Amount;Currency"
            // must be tested before "Deal;Login;Date;Amount", because IndexOf(...) == 0 is a
            // prefix test and the shorter header is a prefix of the longer one. Example: a file
            // with the four-column header sets IsXLS, keeps IsCurr false and forces EUR for every
            // row.
            if (line.IndexOf("Deal;Login;Name;Date;Comment;Amount") == 0)
            {
                line = tr.ReadLine();
            }
            else if (line.IndexOf("Deal;Login;DateStamp;Amount;Currency") == 0)
            {
                IsCurr = true;
                IsXLS = true;
                line = tr.ReadLine();
            }
            else if (line.IndexOf("Deal;Login;Date;Amount;Currency") == 0)
            {
                IsCurr = true;
                IsXLS = true;
                line = tr.ReadLine();
            }
            else if (line.IndexOf("Deal;Login;Date;Amount") == 0)
            {
                IsXLS = true;
                waluta = "EUR";
                line = tr.ReadLine();
            }
            else 
            {
                // An unknown header imports nothing and leaves the list and the view unchanged.
                return;
            }

            // One row per line until end of file or a line starting with "Total", which ends the
            // data block even if more lines follow.
            while (line != null)
            {
                // Any exception while parsing a row (bad number, bad date digits, too many fields)
                // jumps to the empty catch before transakcje.Add, so that row is dropped and
                // reading goes on with the next line.
                try
                {

                    if (line.IndexOf("Total") == 0) break;

                    // Six slots cover the widest layout; fields a line does not have stay null,
                    // e.g. values[4] in the four-column layout.
                    string[] values = parseCSVLine(line, 6);
                    trasakcjaS ts = new trasakcjaS();
                    // Defaults: not a withdrawal, reported only (Raport). In the six-column layout
                    // a '-' anywhere in the amount marks a withdrawal, and a comment containing
                    // "Withdrawal" adds Giif as well; in the shorter layouts every row is a
                    // withdrawal marked Giif alone. This matters later because powiazZAutomatu
                    // links only rows whose Przeznaczenie equals Giif exactly.
                    ts.Wyplata = false;
                    ts.Przeznaczenie = TypTransakcji.Raport;
                    if (!IsXLS)
                    {

                  
                        ts.Comment = values[4];
                        if (values[5].IndexOf("-") > -1)
                        {

                            ts.Wyplata = true;
                                if (values[4].IndexOf("Withdrawal") > -1)
                                    ts.Przeznaczenie = TypTransakcji.Giif | TypTransakcji.Raport;
                                else ts.Przeznaczenie = TypTransakcji.Raport;
                            
                            
                        }
                    }
                    else
                    {
                        //jak XLS
                        ts.Wyplata = true;
                        ts.Przeznaczenie = TypTransakcji.Giif;

                    }

                       // OZ is true exactly for the shorter layouts; both card builders turn it
                       // into KodRodzajuTransakcji "0719", otherwise "0301".
                       if (IsXLS )
                        {
                            // values[4] is null in the four-column layout; that is harmless only
                            // because IsCurr is false there and the currency is set again further
                            // down.
                            ts.Waluta = values[4];
                            ts.OZ = true;
                            ts.Deal = long.Parse(values[0]);
                        }
                        else
                        {
                            ts.OZ = false;
                            ts.Deal = long.Parse(values[0]);
                        }

                    ts.LoginKlienta = long.Parse(values[1]);

                        // Dates are read by position: year from characters 0–3, month from 5–6 and
                        // day from 8–9, so separators at 4 and 7 are skipped and any time after
                        // position 10 is ignored. Text shorter than 10 characters gives DateTime's
                        // default value, which sorts before every real date.
                        if (IsXLS)
                        {
                            if (values[2].Length >= 10)
                            {
                                ts.Data = new DateTime(Convert.ToInt32(values[2].Substring(0, 4)), Convert.ToInt32(values[2].Substring(5, 2)), Convert.ToInt32(values[2].Substring(8, 2)));
                            }
                            else ts.Data = new DateTime();

                            // '.' is turned into ',' and decimal.Parse uses the current culture,
                            // which suits a culture whose decimal separator is a comma: "-1500.50"
                            // becomes "-1500,50" and parses as -1500.50. If that throws,
                            // Convert.ToDecimal retries on the unchanged text; an empty amount
                            // becomes zero.
                            if (values[3].Length > 0)
                            {
                                try
                                {
                                    ts.Kwota = decimal.Parse(values[3].Replace('.', ','));
                                }
                                catch
                                {
                                    ts.Kwota = Convert.ToDecimal(values[3]);
                                }
                            }
                            else ts.Kwota = 0.0m;
                            ts.Name = "";
                        }
                        else
                        {
                            // The six-column layout keeps the client name in field 2, the date in
                            // field 3 and the amount in field 5.
                            if (values[3].Length >= 10)
                            {
                                ts.Data = new DateTime(Convert.ToInt32(values[3].Substring(0, 4)), Convert.ToInt32(values[3].Substring(5, 2)), Convert.ToInt32(values[3].Substring(8, 2)));
                            }
                            else ts.Data = new DateTime();
                            if (values[5].Length > 0)
                            {
                                try
                                {
                                    ts.Kwota = decimal.Parse(values[5].Replace('.', ','));
                                }
                                catch
                                {
                                    ts.Kwota = Convert.ToDecimal(values[5]);
                                }
                            }
                            else ts.Kwota = 0.0m;
                            ts.Name = values[2];
                        }




                    // Applied last so that it overrides the null taken from values[4] in the
                    // four-column layout; files with a Currency column keep their own code, and
                    // other files get the title-line currency or PLN.
                    if (!IsCurr)
                    {
                        ts.Waluta = waluta;

                       
                    }

                    transakcje.Add(ts);
                    
                }
                catch
                {

                }



                line = tr.ReadLine();
            }
            tr.Close();
            tr.Dispose();
            tr = null;

            // Bubble sort with adjacent swaps (Reverse(y, 2)) over the whole list, including rows
            // from earlier imports, since transakcje is not cleared on import. Resulting order:
            // date ascending, then login ascending, then deal descending. Example: two rows of one
            // login on one date with deals 5 and 9 end up as 9 then 5. powiazZAutomatu and
            // kolorojPowiazane rely on the date order.
            for (int x = 0; x < transakcje.Count; x++)
            {
                for (int y = 0; y < transakcje.Count - 1; y++)
                {
                    if (transakcje[y].Data > transakcje[y + 1].Data)
                    {
                        transakcje.Reverse(y, 2);

                    }
                    else if (transakcje[y].Data == transakcje[y + 1].Data)
                    {
                        if (transakcje[y].LoginKlienta > transakcje[y + 1].LoginKlienta)
                        {
                            transakcje.Reverse(y, 2);

                        }
                        else if (transakcje[y].LoginKlienta == transakcje[y + 1].LoginKlienta && transakcje[y].Deal < transakcje[y + 1].Deal)
                        {
                            transakcje.Reverse(y, 2);

                        }
                    }
                }

            }

            // The sign was already used to set Wyplata, so only the magnitude is kept; e.g. -2500
            // becomes 2500.
            for (int y = 0; y < transakcje.Count; y++)
            {
                if (transakcje[y].Kwota < 0)
                {
                    transakcje[y].Kwota =decimal.Negate(transakcje[y].Kwota);
                }
            }

            // These three TransakcjeList methods run on the whole list, already sorted and
            // unsigned, before the view is rebuilt.
            transakcje.PrzeliczNaEuro();
            transakcje.SprawdzCzyPrzypidane();
            transakcje.WczytajPelnomocnikow();

            wczytajNaListe();

            ofd.Dispose();

        }



 

        private void wyszukajPowiazaneBT_Click(object sender, EventArgs e)
        {
            // Recomputes every automatic link from scratch; earlier links are cleared inside
            // powiazZAutomatu.
            powiazZAutomatu();

 
        }

        

        private void czyszczenieTransakcjiBT_Click(object sender, EventArgs e)
        {
            // Empties only the in-memory list and the view; cards already saved to the database
            // are untouched.
            transakcje.Clear();
            wczytajNaListe();
        }

        private void transakcjeLV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Button rules by state: Wczytana, Powiazana and Zaznaczona enable delete and both
            // card buttons; Usunieta enables only delete, which then restores the row;
            // Przetworzona disables all three. With nothing selected przypiszKartyAuto keeps its
            // last state.
            if (transakcjeLV.SelectedIndices.Count > 0)
            {
                int f = transakcjeLV.SelectedIndices[0];

                if (transakcje[f].Stan == TransakcjaState.Wczytana || transakcje[f].Stan == TransakcjaState.Powiazana || transakcje[f].Stan == TransakcjaState.Zaznaczona)
                {
                    usunBT.Enabled = true;
                    przypiszKarteBT.Enabled = true;
                    przypiszKartyAuto.Enabled = true;

                }
                else
                {
                    if (transakcje[f].Stan == TransakcjaState.Usunieta)
                    {
                        usunBT.Enabled = true;
                    }
                    else usunBT.Enabled = false;
                    przypiszKarteBT.Enabled = false;
                    przypiszKartyAuto.Enabled = false;
                }
            }
            else
            {
                usunBT.Enabled = false;
                przypiszKarteBT.Enabled = false;
            }
        }

        private void przypiszKarteBT_Click(object sender, EventArgs e)
        {
            if (transakcjeLV.SelectedIndices.Count > 0)
            {
                // The Tag holds the trasakcjaS itself, so the state set by przypiszKarte lands on
                // the object in transakcje. For a linked row, every linked row with an identical
                // PowiazaneText is collected, because that text lists the group's deal numbers and
                // so identifies one group; a dialog then opens for each member in list order.
                trasakcjaS t = (trasakcjaS)(transakcjeLV.SelectedItems[0]).Tag;
                if (t.Stan == TransakcjaState.Powiazana)
                {
                    List<trasakcjaS> tr = new List<trasakcjaS>();
                    for (int x = 0; x < transakcje.Count; x++)
                    {
                        if (transakcje[x].Stan == TransakcjaState.Powiazana)
                        {
                            if (transakcje[x].PowiazaneText == t.PowiazaneText)
                            {
                                tr.Add(transakcje[x]);
                            }
                        }
                    }
                    if (tr.Count > 0)
                        for (int x = 0; x < tr.Count; x++)
                        {
                            przypiszKarte(tr[x]);
                        }
                }
                else przypiszKarte(t);
            }
            wczytajNaListe();
        }

        private void przypiszKartyAuto_Click(object sender, EventArgs e)
        {
            if (transakcjeLV.SelectedIndices.Count > 0)
            {
                // Every selected row is handled. A row already Przetworzona is skipped, so a
                // second selected member of a group that an earlier iteration saved is not saved
                // twice.
                for (int xx = 0; xx < transakcjeLV.SelectedItems.Count; xx++)
                {
                    trasakcjaS t = (trasakcjaS)(transakcjeLV.SelectedItems[xx]).Tag;


                    if (t.Stan != TransakcjaState.Przetworzona)
                    {
                        if (t.Stan == TransakcjaState.Powiazana)
                        {
                            List<trasakcjaS> tr = new List<trasakcjaS>();
                            for (int x = 0; x < transakcje.Count; x++)
                            {
                                // The group's members are the rows linked by powiazZAutomatu, all
                                // of them exactly Giif (the test was inverted and left them out).
                                if (transakcje[x].Przeznaczenie == TypTransakcji.Giif)
                                {
                                    if (transakcje[x].Stan == TransakcjaState.Powiazana)
                                    {
                                        if (transakcje[x].PowiazaneText == t.PowiazaneText)
                                        {
                                            tr.Add(transakcje[x]);
                                        }
                                    }
                                }
                            }
                            if (tr.Count > 0)
                                for (int x = 0; x < tr.Count; x++)
                                {
                                    przypiszKarteAuto(tr[x]);
                                }
                        }
                        else przypiszKarteAuto(t);
                    }
                }
            }
            wczytajNaListe();

        }

        /// <summary>
        /// Builds a card prefilled from one transaction and shows it in KartaTransakcjiForm; saving
        /// is left to the form, and only DialogResult.OK marks the row Przetworzona. Any exception,
        /// including a failed EUR rate lookup, is swallowed and leaves the row unchanged.
        /// </summary>
        private void przypiszKarte(trasakcjaS t)
        {
            try
            {
                KartaTransakcjiForm kt = new KartaTransakcjiForm('N');

                KartaTransakcji k = new KartaTransakcji();
                kt.NrEwidencyjnyEnabled = true;
                long idu = -1;

                try
                {
                    idu = Convert.ToInt64(idUslugodawcyTB.Text);
                }
                catch { }
                if (idu > 0)
                {
                    k.Czynnosc.Uslugodawca = Uslugodawca.Create(idu);
                }
                else k.Czynnosc.Uslugodawca = new Uslugodawca();

                k.Dane.DataRealizacjiTransakcji = t.Data;
                k.Dane.DataRejestracjiTransakcji = t.Data;




                // Amounts by currency: PLN copies the amount to the converted field; EUR and USD
                // multiply by KursEuro.Kurs for the transaction date, e.g. 1000 EUR at a rate of
                // 4.3 gives 4300 PLN. A rate of zero or below leaves KwotaPoZamianie unset. Only
                // the USD lookup has its own catch, and any other currency code sets neither
                // amount.
                switch (t.Waluta)
                {
                    case ("PLN"):
                        {
                            k.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                            k.Dane.JednostkaTransakcji = "PLN";
                            k.Dane.JednostkaPoZamianie = "PLN";
                            k.Dane.KwotaPoZamianie = k.Dane.KwotaTransakcji;
                            break;
                        }
                    case ("EUR"):
                        {
                            k.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                            k.Dane.JednostkaTransakcji = "EUR";
                            k.Dane.JednostkaPoZamianie = "PLN";
                            decimal kurs = KursEuro.Kurs(t.Data, "EUR");
                            if (kurs > 0)
                            {
                                k.Dane.KwotaPoZamianie = Convert.ToDouble(t.Kwota * kurs);
                            }
                            break;
                        }
                    case "USD":
                        {
                            k.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                            k.Dane.JednostkaTransakcji = "USD";
                            k.Dane.JednostkaPoZamianie = "PLN";

                            decimal kurs = 0.0m;
                            try
                            {
                                kurs = KursEuro.Kurs(t.Data, "USD");
                            }
                            catch
                            {
                            }
                            if (kurs > 0)
                            {
                                k.Dane.KwotaPoZamianie = Convert.ToDouble(t.Kwota * kurs);
                            }
                            break;
                        }

                }
                // Evidence number = four-digit year + five-digit counter + deal padded to 16
                // digits. Example: counter 42 and deal 12345 give the year followed by "00042" and
                // "0000000000012345", 25 characters. The counter is the highest stored for idu
                // plus one, and since the lookup ignores the year it does not restart when the
                // year changes.
                int nrT = 0;
                nrT = GetLastNrTransakcji(idu);
                nrT++;
                k.Dane.NumerEwidencyjnyTransakcji = t.Data.Year.ToString() + nrT.ToString().PadLeft(5, '0') + t.Deal.ToString().PadLeft(16, '0');

                // When the login has no client row, GetKlient returns null and no party is added.
                LORRORIXKlient kl = GetKlient(t.LoginKlienta);

                if (kl != null && kl.IdKlienta > 0)
                {
                    // With Rodzaj 2 and a Pelnomocnik longer than two characters, the
                    // representative goes into Podmioty with only Imie set and the client into
                    // PodmiotyWImieniu; otherwise the client itself is the issuing party. Both
                    // paths take the target account from the client.
                    if (kl.Rodzaj == 2 && kl.Pelnomocnik.Length > 2)
                    {
                        KlientArchiwum kk = new KlientArchiwum();
                        kk.Imie = kl.Pelnomocnik;
                        k.Podmioty.Add(kk);
                        k.Dane.IdPodmiotuWImieniu = kl.IdKlienta;
                        k.Dane.NumerRachunkuDocelowego = kl.NumerKonta;
                        k.PodmiotyWImieniu.Add(kl.ToKlientArchiwum());
                    }
                    else
                    {
                        k.Dane.IdPodmiotuWydajacego = kl.IdKlienta;
                        k.Dane.NumerRachunkuDocelowego = kl.NumerKonta;
                        k.Podmioty.Add(kl.ToKlientArchiwum());
                    }
                }


                if (t.OZ)
                {
                    k.Dane.KodRodzajuTransakcji = "0719";

                }
                else k.Dane.KodRodzajuTransakcji = "0301";

                k.Dane.SposobWydaniaDyspozycji = 3;//tel;

                // Linked rows carry KodPowiazaniaTransakcji 1 and the group text, which lists the
                // linked deals, in Uwagi.
                if (t.Powiazana)
                {
                    k.Dane.KodPowiazaniaTransakcji = 1;
                    k.Dane.Uwagi = t.PowiazaneText;
                }



                // This replaces the provider chosen from idUslugodawcyTB, so the unit, place,
                // fallback currency and source account below come from Uslugodawca.Create(); idu
                // still chose the counter above.
                k.Czynnosc.Uslugodawca = Uslugodawca.Create();


                k.Dane.NumerJednostkiOrganizacyjnej = k.Czynnosc.Uslugodawca.NumerJednostki;
                k.Dane.MiejsceTransakcji = k.Czynnosc.Uslugodawca.MiejscowoscKarty;
                // Reached only when the currency switch matched none of PLN, EUR and USD and so
                // left the unit empty.
                if (k.Dane.JednostkaTransakcji.Length < 1)
                    k.Dane.JednostkaTransakcji = k.Czynnosc.Uslugodawca.JednostkaKarty;
                k.Dane.NumerRachunkuZrodlowego = k.Czynnosc.Uslugodawca.NumerKonta;




                kt.Karta = k;
                kt.NrEwidencyjnyEnabled = true;

                // Cancelling the dialog leaves the row in its current state, so it can be assigned
                // again.
                if (kt.ShowDialog() == DialogResult.OK)
                {
                    t.Stan = TransakcjaState.Przetworzona;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same card building as przypiszKarte but without a dialog and keeping the provider from
        /// idUslugodawcyTB; the card is saved at once and the row marked Przetworzona. Every
        /// exception, including the rethrow below, ends in the outer empty catch, so a failed row
        /// keeps its state and the caller moves on to the next.
        /// </summary>
        private void przypiszKarteAuto(trasakcjaS t)
        {

            try
            {


                KartaTransakcji k = new KartaTransakcji();

                long idu = -1;

                try
                {
                    idu = Convert.ToInt64(idUslugodawcyTB.Text);
                }
                catch { }
                if (idu > 0)
                {
                    k.Czynnosc.Uslugodawca = Uslugodawca.Create(idu);
                }
                else k.Czynnosc.Uslugodawca = new Uslugodawca();

                k.Dane.DataRealizacjiTransakcji = t.Data;
                k.Dane.DataRejestracjiTransakcji = t.Data;




                // Same currency rules as in przypiszKarte; here a failed EUR lookup also ends the
                // whole card silently through the outer catch.
                switch (t.Waluta)
                {
                    case ("PLN"):
                        {
                            k.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                            k.Dane.JednostkaTransakcji = "PLN";
                            k.Dane.JednostkaPoZamianie = "PLN";
                            k.Dane.KwotaPoZamianie = k.Dane.KwotaTransakcji;
                            break;
                        }
                    case ("EUR"):
                        {
                            k.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                            k.Dane.JednostkaTransakcji = "EUR";
                            k.Dane.JednostkaPoZamianie = "PLN";
                            decimal kurs = KursEuro.Kurs(t.Data, "EUR");
                            if (kurs > 0)
                            {
                                k.Dane.KwotaPoZamianie = Convert.ToDouble(t.Kwota * kurs);
                            }
                            break;
                        }
                    case "USD":
                        {
                            k.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                            k.Dane.JednostkaTransakcji = "USD";
                            k.Dane.JednostkaPoZamianie = "PLN";

                            decimal kurs = 0.0m;
                            try
                            {
                                kurs = KursEuro.Kurs(t.Data, "USD");
                            }
                            catch
                            {
                            }
                            if (kurs > 0)
                            {
                                k.Dane.KwotaPoZamianie = Convert.ToDouble(t.Kwota * kurs);
                            }
                            break;
                        }

                }
                // Counter and evidence number are built exactly as in przypiszKarte, so both paths
                // share one numbering per idu.
                int nrT = 0;
               nrT= GetLastNrTransakcji(idu);
               nrT++;
                k.Dane.NumerEwidencyjnyTransakcji = t.Data.Year.ToString() + nrT.ToString().PadLeft(5, '0') + t.Deal.ToString().PadLeft(16, '0')  ;

                LORRORIXKlient kl =GetKlient(t.LoginKlienta);

                if (kl != null && kl.IdKlienta > 0)
                {
                    if (kl.Rodzaj == 2 && kl.Pelnomocnik.Length > 2)
                    {
                        KlientArchiwum kk = new KlientArchiwum();
                        kk.Imie = kl.Pelnomocnik;
                        k.Podmioty.Add(kk);
                        k.Dane.IdPodmiotuWImieniu = kl.IdKlienta;
                        k.Dane.NumerRachunkuDocelowego = kl.NumerKonta;
                        k.PodmiotyWImieniu.Add(kl.ToKlientArchiwum());                        
                    }
                    else
                    {
                        k.Dane.IdPodmiotuWydajacego = kl.IdKlienta;
                        k.Dane.NumerRachunkuDocelowego = kl.NumerKonta;
                        k.Podmioty.Add(kl.ToKlientArchiwum());
                    }
                }


                if (t.OZ)
                {
                    k.Dane.KodRodzajuTransakcji = "0719";

                }
                else k.Dane.KodRodzajuTransakcji = "0301";

                k.Dane.SposobWydaniaDyspozycji = 3;//tel;

                if (t.Powiazana)
                {
                    k.Dane.KodPowiazaniaTransakcji = 1;
                    k.Dane.Uwagi = t.PowiazaneText;
                }



                k.Dane.NumerJednostkiOrganizacyjnej = k.Czynnosc.Uslugodawca.NumerJednostki;
                k.Dane.MiejsceTransakcji = k.Czynnosc.Uslugodawca.MiejscowoscKarty;
                if (k.Dane.JednostkaTransakcji.Length <1 )
                k.Dane.JednostkaTransakcji = k.Czynnosc.Uslugodawca.JednostkaKarty;
                k.Dane.NumerRachunkuZrodlowego = k.Czynnosc.Uslugodawca.NumerKonta;


                // A card without any party is not saved and the row stays as it was; as
                // Beneficjenci is never filled here, this happens when GetKlient found no client
                // for the login.
                if ( k.Beneficjenci.Count == 0 && k.Podmioty.Count == 0 && k.PodmiotyWImieniu.Count == 0)
                {
                    return;
                }


                k.Dane.Zablokowana = false;


                // Save order: OstatnieId.Load supplies the next ids; the activity record
                // (Czynnosc) gets IdCzynnosci, a NumerRepertorium built from the evidence number,
                // the provider id and status "GIIF", and is written first. Then UpdateIdCzynnosci
                // runs, the card takes oi.IdKarty if it has none, the card is written with oi and
                // oi.Save follows. Abort in finally runs after success as well.
                OstatnieId oi = new OstatnieId(false);
                try
                {


                    oi.Load();
                    k.Dane.IdCzynnosci = oi.IdCzynnosci;
                    k.Czynnosc.Dane.IdCzynnosci = oi.IdCzynnosci;
                    k.Czynnosc.Dane.NumerRepertorium = new NumerRepertorium(k.Dane.NumerEwidencyjnyTransakcji);
                    k.Czynnosc.Dane.IdUslugodawcy = k.Czynnosc.Uslugodawca.IdUslugodawcy;
                    k.Czynnosc.Dane.Status = StatusCzynnosci.Create("GIIF");
                    DataBaseEx.Query(k.Czynnosc.Dane.Save(true));
                    oi.UpdateIdCzynnosci();
                    if (k.Dane.IdKarty == 0)
                        k.Dane.IdKarty = oi.IdKarty;
                    DataBaseEx.Query(k.Save(oi));
                    oi.Save();


                    // Set only after every save step returned, so a thrown error leaves the row
                    // for another attempt.
                    t.Stan = TransakcjaState.Przetworzona;
                }
                catch (Exception es)
                {
                    throw es;
                }
                finally
                {
                    oi.Abort();
                }


            }
            catch (Exception)
            {
            }
        }




        private void powiazBT_Click(object sender, EventArgs e)
        {
        }

        private void usunBT_Click(object sender, EventArgs e)
        {
            // Toggles the row behind the Tag between Usunieta and Wczytana; restoring always gives
            // Wczytana, even for a row that was linked before, while its Powiazana flag and text
            // stay until powiazZAutomatu clears them.
            if (transakcjeLV.SelectedItems.Count > 0)
            {
                if (((trasakcjaS)(transakcjeLV.SelectedItems[0].Tag)).Stan != TransakcjaState.Usunieta)
                    ((trasakcjaS)(transakcjeLV.SelectedItems[0].Tag)).Stan = TransakcjaState.Usunieta;
                else ((trasakcjaS)(transakcjeLV.SelectedItems[0].Tag)).Stan = TransakcjaState.Wczytana;
            }
            wczytajNaListe();
        }



        private void wczytajNaListe()
        {
            // The first selected position and the top visible item are kept so the view can be
            // restored after the rebuild; they are positions, so when the filter changes which
            // rows are shown, the same position may hold a different row.
            int indx = -1;
            int indt = -1;
            if (transakcjeLV.SelectedIndices.Count > 0)
            {
                indx = transakcjeLV.SelectedIndices[0];
                indt = transakcjeLV.TopItem.Index;
            }

            transakcjeLV.Items.Clear();

            for (int x = 0; x < transakcje.Count; x++)
            {
                // With the filter on, only rows carrying the Giif flag remain, and of those only
                // rows that are Przetworzona, Powiazana or Usunieta, or Wczytana or Zaznaczona
                // with KwotaEuro of 15000 or more. Example: an unlinked Giif row at 9000 is
                // hidden, the same row at 16000 is shown.
                if (pokazTylkoGiiFChB.Checked)
                {
                    if ((transakcje[x].Przeznaczenie & TypTransakcji.Giif) != TypTransakcji.Giif)
                    {
                        continue;
                    }
                }

                if (pokazTylkoGiiFChB.Checked)
                {
                    bool ff = true;
                    if (transakcje[x].Stan == TransakcjaState.Przetworzona) ff = false;
                    if (transakcje[x].Stan == TransakcjaState.Powiazana) ff = false;
                    if (transakcje[x].Stan == TransakcjaState.Usunieta) ff = false;
                    if (transakcje[x].KwotaEuro >= 15000.0m && ((transakcje[x].Przeznaczenie & TypTransakcji.Giif) == TypTransakcji.Giif))
                    {
                        if (transakcje[x].Stan == TransakcjaState.Wczytana)
                        {
                            ff = false;
                        }

                        if (transakcje[x].Stan == TransakcjaState.Zaznaczona)
                        {
                            ff = false;
                        }
                    }

                    if (ff)
                    {
                        continue;
                    }
                }

                // Eleven columns: date, name with login, representative, linked Tak/Nie, amount,
                // currency, KwotaEuro, SumaEuro, state, withdrawal Tak/Nie and Typ. odswierzListe
                // writes the first ten by the same positions.
                string[] strinr = { transakcje[x].Data.ToString("yyyy-MM-dd"), transakcje[x].Name+"(id "+ transakcje[x].LoginKlienta.ToString()+")", transakcje[x].Pelnomocnik, transakcje[x].Powiazana ? "Tak" : "Nie", transakcje[x].Kwota.ToString("F"), transakcje[x].Waluta, transakcje[x].KwotaEuro.ToString("F"), transakcje[x].SumaEuro.ToString("F"), transakcje[x].Stan.ToString(), transakcje[x].Wyplata ? "Tak" : "Nie", transakcje[x].Typ };
                ListViewItem tr = new ListViewItem(strinr);
                transakcjeLV.Items.Add(tr);

                // Colour rules, later ones winning: Przetworzona sky blue; Powiazana yellow, or
                // pink when Pelnomocnik or Typ is "brak !"; Usunieta pink; a Wczytana or
                // Zaznaczona Giif row with KwotaEuro of 15000 or more light green, or pink for
                // "brak !".
                if (transakcje[x].Stan == TransakcjaState.Przetworzona)
                {
                    transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.SkyBlue;
                }


                if (transakcje[x].Stan == TransakcjaState.Powiazana)
                {
                    if (transakcje[x].Pelnomocnik == "brak !" || transakcje[x].Typ=="brak !")
                    {
                        transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightPink;
                    }
                    else
                    transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.Yellow;
                }


                if (transakcje[x].Stan == TransakcjaState.Usunieta)
                {
                    transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightPink;
                }


                if (transakcje[x].KwotaEuro >= 15000.0m && ((transakcje[x].Przeznaczenie & TypTransakcji.Giif) == TypTransakcji.Giif))
                {
                    if (transakcje[x].Stan == TransakcjaState.Wczytana)
                    {
                        if (transakcje[x].Pelnomocnik == "brak !"|| transakcje[x].Typ == "brak !")
                        {
                            transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightPink;
                        }
                        else
                        transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightGreen;
                    }

                    if (transakcje[x].Stan == TransakcjaState.Zaznaczona)
                    {
                        if (transakcje[x].Pelnomocnik == "brak !" || transakcje[x].Typ == "brak !")
                        {
                            transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightPink;
                        }
                        else
                        transakcjeLV.Items[transakcjeLV.Items.Count - 1].BackColor = Color.LightGreen;
                    }
                }
                // The Tag ties the item back to its list object, which the card and delete
                // handlers read and change.
                tr.Tag = transakcje[x];
            }

            // Reselects by position and scrolls the old top item back into view, clamped to the
            // new item count.
            if (indx >= 0 && indx < transakcjeLV.Items.Count)
            {
                transakcjeLV.SelectedIndices.Clear();
                transakcjeLV.SelectedIndices.Add(indx);
                transakcjeLV.TopItem = transakcjeLV.Items[Math.Min(indt, transakcjeLV.Items.Count - 1)];
            }

            // These run after the reselection above, whose SelectedIndexChanged can enable the
            // buttons, so both end disabled until the user picks a row again; przypiszKartyAuto
            // keeps whatever that handler set.
            usunBT.Enabled = false;
            przypiszKarteBT.Enabled = false;
        }


        /// <summary>
        /// Rewrites texts and colours of the existing items in place, pairing item x with
        /// transakcje[x], so it expects one item per list row in list order, as a view built with
        /// the filter off has. Colours are only set, never reset; the pink checks look at
        /// Pelnomocnik only, and the green rule needs Przeznaczenie to equal Giif exactly.
        /// </summary>
        private void odswierzListe()
        {
            for (int x = 0; x < transakcjeLV.Items.Count; x++)
            {
                transakcjeLV.Items[x].SubItems[0].Text = transakcje[x].Data.ToString("yyyy-MM-dd");
                transakcjeLV.Items[x].SubItems[1].Text = transakcje[x].Name + "(id " + transakcje[x].LoginKlienta.ToString() + ")";
                transakcjeLV.Items[x].SubItems[2].Text = transakcje[x].Pelnomocnik;
                transakcjeLV.Items[x].SubItems[3].Text = transakcje[x].Powiazana ? "Tak" : "Nie";
                transakcjeLV.Items[x].SubItems[4].Text = transakcje[x].Kwota.ToString("F");
                transakcjeLV.Items[x].SubItems[5].Text = transakcje[x].Waluta;
                transakcjeLV.Items[x].SubItems[6].Text = transakcje[x].KwotaEuro.ToString("F");
                transakcjeLV.Items[x].SubItems[7].Text = transakcje[x].SumaEuro.ToString("F");
                transakcjeLV.Items[x].SubItems[8].Text = transakcje[x].Stan.ToString();
                transakcjeLV.Items[x].SubItems[9].Text = transakcje[x].Wyplata ? "Tak" : "Nie";

                if (transakcje[x].Stan == TransakcjaState.Przetworzona)
                {
                    transakcjeLV.Items[x].BackColor = Color.SkyBlue;
                }

                if (transakcje[x].Stan == TransakcjaState.Powiazana)
                {
                    
                if (transakcje[x].Pelnomocnik == "brak !")
                    {
                        transakcjeLV.Items[x].BackColor = Color.LightPink;
                    }
                    else
                    transakcjeLV.Items[x].BackColor = Color.Yellow;
                }

                if (transakcje[x].Stan == TransakcjaState.Usunieta)
                {
                    transakcjeLV.Items[x].BackColor = Color.LightPink;
                }

                if (transakcje[x].KwotaEuro >= 15000.0m && transakcje[x].Przeznaczenie == TypTransakcji.Giif)
                {
                    if (transakcje[x].Stan == TransakcjaState.Wczytana)
                    {
                        if (transakcje[x].Pelnomocnik == "brak !")
                        {
                            transakcjeLV.Items[x].BackColor = Color.LightPink;
                        }
                        else
                        transakcjeLV.Items[x].BackColor = Color.LightGreen;
                    }

                    if (transakcje[x].Stan == TransakcjaState.Zaznaczona)
                    {
                        if (transakcje[x].Pelnomocnik == "brak !")
                        {
                            transakcjeLV.Items[x].BackColor = Color.LightPink;
                        }
                        else
                        transakcjeLV.Items[x].BackColor = Color.LightGreen;

                    }
                }

            }
        }

        /// <summary>
        /// Marks the rows of one login that fall within 14 days before the row at index: old
        /// Zaznaczona marks return to Wczytana, then the walk goes back from index, marking rows
        /// that are not linked, processed or deleted. Items are then painted yellow or the window
        /// colour by position, so the list must be date-sorted and the view must hold every row in
        /// list order.
        /// </summary>
        void kolorojPowiazane(int index)
        {
            decimal kwePow = 0.0m;
            long id = transakcje[index].LoginKlienta;
            int powi = 0;
            DateTime dt = new DateTime(transakcje[index].Data.Ticks);
            for (int x = 0; x < transakcje.Count; x++)
            {
                if (transakcje[x].Stan == TransakcjaState.Zaznaczona)
                    transakcje[x].Stan = TransakcjaState.Wczytana;
            }

            // The walk stops at the first row more than 14 days older: for a start row on day D, a
            // row on D-14 is still visited and one on D-15 ends the walk.
            for (int x = index; x >= 0; x--)
            {

                if (dt.AddDays(-14) > transakcje[x].Data)
                {
                    break;
                }
                if (id == transakcje[x].LoginKlienta)
                {
                    if (transakcje[x].Stan != TransakcjaState.Powiazana && transakcje[x].Stan != TransakcjaState.Przetworzona && transakcje[x].Stan != TransakcjaState.Usunieta)
                    {
                        kwePow = kwePow + transakcje[x].KwotaEuro;
                        transakcje[x].Stan = TransakcjaState.Zaznaczona;
                        powi++;
                    }
                }
            }

            {
                for (int x = 0; x < transakcje.Count; x++)
                {
                    if (transakcje[x].Stan == TransakcjaState.Zaznaczona)
                    {
                        transakcjeLV.Items[x].BackColor = Color.Yellow;
                    }
                    else
                    {
                        transakcjeLV.Items[x].BackColor = SystemColors.Window;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds automatic links among withdrawals whose Przeznaczenie is exactly Giif and whose
        /// KwotaEuro is below 15000: each eligible row opens a 14-day window forward and collects
        /// eligible rows of the same client until their KwotaEuro sum reaches 15000, then marks the
        /// collected rows as one group. Rows of 15000 or more are never grouped.
        /// </summary>
        void powiazZAutomatu()
        {
            decimal suma = 0.0m;
            int ilo = 0;


            // Optional PESEL lookup. Logins are collected as a comma list and a query runs at
            // position 0, at each multiple of 1000 and at the last row; the back loop then stores
            // PESELs for up to 1001 positions ending at o. With 2500 rows, queries at 0, 1000,
            // 2000 and 2499 cover positions 0, 0–1000, 1000–2000 and 1499–2499, so every row is
            // reached.
            if (powiazanePeselCcKBOX.Checked == true)
            {
                String wka = "";
                String wka2 = "";
                for (int o = 0; o < transakcje.Count; o++)
                {
                    wka2 = transakcje[o].LoginKlienta.ToString();
                    if (wka2.Length > 0)
                    {
                        wka = wka + wka2 + ",";
                    }

                    if (o % 1000 == 0 || o == transakcje.Count - 1)
                    {
                        if (wka.Length > 0)
                        {
                            System.Data.DataTable lk = FENLETEC.DB.BD.SExQueryDT("SELECT id_lorrorix, pesel FROM p_lorrorix_klient WHERE id_lorrorix IN("
                                + wka.Remove(wka.Length - 1)
                                + ") ORDER BY id_lorrorix");
                            if (lk.Rows.Count > 0)
                            {
                                for (int m = o; m >= o - 1000 && m >= 0; m--)
                                {
                                    // DataTable.Select with the login as a quoted value; only the
                                    // first match is used.
                                    DataRow[] dr = lk.Select("id_lorrorix = '" + transakcje[m].LoginKlienta.ToString() + "'");
                                    if (dr.Length > 0)
                                    {
                                        transakcje[m].Pesel = Utils.RemNonNumberChars(dr[0]["pesel"].ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }






            List<trasakcjaS> tra = new List<trasakcjaS>();
            // Every previous link is cleared first: flags and text reset, state back to Wczytana
            // and SumaEuro back to the row's own KwotaEuro, so repeated runs do not stack groups
            // on top of old ones.
            for (int x = 0; x < transakcje.Count; x++)
            {
                if ((transakcje[x].Stan == TransakcjaState.Powiazana) || transakcje[x].Powiazana == true)
                {
                    transakcje[x].Powiazana = false;
                    transakcje[x].Stan = TransakcjaState.Wczytana;
                    transakcje[x].PowiazaneText = "";
                    transakcje[x].SumaEuro = transakcje[x].KwotaEuro;
                }
            }
            for (int x = 0; x < transakcje.Count; x++)
            {

                // A start row must be unhandled, have Przeznaczenie equal to Giif, so rows with
                // Raport as well as Giif do not qualify, and have KwotaEuro below 15000.
                if (transakcje[x].Stan == TransakcjaState.Przetworzona || transakcje[x].Stan == TransakcjaState.Powiazana || transakcje[x].Stan == TransakcjaState.Usunieta)
                    continue;
                if (transakcje[x].Przeznaczenie != TypTransakcji.Giif)
                {
                    continue;
                }

                if (transakcje[x].KwotaEuro >= 15000.0m)
                {
                    continue;
                }
                suma = 0.0m;
                ilo = 0;
                tra.Clear();
                // The scan starts at x itself, so the start row counts toward the sum; it stops at
                // the first row dated more than 14 days after the start, e.g. from day D a row on
                // D+14 is inside and one on D+15 ends the scan.
                for (int xx = x; xx < transakcje.Count; xx++)
                {
                    if (transakcje[x].Data.AddDays(14) < transakcje[xx].Data)
                    {
                        break;
                    }

                    if (transakcje[xx].Stan != TransakcjaState.Przetworzona && transakcje[xx].Stan != TransakcjaState.Powiazana && transakcje[xx].Stan != TransakcjaState.Usunieta)
                    {
                        if (transakcje[xx].Przeznaczenie != TypTransakcji.Giif)
                        {
                            continue;
                        }
                        if (transakcje[xx].KwotaEuro >= 15000.0m)
                        {
                            continue;
                        }

                        // Client match: when the PESEL option is on and both rows have a PESEL,
                        // equal PESELs match, which can join different logins; otherwise the
                        // logins must be equal.
                        if (powiazanePeselCcKBOX.Checked == true && transakcje[x].Pesel.Length > 0 && transakcje[xx].Pesel.Length > 0)
                        {
                            if (transakcje[xx].Pesel == transakcje[x].Pesel)
                            {

                            }
                            else continue;
                                
                        }
                        else
                       if (transakcje[xx].LoginKlienta != transakcje[x].LoginKlienta)
                        {
                            continue;
                        }

                        suma = suma + transakcje[xx].KwotaEuro;
                        ilo++;
                        tra.Add(transakcje[xx]);

                        // The group closes as soon as the sum reaches 15000. Example: one client's
                        // 6000, 5000 and 4500 inside the window reach 15500 at the third row, so
                        // those three get SumaEuro 15500 and state Powiazana, and later rows in
                        // the window are not added. A window that never reaches 15000 marks
                        // nothing.
                        if (suma >= 15000)
                        {
                            string wyr = "Transakcje powiązane nr: ";
                            for(int xxx=0; xxx<tra.Count; xxx++)
                            {
                                tra[xxx].SumaEuro = suma;
                                tra[xxx].Powiazana = true;
                                tra[xxx].Stan = TransakcjaState.Powiazana;
                                wyr = wyr + tra[xxx].Deal.ToString() + ", ";
                            }
                            // Drops the trailing ", " and appends " ."; deals 11 and 12 give
                            // "Transakcje powiązane nr: 11, 12 .", and that identical text is what
                            // the card buttons use to find a group.
                            wyr = wyr.Remove(wyr.Length - 2) + " .";
                            for (int xxx = 0; xxx < tra.Count; xxx++)
                            {
                                tra[xxx].PowiazaneText = wyr;
                            }
                            break;
                        }
                    }
                }

            }

            wczytajNaListe();
        }


        /// <summary>
        /// Returns the highest five-digit counter stored for the given id_osoby: the first nine
        /// characters (year plus counter) sort as text descending, so the newest year's highest
        /// counter wins, and characters 4–8 are parsed. A prefix of four year digits followed by
        /// 00042 gives 42; no row, a value not nine characters long, or non-digits give 0, so the
        /// first card gets counter 1.
        /// </summary>
        private int GetLastNrTransakcji(long idNotariusza)
        {
            int i = 0;
            DataSet ds = DataBaseEx.QueryDs("SELECT SUBSTRING(numer_ewidencyjny_transakcji,1,9) AS nr FROM `karta_transakcji` WHERE id_osoby = " + idNotariusza.ToString() + " ORDER BY nr DESC LIMIT 0,1");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string nr = ds.Tables[0].Rows[0][0].ToString();
                if (nr.Length == 9)
                {
                    try
                    {
                        i = Convert.ToInt32(nr.Substring(4));
                    }
                    catch
                    {

                    }
                }

            }
            return i;
        }

        /// <summary>
        /// true kiedy do giif
        /// </summary>
        bool KwotaDoGiiF(decimal kwota, DateTime data, string waluta)
        {
            // Checks whether an amount exceeds 15000 once converted: PLN is divided by the
            // kurs_euro rate for that date, EUR is compared as it is, USD is divided by
            // KursEuro.Kurs for "USD". All comparisons are strictly greater; a missing rate, a
            // failed USD lookup or any other currency gives false. Example: 70000 PLN at a rate of
            // 4.5 is about 15556, so true.
            decimal kurs = 0.0m;

            if (waluta == "PLN")
            {
                DataSet xx = DataBaseEx.QueryDs("SELECT * FROM kurs_euro WHERE data = '" + data.ToString("yyyy-MM-dd") + "'");
                if (xx.Tables.Count > 0)
                {
                    // Stored rates are read as text with '.' turned into ',' before decimal.Parse,
                    // matching a comma-decimal culture.
                    kurs = decimal.Parse(xx.Tables[0].Rows[0]["wartosc"].ToString().Replace('.', ','));
                }
                else
                {
                    // Fallback to the latest stored rate: the first statement sets the MySQL user
                    // variable @a to the latest date and the second reads that date's rate; only
                    // the second result is used.
                    DataSet[] h = DataBaseEx.QueryDs(new string[] { "SELECT @a:=MAX(data) AS dat FROM kurs_euro", "SELECT wartosc FROM kurs_euro WHERE data=@a" });
                    if (h[1].Tables.Count > 0)
                    {
                        kurs = decimal.Parse(h[1].Tables[0].Rows[0]["wartosc"].ToString().Replace('.', ','));
                    }
                }

                if (kurs > 0 && (kwota / kurs) > 15000)
                {
                    return true;
                }
                return false;
            }
            else
                if (waluta == "EUR")
                {
                    if (kwota > 15000)
                    {
                        return true;
                    }
                    return false;

                }
                else
                {
                    if (waluta == "USD")
                    {
                        decimal kursa = 0.0m;
                        try
                        {
                            kursa = KursEuro.Kurs(data, "USD");

                            if (kursa > 0 && (kwota / kursa) > 15000)
                            {
                                return true;
                            }
                            return false;
                        }
                        catch
                        {
                        }

                    }
                    return false;
                }
        }


        bool KlientIstnieje(long id)
        {
            return true;
        }

        /// <summary>
        /// Maps a login to id_klienta through p_lorrorix_klient, taking the first row, and loads
        /// the client with LORRORIXKlient.Create; returns null when no row matches or Create
        /// returns null, which both card builders treat as having no party.
        /// </summary>
        LORRORIXKlient GetKlient(long idLogin)
        {
            string com = "SELECT id_klienta FROM p_lorrorix_klient WHERE id_lorrorix ='" + idLogin.ToString() + "'";
            DataSet ds = DataBaseEx.QueryDs(com);

            LORRORIXKlient k = new LORRORIXKlient();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string id = ds.Tables[0].Rows[0][0].ToString();
                k = LORRORIXKlient.Create(Convert.ToInt64(id));
                if (k != null)
                {
                    return k;
                }
            }
            return null;

        }


        /// <summary>
        /// Splits one line on ';' into size slots. A field opening with '"' may contain ';', a
        /// doubled quote inside it gives one quote, and its closing quote must be followed by ';'
        /// or end the line. Fields the line lacks stay null, and more fields than size throw
        /// IndexOutOfRangeException, which the import loops' catch turns into a dropped row.
        /// Example: 12;34;"a; b";x gives "12", "34", "a; b", "x", null, null.
        /// </summary>
        string[] parseCSVLine(string line, int size)
        {
            string[] ret = new string[size];
            int in_ret = 0;
            bool m = false;
            string buf = "";
            // cast is true at the start of a field, so only a quote there opens quoting; m marks
            // the current field as quoted and makes ';' literal inside it.
            bool cast = true;


            for (int x = 0; x < line.Length; x++)
            {
                if (line[x] == '\"')
                {

                    if (cast == true)
                    {
                        m = true;
                        cast = false;
                    }
                    else
                    {
                        if (x + 1 < line.Length)
                        {
                            if (line[x + 1] == '\"')
                            {
                                buf = buf + '\"';
                                x = x + 1;
                            }
                            else
                            {

                                // A closing quote followed by ';' stores the field and also skips
                                // the separator, so that ';' is not read again as the end of an
                                // empty field.
                                if (m == true && line[x + 1] == ';')
                                {

                                    ret[in_ret] = buf;
                                    buf = "";
                                    in_ret = in_ret + 1;
                                    cast = true;
                                    m = false;
                                    x = x + 1;
                                }
                            }
                        }
                        else
                        {
                            //wchodzi wkoncu
                            ret[in_ret] = buf;
                            buf = "";
                            in_ret = in_ret + 1;
                        }
                    }
                }
                else
                {
                    // An unquoted ';' ends the field, even an empty one: a;;b gives "a", "", "b";
                    // a trailing ';' leaves the next slot null.
                    if (line[x] == ';')
                    {
                        if (m == true)
                        {
                            buf = buf + ';';
                        }
                        else
                        {
                            ret[in_ret] = buf;
                            buf = "";
                            in_ret = in_ret + 1;
                            cast = true;
                            m = false;
                        }

                    }
                    else
                    {
                        // The last character of the line stores the field at once, because no ';'
                        // follows to close it.
                        buf = buf + line[x];
                        if (x + 1 >= line.Length)
                        {
                            //wchodzi wkoncu
                            ret[in_ret] = buf;
                        }
                    }
                }
            }
            return ret;

        }

        /// <summary>
        /// Builds the linked-withdrawal report for the period from raportOdDTP to raportDoDTP on
        /// the result of transakcje.Clone(), from which rows are removed below. Grouping follows
        /// the rules of powiazZAutomatu, with the differences noted further down.
        /// </summary>
        private void raportpowiazaneBT_Click(object sender, EventArgs e)
        {
            TransakcjeList Trasa=(TransakcjeList)transakcje.Clone();
            Trasa.CzyscPowiazania();
            Trasa.SortByNameDateId();
            decimal suma = 0.0m;
            int ilo = 0;
             
            String wka = "";
            String wka2 = "";
            for (int o = 0; o < Trasa.Count; o++)
            {
                // Keeps rows from 14 days before the start date up to the end date, so a group
                // starting before the period can still reach into it, and drops rows with
                // KwotaEuro of 15000 or more.
                if (Trasa[o].Data < raportOdDTP.Value.AddDays(-14) || Trasa[o].Data > raportDoDTP.Value || Trasa[o].KwotaEuro >= 15000)
                {
                    Trasa.RemoveAt(o);
                    o--;
                    // When the last rows go, the rows kept before them still get their batch below.
                    if (o < 0 || o < Trasa.Count - 1)
                        continue; 
                }               

                wka2 = Trasa[o].LoginKlienta.ToString();
                if (wka2.Length > 0)
                {
                    wka = wka + wka2 + ",";
                }
                // Same batched PESEL lookup as in powiazZAutomatu, done here whether or not the
                // PESEL option is checked.
                if (o % 1000 == 0 || o==Trasa.Count-1)
                {
                    if (wka.Length >0 )
                    {
                        System.Data.DataTable lk = FENLETEC.DB.BD.SExQueryDT("SELECT id_lorrorix, pesel FROM p_lorrorix_klient WHERE id_lorrorix IN("
                            + wka.Remove(wka.Length - 1)
                            + ") ORDER BY id_lorrorix");
                        if (lk.Rows.Count > 0)
                        {
                            for (int m = o; m >= o - 1000 && m >= 0; m--)
                            {
                                DataRow[] dr = lk.Select("id_lorrorix = '" + Trasa[m].LoginKlienta.ToString() + "'");
                                if (dr.Length > 0)
                                {
                                    Trasa[m].Pesel = Utils.RemNonNumberChars(dr[0]["pesel"].ToString());
                                }
                            }
                        }
                    }
                }
            }

            List<trasakcjaS> tra = new List<trasakcjaS>();
            int pow = 1;
            // Each window opened by a withdrawal is summed to its end before testing, so a group
            // holds every matching withdrawal within 14 days, not only those up to the threshold.
            // Each group gets the next IdPowiazania, starting at 1.
            for (int x = 0; x < Trasa.Count; x++)
            {
                if ((Trasa[x].Stan == TransakcjaState.Powiazana 
                    || Trasa[x].Stan == TransakcjaState.Usunieta) || Trasa[x].Wyplata == false)
                    {
                continue;
                }
              

                suma = 0.0m;
                ilo = 0;
                tra.Clear();
                for (int xx = x; xx < Trasa.Count; xx++)
                {
                    if (Trasa[x].Data.AddDays(14) < Trasa[xx].Data)
                    {
                        break;
                    }

                    // Only withdrawals of the same client inside the window are added.
                    if (Trasa[xx].Stan != TransakcjaState.Powiazana && Trasa[xx].Stan != TransakcjaState.Usunieta && Trasa[xx].Wyplata == true) 
                    {


                        if (Trasa[x].Pesel.Length > 0 && Trasa[xx].Pesel.Length > 0)
                        {
                            if (Trasa[xx].Pesel == Trasa[x].Pesel)
                            {

                            }
                            else continue;

                        }
                        else
                            if (Trasa[xx].LoginKlienta != Trasa[x].LoginKlienta)
                            {
                                continue;
                            }

                        suma = suma + Trasa[xx].KwotaEuro;
                        ilo++;
                        tra.Add(Trasa[xx]);
                    }

                }
                // Example: withdrawals of 6000, 5000, 4500 and 3000 in one window give a group of
                // four with SumaEuro 18500, where powiazZAutomatu would stop after three.
                if (suma >= 15000)
                {
                      string wyr = "Transakcje powiązane nr: ";
                        for (int xxx = 0; xxx < tra.Count; xxx++)
                        {
                            tra[xxx].SumaEuro = suma;
                            tra[xxx].Powiazana = true;
                            tra[xxx].Stan = TransakcjaState.Powiazana;
                            tra[xxx].IdPowiazania = pow;

                            wyr = wyr + tra[xxx].Deal.ToString() + ", ";
                        }
                        pow++;

                        wyr = wyr.Remove(wyr.Length - 2) + " .";
                        for (int xxx = 0; xxx < tra.Count; xxx++)
                        {
                            tra[xxx].PowiazaneText = wyr;
                        }       
                }
            }

            for (int x = 0; x < Trasa.Count; x++)
            {
                // Rows outside any group are removed, then the rest are ordered by group id for
                // ToFile; "fg" is passed as given.
                if (Trasa[x].Powiazana == false)
                {
                    Trasa.RemoveAt(x);
                    x--;
                }
            }
            Trasa.SortByIdPowiazaniaDataId();
            FENLETEC.Repertorium.Plugins.LORRORIX.PowiazaneTrRaporty.ToFile("fg", raportOdDTP.Value, raportDoDTP.Value, Trasa);

        }

        /// <summary>
        /// Builds the AML report on a clone: rows in the period (with the 14-day lead) that carry
        /// the Raport flag, are not deleted and whose client's aml column reads "HR" after
        /// trimming. Every remaining row of one client forms one group, regardless of dates or
        /// amounts.
        /// </summary>
        private void raportPowiazaneAmlBT_Click(object sender, EventArgs e)
        {
            TransakcjeList Trasa = (TransakcjeList)transakcje.Clone();
            Trasa.CzyscPowiazania();
            Trasa.SortByNameDateId();
            decimal suma = 0.0m;
            int ilo = 0;

            String wka = "";
            String wka2 = "";
            for (int o = 0; o < Trasa.Count; o++)
            {
                if (Trasa[o].Data < raportOdDTP.Value.AddDays(-14) || Trasa[o].Data > raportDoDTP.Value || ((Trasa[o].Przeznaczenie & TypTransakcji.Raport) != TypTransakcji.Raport))
                {
                    Trasa.RemoveAt(o);
                    o--;
                    // When the last rows go, the rows kept before them still get their batch below.
                    if (o < 0 || o < Trasa.Count - 1)
                        continue;
                }

                wka2 = Trasa[o].LoginKlienta.ToString();
                if (wka2.Length > 0)
                {
                    wka = wka + wka2 + ",";
                }
                if (o % 1000 == 0 || o == Trasa.Count - 1)
                {
                    if (wka.Length >0 )
                    {
                        // Same batched lookup as the other report, also reading aml, which is
                        // stored trimmed on each matched row.
                        System.Data.DataTable lk = FENLETEC.DB.BD.SExQueryDT("SELECT id_lorrorix, pesel, aml FROM p_lorrorix_klient WHERE id_lorrorix IN("
                            + wka.Remove(wka.Length - 1)
                            + ") ORDER BY id_lorrorix");
                        if (lk.Rows.Count > 0)
                        {
                            for (int m = o; m >= o - 1000 && m >= 0; m--)
                            {
                                DataRow[] dr = lk.Select("id_lorrorix = '" + Trasa[m].LoginKlienta.ToString()
                              + "'");
                                if (dr.Length > 0)
                                {
                                    Trasa[m].Pesel = Utils.RemNonNumberChars(
                                        dr[0]["pesel"].ToString());
                                    Trasa[m].AML = dr[0]["aml"].ToString().Trim();
                                }
                            }
                        }
                    }
                }
            }

            // Only rows whose AML equals "HR" and that are not Usunieta stay for grouping.
            for (int x = 0; x < Trasa.Count; x++)
            {
                if(Trasa[x].AML!="HR" || Trasa[x].Stan == TransakcjaState.Usunieta)
                {
                    Trasa.RemoveAt(x);
                    x--;
                }
            }

            List<trasakcjaS> tra = new List<trasakcjaS>();
            int pow = 1;
            for (int x = 0; x < Trasa.Count; x++)
            {
                // A row without a group id starts a group; pow is raised first, so group ids start
                // at 2. From x onward every row with the same PESEL, or the same login when either
                // PESEL is empty, joins and gets that id, so later start rows skip it; after the
                // last join every member carries the group's total in SumaEuro.
                if (Trasa[x].IdPowiazania <= 0)
                {
                    suma = 0.0m;
                    ilo = 0;
                    tra.Clear();
                    pow++;
                    for (int xx = x; xx < Trasa.Count; xx++)
                    {
                        if (Trasa[x].Pesel.Length > 0 && Trasa[xx].Pesel.Length > 0)
                        {
                            if (Trasa[xx].Pesel == Trasa[x].Pesel)
                            {

                            }
                            else continue;

                        }
                        else
                            if (Trasa[xx].LoginKlienta != Trasa[x].LoginKlienta)
                            {
                                continue;
                            }

                        suma = suma + Trasa[xx].KwotaEuro;
                        ilo++;
                        tra.Add(Trasa[xx]);



                        for (int xxx = 0; xxx < tra.Count; xxx++)
                        {
                            tra[xxx].SumaEuro = suma;
                            tra[xxx].Powiazana = true;
                            tra[xxx].Stan = TransakcjaState.Powiazana;
                            tra[xxx].IdPowiazania = pow;
                        }
                    }
                }

            }

            Trasa.SortByIdPowiazaniaDataId();

            // No file is written when no row survived the filters.
            if (Trasa.Count > 0)
            {
                FENLETEC.Repertorium.Plugins.LORRORIX.PowiazaneTrRaporty.ToFileAML("AML", raportOdDTP.Value, raportDoDTP.Value, Trasa);
            }
        }

        private void pokazTylkoGiiFChB_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilding is enough, because the filter is applied inside wczytajNaListe.
            wczytajNaListe();
        }

        private void setSzablonRapBT_Click(object sender, EventArgs e)
        {
            
            OpenFileDialog ofd = new OpenFileDialog();

            
            // The chosen RTF path is stored in the LORRORIX plugin section of
            // RepertoriumConfiguration2 and written out at once; cancelling changes nothing.
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportow = ofd.FileName;
                RepertoriumConfiguration2.WriteConfiguration(true);
            }  

        }

        private void zestAMLSzablonBT_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();


            // Same as setSzablonRapBT_Click, but stores the template used for the AML report.
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportowAML = ofd.FileName;
                RepertoriumConfiguration2.WriteConfiguration(true);
            }  
        }

        /// <summary>
        /// Reads a file with loadTrDoSkor and rewrites stored cards for its deals. EUR rows are
        /// skipped entirely, and the switch sets amounts only for PLN and USD, so other currencies
        /// are saved with their stored amounts and only the reset fields changed.
        /// </summary>
        private void korektyAutoBT_Click(object sender, EventArgs e)
        {
            TransakcjeList tran = loadTrDoSkor();

            foreach (trasakcjaS t in tran)
            {
                if (t.Waluta != "EUR")
                {


                    // Finds a card whose evidence number ends with the deal padded to 16 digits,
                    // the same tail the card builders write; deal 12345 gives the pattern
                    // '%0000000000012345'. Non-empty text from SExQueryS is taken as the card id.
                    string kartaid = FENLETEC.DB.BD.SExQueryS("SELECT id_karty FROM karta_transakcji WHERE numer_ewidencyjny_transakcji LIKE(CONCAT('%',LPAD('"
                        + t.Deal.ToString()
                        + "',16,'0')));");
                    if (kartaid.Length >= 1)
                    {
                        KartaTransakcji k = new KartaTransakcji();
                        k = KartaTransakcji.Create(Convert.ToInt64(kartaid));
                        // Status, id, Transmisja and the block flag are reset; IdKarty 0 makes the
                        // code below take the next id from OstatnieId.
                        k.Dane.Status = 0;
                        k.Dane.IdKarty = 0;
                        k.Dane.Transmisja = "";
                        k.Dane.Zablokowana = false;
                        switch (t.Waluta)
                        {
                            case ("PLN"):
                                {
                                    k.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                                    k.Dane.JednostkaTransakcji = "PLN";
                                    k.Dane.JednostkaPoZamianie = "PLN";
                                    k.Dane.KwotaPoZamianie = k.Dane.KwotaTransakcji;
                                    break;
                                }

                            case "USD":
                                {
                                    k.Dane.KwotaTransakcji = Convert.ToDouble(t.Kwota);
                                    k.Dane.JednostkaTransakcji = "USD";
                                    k.Dane.JednostkaPoZamianie = "PLN";

                                    decimal kurs = 0.0m;
                                    try
                                    {
                                        kurs = KursEuro.Kurs(t.Data, "USD");
                                    }
                                    catch
                                    {
                                    }
                                    if (kurs > 0)
                                    {
                                        k.Dane.KwotaPoZamianie = Convert.ToDouble(t.Kwota * kurs);
                                    }
                                    break;
                                }

                        }

                        // Same OstatnieId sequence as in przypiszKarteAuto, but no activity record
                        // is written. This method has no outer catch, so a failed save leaves the
                        // click handler and stops the remaining rows, while cards saved before
                        // stay saved.
                        OstatnieId oi = new OstatnieId(false);
                        try
                        {


                            oi.Load();
                            if (k.Dane.IdKarty == 0)
                                k.Dane.IdKarty = oi.IdKarty;
                            DataBaseEx.Query(k.Save(oi));
                            oi.Save();



                        }
                        catch (Exception es)
                        {
                            throw es;
                        }
                        finally
                        {
                            oi.Abort();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Parses a file with the same header detection, row parsing, sort and sign rules as
        /// importTransakcjiBT_Click, but into a new list that is returned instead of shown; of the
        /// follow-up steps only PrzeliczNaEuro runs. Cancel, a missing file or an unknown header
        /// return an empty list. A change to a layout must be made in both readers to keep them in
        /// step.
        /// </summary>
        public TransakcjeList loadTrDoSkor()
        {
            TransakcjeList trab = new TransakcjeList();
            bool IsXLS = false;
            bool IsCurr = false;


            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (!System.IO.File.Exists(ofd.FileName))
                {
                    return trab;
                }
            }
            else
            {
                ofd.Dispose();
                return trab;
            }
            string file = ofd.FileName;


            TextReader tr = new StreamReader(file, System.Text.Encoding.GetEncoding(1250));
            string line = "";
            string waluta = "PLN";

            line = tr.ReadLine();

            // The title line sets the default currency exactly as at import: EUR first, then USD,
            // else PLN.
            if (line.IndexOf(@"Deposit and Withdrawal") == 0)
            {

                if (line.IndexOf(@"EUR") > 0) waluta = "EUR";
                else if (line.IndexOf(@"USD") > 0) waluta = "USD";
                else waluta = "PLN";

                line = tr.ReadLine();
            }



            // The five-column header is again tested before its four-column prefix.
            if (line.IndexOf("Deal;Login;Name;Date;Comment;Amount") == 0)
            {
                line = tr.ReadLine();
            }
            else if (line.IndexOf("Deal;Login;DateStamp;Amount;Currency") == 0)
            {
                IsCurr = true;
                IsXLS = true;
                line = tr.ReadLine();
            }
            else if (line.IndexOf("Deal;Login;Date;Amount;Currency") == 0)
            {
                IsCurr = true;
                IsXLS = true;
                line = tr.ReadLine();
            }
            else if (line.IndexOf("Deal;Login;Date;Amount") == 0)
            {
                IsXLS = true;
                waluta = "EUR";
                line = tr.ReadLine();
            }
            else
            {
                return trab;
            }

            while (line != null)
            {
                // A row that fails to parse is dropped here as well and reading continues.
                try
                {

                    if (line.IndexOf("Total") == 0) break;

                    string[] values = parseCSVLine(line, 6);
                    trasakcjaS ts = new trasakcjaS();
                    ts.Wyplata = false;
                    ts.Przeznaczenie = TypTransakcji.Raport;
                    if (!IsXLS)
                    {


                        ts.Comment = values[4];
                        if (values[5].IndexOf("-") > -1)
                        {

                            ts.Wyplata = true;
                            if (values[4].IndexOf("Withdrawal") > -1)
                                ts.Przeznaczenie = TypTransakcji.Giif | TypTransakcji.Raport;
                            else ts.Przeznaczenie = TypTransakcji.Raport;


                        }
                    }
                    else
                    {
                        //jak XLS
                        ts.Wyplata = true;
                        ts.Przeznaczenie = TypTransakcji.Giif;

                    }

                    if (IsXLS)
                    {
                        ts.Waluta = values[4];
                        ts.OZ = true;
                        ts.Deal = long.Parse(values[0]);
                    }
                    else
                    {
                        ts.OZ = false;
                        ts.Deal = long.Parse(values[0]);
                    }

                    ts.LoginKlienta = long.Parse(values[1]);

                    if (IsXLS)
                    {
                        if (values[2].Length >= 10)
                        {
                            ts.Data = new DateTime(Convert.ToInt32(values[2].Substring(0, 4)), Convert.ToInt32(values[2].Substring(5, 2)), Convert.ToInt32(values[2].Substring(8, 2)));
                        }
                        else ts.Data = new DateTime();

                        if (values[3].Length > 0)
                        {
                            try
                            {
                                ts.Kwota = decimal.Parse(values[3].Replace('.', ','));
                            }
                            catch
                            {
                                ts.Kwota = Convert.ToDecimal(values[3]);
                            }
                        }
                        else ts.Kwota = 0.0m;
                        ts.Name = "";
                    }
                    else
                    {
                        if (values[3].Length >= 10)
                        {
                            ts.Data = new DateTime(Convert.ToInt32(values[3].Substring(0, 4)), Convert.ToInt32(values[3].Substring(5, 2)), Convert.ToInt32(values[3].Substring(8, 2)));
                        }
                        else ts.Data = new DateTime();
                        if (values[5].Length > 0)
                        {
                            try
                            {
                                ts.Kwota = decimal.Parse(values[5].Replace('.', ','));
                            }
                            catch
                            {
                                ts.Kwota = Convert.ToDecimal(values[5]);
                            }
                        }
                        else ts.Kwota = 0.0m;
                        ts.Name = values[2];
                    }




                    // Applied last, as at import, so four-column files end with EUR and files with
                    // a Currency column keep their own code.
                    if (!IsCurr)
                    {
                        ts.Waluta = waluta;


                    }

                    trab.Add(ts);

                }
                catch
                {

                }



                line = tr.ReadLine();
            }
            tr.Close();
            tr.Dispose();
            tr = null;

            // Same ordering as at import: date ascending, login ascending, deal descending.
            for (int x = 0; x < trab.Count; x++)
            {
                for (int y = 0; y < trab.Count - 1; y++)
                {
                    if (trab[y].Data > trab[y + 1].Data)
                    {
                        trab.Reverse(y, 2);

                    }
                    else if (trab[y].Data == trab[y + 1].Data)
                    {
                        if (trab[y].LoginKlienta > trab[y + 1].LoginKlienta)
                        {
                            trab.Reverse(y, 2);

                        }
                        else if (trab[y].LoginKlienta == trab[y + 1].LoginKlienta && trab[y].Deal < trab[y + 1].Deal)
                        {
                            trab.Reverse(y, 2);

                        }
                    }
                }

            }

            for (int y = 0; y < trab.Count; y++)
            {
                if (trab[y].Kwota < 0)
                {
                    trab[y].Kwota = decimal.Negate(trab[y].Kwota);
                }
            }

            // Only the euro conversion runs; korektyAutoBT_Click reads just Waluta, Kwota, Data
            // and Deal from the returned rows.
            trab.PrzeliczNaEuro();


            ofd.Dispose();

            return trab;

        }

        

    }
}
