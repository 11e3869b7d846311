/*
 * Draws a Polish VAT invoice, or a correcting invoice whose number starts with 'K', onto printed
 * pages through System.Drawing, one page for each call of Rysuj from a PrintPage handler. Rysuj
 * moves a section counter that survives between pages: the invoice header; for corrections, an
 * item table and fee block showing values before the correction; then the current item table, its
 * summary and the fee block with totals. It sets HasMorePages whenever the next part does not fit.
 * printHeader stores column x positions in fields that printContent and printSummary reuse, and
 * the drawing methods all move the shared ActualY cursor down the page. init resets the
 * per-document counters and creates the right-aligned text format, so it belongs before each
 * document.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Holds all layout state between PrintPage calls, so one instance should print one document at
    /// a time; the drawing data itself is taken from drukDane.
    /// </summary>
    public class FakturaPrint
    {
        RodzajFaktury RodzajDoDruku;//zapisujemy informacje jakie wydruki mamy wykonac
        Graphics g; //obiekt odpowiedzialny za rysowanie
        public DaneDoDrukowania drukDane;//w tym zostana zapisane dane do faktury

        //wszystkie czcionki jakie sa używane
        private Font fontSmall;
        private Font fontSmallBold;
        private Font fontMediumBold;
        private Font fontMedium;
        private Font fontLarge;
        private Brush brushBlack;
        /// <summary>
        /// Step of the page state machine in Rysuj: 0 invoice header, 1 before-correction items, 2
        /// before-correction fees, 3 current items and summary, 4 current fees and totals. It goes
        /// back to 0 once the last page is finished.
        /// </summary>
        private int aktualnieRysowanaSekcja;//sekcja, która jest rysowana
        public bool empty;
        private bool isFirst;
        private string actualSection; //nazwa actualnie rysowanej sekcji
        /// <summary>
        /// Index of the item row printContent starts from on the next page; reset to 0 whenever a
        /// table is complete so the next table starts at its first row.
        /// </summary>
        private int actualRowNo;//wskaznik na kolejny wiersz do wydruku
        /// <summary>
        /// Raised by one every time a page break is requested, whether by Rysuj or by printContent;
        /// init sets it back to 0.
        /// </summary>
        public int number_of_pages;
        /// <summary>
        /// Page number printed at the foot of each page; Rysuj increments it after drawing and sets
        /// it back to 1 after the last page.
        /// </summary>
        public int nrStrony;
        /// <summary>
        /// Set by printContent once every row of the current list has been drawn; Rysuj uses it to
        /// decide whether the summary can follow on the same page, then clears it for the next
        /// table.
        /// </summary>
        private bool contentDrown;//czy zawartość została wydrukowana
        private bool summaryDrown;
        private bool secondSectionDrown;
        /// <summary>
        /// Decides whether the buyer's identifier in the header is labelled NIP or PESEL; any value
        /// other than NipPesel.NIP is printed as PESEL.
        /// </summary>
        private bool firstSectionEnd;
        private NipPesel nip;

        public NipPesel NIP
        {
          
          get{ return nip; }
          set{ nip = value; }

        }

        public decimal Razem
        {
          get{ return razem; }
          set{ razem = value; }
        }
        
        public bool SecondSectionDrown
        {
            get{ return secondSectionDrown; }
            set{ secondSectionDrown = value; }
        }

        public bool extended_titles;

        /// <summary>
        /// Vertical drawing cursor in page units; initSize puts it back to 30 at the start of every
        /// page and each drawing step adds the height it used.
        /// </summary>
        private float actualY;//pozycja aktualnie rysowanego elementu w pionie
        private float maxX;
        private float maxY;
        private float leftMargin;

        /// <summary>
        /// x positions of the item table columns, worked out by printHeader from text widths and
        /// reused by printContent and printSummary to line values up under the headings.
        /// </summary>
        private float lp;//koljne kolumny raportu i ich pozycje tytulow i tresci
        private float czynnosc;
        private float ilosc;
        private float cena;
        private float netto;
        private float procent;
        private float podatek;
        private float brutto;


        /// <summary>
        /// Far (right) alignment applied to the numeric columns, so for those strings the x given
        /// to DrawString is the right edge of the text; it is created in init.
        /// </summary>
        private StringFormat ustTextu;

        private decimal razem;
        private int idKlienta;
        /// <summary>
        /// Invoice number; its first character selects correction handling ('K') throughout the
        /// class, so it has to be at least one character long. The constructor sets it to "0".
        /// </summary>
        public string nr_faktury;

        public float Lp
        {
            get
            {
                return lp;
            }
            set
            {
                lp = value;
            }
        }

        public float Czynnosc
        {
            get
            {
                return czynnosc;
            }
            set
            {
                czynnosc = value;
            }
        }

        public float Ilosc
        {
            get
            {
                return ilosc;
            }
            set
            {
                ilosc = value;
            }
        }

        public float Cena
        {
            get
            {
                return cena;
            }
            set
            {
                cena = value;
            }
        }

        public float Netto
        {
            get
            {
                return netto;
            }
            set
            {
                netto = value;
            }
        }
        
        public float Podatek
        {
            get
            {
                return podatek;
            }
            set
            {
                podatek = value;
            }
        }
        
        public float Procent
        {
            get
            {
                return procent;
            }
            set
            {
                procent = value;
            }
        }
        
        public float Brutto
        {
            get
            {
                return brutto;
            }
            set
            {
                brutto = value;
            }
        }


        public string ActualSection
        {
            get
            {
                return actualSection;
            }
            set
            {
                actualSection = value;
            }
        }
        
        public bool IsFirst
        {
            get
            {
                return isFirst;
            }
            set
            {
                isFirst = value;
            }
        }

        public int ActualRowNo
        {
            get
            {
                return actualRowNo;
            }
            set
            {
                actualRowNo = value;
            }
        }

        public bool FirstSectionEnd
        {
            get
            {
                return firstSectionEnd;
            }
            set
            {
                firstSectionEnd = value;
            }
        }

        public float ActualY
        {
            get
            {
                return actualY;
            }
            set
            {
                actualY = value;
            }
        }
        
        public float MaxX
        {
            get
            {
                return maxX;
            }
            set
            {
                maxX = value;
            }
        }

        public float MaxY
        {
            get
            {
                return maxY;
            }
            set
            {
                maxY = value;
            }
        }

        public float LeftMargin
        {
            get
            {
                return leftMargin;
            }
            set
            {
                leftMargin = value;
            }
        }

        public bool ContentDrown
        {
            get
            {
                return contentDrown;
            }
            set
            {
                contentDrown = value;
            }
        }

        public bool SummaryDrown
        {
            get
            {
                return summaryDrown;
            }
            set
            {
                summaryDrown = value;
            }
        }

        /// <summary>
        /// Write-only; the stored client id is not read anywhere in this class.
        /// </summary>
        public int IdKlienta
        {
            set
            {
                idKlienta = value;
            }
        }

        /// <summary>
        /// Starts at section 0 on the "header" section with nothing drawn. Fonts are sized in
        /// millimetres, so text keeps the same physical size on any printer resolution.
        /// </summary>
        public FakturaPrint()
        {
            drukDane = new DaneDoDrukowania();

            fontSmall = new Font("Arial", 3, GraphicsUnit.Millimeter);
            fontSmallBold = new Font("Arial", 3, FontStyle.Bold, GraphicsUnit.Millimeter);
            fontMediumBold = new Font("Arial", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            fontMedium = new Font("Arial", 5, GraphicsUnit.Millimeter);
            fontLarge = new Font("Arial", 7, GraphicsUnit.Millimeter);

            brushBlack = Brushes.Black;

            aktualnieRysowanaSekcja = 0;
            actualRowNo = 0;
            isFirst = true;
            actualSection = "header";
            contentDrown = false;
            summaryDrown = false;
            nr_faktury = "0";
            RodzajDoDruku  = new RodzajFaktury();
        }

        /// <summary>
        /// Loads the service provider's name, address, NIP and bank account into
        /// drukDane.daneUslugodawcy[0..3], which printFakturaHeader prints as the seller block. The
        /// id is compared as text with LIKE.
        /// </summary>
        public void ZaladujDaneUslugodawcy(int idUslugodawcy)
        {
            string query = "SELECT nazwa, adres, NIP, numer_konta FROM uslugodawca WHERE id_uslugodawcy LIKE '" + idUslugodawcy + "'";
            DataTable dt = BD.SExQueryDT(query);
            // When no row matches, the previous seller data in drukDane is left as it was.
            if(dt.Rows.Count>0)
            {
                drukDane.daneUslugodawcy[0] = dt.Rows[0]["nazwa"].ToString();
                drukDane.daneUslugodawcy[1] = dt.Rows[0]["adres"].ToString();
                drukDane.daneUslugodawcy[2] = dt.Rows[0]["NIP"].ToString();
                drukDane.daneUslugodawcy[3] = dt.Rows[0]["numer_konta"].ToString();
            }
        }

        /// <summary>
        /// Handles one PrintPage event and draws as much as fits on this page. It falls through the
        /// sections in order within one call, so a short invoice is finished on a single page. A
        /// section that does not fit sets HasMorePages and leaves aktualnieRysowanaSekcja
        /// unchanged, so the next call resumes that section.
        /// </summary>
        public void Rysuj(PrintPageEventArgs e, RodzajFaktury rodzaj)
        {
            // Has to run first on every page: it resets ActualY to the top and recomputes the page
            // limits that every fit check below uses.
            initSize(e);
            g = e.Graphics;
            this.RodzajDoDruku = rodzaj;
          
            if (aktualnieRysowanaSekcja == 0)
            {
                printFakturaHeader();

                // ActualRowNo is cleared here so the first item table starts at row 0 even if a
                // previous document stopped part way through.
                aktualnieRysowanaSekcja++;
                ActualRowNo = 0;
            }

            if (aktualnieRysowanaSekcja == 1)//w przypadku korekty rysujemy sekcje z wartościami przed korekta
            {
	            // Only correcting invoices print the "before correction" table. For all other
	            // invoices section 1 is skipped at once and control falls through to section 2 in
	            // the same call.
	            if (this.nr_faktury[0] == 'K')
                {
	                printHeader(true);
	                drukDane.WypelnijNSPKor(drukDane.daneCzynnosciFakturyKorygowanej);
	                printContent(drukDane.daneCzynnosciFakturyKorygowanej, e);
	                if (ContentDrown)
	                {
		                printSummary(drukDane.razem_netto_korygowana, drukDane.razem_podatek_korygowana,
			                drukDane.razem_brutto_korygowana, drukDane.oplatyKorygowanej, drukDane.kwotyNettoKor,
			                drukDane.stawkiPodatkowKor, drukDane.stawkiPodatkowNazKor,
			                drukDane.kwotyPodatkowKor, drukDane.idStawkiPodatkowKor);
                        aktualnieRysowanaSekcja++;
                        ContentDrown = false;
                        ActualRowNo = 0;
	                }
	                else
	                {
		                number_of_pages++;
		                e.HasMorePages = true;
	                }
                }
                else
                {
	                aktualnieRysowanaSekcja++;
                }
            }
            if (aktualnieRysowanaSekcja == 2)//rysujemy sekcje z drugim drukiem opłat po korekcie
            {
                if (this.nr_faktury[0] == 'K')
                {
                    // The before-correction fee block needs about 100 units below the cursor; with
                    // less room the page ends and the block is drawn at the top of the next page.
                    if (ActualY <= MaxY - 100)
                    {
                        // The fee block is drawn when the configuration asks for it even with all
                        // zeros, or when any of the five fees is non-zero. The section moves on
                        // either way once there is room.
                        if (Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.PokazIIZZerem ||
                            Convert.ToDecimal(drukDane.oplatyKorygowanej[0]) != 0 ||
                            Convert.ToDecimal(drukDane.oplatyKorygowanej[1]) != 0 ||
                            Convert.ToDecimal(drukDane.oplatyKorygowanej[2]) != 0 ||
                            Convert.ToDecimal(drukDane.oplatyKorygowanej[3]) != 0 ||
                            Convert.ToDecimal(drukDane.oplatyKorygowanej[4]) != 0)
                            printSecondSection(drukDane.oplatyKorygowanej);
                        aktualnieRysowanaSekcja++;
                    }
                    else
                    {
                        number_of_pages++;
                        e.HasMorePages = true;
                    }
                }
                else
                {
                    aktualnieRysowanaSekcja++;
                }
            }

            // Section 3 runs for every invoice; for a correction it is the "after correction"
            // table, and printHeader(false) labels it that way.
            if (aktualnieRysowanaSekcja == 3)
            {
                printHeader(false);
                printContent(drukDane.daneCzynnosciFaktury,e);
                if (ContentDrown)
                {
                    printSummary(drukDane.razem_netto, drukDane.razem_podatek, drukDane.razem_brutto, 
                        drukDane.oplaty,drukDane.kwotyNetto, drukDane.stawkiPodatkow, drukDane.stawkiPodatkowNaz,drukDane.kwotyPodatkow, drukDane.idStawkiPodatkow);
                    aktualnieRysowanaSekcja++;
                    ActualRowNo = 0;
                    ContentDrown = false;
                }
                else
                {
                    number_of_pages++;
                    e.HasMorePages = true;
                }
            }

            // Last section: the current fee block, payment details and correction totals, followed
            // by the end of the document.
            if (aktualnieRysowanaSekcja == 4)
            {
                int tmp = 175;
                // Needs 175 units of space; otherwise one more page is requested and the whole
                // section is repeated there.
                if (ActualY <= MaxY - tmp)
                {
                    // Same rule as printSummary uses in reverse: with no fees and the zero option
                    // off, printSummary has already printed the payment details and total, so only
                    // the correction totals are left for the else branch.
                    if (Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.PokazIIZZerem ||
                        Convert.ToDecimal(drukDane.oplaty[0]) != 0 ||
                        Convert.ToDecimal(drukDane.oplaty[1]) != 0 ||
                        Convert.ToDecimal(drukDane.oplaty[2]) != 0 ||
                        Convert.ToDecimal(drukDane.oplaty[3]) != 0 ||
                        Convert.ToDecimal(drukDane.oplaty[4]) != 0)
                    {
                        printSecondSection(drukDane.oplaty);
                        
                        // Leaves a gap under the section II total before the payment lines.
                        ActualY += 40;
                        //czy faktura nie jest korygowana
                        if (this.nr_faktury[0] != 'K')
                        {

                            // Payment method and amounts paid are printed only for ordinary
                            // invoices.
                            DrukujIleZaplacono();
                            
                        }

                        decimal roznica_kor = 0;
                        decimal kw1 = 0;
                        decimal kw2 = 0;

                        if (this.nr_faktury[0] == 'K' )
                        {
                            // Correction balance: gross plus fees after correction minus gross
                            // plus fees before it, each rounded to 2 places. Example: after 123.00
                            // + 10.00 fees = 133.00, before 150.00 + 10.00 = 160.00, difference
                            // −27.00, which is printed as an amount to be returned.
                            kw1 = this.drukDane.razem_brutto + this.drukDane.oplaty[0] + this.drukDane.oplaty[1] + this.drukDane.oplaty[2] + this.drukDane.oplaty[3] + this.drukDane.oplaty[4];

                            kw2 = drukDane.razem_brutto_korygowana + drukDane.oplatyKorygowanej[0] + drukDane.oplatyKorygowanej[1] + drukDane.oplatyKorygowanej[2] + drukDane.oplatyKorygowanej[3] + drukDane.oplatyKorygowanej[4];

                            kw1.ToString("F");

                            kw1 = Classes.Finance.Round(kw1, 2);
                            kw2 = Classes.Finance.Round(kw2, 2);

                            roznica_kor = kw1 - kw2;
                            // Tax difference is before-correction tax minus current tax, so a
                            // reduction is shown as a positive number.
                            decimal vat_przed=drukDane.razem_podatek_korygowana - this.drukDane.razem_podatek;
                            g.DrawString("Kwota zmniejszenia podatku należnego: \t" + vat_przed.ToString("F") + " zł", fontSmall, brushBlack, leftMargin, this.ActualY);
                            this.ActualY += 10f;
                            g.DrawString("Łącznie po korekcie do " + ((roznica_kor < 0) ? "zwrotu: \t" : "zapłaty: \t") + roznica_kor.ToString("F") + " zł", fontMediumBold, brushBlack, leftMargin, ActualY);
                            this.ActualY += 20f;
                        }
                        if (this.nr_faktury[0] == 'K')
                        {
                            g.DrawString("Słownie: " + Classes.Utils.numberInWords2(Convert.ToDouble(roznica_kor), false, false, false, true, false, false), fontSmall, brushBlack, leftMargin, ActualY);
                            this.ActualY += 20f;
                        }

                        // Signatures after section II are only drawn for ordinary invoices;
                        // corrections can still get them from the PodpisPod option at the end of
                        // Rysuj.
                        if (Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.PodpisPoII)
                        {
                            if (!(this.nr_faktury[0] == 'K'))
                            {
                                DrukujPodpisy();
                            }
                        }
                    }
                    else
                    {
                        // Same correction totals as above, used when the fee block itself was not
                        // drawn.
                        decimal roznica_kor2 = 0;
                        decimal kw21 = 0;
                        decimal kw22 = 0;
                        if (this.nr_faktury[0] == 'K' )
                        {
                            kw21 = this.drukDane.razem_brutto + this.drukDane.oplaty[0] + this.drukDane.oplaty[1] + this.drukDane.oplaty[2] + this.drukDane.oplaty[3] + this.drukDane.oplaty[4];

                            kw22 = drukDane.razem_brutto_korygowana + drukDane.oplatyKorygowanej[0] + drukDane.oplatyKorygowanej[1] + drukDane.oplatyKorygowanej[2] + drukDane.oplatyKorygowanej[3] + drukDane.oplatyKorygowanej[4];

                            kw21.ToString("F");

                            kw21 = Classes.Finance.Round(kw21, 2);
                            kw22 = Classes.Finance.Round(kw22, 2);

                            roznica_kor2 = kw21 - kw22;
                            decimal vat_przed2=drukDane.razem_podatek_korygowana - this.drukDane.razem_podatek;
                            g.DrawString("Kwota zmniejszenia podatku należnego: \t" + vat_przed2.ToString("F") + " zł", fontSmall, brushBlack, leftMargin, this.ActualY);
                            this.ActualY += 10f;
                            g.DrawString("Łącznie po korekcie do " + ((roznica_kor2 < 0) ? "zwrotu: \t" : "zapłaty: \t") + roznica_kor2.ToString("F") + " zł", fontMediumBold, brushBlack, leftMargin, ActualY);
                            ActualY += 20f;
                        }
                        if (this.nr_faktury[0] == 'K' )
                        {
                            g.DrawString("Słownie: " + Classes.Utils.numberInWords2(Convert.ToDouble(roznica_kor2), false, false, false, true, false, false), fontSmall, brushBlack, leftMargin, ActualY);
                            this.ActualY += 20f;

                        }
                                                                      
                    }

                    // The document is complete: the state machine goes back to section 0 so the
                    // same object can print the next copy or another invoice.
                    this.secondSectionDrown = true;
                    e.HasMorePages = false;
                    this.aktualnieRysowanaSekcja = 0;

                }
                else
                {
                    number_of_pages++;
                    e.HasMorePages = true;

                }
            }

            // The page number is drawn on every page, including those ending in a page break, 50
            // units below the bottom limit; the x position subtracts the text width measured in
            // the medium font.
            string numerStrony = "str. " ;
            numerStrony += this.nrStrony.ToString();
            nrStrony++;
            g.DrawString(numerStrony, fontSmall, brushBlack, this.MaxX / 2 + this.LeftMargin - g.MeasureString(numerStrony, fontMedium).Width, this.MaxY + 50);

            // Runs only on the final page of the document.
            if (!e.HasMorePages)
            {
                nrStrony = 1;
                if (Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.PodpisPod)
                    DrukujPodpisy();
            }
        }

        /// <summary>
        /// Sets the margins in the page settings and copies them into the drawing limits. MaxX and
        /// MaxY hold right and bottom coordinates, not widths. For a page bounded at 0..827 by
        /// 0..1169 this gives LeftMargin 50, MaxX 777 and MaxY 1069.
        /// </summary>
        public void initSize(PrintPageEventArgs e)
        {
            e.PageSettings.Margins.Left = e.PageBounds.Left + 50;
            e.PageSettings.Margins.Right = e.PageBounds.Right - 50;
            e.PageSettings.Margins.Bottom = e.PageBounds.Bottom - 100;

            //ustawiamy wymiary do rysowania
            MaxX = e.PageSettings.Margins.Right;
            MaxY = e.PageSettings.Margins.Bottom;
            // Every page starts drawing 30 units from the top edge.
            ActualY = 30;//wartość domyślna pierwszego piksela oznaczającego miejsce do wydruku w pionie
            LeftMargin = e.PageSettings.Margins.Left;
        }

        /// <summary>
        /// Resets the per-document state: flags, page counters, row index, the five fees of both
        /// fee arrays and the running total. It also builds the right-aligned format that
        /// printContent and printSummary use. Call it before each new document.
        /// </summary>
        public void init ()
        {
            isFirst = true;
            contentDrown = false;
            summaryDrown = false;
            secondSectionDrown = false;
            number_of_pages = 0;
            nrStrony = 1;
            actualRowNo = 0;

            for (int i=0;i<5;i++)
            {
                 drukDane.oplaty[i] = 0;
                 drukDane.oplatyKorygowanej[i] = 0;
            }
            razem = 0;
            ustTextu = new StringFormat();
            ustTextu.Alignment = StringAlignment.Far;
        }

        public void printHeader(bool przedKorekta)
        {
            g.DrawLine(new Pen(brushBlack, 2), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
            ActualY += 5;
            if (this.nr_faktury[0] == 'K' )
            {
                string oznaczenie = "";
                if(przedKorekta)
                {
                    oznaczenie = "Przed korektą";
                }
                else
                {
                    oznaczenie = "Po korekcie";
                }
                g.DrawString(oznaczenie, fontMedium, brushBlack, leftMargin, this.ActualY);
                ActualY += 25;
                g.DrawLine(new Pen(brushBlack, 2), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
                ActualY += 5;
            }
            
            g.DrawString("I.", fontMedium, brushBlack, this.LeftMargin, this.ActualY);
            ActualY += 25;
            g.DrawLine(new Pen(brushBlack, 1), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
            ActualY += 5;

            // Columns are placed from the right edge leftwards: each heading is measured and the
            // next x is moved left by its width plus a fixed gap, so the layout follows the font
            // metrics.
            float actualX = MaxX;
            g.DrawString("Wartość", fontSmall, brushBlack, ((actualX - (g.MeasureString("Wartość", fontSmall).Width + 10))), this.ActualY);//BRUTTO
            actualX -= g.MeasureString("Wartość", fontSmall).Width + 40;
            g.DrawString("Podatek", fontSmall, brushBlack, ((actualX - (g.MeasureString("Podatek", fontSmall).Width + 30))), this.ActualY);//kwota
            actualX -= g.MeasureString("Podatek", fontSmall).Width + 40;
            // The Netto and Ilosc fields are set from the first heading row; Cena, Procent,
            // Podatek and Brutto are set from the second row below.
            this.Netto = (actualX - (g.MeasureString("Wartość", fontSmall).Width + 10));
            g.DrawString("Wartość", fontSmall, brushBlack, this.Netto, this.ActualY);//NETTO
            actualX -= g.MeasureString("Wartość", fontSmall).Width + 30;
            g.DrawString("cena", fontSmall, brushBlack, ((actualX - (g.MeasureString("cena", fontSmall).Width + 10))), this.ActualY);//jednostkowa

            actualX -= g.MeasureString("cena", fontSmall).Width + 20;
            this.Ilosc = (actualX - (g.MeasureString("Ilość", fontSmall).Width + 10));
            g.DrawString("Ilość", fontSmall, brushBlack, this.Ilosc, this.ActualY);//ilosc

            // The description column starts roughly in the middle of the space left of the
            // quantity column, and its width in printContent runs from Czynnosc up to Ilosc.
            actualX = (actualX - 60) / 2;
            this.Czynnosc = (actualX - (g.MeasureString("Czynność", fontSmall).Width + 70));
            g.DrawString("Czynność", fontSmall, brushBlack, this.Czynnosc, this.ActualY);//nazwa uslugi

            // The row number column sits at a fixed x of 50 rather than at LeftMargin.
            actualX = 50;
            this.Lp = actualX; 
            g.DrawString("Lp.", fontSmall, brushBlack, this.Lp, this.ActualY);//numer wiersza
            actualX = MaxX;


            // Second heading line; it starts again from the right edge with its own running x.
            ActualY += 10;
            this.Brutto = (actualX - (g.MeasureString("BRUTTO", fontSmall).Width + 5));
            g.DrawString("BRUTTO", fontSmall, brushBlack, this.Brutto, this.ActualY);
            actualX -= g.MeasureString("BRUTTO", fontSmall).Width + 10;
            this.Podatek = (actualX - (g.MeasureString("Kwota", fontSmall).Width + 50));
            g.DrawString("Kwota", fontSmall, brushBlack, this.Podatek+10, this.ActualY);
            actualX -= g.MeasureString("Kwota", fontSmall).Width + 10;
            this.Procent = (actualX - (g.MeasureString(" %", fontSmall).Width + 50));
            g.DrawString(" %", fontSmall, brushBlack, this.Procent, this.ActualY);
            actualX -= g.MeasureString("Stawka %", fontSmall).Width + 5;
            g.DrawString("NETTO", fontSmall, brushBlack, ((actualX - (g.MeasureString("NETTO", fontSmall).Width + 10))), this.ActualY);
            actualX -= g.MeasureString("NETTO", fontSmall).Width + 10;
            this.Cena = (actualX - (g.MeasureString("jednostkowa", fontSmall).Width + 10));
            g.DrawString("jednostkowa", fontSmall, brushBlack, this.Cena, this.ActualY);
            actualX -= g.MeasureString("jednostkowa", fontSmall).Width + 10;

            ActualY += 15;
            g.DrawLine(new Pen(brushBlack, 1), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
            ActualY += 10;


        }

        /// <summary>
        /// Draws section II: five equal columns with fee labels, the amounts under them, then the
        /// total of Razem plus all fees in figures and in words. printSummary must have run for the
        /// same table first, because Razem supplies the gross part of that total.
        /// </summary>
        public void printSecondSection(decimal[] oplaty)
        {
            g.DrawLine(new Pen(brushBlack, 2), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
            ActualY += 5;

            g.DrawString("II. Ponadto pobrano:", fontMedium, brushBlack, 50, this.ActualY);
            ActualY += 25;
            g.DrawLine(new Pen(brushBlack, 1), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
            ActualY += 5;
            // Each fee gets one fifth of the printable width; labels are drawn in a 30-unit high
            // rectangle so long labels wrap.
            float wycinek = (MaxX - leftMargin) / 5;

            RectangleF rect = new RectangleF(LeftMargin, ActualY, wycinek, 30);

            g.DrawString("Opłatę skarbową:", fontSmall, brushBlack, rect);
            rect.X += wycinek;
            g.DrawString("Podatek od spadków i darowizn:", fontSmall, brushBlack, rect);
            rect.X += wycinek;
            g.DrawString("Opłatę sądową:", fontSmall, brushBlack, rect);
            rect.X += wycinek;
            g.DrawString("Podatek od czynności cywilnoprawnych:", fontSmall, brushBlack, rect);
            rect.X += wycinek;
            g.DrawString("Opłatę za księgę wieczystą:", fontSmall, brushBlack, rect);

            ActualY += 30;
            g.DrawLine(new Pen(brushBlack, 1), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
            ActualY += 5;
            rect.X = LeftMargin;
            rect.Y = ActualY;
            StringFormat webuj = new StringFormat();
            webuj.Alignment = StringAlignment.Center;
            // The amounts are taken in the order 1, 2, 0, 3, 4 to match the labels: index 0
            // appears under the court fee, 1 under stamp duty, 2 under inheritance and gift tax, 3
            // under civil-law transaction tax and 4 under the land register fee.
            g.DrawString(oplaty[1].ToString("F") + " zł", fontSmall, brushBlack, rect, webuj);
            rect.X += wycinek;
            g.DrawString(oplaty[2].ToString("F") + " zł", fontSmall, brushBlack, rect, webuj);
            rect.X += wycinek;
            g.DrawString(oplaty[0].ToString("F") + " zł", fontSmall, brushBlack, rect, webuj);
            rect.X += wycinek;
            g.DrawString(oplaty[3].ToString("F") + " zł", fontSmall, brushBlack, rect, webuj);
            rect.X += wycinek;
            g.DrawString(oplaty[4].ToString("F") + " zł", fontSmall, brushBlack, rect, webuj);

            ActualY += 15;
            g.DrawLine(new Pen(brushBlack, 2), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
            ActualY += 20;

            // Example: Razem 246.00 with fees 0, 19.00, 0, 0, 200.00 prints a combined total of
            // 465.00.
            decimal roznica = Razem + oplaty[0] + oplaty[1] + oplaty[2] + oplaty[3] + oplaty[4];           
            g.DrawString("Łącznie (pozycja I i II): \t" + roznica.ToString("F") + " zł", fontMediumBold, brushBlack, leftMargin, ActualY);
            ActualY += 40;
            g.DrawString("Słownie: " + Classes.Utils.numberInWords2(Convert.ToDouble(roznica), false, false, false, true, false, false), fontSmall, brushBlack, leftMargin, ActualY);
            ActualY += 20;

        }

        /// <summary>
        /// Prints one line about payment, chosen by the exact text of the payment form in
        /// drukDane.daneFaktury[1]. Any other value prints nothing, but the cursor still moves down
        /// 20.
        /// </summary>
        public void DrukujIleZaplacono()
        {   
            this.ActualY += 20;
                                

            //drukujemy jaki rodzaj platnosci zastosowany np gotowka
            
            float wycinek = (MaxX - leftMargin) / 3;

            // Columns are one third of the printable width; the mixed form uses the first two, the
            // others only the first.
            RectangleF rect = new RectangleF(LeftMargin, ActualY, wycinek, 20);

            if (drukDane.daneFaktury[1] == "gotówka/przelew")
            {
                g.DrawString("Zapłacono kwotę: " + drukDane.zaplacono, fontSmall, brushBlack, rect);
                rect.X += wycinek;
                g.DrawString("Pozostało do zapłaty: " + drukDane.pozostalo, fontSmall, brushBlack, rect);
            }
            else if (drukDane.daneFaktury[1] == "gotówka")
            {
                // Cash payments show the full amount: current gross plus the five fees, with two
                // decimals.
                decimal quantity = drukDane.razem_brutto + drukDane.oplaty[0] + drukDane.oplaty[1] + drukDane.oplaty[2] + drukDane.oplaty[3] + drukDane.oplaty[4];  
                g.DrawString("Zapłacono gotówką: " + quantity.ToString("F")+" zł", fontSmall, brushBlack, rect);
            }
            else if (drukDane.daneFaktury[1] == "przelew")
            {
                g.DrawString("Zapłacono gotówką: 0,00 zł", fontSmall, brushBlack, rect);
            }
            
        }

        /// <summary>
        /// Draws the two signature captions, the issuer's on the right and the recipient's on the
        /// left, followed by the configured person's details under the right caption.
        /// </summary>
        public void DrukujPodpisy()
        {   
            // Moves 60 units down for the signature space, but never past MaxY, so signatures near
            // the bottom are pinned to the last usable line instead of spilling off the page.
            if (actualY + 60 > MaxY)
            {
                actualY = MaxY;
            }
            else
            {             
                actualY += 60;
            }
            g.DrawString("Podpis osoby upoważnionej", fontSmall, brushBlack, (this.MaxX - (g.MeasureString("Podpis osoby upoważnionej", fontSmall).Width + 10)), this.ActualY);
            g.DrawString("Podpis osoby upoważnionej", fontSmall, brushBlack, this.LeftMargin, this.ActualY);
            ActualY += 15;
            g.DrawString("do wystawienia faktury Vat", fontSmall, brushBlack, (this.MaxX - (g.MeasureString("do wystawienia faktury Vat", fontSmall).Width + 10)), this.ActualY);
            g.DrawString("do odbioru faktury Vat", fontSmall, brushBlack, this.LeftMargin, this.ActualY);
            actualY += 15;


            Classes.Configuration.Repertorium.Repertorium testowa = RepertoriumConfiguration2.Repertorium;
            // A name wider than the caption is right-aligned 10 units from MaxX; otherwise it is
            // centred under the caption.
            if (g.MeasureString(testowa.Faktura.DaneOsobyDoFaktury, fontSmall).Width > g.MeasureString("Podpis osoby upoważnionej", fontSmall).Width)
            {
                g.DrawString(testowa.Faktura.DaneOsobyDoFaktury, fontSmall, brushBlack, (this.MaxX - (g.MeasureString(testowa.Faktura.DaneOsobyDoFaktury, fontSmall).Width + 10)), this.ActualY);
            }
            else
            {
                // Centring example: caption width 120 and name width 80 give x = MaxX − 65 − 45 =
                // MaxX − 110, so the name's centre, MaxX − 70, matches the caption's centre.
                float x = MaxX - (g.MeasureString("Podpis osoby upoważnionej", fontSmall).Width + 10) / 2 - (g.MeasureString(testowa.Faktura.DaneOsobyDoFaktury, fontSmall).Width + 10) / 2;
                g.DrawString(testowa.Faktura.DaneOsobyDoFaktury, fontSmall, brushBlack, x, this.ActualY);
            }
        }


       
        /// <summary>
        /// Draws the totals row under an item table, one row for each tax rate, and, when section
        /// II will be skipped, the payment details and the amount due in figures and words. It also
        /// stores sumaB in Razem for the later fee block.
        /// </summary>
        public void printSummary(decimal sumaN, decimal sumaP, decimal sumaB,decimal [] oplaty, decimal [] kwotyNetto,
            decimal[] stawkiPodatkow, string[] stawkiPodatkowNaz,decimal[] kwotyPodatkow, int[] idStawkiPodatkowKor)
        {

            // Razem has to be set here because printSecondSection adds the fees to it.
            Razem = Convert.ToDecimal(sumaB);
            float actualX = MaxX;
            g.DrawLine(new Pen(brushBlack,1),leftMargin,ActualY,MaxX,ActualY);
            actualY+=10;
            // These x values combined with right alignment put each total's right edge just past
            // the heading of its column.
            g.DrawString(sumaB.ToString("F")+" zł",fontSmallBold,brushBlack,Brutto+60,actualY, ustTextu);
            actualX-=g.MeasureString(sumaB.ToString("F")+" zł",fontSmall).Width + 30;
            g.DrawString(sumaP.ToString("F")+" zł",fontSmallBold,brushBlack,Podatek + 70,actualY, ustTextu);
            actualX-=g.MeasureString(sumaP.ToString("F")+" zł",fontSmall).Width + 60;
            g.DrawString(sumaN.ToString("F")+" zł",fontSmallBold,brushBlack,Netto+55,actualY, ustTextu);
            actualX-=g.MeasureString(sumaN.ToString("F")+" zł",fontSmall).Width + 10;            
            g.DrawString("Razem: ",fontSmallBold,brushBlack,Cena,actualY);
            
            actualY += 20;
            g.DrawString("w tym:", fontSmall, brushBlack,Cena,actualY);

            actualX =  MaxX;


            decimal roznica = 0.0m;
            //w tym ile za dzialanie dla kazdej stawki podatkowej
            for(int i=0; i < drukDane.Count; i++)
            {
                // One line for each tax rate, drukDane.Count lines in total: its gross is the net
                // amount plus the tax held in drukDane.kwotyPodatkow at the same index. Example:
                // net 100.00 at a rate with tax 23.00 prints 123.00.
                roznica = kwotyNetto[i] + drukDane.kwotyPodatkow[i];
                g.DrawString(roznica.ToString("F") + " zł", fontSmall, brushBlack, Brutto+60, actualY, ustTextu);
                actualX -= g.MeasureString(sumaB.ToString("F") + " zł", fontSmall).Width + 30;
                g.DrawString(kwotyPodatkow[i].ToString("F") + " zł", fontSmall, brushBlack, Podatek+70, actualY, ustTextu);
                actualX -= g.MeasureString(sumaP.ToString("F") + " zł", fontSmall).Width + 30;
                g.DrawString(stawkiPodatkowNaz[i], fontSmall, brushBlack, Procent, actualY);
                actualX -= 60;
                g.DrawString(kwotyNetto[i].ToString("F") + " zł", fontSmall, brushBlack, Netto+55, actualY, ustTextu);
                actualX -= g.MeasureString(sumaN.ToString("F") + " zł", fontSmall).Width + 10;
                ActualY += 20;
            }

            //drukujemy jaki rodzaj platnosci zastosowany np gotowka
            Classes.Configuration.Repertorium.Repertorium test = RepertoriumConfiguration2.Repertorium;
            // Mirrors the check in Rysuj section 4: only when section II will not be drawn are the
            // payment line and "total due" printed here, so they appear once per table.
            if (!test.Faktura.PokazIIZZerem &&
                (oplaty[0] == 0) &&
                (oplaty[1] == 0) &&
                (oplaty[2] == 0) &&
                (oplaty[3] == 0) &&
                (oplaty[4] == 0))
            {

                DrukujIleZaplacono();
                ActualY += 20;
                g.DrawString("Łącznie do zapłaty: \t" + sumaB.ToString("F") + " zł", fontMediumBold, brushBlack, leftMargin, ActualY);
                ActualY += 40;
                g.DrawString("Słownie: " + Classes.Utils.numberInWords2(Convert.ToDouble(sumaB), false, false, false, true, false, false), fontSmall, brushBlack, LeftMargin, ActualY);
                actualY += 20;

            }

            // Optional signatures right after section I, only for invoices that are not
            // corrections.
            if (test.Faktura.PodpisPoI)
            {
                if (!(this.nr_faktury[0] == 'K'))
                {
                    DrukujPodpisy();
                    actualY += 10;
                }
            }
        }

        /// <summary>
        /// Draws the item rows of source from ActualRowNo on until the list ends or the page fills.
        /// On a full page it requests another page and records where to resume; ContentDrown is set
        /// only when the last row has been drawn.
        /// </summary>
        public void printContent(ListaUslugWPlatnosci source, PrintPageEventArgs print)
        {

            int actualIndex = 0;
            // Per-rate totals are handed to drukDane.WypelnijNSP only for non-empty lists; an
            // empty list draws no rows and is marked complete at once.
            if (source.Count > 0)
            {
                drukDane.WypelnijNSP(source);
            }
            UslugaWPlatnosci row;
            // Width of a six-digit amount; the numeric columns are right-aligned at the column x
            // plus this width, so values up to that size end under their headings.
            float col1 = g.MeasureString("000000,00", fontSmall).Width;
            // Resumes after the last row drawn on the previous page.
            actualIndex = ActualRowNo;
            while (actualIndex < source.Count)
            {
                row = source[actualIndex]; 

                    g.DrawString(row.Lp.ToString(), fontSmall, brushBlack, this.Lp, this.ActualY);
                    g.DrawString(row.Ilosc.ToString(), fontSmall, brushBlack, this.Ilosc+20, this.ActualY, ustTextu);
                    g.DrawString(row.CenaJednostkowa.ToString("F"), fontSmall, brushBlack, this.Cena + col1 - 10, this.ActualY, ustTextu);
                    g.DrawString(row.Netto.ToString("F"), fontSmall, brushBlack, this.Netto + col1 - 15, this.ActualY, ustTextu);
                    g.DrawString(row.StawkaNazwaSkr, fontSmall, brushBlack, this.Procent, this.ActualY);
                    g.DrawString(row.KwotaVat.ToString("F"), fontSmall, brushBlack, this.Podatek + col1 - 5, this.ActualY, ustTextu);
                    g.DrawString(row.Brutto.ToString("F"), fontSmall, brushBlack, this.Brutto + col1 - 15, this.ActualY, ustTextu);

                    string txt = row.Tytulem;
                    // The description wraps within the width between the description and quantity
                    // columns and the height left on the page.
                    SizeF sizeTxt = new SizeF(Ilosc - Czynnosc, MaxY - ActualY);
                    StringFormat strf = new StringFormat();
                    int charsFitted;
                    int linesFilted;

                    SizeF resultSize = new SizeF();
                    resultSize = g.MeasureString(txt, fontSmall, sizeTxt, strf, out charsFitted, out linesFilted);
                    // The description is drawn only when all of it fits in that box; otherwise the
                    // row keeps just the fixed 20-unit step.
                    if (charsFitted == txt.Length)
                    {
                        g.DrawString(txt, fontSmall, brushBlack,
                                     new RectangleF(this.Czynnosc, ActualY, sizeTxt.Width, sizeTxt.Height));
                        ActualY += resultSize.Height;
                    }

                    ActualY += 20;
                    // The row just drawn is stored and then bumped by one on a page break, so the
                    // next page starts with the following row. If that was the last row, the next
                    // call draws nothing and marks the table complete.
                    ActualRowNo = actualIndex;
                    // Stops 150 units above MaxY to keep space for the summary, which Rysuj draws
                    // only once ContentDrown is set.
                    if (ActualY > MaxY - 150)
                    {
                        number_of_pages++;
                        this.IsFirst = false;
                        print.HasMorePages = true;
                        ActualRowNo++;
                        break;
                    }
                
                    actualIndex++;
                
                
            }
            // A break taken after the last row leaves actualIndex one short of Count, so
            // completion is detected on the next page.
            if(actualIndex == source.Count)
            {
                ContentDrown = true;
            }

        }

        /// <summary>
        /// Draws the top of the first page: copy marker, title and number, issue date, activity
        /// dates, payment form and due date, then the seller and buyer blocks side by side. The
        /// cursor ends below the taller block.
        /// </summary>
        public void printFakturaHeader()
        {
            string nrTemp;
            string dataTemp;
            ActualY += 20;
            string oriInfo = "";

            // The first set flag wins and is cleared on RodzajDoDruku, so a later header drawn
            // from the same flags shows the next kind in the order original, copy, duplicate.
            if (RodzajDoDruku.Oryginal)
            {
                RodzajDoDruku.Oryginal = false;
                oriInfo = "ORYGINAŁ";
            }
            else if (RodzajDoDruku.Kopia)
            {
                RodzajDoDruku.Kopia = false;
                oriInfo = "KOPIA";
            }
            else if (RodzajDoDruku.Duplikat)
            {
                RodzajDoDruku.Duplikat = false;
                oriInfo = "DUPLIKAT";
            }
            // Placed by the width of "ORYGINAŁ" in the regular small font, whatever marker is
            // printed.
            g.DrawString(oriInfo, fontSmallBold, brushBlack, this.maxX - g.MeasureString("ORYGINAŁ", fontSmall).Width, ActualY);


            // Titles are centred around (MaxX + 50) / 2. A correction gets a second line naming
            // the corrected invoice and its date.
            if (nr_faktury[0] != 'K')
            {
                nrTemp = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.TytulFaktury + " Nr: " + this.nr_faktury;
                g.DrawString(nrTemp, this.fontLarge, this.brushBlack, ((float)((this.MaxX + 50) / 2) - (g.MeasureString(nrTemp, fontLarge).Width / 2)), this.ActualY);
            }
            else
            {
                nrTemp = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.TytulFaktury + " korygująca Nr: " + this.nr_faktury;
                g.DrawString(nrTemp, this.fontLarge, this.brushBlack, ((float)((this.MaxX + 50) / 2) - (g.MeasureString(nrTemp, fontLarge).Width / 2)), this.ActualY);
                ActualY += 30;
                nrTemp = "do faktury Nr: " + drukDane.nrKorygowanej + " z dnia: " + drukDane.dataKorygowanej;
                g.DrawString(nrTemp, this.fontLarge, this.brushBlack, ((float)((this.MaxX + 50) / 2) - (g.MeasureString(nrTemp, fontLarge).Width / 2)), this.ActualY);
            }
            ActualY += 30;
            g.DrawLine(new Pen(brushBlack, 2), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
            ActualY += 10;

            nrTemp = "Data wystawienia faktury: " + drukDane.daneFaktury[0];
            g.DrawString(nrTemp, fontSmall, brushBlack, this.leftMargin+20,this.ActualY);
            ActualY += 20;

            float maxWidth = 0;

            // Activity dates are printed only when the configuration turns them on; otherwise one
            // empty line keeps the layout below the same.
            if(Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.DataCzynnosci)
            {
                nrTemp = "Data czynności:";
                // A single activity date later than year 1900 is printed directly; otherwise the
                // dates come from the rows of datyCzynnosci.
                if (drukDane.dataCzynnosci.Year > 1900)
                {
                    g.DrawString(nrTemp + " " + drukDane.dataCzynnosci.ToShortDateString(), fontSmall, brushBlack, this.leftMargin+20, this.ActualY);
                    ActualY += 20;
                }
                else
                {
                    ArrayList data = new ArrayList();
                    foreach (DataRow row in drukDane.datyCzynnosci.Rows)
                    {
                        dataTemp = nrTemp + row[0].ToString();
                        SizeF check = g.MeasureString(dataTemp, fontSmall);
                        // Dates are added to the current line while the line measured with the raw
                        // value is under 250 units wide; otherwise the line is stored and a new
                        // one is started with that date.
                        if (check.Width < 250)
                        {
                            nrTemp += " " + Classes.Convertions.DateMToR(row[0].ToString()).ToShortDateString();
                        }
                        else
                        {
                            data.Add(nrTemp);
                            nrTemp = " " + Classes.Convertions.DateMToR(row[0].ToString()).ToShortDateString();
                        }

                        if (maxWidth < g.MeasureString(nrTemp, fontSmall).Width)
                        {
                            SizeF widthVerify = g.MeasureString(nrTemp, fontSmall);
                            maxWidth = widthVerify.Width;
                        }
                    }
                    // With no rows, the issue date is used as the activity date.
                    if (drukDane.datyCzynnosci.Rows.Count != 0)
                    {
                        data.Add(nrTemp);
                    }
                    else
                    {
                        data.Add(nrTemp + " " + drukDane.daneFaktury[0]);
                    }

                    for (int i = 0; i < data.Count; i++)
                    {
                        g.DrawString(data[i].ToString(), fontSmall, brushBlack, this.leftMargin+20, this.ActualY);
                        ActualY += 20;
                    }
                }
            }
            else
            {
                ActualY += 20;
            }

            // Moves back up 40 units so the payment form and due date are drawn on the right,
            // level with the issue date and the line under it.
            ActualY -= 40;

            // Both right-hand lines start at the same x, found from the width of the due-date
            // line.
            maxWidth = g.MeasureString("Data płatności: " + drukDane.daneFaktury[2], fontSmall).Width;
            g.DrawString("Forma zapłaty: " + drukDane.daneFaktury[1], fontSmall, brushBlack, this.MaxX - maxWidth, this.ActualY);
            ActualY += 20;
            g.DrawString("Data płatności: " + drukDane.daneFaktury[2], fontSmall, brushBlack, this.MaxX - maxWidth, this.ActualY);
            ActualY += 20;
            g.DrawLine(new Pen(brushBlack, 1), this.LeftMargin, this.ActualY, MaxX, this.ActualY);
            ActualY += 10;

            // Seller and buyer each get at most half of the printable width.
            int colWidth =(int)(MaxX - leftMargin) / 2;
            string[] temp = new string[4];
            float helpfulDistance = 0;
            temp[0] = drukDane.daneUslugodawcy[0];
            temp[1] = drukDane.daneUslugodawcy[1];
            temp[2] = "NIP: " + drukDane.daneUslugodawcy[2];
            temp[3] = "Konto bankowe: " + drukDane.daneUslugodawcy[3];
            g.DrawString("Sprzedawca:", fontSmall, brushBlack, LeftMargin, ActualY);
            helpfulDistance += 20f;
            // Each seller line is wrapped to half the width, and the heights used are added up so
            // the next line starts below the wrapped text.
            for(int i=0;i<4;i++)
            {
                SizeF size = g.MeasureString(temp[i], fontSmall, colWidth);
                g.DrawString(temp[i],fontSmall,brushBlack,new RectangleF(new PointF(this.LeftMargin, this.ActualY + helpfulDistance), size));
                helpfulDistance += size.Height + 4;
            }

            float helpfulDistance2 = 0;
            float nabywca_x = 0;
            temp[0] = drukDane.daneKlienta[2];
            temp[1] = drukDane.daneKlienta[0] + " " + drukDane.daneKlienta[1];
            temp[2] = drukDane.daneKlienta[3];
            if (this.NIP == NipPesel.NIP)
                temp[3] = "NIP: " + drukDane.daneKlienta[4];
            else
                temp[3] = "PESEL: " + drukDane.daneKlienta[4];
            
            // The buyer block is pushed against the right edge: its x is MaxX minus the widest of
            // the four lines, limited to half the width, after which the lines wrap.
            for (int i=0;i < 4;i++)
            {
                SizeF size2 = g.MeasureString(temp[i], fontSmall);
                if (size2.Width > nabywca_x)
                {
                    nabywca_x = size2.Width;
                }
                if(nabywca_x > (float)colWidth)
                {
                    nabywca_x = colWidth;
                    break;
                }
                         
            }
            g.DrawString("Nabywca:", fontSmall, brushBlack, MaxX - nabywca_x, ActualY);
            helpfulDistance2 += 20f;

            for (int i = 0; i < 4; i++ )
            {
                SizeF size = g.MeasureString(temp[i], fontSmall, colWidth);
                g.DrawString(temp[i], fontSmall, brushBlack, new RectangleF(new PointF(this.MaxX - nabywca_x, this.ActualY + helpfulDistance2), size));
                helpfulDistance2 += size.Height + 4;
            }

            // Continues below the taller of the two blocks so neither block is overwritten.
            ActualY += (helpfulDistance >= helpfulDistance2 ? helpfulDistance : helpfulDistance2);
        }
    }
}
