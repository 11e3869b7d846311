/*
 * Lays out a one-page landscape balance listing with ten columns: number, date, description and
 * seven amount columns. OtherContents makes one line per operation, either from ready strings or
 * from a RepertoriumOperationData whose price sums fill the amount cells. OtherBalance makes the
 * closing Razem line from seven total strings and leaves zero amounts blank. OtherBalanceSheet
 * either starts an empty Contents or wraps one filled by the caller, then sets the header, the
 * margins and a header text taken from the provider name.
 */
using System;
using System.Drawing;
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class OtherBalanceSheet : FENLETEC.Classes.BalanceSheet
    {
        /// <summary>
        /// Starts with an empty Contents; the other constructor prints a Contents the caller has
        /// already prepared.
        /// </summary>
        public OtherBalanceSheet()
            : base()
        {
            TwoPage = false;
            contents = new Contents();
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx();
        }

        public OtherBalanceSheet(Contents contents)
            : base()
        {
            TwoPage = false;
            this.contents = contents;
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx();
        }

        private void Initialize()
        {
            header = new OtherHeader();
        }

        private void InitializePageSettings()
        {
            page = new System.Drawing.Printing.PageSettings();
            page.Landscape = true;
            page.Margins.Bottom = 0;
            page.Margins.Top = 50;
            page.Margins.Left = 75;
            page.Margins.Right = 110;
        }

        private void InitializePageSettingsEx()
        {
            try
            {
                // Uses the provider returned by the parameterless Create, since this sheet chooses
                // no id. Any failure there is rethrown and stops construction.
                FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create();

                pageex = new PageSettingsEx(20, 20, 20, 70, uslugodawca.Nazwa + " - Bilans ", "str. #");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// As in the other sheets, the landscape flag goes to the print document, while the
        /// document's default margins replace those set in InitializePageSettings.
        /// </summary>
        public override void SetPageSettings(System.Drawing.Printing.PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = page.Landscape;
            page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }
    }

    /// <summary>
    /// Column numbers 1 to 10 follow indexes 0 to 9. Cells 3 to 9 of OtherContents and OtherBalance
    /// fill the seven amount columns in this order.
    /// </summary>
    public sealed class OtherHeader : FENLETEC.Classes.Header
    {
        public OtherHeader()
            : base()
        {
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(90, 120), new Size(50, 120), "Lp.", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Data\nczynności", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(420, 120), new Size(310, 120), "Opis", 3, false, true));
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Podatek od\nspadków i darowizn", 4, false, true));
            this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(100, 120), "Podatek od czynności\ncywilnoprawnych", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Opłata skarbowa", 6, false, true));
            this[6] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Opłata sądowa", 7, false, true));
            this[7] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Opłata za druk\nksięgi wieczystej", 8, false, true));
            this[8] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Wynagrodzenie\nnotariusza", 9, false, true));
            this[9] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Podatek\nVAT", 10, false, true));
        }
    }

    /// <summary>
    /// A ten-cell line matching OtherHeader; the parameterless form gives ten empty cells.
    /// </summary>
    public sealed class OtherContents : StringContent
    {
        public OtherContents()
            : base()
        {
            strings[0] = new StringContentData("");
            strings[1] = new StringContentData("");
            strings[2] = new StringContentData("");
            strings[3] = new StringContentData("");
            strings[4] = new StringContentData("");
            strings[5] = new StringContentData("");
            strings[6] = new StringContentData("");
            strings[7] = new StringContentData("");
            strings[8] = new StringContentData("");
            strings[9] = new StringContentData("");
        }

        /// <summary>
        /// Amounts arrive as already formatted strings and are right-aligned; lp and data are
        /// centred and opis is left-aligned.
        /// </summary>
        public OtherContents(string lp, string data, string opis, string spadek, string cywilny, string skarbowa, string sadowa, string ksiegi, string wynagrodzenie, string podatek)
            : base()
        {
            strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
            strings[1] = new StringContentData(data, GraphicObjects.TopCenter);
            strings[2] = new StringContentData(opis, GraphicObjects.TopLeft);
            strings[3] = new StringContentData(spadek, GraphicObjects.TopRight);
            strings[4] = new StringContentData(cywilny, GraphicObjects.TopRight);
            strings[5] = new StringContentData(skarbowa, GraphicObjects.TopRight);
            strings[6] = new StringContentData(sadowa, GraphicObjects.TopRight);
            strings[7] = new StringContentData(ksiegi, GraphicObjects.TopRight);
            strings[8] = new StringContentData(wynagrodzenie, GraphicObjects.TopRight);
            strings[9] = new StringContentData(podatek, GraphicObjects.TopRight);
        }

        /// <summary>
        /// Builds a line from one operation. The date is written as dd-MM-yyyy, and each amount
        /// cell takes the result of the matching Sum method of operation.Prices.
        /// </summary>
        public OtherContents(string lp, RepertoriumOperationData operation)
            : base()
        {
            strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
            strings[1] = new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"), GraphicObjects.TopCenter);
            // The description is the repertorium number alone when Tytul is empty; otherwise it is
            // the number, " - " and Tytul.
            if (operation.Data.Tytul.Length > 0)
                strings[2] = new StringContentData(operation.Data.NumerRepertorium + " - " + operation.Data.Tytul, GraphicObjects.TopLeft);
            else
                strings[2] = new StringContentData(operation.Data.NumerRepertorium, GraphicObjects.TopLeft);
            strings[3] = new StringContentData(operation.Prices.PodatekOdSpadkowIDarowiznSum(), GraphicObjects.TopRight);
            strings[4] = new StringContentData(operation.Prices.PodatekOdCzynnosciCywilnoprawnychSum(), GraphicObjects.TopRight);
            strings[5] = new StringContentData(operation.Prices.OplataSkarbowaSum(), GraphicObjects.TopRight);
            strings[6] = new StringContentData(operation.Prices.OplataSadowaSum(), GraphicObjects.TopRight);
            strings[7] = new StringContentData(operation.Prices.OplataZaDrukKsiegiWieczystejSum(), GraphicObjects.TopRight);
            strings[8] = new StringContentData(operation.Prices.WynagrodzenieNotariuszaSum(), GraphicObjects.TopRight);
            strings[9] = new StringContentData(operation.Prices.PodatekVatSum(), GraphicObjects.TopRight);
        }
    }

    public sealed class OtherBalance : StringContent
    {
        /// <summary>
        /// Converts each total with Convertions.DoubleMToR and formats it with the "F" specifier,
        /// which uses the current culture's default number of decimals. That is two in most
        /// cultures, so 1234.5 prints as 1234.50 with the culture's separator. A total equal to
        /// zero prints as an empty cell.
        /// </summary>
        public OtherBalance(string spadek, string cywilny, string skarbowa, string sadowa, string ksiegi, string wynagrodzenie, string podatek)
            : base()
        {
            try
            {
                double spadek_ = Convertions.DoubleMToR(spadek);
                double cywilny_ = Convertions.DoubleMToR(cywilny);
                double skarbowa_ = Convertions.DoubleMToR(skarbowa);
                double sadowa_ = Convertions.DoubleMToR(sadowa);
                double ksiegi_ = Convertions.DoubleMToR(ksiegi);
                double wynagrodzenie_ = Convertions.DoubleMToR(wynagrodzenie);
                double podatek_ = Convertions.DoubleMToR(podatek);

                if (spadek_ != 0)
                    spadek = spadek_.ToString("F");
                else
                    spadek = "";

                if (cywilny_ != 0)
                    cywilny = cywilny_.ToString("F");
                else
                    cywilny = "";

                if (skarbowa_ != 0)
                    skarbowa = skarbowa_.ToString("F");
                else
                    skarbowa = "";

                if (sadowa_ != 0)
                    sadowa = sadowa_.ToString("F");
                else
                    sadowa = "";

                if (ksiegi_ != 0)
                    ksiegi = ksiegi_.ToString("F");
                else
                    ksiegi = "";

                if (wynagrodzenie_ != 0)
                    wynagrodzenie = wynagrodzenie_.ToString("F");
                else
                    wynagrodzenie = "";

                if (podatek_ != 0)
                    podatek = podatek_.ToString("F");
                else
                    podatek = "";
            }
            catch
            {
                // If any conversion throws, all seven cells are blanked, not only the one that
                // failed.
                spadek = "";
                cywilny = "";
                skarbowa = "";
                sadowa = "";
                ksiegi = "";
                wynagrodzenie = "";
                podatek = "";
            }

            // Cells 0 and 1 use the boolean form and cell 2 holds the right-aligned Razem label,
            // which leaves cells 3 to 9 for the totals under the amount columns.
            strings[0] = new StringContentData(true);
            strings[1] = new StringContentData(true);
            strings[2] = new StringContentData("Razem", GraphicObjects.TopRight, false);
            strings[3] = new StringContentData(spadek, GraphicObjects.TopRight);
            strings[4] = new StringContentData(cywilny, GraphicObjects.TopRight);
            strings[5] = new StringContentData(skarbowa, GraphicObjects.TopRight);
            strings[6] = new StringContentData(sadowa, GraphicObjects.TopRight);
            strings[7] = new StringContentData(ksiegi, GraphicObjects.TopRight);
            strings[8] = new StringContentData(wynagrodzenie, GraphicObjects.TopRight);
            strings[9] = new StringContentData(podatek, GraphicObjects.TopRight);
        }
    }
}
