/*
 * Event handlers for the invoice form's line-item grid, which is bound to listaUslug. After a cell
 * change or a move of the current cell, the row's tax percent is looked up by IdStawki in the rate
 * column's data source. Then listaUslug.Przelicz and przeliczOplaty recompute the totals. The add,
 * remove and blank-item buttons change listaUslug and rebind the grid by setting DataSource to
 * null and back. Price text boxes keep the balance and change fields derived from the invoice
 * amount. The print handler pages through copy kinds, and a context menu picks the payer from
 * klienciZCzyDoFvat.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;

using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium
{
	public partial class FakturaForm :  Form
	{
        // przeliczenie nagłowka po zmianie  stawki
		private void dataGrid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
            // Index -1 marks header cells, which have no list item behind them.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // The first list entry with the same idStawki supplies the percent; if none
                // matches, ProcentPodatku keeps its old value.
                foreach (FENLETEC.Classes.BasicData.PodatekStawkiDane temp in (System.Collections.Generic.List<FENLETEC.Classes.BasicData.PodatekStawkiDane>)this.IdStawki.DataSource)
                {
                    if (temp.idStawki == this.listaUslug[e.RowIndex].IdStawki)
                    {
                        this.listaUslug[e.RowIndex].ProcentPodatku = (double)temp.Stawka;
                        break;
                    }
                }

                this.listaUslug.Przelicz();

                przeliczOplaty();

                // The handler is detached while the grid repaints, so changes raised during Update
                // and Refresh do not re-enter it, and is attached again afterwards.
                this.dataGrid1.CellValueChanged -= new DataGridViewCellEventHandler(this.dataGrid1_CellValueChanged);

                this.dataGrid1.Update();
                this.dataGrid1.Refresh();

                this.dataGrid1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGrid1_CellValueChanged);
            }
		}

        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {            
            
            // With no current cell the rate lookup is skipped, but the totals are still
            // recalculated below.
            if (dataGrid1.CurrentCell != null )
            {
                foreach (FENLETEC.Classes.BasicData.PodatekStawkiDane temp in (IdStawki.DataSource as System.Collections.Generic.List<FENLETEC.Classes.BasicData.PodatekStawkiDane>))
                {
                    if (temp.idStawki == listaUslug[this.dataGrid1.CurrentCell.RowIndex].IdStawki)
                    {
                        listaUslug[this.dataGrid1.CurrentCell.RowIndex].ProcentPodatku = (double)temp.Stawka;

                        break;
                    }
                }
            }

            this.listaUslug.Przelicz();

            przeliczOplaty();

            // Removing and then re-adding leaves one subscription in place if there was one
            // before.
            this.dataGrid1.CurrentCellChanged -= new EventHandler(dataGrid1_CurrentCellChanged);
            this.dataGrid1.CurrentCellChanged += new EventHandler(dataGrid1_CurrentCellChanged);
            
        }

        private void wpiszzmiany()
        {
            // The grid's DataSource must be a DataTable here, with rows in the same order as
            // listaUslug, since row i is written to item i.
            DataTable tab = (DataTable)dataGrid1.DataSource;
            int index = 0;

            FENLETEC.Classes.BasicData.UslugaWPlatnosci tempUslug;

            foreach (DataRow row in tab.Rows)
            {
                tempUslug = listaUslug[index] as FENLETEC.Classes.BasicData.UslugaWPlatnosci ;
                tempUslug.Ilosc = Convert.ToInt32(row[ 2 ].ToString());
                tempUslug.Tytulem = row[ 1 ].ToString() ;
                tempUslug.Netto = Convert.ToDouble(row[ 4 ].ToString()); 
                // The column is parsed as a whole number, so a fractional text such as "23.5"
                // throws a FormatException.
                tempUslug.ProcentPodatku = Convert.ToInt32(row[ 5 ].ToString()); 

                index++;
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // The form is disposed and marked OK only when zapiszFakture reports success.
            if (zapiszFakture())
            {
                this.Dispose();
                DialogResult = DialogResult.OK;
            }
        }

        private void dodaj_Click(object sender, EventArgs e)
        {
            NumerRepertoriumFakturaForm findRep = new NumerRepertoriumFakturaForm();

            if (findRep.ShowDialog() == DialogResult.OK)
            {
                string type = findRep.NumerRepertorium.Text.Trim();

                // In edit mode the item is built from the number and the invoice and kept only
                // when it resolves to a non-zero idCzynnosci. Otherwise the number is appended to
                // the comma-separated czynnosci text, so "12" then "15" gives "12,15", and init2
                // rebuilds from that text.
                if (edit)
                {
                    FENLETEC.Classes.BasicData.UslugaWPlatnosci uslugaWPlatnosci;

                    uslugaWPlatnosci = new FENLETEC.Classes.BasicData.UslugaWPlatnosci(findRep.NumerRepertorium.Text.Trim(), faktura);

                    if (uslugaWPlatnosci.idCzynnosci != 0)
                    {
                        listaUslug.Add(uslugaWPlatnosci);

                        this.LoadCzynnosciFaktury();
                        LoadDodatkoweOplatyFromFaktura();
                    }
                }
                else
                {
                    if (czynnosci.Text.Trim().Length > 0)
                        czynnosci.Text += "," + findRep.NumerRepertorium.Text;
                    else
                        czynnosci.Text = findRep.NumerRepertorium.Text;

                    init2(czynnosci.Text);
                }

                listaUslug.Przelicz();

                przeliczOplaty(); 
            }

            // The grid is rebound even when the dialog was cancelled; resetting to null first
            // makes it re-read the list.
            dataGrid1.DataSource = null;
            dataGrid1.DataSource = listaUslug;
        }

        private void usun_Click(object sender, EventArgs e)
        {
            if (listaUslug.Count > 0)
            {
                // Removes the item at the current cell's row, so a current cell must exist while
                // the list is non-empty.
                listaUslug.RemoveAt(dataGrid1.CurrentCell.RowIndex);

                dataGrid1.DataSource = null;
                dataGrid1.DataSource = listaUslug;

                this.LoadCzynnosciFaktury();
            }

            // Totals are recalculated even when there was nothing to remove.
            listaUslug.Przelicz();

            przeliczOplaty(); 
        }

        private void DodajPustyButton_Click(object sender, EventArgs e)
        {
            // Adding a blank item turns off these three controls.
            checkBox1.Enabled = false;
            gWypisy.Enabled = false;
            checkBox2.Enabled = false;

            FENLETEC.Classes.BasicData.UslugaWPlatnosci temp;
            temp = new FENLETEC.Classes.BasicData.UslugaWPlatnosci();


            // A configured VAT rate id above zero gives the new item that rate's id and percent;
            // otherwise the item keeps its defaults.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat > 0)
            {
                FENLETEC.Classes.BasicData.PodatekStawkiDaneDB podatekStawkiDaneDB = new FENLETEC.Classes.BasicData.PodatekStawkiDaneDB();
                podatekStawkiDaneDB.Read(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat);

                temp.IdStawki = podatekStawkiDaneDB.Dane.IdStawki;
                temp.ProcentPodatku = podatekStawkiDaneDB.Dane.Stawka;

            }
            
            listaUslug.Add(temp);

            LoadCzynnosciFaktury();

            dataGrid1.DataSource = null;
            dataGrid1.DataSource = listaUslug;
        }

        private void wplataDoKasyPriceTextBox_TextChanged(object sender, EventArgs e)
        {
            // Balance is invoice minus payment, e.g. 100 - 60 = 40; the same formula runs when
            // either box changes.
            SaldoPriceTextBox.Value = this.FakturaPriceTextBox.Value - wplataDoKasyPriceTextBox.Value;
        }

        private void FakturaPriceTextBox_TextChanged(object sender, EventArgs e)
        {
            SaldoPriceTextBox.Value = this.FakturaPriceTextBox.Value - wplataDoKasyPriceTextBox.Value;
        }

        private void gotowkaPriceTextBox_TextChanged(object sender, EventArgs e)
        {
            // Entering cash sets the payment to the full invoice amount, and change is cash minus
            // invoice, e.g. 150 - 120 = 30.
            wplataDoKasyPriceTextBox.Value = this.FakturaPriceTextBox.Value;
            resztaPriceTextBox.Value = this.gotowkaPriceTextBox.Value - FakturaPriceTextBox.Value;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs ev)
        {

            fakturaPrint.Rysuj( ev, rodzajFVat );

            // After the second section, another page is requested if the copy kind is Oryginal,
            // Kopia or Duplikat, and the flag is cleared for the next page.
            if (fakturaPrint.SecondSectionDrown)
            {
                if (rodzajFVat.Oryginal)
                {
                    ev.HasMorePages = true;
                }
                else if (rodzajFVat.Kopia)
                {
                    ev.HasMorePages = true;
                }
                else if (rodzajFVat.Duplikat)
                {
                    ev.HasMorePages = true;
                }

                fakturaPrint.SecondSectionDrown = false;
                return;
            }

            // If the second section was not drawn, another page is always requested.
            ev.HasMorePages = true;                                   
            
        }

        private void addPlatnikFromCzyBT_Click(object sender, EventArgs e)
        {
            if (this.addPlatnikFromCzyBT.Enabled)
            {
                // Each menu item holds its KlientArchiwum in Tag, and the menu opens just below
                // the button.
                ContextMenu cm = new ContextMenu();
                EventHandler eventHandler = new EventHandler(addPlatnikFromCzyMI_Click);

                MenuItem item;

                foreach (KlientArchiwum k in this.klienciZCzyDoFvat)
                {
                    item = new MenuItem(k.NazwaId, eventHandler);
                    item.Tag = k;
                    cm.MenuItems.Add(item);
                }

                cm.Show(this.addPlatnikFromCzyBT, new Point(0, this.addPlatnikFromCzyBT.Height));
            }
        }

        private void addPlatnikFromCzyMI_Click(object sender, EventArgs e)
        {
            // The client stored in the clicked item's Tag becomes the form's Klient.
            Klient = (sender as MenuItem).Tag as KlientArchiwum;
        }

        public void UstawDomyslnegoPlatnika()
        {
            // The first client in klienciZCzyDoFvat becomes the invoice payer, and FromKlient2
            // then runs.
            if (klienciZCzyDoFvat != null && klienciZCzyDoFvat.Count > 0)
            {
                faktura.Klient = klienciZCzyDoFvat[0];
                FromKlient2();
            }
        }
    }
}
