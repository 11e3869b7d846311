/*
 * Saves, prints and previews an invoice, proposes its number when the form loads, and keeps fee
 * fields and difference labels in step with the text boxes. PrintBillPanel_Load fills numerFaktury
 * (new invoice) or nrFVatKor (correction). button2_Click copies the form into
 * fakturaPrint.drukDane, prints after the printer dialog returns OK, and only then calls
 * zapiszFakture. zapiszFakture rebuilds faktura.Klient through ToKlient2, inserts or updates the
 * faktura row with concatenated SQL, and calls zapiszPowiazania to rewrite the item link rows. The
 * flags korekta and edit pick the path, and listaUslug plus the fee fields set by
 * oplaty_TextChanged supply the amounts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FENLETEC.DataBase;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using LastIdData = FENLETEC.Classes.DataBase.OstatnieId;

namespace FENLETEC.Repertorium
{
    public partial class FakturaForm
    {
        /// <summary>
        /// Zapisuje strukturę faktury do bazy danych
        /// </summary>
        private bool zapiszFakture()
        {
            // lastId is handed to faktura.Klient.Save and is persisted by lastId.Save() only at
            // the very end, so every early return below leaves it unsaved.
            FENLETEC.Classes.DataBase.OstatnieId lastId = new FENLETEC.Classes.DataBase.OstatnieId(true);

            // Runs before any check. It replaces faktura.Klient from the text boxes, or sets it to
            // null when imie, nazwisko, nazwa and nip are all empty, which the new-invoice branch
            // then rejects.
            ToKlient2();

            // With no items, nothing is written to the database, neither client nor invoice.
            if (listaUslug.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(
               "Brak pozycji na fakturze. Faktura nie została zapisana.",
               "Błąd faktury",
               System.Windows.Forms.MessageBoxButtons.OK,
               System.Windows.Forms.MessageBoxIcon.Warning);

                return false;
            }

            string nrUslugodawcy = "";

            // A correction always gets a new row of its own, like a fresh invoice; only a plain
            // edit updates the existing row in place.
            if (korekta || !edit) // jeżeli faktura jest korygowana lub nie jest edytowana to wstawiam do bazy
            {
                // nowa faktura

                // Sprawdzam czy zostal podany platnik

                if (faktura.Klient == null)
                {
                    System.Windows.Forms.MessageBox.Show("Wpisz Dane Płatnika",
                        "Błąd faktury",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
                // Sprawdzam czy istnieje notariusz
                if (uslugodawcyFaktury.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "Należy podać dane notariusza. Faktura nie została zapisana",
                        "Błąd faktury",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);

                    return false;
                }

                // The provider id comes from the list entry at the combo's selected index; it is
                // written both to the provider column and, further on, to the column after the
                // fees.
                nrUslugodawcy = uslugodawcyFaktury[notariusz.SelectedIndex].IdUslugodawcy.ToString();
               
                // wstawiam klienta
                FENLETEC.Classes.DataBase.DataBaseEx.Query(faktura.Klient.Save(lastId));

                // i fakture
                // przy okazi wstawiania faktury bedzie za razem wstawiane powiazanie czynnosci 
                // i faktury

                DataBase.Queries queries = new DataBase.Queries("SELECT @id:=IFNULL(MAX(id_faktury)+1,'1') FROM faktura");

                // dane faktury
                string query = "INSERT INTO faktura VALUES(@id,";
                // The batch first sets the MySQL variable @id to MAX(id_faktury)+1, or '1' via
                // IFNULL on an empty table (max 41 gives 42); the positional INSERT below then
                // uses @id as the key.
                if (korekta)
                {
                    // nrFVatKor is the K number prepared in PrintBillPanel_Load.
                    query += "'" + EscapeSql(nrFVatKor) + "','";
                }
                else
                {
                    query += "'" + EscapeSql(numerFaktury.Text) + "', '";
                    // Remove(Length-5) drops the trailing "/" plus four-digit year, so "17/" and a
                    // year leaves "17". Any other non-numeric text makes Convert.ToInt32 throw
                    // before anything is inserted.
                    lastId.NumerFaktury = Convert.ToInt32(numerFaktury.Text.Remove(numerFaktury.Text.Length - 5));
                }

                // Values are positional, so their order must match the faktura table's columns;
                // fee amounts go through Convertions.ToStringMySql, and free text goes through
                // EscapeSql.
                query +=
                nrUslugodawcy + "','" +
                faktura.Klient.IdKlienta + "','" +
                dataCzynnosciDTP.Value.ToString("yyyy-MM-dd") + "','" +
                dataFaktury.Value.ToString("yyyy-MM-dd") + "','" +
                dataPlatnosci.Value.ToString("yyyy-MM-dd") + "','" +
                EscapeSql(formaPlatnosci.Text) + "','" +
                Convertions.ToStringMySql(o_sadowa.ToString()) + "','" +
                Convertions.ToStringMySql(o_skarbowa.ToString()) + "','" +
                Convertions.ToStringMySql(podatek_od_darowizny.ToString()) + "','" +
                Convertions.ToStringMySql(podatek_cywilnoprawny.ToString()) + "','" +
                Convertions.ToStringMySql(o_za_ksiege.ToString()) + "','" +
                nrUslugodawcy + "','0','";
                if (korekta)
                {
                    // For a correction, the column after the literal '0' holds the id of the
                    // invoice being corrected; a new invoice writes '0' there instead.
                    query +=        
                       faktura.IdFaktury + "','" +
                       Convertions.ToStringMySql(wplataDoKasyPriceTextBox.Value) + "', '" +
                       (nipPeselCB.Text == "PESEL" ? "P" : "N") + "')";

                    queries.Add(query);

                    // Links the other way too: the corrected invoice's id_korygujacej is set to
                    // @id, the new correction row.
                    queries.Add("UPDATE faktura SET id_korygujacej=@id WHERE id_faktury='" + faktura.IdFaktury + "'");

                }
                else
                {
                    query +=        
                       "0','" + 
                       Convertions.ToStringMySql(wplataDoKasyPriceTextBox.Value) + "', '" +
                       (nipPeselCB.Text == "PESEL" ? "P" : "N") + "')";

                    queries.Add(query);
                }
                // The variable assignment, the INSERT and, for corrections, the UPDATE are sent
                // together as one Queries batch.
                FENLETEC.Classes.DataBase.DataBaseEx.Query(queries);
                
                // zapiszPowiazania reads the new id again with MAX(id_faktury), so it relies on
                // the row just inserted being the highest id.
                zapiszPowiazania();                
                if (!korekta)
                {
                    // Only ordinary invoices advance the stored invoice counter; corrections use
                    // their own K numbering.
                    lastId.UpdateNumerFaktury();
                }
            }
            else
            {
                // modyfikuje juz istniejaca fakture

                // aktualizuje obiekt
                faktura.DataCzynnosci = dataCzynnosciDTP.Value;
                // The edit branch first copies the dates and payment form onto faktura, so the
                // UPDATE below takes them from the object, not from the controls.
                faktura.DataFaktury = dataFaktury.Value;
                faktura.DataPlatnosci = dataPlatnosci.Value;
                faktura.FormaPlatnosci = formaPlatnosci.Text;
                // Any combo text other than "PESEL" counts as NIP.
                if (nipPeselCB.Text == "PESEL")
                    faktura.NIPCzyPESEL = NipPesel.Pesel;
                else
                    faktura.NIPCzyPESEL = NipPesel.NIP;

                // wstawiam klienta
                FENLETEC.Classes.DataBase.DataBaseEx.Query(faktura.Klient.Save(lastId));
                // aktualizuje klienta

                // modyfikuj
                FENLETEC.Classes.DataBase.DataBaseEx.Query("UPDATE faktura " +
                    "set data_faktury = '" + Convertions.DateRToM(faktura.DataFaktury) + "', " +
                    "data_platnosci = '" + Convertions.DateRToM(faktura.DataPlatnosci) + "', " +
                    "data_czynnosci = '" + Convertions.DateRToM(faktura.DataCzynnosci) + "', " +
                    "forma_zaplaty = '" + EscapeSql(faktura.FormaPlatnosci) + "', " +
                    "id_klienta = '" + faktura.Klient.IdKlienta + "', " +
                    "id_uslugodawcy = '" + uslugodawcyFaktury[notariusz.SelectedIndex].IdUslugodawcy.ToString() + "', " +
                    "oplata_sadowa = '" + Convertions.ToStringMySql(o_sadowa.ToString()) + "', " +
                    "oplata_skarbowa = '" + Convertions.ToStringMySql(o_skarbowa.ToString()) + "', " +
                    "oplata_sd = '" + Convertions.ToStringMySql(podatek_od_darowizny.ToString()) + "', " +
                    "oplata_pcc = '" + Convertions.ToStringMySql(podatek_cywilnoprawny.ToString()) + "', " +
                    "oplata_za_ksiege = '" + Convertions.ToStringMySql(o_za_ksiege.ToString()) + "', " +
                    "id_notariusza = '" +  uslugodawcyFaktury[notariusz.SelectedIndex].IdUslugodawcy.ToString()+ "', " +
                    "gotowka = '" + Convertions.ToStringMySql(wplataDoKasyPriceTextBox.Value) + "', " +
                    "nip_pesel = '" + (nipPeselCB.Text == "PESEL" ? "P" : "N") + "' " +
                    "WHERE id_faktury LIKE '" + faktura.IdFaktury + "'");

                // For an edited invoice, zapiszPowiazania deletes the old link rows and inserts
                // the current items.
                zapiszPowiazania();
            }

            // Reached by both branches, after all their queries have run.
            lastId.Save();
            return true;
        }

        /// <summary>
        /// Zabezpiecza tekst wstawiany do zapytania SQL
        /// </summary>
        private static string EscapeSql(string value)
        {
            // null becomes an empty string; otherwise MySqlHelper.EscapeString escapes quotes and
            // backslashes so the text can sit inside a quoted SQL literal.
            return value == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Zapisuje powiazania czynnosci i faktury
        /// </summary>
        private void zapiszPowiazania()
        {
            // All statements of this method are collected and sent in a single call at the end.
            DataBase.Queries queries = new DataBase.Queries();

            // Uses the same condition as zapiszFakture. New invoices and corrections find their
            // row as the current MAX(id_faktury), while edits first delete the old links of
            // faktura.IdFaktury so the loop can reinsert them all.
            if (korekta || !edit)
                queries.Add("SELECT @id:=MAX(id_faktury) FROM faktura");
            else
                queries.Add("DELETE FROM powiazanie_czynnosc_faktura WHERE id_faktury LIKE '" + faktura.IdFaktury.ToString() + "'");

            // powiazania czynnosci i faktury
            string query;
            FENLETEC.Classes.BasicData.UslugaWPlatnosci uwp;
            for(int i=0; i<listaUslug.Count; i++)
            {
                uwp = listaUslug[i];
                // One row per item in listaUslug; the first column is passed as an empty string.
                query = "INSERT INTO powiazanie_czynnosc_faktura VALUES ('','" +
                    uwp.idCzynnosci.ToString() + "',";
                if (korekta || !edit) query += "@id";
                else
                    query += "'" + faktura.IdFaktury + "'";
                // IdStawki must turn into an integer through ToString and Convert.ToInt32, or the
                // whole save throws; the Tytulem text is escaped.
                query +=
                    ",'" + Convertions.ToStringMySql(uwp.Netto.ToString()) + "'," +
                    "'" + Convertions.ToStringMySql(uwp.Ilosc.ToString()) + "'," +
                    "'" + Convert.ToInt32(uwp.IdStawki.ToString()) + "'," +
                    "'" + Convertions.ToStringMySql(uwp.ProcentPodatku.ToString()) + "'," +
                    "'" + EscapeSql(uwp.Tytulem) + "')";

                queries.Add(query);

            }
            // Finds the repertorium activities for the number in czynnosci.Text, so each one can
            // record which invoice it was billed on.
            FENLETEC.Classes.BasicData.ListaCzynnosciRepertorium c = FENLETEC.Classes.BasicData.ListaCzynnosciRepertorium.CreatyByNrRep(czynnosci.Text);
            if (c.Count > 0)
            {
                // Builds an IN list and trims the trailing ", ": ids 5 and 9 give "IN(5, 9, " and
                // then "IN(5, 9);". The Count check guarantees at least one id, so Remove never
                // cuts into the prefix.
                string q = "UPDATE czynnosc SET dane_faktury = '" + dataFaktury.Value.ToString("yyyy-MM-dd")
                    + " Nr " + EscapeSql(numerFaktury.Text) + "' WHERE id_czynnosci IN(";

                foreach (FENLETEC.Classes.BasicData.CzynnoscRepertorium cr in c)
                {
                    q += cr.Dane.IdCzynnosci + ", ";
                }
                q = q.Remove(q.Length - 2) + ");";

                queries.Add(q);
            }


            // The links and the activity update run as one batch, after the invoice row exists.
            FENLETEC.Classes.DataBase.DataBaseEx.Query(queries);
        }

        /// <summary>
        /// Daje informacje z formy klienta
        /// </summary>
        private void ToKlient2()
        {
            // A client is built only if at least one of the four name/NIP fields has text; a PESEL
            // alone does not count. Each call creates a fresh KlientArchiwum.
            if (imie.Text.Length > 0 || nazwisko.Text.Length > 0 || nazwa.Text.Length > 0 || nip.Text.Length > 0)
            {
                faktura.Klient = new FENLETEC.Classes.DataBase.KlientArchiwum();
                faktura.Klient.Imie = imie.Text;
                faktura.Klient.Nazwisko = nazwisko.Text;
                faktura.Klient.Nazwa = nazwa.Text;
                faktura.Klient.Nip = nip.Text;
                faktura.Klient.Pesel = peselTB.Text;
                faktura.Klient.Ulica = ulicaT.Text;
                faktura.Klient.NumerDomu = nrDomT.Text;
                faktura.Klient.NumerLokalu = nrLokT.Text;
                faktura.Klient.KodPocztowy = kodT.Text;
                faktura.Klient.Miejscowosc = miejscowoscT.Text;
            }
            else 
                faktura.Klient = null;
        }

        private void oplaty_TextChanged(object sender, EventArgs e)
        {
            // One handler serves several fee text boxes and tells them apart by control Name.
            TextBox tmp = (TextBox)sender;

            // bieg mnie strzel, jak juz nie wiedzialem co z tym robic, to dlatego takie cos
            switch (tmp.Name)
            {
                case "skarbowa_Pricetextbox":
                    // Text that does not parse as a double under the current culture sets the fee
                    // to 0. The difference label then compares it with the corrected invoice's
                    // value through PoliczRoznice.
                    try
                    {
                        o_skarbowa = Convert.ToDouble(skarbowa_Pricetextbox.Text);
                    }
                    catch { o_skarbowa = 0; }
                    roznicaSkarbowaLabel.Text = PoliczRoznice(o_skarbowa, skarbowaKorygowanejTextBox.Text);
                    break;
                case "spadek_Pricetextbox":
                    try
                    {
                        podatek_od_darowizny = Convert.ToDouble(spadek_Pricetextbox.Text);
                    }
                    catch { podatek_od_darowizny = 0; }
                    roznicaSDLabel.Text = PoliczRoznice(podatek_od_darowizny, spadekKorygowanejTextBox.Text);
                    break;
                case "sadowa_Pricetextbox":
                    try
                    {
                        o_sadowa = Convert.ToDouble(sadowa_Pricetextbox.Text);
                    }
                    catch { o_sadowa = 0; }
                    roznicaSadowaLabel.Text = PoliczRoznice(o_sadowa, sadowaKorygowanejTextBox.Text);
                    break;
                case "cywilny_Pricetextbox":
                    try
                    {
                        podatek_cywilnoprawny = Convert.ToDouble(cywilny_Pricetextbox.Text);
                    }
                    catch { podatek_cywilnoprawny = 0; }
                    roznicaPCCLabel.Text = PoliczRoznice(podatek_cywilnoprawny, cywilnyKorygowanejTextBox.Text);
                    break;
                case "wieczysta_Pricetextbox":
                    try
                    {
                        o_za_ksiege = Convert.ToDouble(wieczysta_Pricetextbox.Text);
                    }
                    catch { o_za_ksiege = 0; }
                    roznicaKsiegaLabel.Text = PoliczRoznice(o_za_ksiege, wieczystaKorygowanejTextBox.Text);
                    break;
                default: break;
            }

            // Runs after every change, even for a sender whose name matches no case.
            przeliczDodatkoweOplaty();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Reloads the form data for the activity number typed in czynnosci.
            init2(czynnosci.Text);
        }

        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter: it refreshes the view and is marked handled; any other key
            // passes through.
            int index = Convert.ToInt32(e.KeyChar);
            if (index == 13)
            {
                wyswietl();
                e.Handled = true;
            }
            else e.Handled = false;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Only refreshes the view.
            wyswietl();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Sets extended_titles from the box, then redraws; printing and preview set it again
            // themselves.
            if (checkBox2.Checked) fakturaPrint.extended_titles = true;
            else fakturaPrint.extended_titles = false;
            
            wyswietl();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Printing needs at least one item, a first name, surname or name (NIP alone is not
            // enough) and a provider, checked in that order.
            if (listaUslug.Count != 0)
            {
                // sprawdzenie warunków wystawienia faktury
                if (imie.Text.CompareTo("") != 0 || nazwisko.Text.CompareTo("") != 0 || nazwa.Text.CompareTo("") != 0)
                {
                    // inicjalizacja przed wydrukowaniem faktury
                    fakturaPrint.init();

                    // Sprawdzam czy istnieje notariusz
                    if (uslugodawcyFaktury.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            "Należy podać dane notariusza. Faktura nie została zapisana",
                            "Błąd faktury",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);

                        return;
                    }

                    // The provider's id selects whose details ZaladujDaneUslugodawcy loads into
                    // the printout.
                    int n_id = (int)uslugodawcyFaktury[notariusz.SelectedIndex].IdUslugodawcy;

                    // zczytanie adresu
                    string adres = "";
                    // Printed address format: "ul. " street and house, " m. " flat only when
                    // given, and postcode plus town only when both are filled.
                    adres = "ul. " + ulicaT.Text + " " + nrDomT.Text;
                    if (nrLokT.Text.Length > 0)
                        adres += " m. " + nrLokT.Text;

                    if (kodT.Text.Length > 0 && miejscowoscT.Text.Length > 0)
                        adres += " " + kodT.Text + " " + miejscowoscT.Text;

                    if (this.nipPeselCB.Text == "PESEL")
                    {
                        fakturaPrint.NIP = NipPesel.Pesel;
                    }
                    else
                    {
                        fakturaPrint.NIP = NipPesel.NIP;
                    }

                    fakturaPrint.ZaladujDaneUslugodawcy(n_id);

                    // daneKlienta slots 0–4 hold first name, surname, name, address, and PESEL or
                    // NIP according to the combo.
                    fakturaPrint.drukDane.daneKlienta[0] = imie.Text;
                    fakturaPrint.drukDane.daneKlienta[1] = nazwisko.Text;
                    fakturaPrint.drukDane.daneKlienta[2] = nazwa.Text;
                    fakturaPrint.drukDane.daneKlienta[3] = adres;

                    if(this.nipPeselCB.Text == "PESEL")
                        fakturaPrint.drukDane.daneKlienta[4] = peselTB.Text;
                    else
                        fakturaPrint.drukDane.daneKlienta[4] = nip.Text;

                    fakturaPrint.drukDane.daneFaktury[0] = dataFaktury.Text;
                    fakturaPrint.drukDane.daneFaktury[1] = formaPlatnosci.Text;
                    fakturaPrint.drukDane.daneFaktury[2] = dataPlatnosci.Text;

                    // Uses the first table of dataSet2, or an empty table when the set has none,
                    // so the printout never gets null.
                    if (dataSet2.Tables.Count != 0)
                        fakturaPrint.drukDane.datyCzynnosci = dataSet2.Tables[0];
                    else fakturaPrint.drukDane.datyCzynnosci = new System.Data.DataTable();

                    fakturaPrint.drukDane.daneCzynnosciFaktury = listaUslug;

                    // Totals are parsed from the total labels' text, so non-numeric text throws
                    // here, before the print dialog opens.
                    fakturaPrint.drukDane.razem_netto = Convert.ToDecimal(r_netto.Text);
                    fakturaPrint.drukDane.razem_podatek = Convert.ToDecimal(r_podatek.Text);
                    fakturaPrint.drukDane.razem_brutto = Convert.ToDecimal(r_brutto.Text);

                    // oplaty slots are 0 sadowa, 1 skarbowa, 2 spadek, 3 cywilny, 4 wieczysta; the
                    // source lines are out of order, but the indices match.
                    fakturaPrint.drukDane.oplaty[0] = Convert.ToDecimal(sadowa_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[1] = Convert.ToDecimal(skarbowa_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[3] = Convert.ToDecimal(cywilny_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[2] = Convert.ToDecimal(spadek_Pricetextbox.Value);
                    fakturaPrint.drukDane.oplaty[4] = Convert.ToDecimal(wieczysta_Pricetextbox.Value);

                    UstawDaneKorygowanej();

                    pD.Document = printDocument1;
                    // Everything after this happens only when the printer dialog returns OK. The
                    // invoice is printed first and saved afterwards, and then the form is disposed
                    // with DialogResult OK.
                    if (pD.ShowDialog() == DialogResult.OK)
                    {
                        printDocument1.PrinterSettings = pD.PrinterSettings;

                        // Before printing, extended_titles is set to the opposite of checkBox2,
                        // overriding what checkBox2_CheckedChanged set.
                        if (!checkBox2.Checked) fakturaPrint.extended_titles = true;
                        else fakturaPrint.extended_titles = false;

                        // wydruk faktury

                        LastIdData lastId = new LastIdData();
                        lastId.Load();
                        // The printed number is the one the form shows and saves (for a correction
                        // its K number).
                        fakturaPrint.nr_faktury = numerFaktury.Text;

                        // rodzajFVat is rebuilt from the configured Oryginal, Kopia and Duplikat
                        // values just before Print.
                        rodzajFVat = new RodzajFaktury(
                            RepertoriumConfiguration2.Repertorium.Faktura.Oryginal,
                            RepertoriumConfiguration2.Repertorium.Faktura.Kopia,
                            RepertoriumConfiguration2.Repertorium.Faktura.Duplikat);

                        printDocument1.Print();        

                        zapiszFakture();

                        // Dispose runs before DialogResult is assigned.
                        Dispose();
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Musisz wpisać na kogo ma być wystawiona faktura",
                        "Błąd", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            else System.Windows.Forms.MessageBox.Show("Musisz podać czynności do wystawienia faktury",
                     "Błąd", System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Preview uses the same checks as printing, but never saves. It also fills dataCzynnosci
        /// and the paid/remaining amounts, and it formats the address differently.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (listaUslug.Count != 0)
            {
                // sprawdzenie warunków wystawienia faktury

                if (imie.Text.CompareTo("") != 0 || nazwisko.Text.CompareTo("") != 0 || nazwa.Text.CompareTo("") != 0)
                {

                    // A new preview dialog of 500×700 is created on each click.
                    printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
                    printPreviewDialog1.Width = 500;
                    printPreviewDialog1.Height = 700;

                    // inicjalizacja przed wydrukowaniem faktury
                    fakturaPrint.init();

                    // Sprawdzam czy istnieje notariusz
                    if (uslugodawcyFaktury.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            "Należy podać dane notariusza. Faktura nie została zapisana",
                            "Błąd faktury",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);

                        return;
                    }

                    int n_id = (int)uslugodawcyFaktury[notariusz.SelectedIndex].IdUslugodawcy;

                    // zczytanie adresu
                    string adres = "";
                    // Preview address format: street and house, the flat number without a prefix
                    // when it is non-blank after trimming, then ", " postcode and town when both
                    // are set.
                    adres = ulicaT.Text + " " + nrDomT.Text;
                    if (nrLokT.Text.Trim().Length > 0)
                        adres += " " + nrLokT.Text;


                    if (kodT.Text.Length > 0 && miejscowoscT.Text.Length > 0)
                        adres += ", " + kodT.Text + " " + miejscowoscT.Text;

                    // The NIP/PESEL kind comes from faktura.NIPCzyPESEL here, not from the combo,
                    // which still decides which number goes into slot 4.
                    fakturaPrint.NIP = faktura.NIPCzyPESEL;
                    fakturaPrint.ZaladujDaneUslugodawcy(n_id);

                    fakturaPrint.drukDane.daneKlienta[0] = imie.Text;
                    fakturaPrint.drukDane.daneKlienta[1] = nazwisko.Text;
                    fakturaPrint.drukDane.daneKlienta[2] = nazwa.Text;
                    fakturaPrint.drukDane.daneKlienta[3] = adres;

                    
                    if (nipPeselCB.Text == "PESEL")
                        fakturaPrint.drukDane.daneKlienta[4] = peselTB.Text;
                    else
                        fakturaPrint.drukDane.daneKlienta[4] = nip.Text;

                    fakturaPrint.drukDane.daneFaktury[0] = dataFaktury.Text;
                    fakturaPrint.drukDane.daneFaktury[1] = formaPlatnosci.Text;
                    fakturaPrint.drukDane.daneFaktury[2] = dataPlatnosci.Text;

                    fakturaPrint.drukDane.dataCzynnosci = dataCzynnosciDTP.Value;

                    if (dataSet2.Tables.Count != 0)
                        fakturaPrint.drukDane.datyCzynnosci = dataSet2.Tables[0];
                    else fakturaPrint.drukDane.datyCzynnosci = new System.Data.DataTable();

                    fakturaPrint.drukDane.daneCzynnosciFaktury = listaUslug;

                    fakturaPrint.drukDane.razem_netto = Convert.ToDecimal(r_netto.Text);
                    fakturaPrint.drukDane.razem_podatek = Convert.ToDecimal(r_podatek.Text);
                    fakturaPrint.drukDane.razem_brutto = Convert.ToDecimal(r_brutto.Text);

                    fakturaPrint.drukDane.oplaty[0] = (decimal)sadowa_Pricetextbox.Value;
                    fakturaPrint.drukDane.oplaty[1] = (decimal)skarbowa_Pricetextbox.Value;
                    fakturaPrint.drukDane.oplaty[3] = (decimal)cywilny_Pricetextbox.Value;
                    fakturaPrint.drukDane.oplaty[2] = (decimal)spadek_Pricetextbox.Value;
                    fakturaPrint.drukDane.oplaty[4] = (decimal)wieczysta_Pricetextbox.Value;

                    fakturaPrint.drukDane.zaplacono = wplataDoKasyPriceTextBox.Text + " zł";
                    // The minus sign is stripped from the balance text, so "-12,50" prints as
                    // "12,50 zł".
                    fakturaPrint.drukDane.pozostalo = SaldoPriceTextBox.Text.Replace("-", "") + " zł";

                    UstawDaneKorygowanej();

                    if (!checkBox2.Checked) fakturaPrint.extended_titles = true;
                    else fakturaPrint.extended_titles = false;

                    // lastId is loaded, and Abort is called on both the normal and the exception
                    // path; nothing here calls Save.
                    LastIdData lastId = new LastIdData();
                    lastId.Load();

                    try
                    {
                        fakturaPrint.nr_faktury = numerFaktury.Text;

                        rodzajFVat = new RodzajFaktury(
                            RepertoriumConfiguration2.Repertorium.Faktura.Oryginal, 
                            RepertoriumConfiguration2.Repertorium.Faktura.Kopia,
                            RepertoriumConfiguration2.Repertorium.Faktura.Duplikat);

                        // Any exception while showing the preview is caught and reported as a
                        // print failure.
                        printPreviewDialog1.Document = printDocument1;
                        printPreviewDialog1.ShowDialog(this);
                        lastId.Abort();
                    }
                    catch (System.Exception)
                    {
                        lastId.Abort();
                        System.Windows.Forms.MessageBox.Show(
                            "Nie można wydrukować faktury",
                            "Błąd",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);	
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Musisz wpisać na kogo ma być wystawiona faktura",
                        "Błąd", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);					
                }
            }
            else System.Windows.Forms.MessageBox.Show("Musisz podać czynności do wystawienia faktury",
                     "Błąd", System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Warning);			
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Opens the client picker prefilled with the current client. On OK a returned client
            // replaces faktura.Klient, and FromKlient2 runs even when none was returned.
            FENLETEC.Controls.Shared.KlientForm26mini klientS = new FENLETEC.Controls.Shared.KlientForm26mini();

            if (faktura.Klient != null)
                klientS.Klient = faktura.Klient.ToKlient();

            if (klientS.ShowDialog() == DialogResult.OK)
            {
                if (klientS.Klient != null) 
                    faktura.Klient = klientS.Klient.ToKlientArchiwum();

                FromKlient2();
            }
        }

        private void PrintBillPanel_Load(object sender, EventArgs e)
        {
            // Only new invoices get a proposed number. The last four characters of the last
            // non-correction number are taken as its year and compared with the system year.
            if (!edit)
            {
                LastIdData lastId = new LastIdData();

                lastId.Load();

                string rok = DateTime.Now.Year.ToString();
                // OstatniNumerFakturyBezKor gives the last number without the K prefix, so the
                // year suffix reflects ordinary invoices only.
                string tblNrFaktury = FENLETEC.Classes.DataBase.OstatnieId.OstatniNumerFakturyBezKor();
                string nrFaktury = tblNrFaktury.Substring(tblNrFaktury.Length - 4);

                // sprawdza czy rok w bazie zgadza sie z rokiem sytemowym
                if (rok != nrFaktury)
                {
                    // nie zgadza sie,

                    FakturaZmianaNumeracjiDialog fakturaZmianaNumeracji = new FakturaZmianaNumeracjiDialog();

                    fakturaZmianaNumeracji.NumerFaktury = tblNrFaktury;
                    // If the years differ, the dialog offers either continuing with
                    // lastId.NumerFaktury plus the stored year, or restarting at 1 plus the
                    // current year. Cancelling leaves numerFaktury unchanged and shows a reminder.
                    fakturaZmianaNumeracji.NumerFakturyKolejnyTenSamRok = lastId.NumerFaktury.ToString() + "/" + nrFaktury;
                    fakturaZmianaNumeracji.NumerFakturyKolejnyNowyRok = "1/" + rok;

                    if (fakturaZmianaNumeracji.ShowDialog() == DialogResult.OK)
                        numerFaktury.Text = fakturaZmianaNumeracji.NumerFaktury;
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("W związku ze zmianą daty należy w Ustawienia->Parametry aplikacji->Dane otwarcia," +
                        "\r\nzmienić ustawienia daty i początkowych numerów :" +
                        "\r\n - aktów" +
                        "\r\n - numerów repertorium" +
                        "\r\n - numerów faktur VAT", "Uwaga !!!");
                    }
                }
                else
                    numerFaktury.Text = lastId.NumerFaktury.ToString() + "/" + rok;

                // The counters were only read here, so lastId is aborted rather than saved.
                lastId.Abort();
            }
            // Not an else branch: a correction gets its K number here whatever edit is.
            if (korekta)
            {
                string rok = DateTime.Now.Year.ToString();
                string nrFaktury = FENLETEC.Classes.DataBase.OstatnieId.OstatniNumerFaktury();
                string nrFakturyVat = nrFaktury.Substring(nrFaktury.Length - 4);

                string nrFakturyKor = FENLETEC.Classes.DataBase.OstatnieId.OstatniNumerFakturyKor();
                string nrFakturyKorVat = nrFakturyKor.Substring(nrFakturyKor.Length - 4);

                // sprawdza czy rok w bazie zgadza sie z rokiem sytemowym
                // sprawdza czy rok w bazie zgadza sie z rokiem sytemowym
                if (rok != nrFakturyVat)
                {
                    // nie zgadza sie,

                    FakturaZmianaNumeracjiDialog fakturaZmianaNumeracji = new FakturaZmianaNumeracjiDialog();

                    fakturaZmianaNumeracji.NumerFaktury = nrFakturyKor;

                    // The next K number continues the last one only when the last correction and
                    // the last invoice share a year suffix; otherwise it restarts at K1.
                    if (nrFakturyKorVat == nrFakturyVat)
                        fakturaZmianaNumeracji.NumerFakturyKolejnyTenSamRok = "K" + (Convert.ToInt32(nrFakturyKor.Substring(1, nrFakturyKor.Length - 6)) + 1) + "/" + nrFakturyVat;
                    else
                        fakturaZmianaNumeracji.NumerFakturyKolejnyTenSamRok = "K" + "1" + "/" + nrFakturyVat;

                    fakturaZmianaNumeracji.NumerFakturyKolejnyNowyRok = "K" + "1/" + rok;

                    if (fakturaZmianaNumeracji.ShowDialog() == DialogResult.OK)
                        nrFVatKor = fakturaZmianaNumeracji.NumerFaktury;
                    else
                        System.Windows.Forms.MessageBox.Show("W związku ze zmianą daty należy w Ustawienia->Parametry aplikacji->Dane otwarcia," +
                        "\r\nzmienić ustawienia daty i początkowych numerów :" +
                        "\r\n - aktów" +
                        "\r\n - numerów repertorium" +
                        "\r\n - numerów faktur VAT", "Uwaga !!!");
                }
                else
                    nrFVatKor = "K" + (nrFakturyKorVat == nrFakturyVat ? Convert.ToInt32(nrFakturyKor.Substring(1, nrFakturyKor.Length - 6)) + 1 : 1) +
                        "/" + nrFakturyVat;
            }

        }

        private void gWypisy_Click(object sender, EventArgs e)
        {
            // Only refreshes the view.
            wyswietl();
        }
    }
}
