/*
 * Prints a transaction card as a grid of labelled one-character boxes, and saves, restores, blocks
 * and prints the cards selected in the list. print_PrintPage lays out one sheet from top to
 * bottom, using the members Left, Top, Right and Width as a shared cursor. DrawString writes a
 * right-aligned label and moves Left to where a run of boxes must start so that the run ends at
 * Right. DrawCells draws those boxes and moves Left past them. DrukowanieKart loads each selected
 * card, sets karta, numerKartyDoWydruku, the three party indices, czescUwag and druga, and calls
 * print.Print once per sheet; the page code reads those fields to know what to draw. ZablokujKarty
 * gives card numbers to cards and blocks them in the database, and two helpers save and restore
 * the list selection by the text of its first column.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.DataBase;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Formularz do uzupełniania karty transakcji
    /// </summary>
    public partial class GIIFPanel : WindowPanel
    {
        #region Funkcje prywatne
        // rysuje płótno i wypełnia je napisem
        int DrawCells(Graphics g, string text, int length)
        {
            // The first box starts at the cursor (Left, Top), and r moves one cell to the right
            // per step, so box i sits at Left + i*cellwidth.
            Rectangle r = new Rectangle(Left, Top, cellwidth, cellheight);

            // Exactly length boxes are drawn, whatever the length of the text: characters past
            // length are dropped and boxes past the text stay empty, so "" draws an empty run.
            // Example: text "AB" with length 4 draws A, B and two blank boxes and moves Left by
            // 4*cellwidth.
            for (int i = 0; i < length; i++)
            {
                g.DrawRectangle(FENLETEC.Classes.GraphicObjects.Pen, r);
                if (i < text.Length)
                    g.DrawString(text[i].ToString(), FENLETEC.Classes.GraphicObjects.Font, FENLETEC.Classes.GraphicObjects.Brush, r, FENLETEC.Classes.GraphicObjects.MiddleCenter);
                r.Offset(cellwidth, 0);
                // Left here is the panel member, not a local, so the cursor moves even when a
                // caller discards the return value, as in the else branch just before the ZAŁ. 1
                // label.
                Left += cellwidth;
            }
            // Returns the new cursor so callers can write this.Left = DrawCells(...).
            return Left;
        }

        // rysuje napis w obszarze o wysokości height i szerokości (indywidualnej) cellwidth*count
        int DrawString(Graphics g, int height, int count, string text)
        {
            // The label fills the space from the cursor to the point count cells before Right, so
            // the boxes that follow end exactly at the right margin. Example: with Right 800, Left
            // 100, cellwidth 20 and count 9, the label is 520 wide and Left becomes 620.
            g.DrawString(text, StringFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(Left, Top, Right - Left - count * cellwidth, height),
                FENLETEC.Classes.GraphicObjects.MiddleRight);
            // This comes to Right - count*cellwidth. count must cover every box still to come in
            // the row, not only the next run, or the row overruns the margin.
            Left = Left + Right - Left - count * cellwidth;
            return Left;
        }

        // wariant z wysokością domyślną (komórki)
        int DrawString(Graphics g, int count, string text)
        {
            // Uses a height of one cell; labels that span the two name rows call the four-argument
            // form with a larger height.
            return DrawString(g, cellheight, count, text);
        }

        /// <summary>
        /// Draws a framed section title, left-aligned, and leaves the cursor alone, so callers move
        /// Top themselves: by 13 for the section bands, or not at all where the title shares a row
        /// with the first field.
        /// </summary>
        void DrawHeader(Graphics g, int left, int top, int width, int height, string text)
        {
            g.DrawRectangle(FENLETEC.Classes.GraphicObjects.Pen, left, top, width, height);
            g.DrawString(text, HeaderFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(left, top, width, height), FENLETEC.Classes.GraphicObjects.MiddleLeft);
        }

        /// <summary>
        /// Draws text right-aligned in the header font, with no frame and no change to the cursor;
        /// used for the footer line.
        /// </summary>
        void DrawNumber(Graphics g, int left, int top, int width, int height, string text)
        {
            g.DrawString(text, HeaderFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(left, top, width, height), FENLETEC.Classes.GraphicObjects.MiddleRight);
        }
        #endregion

        #region Funkcje zdarzeniowe

        /// <summary>
        /// Draws one sheet from the fields set by DrukowanieKart. The locals Left, Top and Right
        /// shadow the panel members and keep the margin values, so this.Left = Left puts the cursor
        /// back at the left margin at the start of each row, while this.Top only grows. Most rows
        /// end with Top += cellheight + cellspacing, and the 13-high section bands add 13 after
        /// their title.
        /// </summary>
        void print_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = FENLETEC.Classes.GraphicObjects.Pen;
            Font font = FENLETEC.Classes.GraphicObjects.Font;
            Brush brush = FENLETEC.Classes.GraphicObjects.Brush;

            int Left, Top, Right, PageWidth, PageHeight;
            Left = e.PageSettings.Margins.Left;
            Right = e.PageBounds.Right - e.PageSettings.Margins.Right;
            Top = e.PageSettings.Margins.Top;
            PageWidth = e.PageBounds.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right;
            PageHeight = e.PageBounds.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom;

            Rectangle cella = new Rectangle(0, 0, cellwidth, cellheight);

            // Seeds the shared cursor from the page margins; DrawString and DrawCells read these
            // members, not the locals above.
            this.Left = Left;
            this.Top = Top;
            this.Right = Right;
            this.Width = PageWidth;

            // Outer frame of the area inside the margins; its height is the page height less the
            // top and bottom margins, plus 3.
            g.DrawRectangle(pen, Left, Top, PageWidth, PageHeight + 3);

            DrawHeader(g, this.Left, this.Top, PageWidth, cellheight, "KARTA TRANSAKCJI");

            // - numer karty i numer instytucji obowiązanej

            // numer karty
            this.Left = DrawString(g, 26, "numer\nkarty");
            // On a trial print (probny) the number boxes stay blank and the counter is left alone.
            // Otherwise the number is right-aligned in 9 characters and the counter moves on, so
            // each later sheet of the same card gets the next number.
            string numerKartyPrintString = "";
            if (!probny)
            {
                numerKartyPrintString = numerKartyDoWydruku.ToString().PadLeft(9);
                numerKartyDoWydruku++;
            }

            // Kept for the footer, where it follows IdKarty after a slash; on a trial print the
            // footer ends in a bare slash.
            string wydruk = numerKartyPrintString;
            // The first DrawString used count 26 for the whole rest of the row: 9 number boxes, a
            // label and 10 NIP boxes. The next DrawString with count 10 therefore gets a label 26
            // - 9 - 10 = 7 cells wide.
            this.Left = DrawCells(g, numerKartyPrintString, 9);

            // numer IO
            this.Left = DrawString(g, 10, "numer NIP instytucji obowiązanej");
            // Dashes are removed so a formatted NIP fits in 10 boxes; DrawCells cuts anything
            // longer at 10.
            this.Left = DrawCells(g, karta.Dane.NIP.Replace("-",""), 10);

            this.Left = Left;
            // The title row moves down one cell height; the band drawn next is 13 high and is
            // stepped past by hand.
            this.Top += cellheight;
            // sekcja identyfikacji
            DrawHeader(g, this.Left, this.Top, PageWidth, 13, "IDENTYFIKACJA");
            this.Left = Left;
            this.Top += 13;

            // numer → data → numer jo → (status)
            this.Left = DrawString(g, 25, "01. Numer ewidencyjny transakcji");
            // Left-padded with zeros to 25 characters. PadLeft never shortens, so a longer value
            // shows only its first 25 characters.
            string num = karta.Dane.NumerEwidencyjnyTransakcji.PadLeft(25, '0');
            this.Left = DrawCells(g, num, 25);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            this.Left = DrawString(g, 12, "02. numer rejestracji transakcji");
            // Zero-padded to 12 so the number fills its 12 boxes from the right.
            num = karta.Dane.NumerRejestracjiTransakcji.ToString().PadLeft(12, '0');
            this.Left = DrawCells(g, num, 12);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            this.Left = DrawString(g, 25, "03. data rejestracji transakcji");
            // Dates print as eight digits, yyyyMMdd. Row 03 uses count 25: 8 date boxes, a label
            // 25 - 8 - 12 = 5 cells wide for field 04, 8 boxes, a label 12 - 8 - 1 = 3 cells wide
            // for field 05, and 1 status box that ends at Right.
            this.Left = DrawCells(g, karta.Dane.DataRejestracjiTransakcji.ToString("yyyyMMdd"), 8);

            this.Left = DrawString(g, 12, "04. numer jednostki\norganizacyjnej IO");
            num = karta.Dane.NumerJednostkiOrganizacyjnej.ToString().PadLeft(8, '0');
            this.Left = DrawCells(g, num, 8);

            this.Left = DrawString(g, 1, "05. status");
            // A single box, so only the first character of the status text appears.
            this.Left = DrawCells(g, karta.Dane.Status.ToString(), 1);

            this.Left = Left;
            this.Top += cellheight;
            // sekcja wynikająca z dyspozycji
            DrawHeader(g, this.Left, this.Top, PageWidth, 13, "TRANSAKCJA WYNIKAJĄCA Z DYSPOZYCJI");
            this.Left = Left;
            this.Top += 13;

            // kod → powiązanie → TP → (sposób dyspozycji)
            this.Left = DrawString(g, 31, "06. kod rodzaju transakcji");
            // druga is true on the second and later sheets of a card. Those sheets repeat the
            // party, account and remark sections, and fields 06 to 16 show as empty boxes.
            if (druga)
                this.Left = DrawCells(g, "", 4);
            else
                this.Left = DrawCells(g, karta.Dane.KodRodzajuTransakcji, 4);

            this.Left = DrawString(g, 16, "07. kod powiązania transakcji Tak-1 Nie-0");
            if (druga)
                this.Left = DrawCells(g, "", 1);
            else
                this.Left = DrawCells(g, karta.Dane.KodPowiazaniaTransakcji.ToString(), 1);

            this.Left = DrawString(g, 10, "08. kod transakcji\npodejrzanej");
            if (druga)
                this.Left = DrawCells(g, "", 4);
            else
                this.Left = DrawCells(g, karta.Dane.KodTransakcjiPodejrzanej, 4);

            this.Left = DrawString(g, 1, "09. sposób wydania\ndyspozycji");
            if (druga)
                this.Left = DrawCells(g, "", 1);
            else
                this.Left = DrawCells(g, karta.Dane.SposobWydaniaDyspozycji.ToString(), 1);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            // numer dokumentu
            this.Left = DrawString(g, 31, "10. numer dokumentu transakcji");
            // The return value is dropped here, but DrawCells still moves this.Left; the next row
            // resets it to the margin anyway.
            if (druga)
                DrawCells(g, "", 12);
            else
                DrawCells(g, karta.Dane.NumerDokumentuTransakcji.PadLeft(12, '0'), 12);

            this.Left = Left;
            this.Top += cellheight + cellspacing;
            // data realizacji transakcji
            this.Left = DrawString(g, 33, "11. data realizacji\ntransakcji");
            if (druga)
                this.Left = DrawCells(g, "", 8);
            else
                this.Left = DrawCells(g, karta.Dane.DataRealizacjiTransakcji.ToString("yyyyMMdd"), 8);

            // miejsce transakcji
            this.Left = DrawString(g, 21, "12. miejsce transakcji\n(miejscowość)");
            if (druga)
                DrawCells(g, "", 21);
            else
                DrawCells(g, karta.Dane.MiejsceTransakcji, 21);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            // kwota transakcji → jednostka
            this.Left = DrawString(g, 33, "13. kwota\ntransakcji");
            // On the first sheet the amount is formatted with "F" (fixed point with the current
            // culture's default decimal digits) and padded to 15, so it sits right-aligned in the
            // boxes.
            if (druga)
                this.Left = DrawCells(g, "", 15);
            else
                this.Left = DrawCells(g, karta.Dane.KwotaTransakcji.ToString("F").PadLeft(15), 15);

            this.Left = DrawString(g, 15, "14. jednostka\ntransakcji");
            if (druga)
                DrawCells(g, "", 3);
            else
                DrawCells(g, karta.Dane.JednostkaTransakcji, 3);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            // kwota po zamianie → jednostka po zamianie
            this.Left = DrawString(g, 33, "15. kwota po\nzamianie");
            // A converted amount of zero is left blank, and so is every converted amount on
            // follow-up sheets.
            if (druga || karta.Dane.KwotaPoZamianie == 0)
                this.Left = DrawCells(g, "", 15);
            else
                this.Left = DrawCells(g, karta.Dane.KwotaPoZamianie.ToString("F").PadLeft(15), 15);

            this.Left = DrawString(g, 15, "16. jednostka\npo zamianie");
            if (druga)
                DrawCells(g, "", 3);
            else
                DrawCells(g, karta.Dane.JednostkaPoZamianie, 3);
            // - podmiot, który wydaje dyspozycję

            this.Left = Left;
            // Only one cell height is added, because the party title below is drawn at the same
            // Top as field 17.
            this.Top += cellheight;
            // numerPodmiotu -1 means this sheet has no ordering party. p then stays null, and each
            // field below checks the index before it reads p.
            KlientArchiwum p = null;
            if (numerPodmiotu != -1)
                p = karta.Podmioty[numerPodmiotu];
            // The title band is cellheight + cellspacing high and Top is not moved, so the label
            // of field 17 is drawn inside the band. The title is left-aligned and the label
            // right-aligned, which keeps them apart.
            DrawHeader(g, this.Left, this.Top, PageWidth, cellheight + cellspacing, "PODMIOT, KTÓRY WYDAJE DYSPOZYCJĘ");
            this.Left = DrawString(g, 8, "17. typ podmiotu");
            if (numerPodmiotu == -1)
                DrawCells(g, "", 2);
            else
                DrawCells(g, p.Typ, 2);

            this.Left = Left;
            this.Top += cellheight + cellspacing;
            // nazwa podmiotu
            this.Left = DrawString(g, 2 * cellheight + cellspacing, 32, "18. nazwisko, imię\n/ nazwa");
            // The label spans both name rows (2*cellheight + cellspacing); fieldsLeft records
            // where the name boxes start so the second row lines up under the first.
            int fieldsLeft = this.Left;
            // A non-empty Nazwa is printed; otherwise Imie and Nazwisko are joined with a space.
            // The first row shows the first 32 characters.
            if (numerPodmiotu == -1)
                DrawCells(g, "", 32);
            else if (p.Nazwa.Length != 0)
                DrawCells(g, p.Nazwa, 32);
            else
                DrawCells(g, p.Imie + " " + p.Nazwisko, 32);
            
            this.Top += cellheight + cellspacing;
            this.Left = fieldsLeft;
            if (numerPodmiotu == -1)
                this.Left = DrawCells(g, "", 27);
            else
            {
                string toPrint = p.Nazwa;
                if (toPrint.Length == 0) toPrint = p.Imie + " " + p.Nazwisko;

                // The same text is chosen again, and the second row shows it from index 32 on, in
                // 27 boxes because field 19 takes the rest of this row. Example: a 40-character
                // name prints 32 characters above and 8 below; characters past 59 are not printed.
                if (toPrint.Length > 32)
                    this.Left = DrawCells(g, toPrint.Remove(0, 32), 27);
                else
                    this.Left = DrawCells(g, "", 27);
            }

            // count 2 leaves a label between the 27 name boxes and the two citizenship boxes at
            // the right margin.
            this.Left = DrawString(g, 2, "19. obywa-\ntelstwo");
            if (numerPodmiotu == -1)
                DrawCells(g, "", 2);
            else
                DrawCells(g, p.Obywatelstwo, 2);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            // adres podmiotu
            this.Left = DrawString(g, 33, "20. kraj");
            if (numerPodmiotu == -1)
                this.Left = DrawCells(g, "", 2);
            else
                this.Left = DrawCells(g, p.Kraj, 2);

            this.Left = DrawString(g, 29, "21. kod\npocztowy");
            if (numerPodmiotu == -1)
                this.Left = DrawCells(g, "", 8);
            else
                this.Left = DrawCells(g, p.KodPocztowy, 8);

            this.Left = DrawString(g, 19, "22. miej-\nscowość");
            if (numerPodmiotu == -1)
                DrawCells(g, "", 19);
            else
                DrawCells(g, p.Miejscowosc, 19);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            this.Left = DrawString(g, 32, "23. ulica");
            if (numerPodmiotu == -1)
                DrawCells(g, "", 32);
            else
            {
                // The street line is Ulica, then the house and flat numbers, joined by " / " when
                // both are present and by a space otherwise. Example: "Polna", "5", "2" gives
                // "Polna 5 / 2"; "Polna", "5", "" gives "Polna 5 " with a trailing space.
                string text = "";
                if (p.Ulica != "")
                    text = p.Ulica + " ";
                if (p.NumerDomu != "" && p.NumerLokalu != "")
                    text = text + p.NumerDomu + " / " + p.NumerLokalu;
                else
                    text = text + p.NumerDomu + " " + p.NumerLokalu;
                DrawCells(g, text, 32);
            }

            this.Left = Left;
            this.Top += cellheight + cellspacing;
            this.Left = DrawString(g, 33, "24. PESEL");
            if (numerPodmiotu == -1)
                this.Left = DrawCells(g, "", 11);
            else
                this.Left = DrawCells(g, p.Pesel, 11);

            this.Left = DrawString(g, 21, "25.\nregon");
            if (numerPodmiotu == -1)
                this.Left = DrawCells(g, "", 9);
            else
                this.Left = DrawCells(g, p.Regon, 9);

            this.Left = DrawString(g, 10, "26. nr rej.\nsądowego");
            if (numerPodmiotu == -1)
                DrawCells(g, "", 10);
            else
                DrawCells(g, p.NumerRejestruSadowego, 10);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            this.Left = DrawString(g, 30, "27. numer SWIFT");
            if (numerPodmiotu == -1)
                this.Left = DrawCells(g, "", 15);
            else
                this.Left = DrawCells(g, p.NumerSwift, 15);

            this.Left = DrawString(g, 10, "28. NIP");
            if (numerPodmiotu == -1)
                this.Left = DrawCells(g, "", 10);
            else
                this.Left = DrawCells(g, p.NIP.Replace("-", ""), 10);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            // tożsamość
            this.Left = DrawString(g, cellheight + cellspacing, 30, "29. rodzaj dokumentu:DO-dowód\nosobisty PA-paszport DT-dowód\ntymczasowy KP-karta pobytu 00-inne");
            // The three-line label of field 29 uses a height of cellheight + cellspacing; the
            // document kind prints as a two-character code.
            if (numerPodmiotu == -1)
                this.Left = DrawCells(g, "", 2);
            else
                this.Left = DrawCells(g, p.RodzajDokumentuTożsamości, 2);

            this.Left = DrawString(g, 25, "30. seria i numer\ndokumentu");
            if (numerPodmiotu == -1)
                DrawCells(g, "", 25);
            else
                DrawCells(g, p.NumerDokumentuTożsamości, 25);

            //***
            // podmiot, w imieniu którego wydaje się dyspozycję
            //***
            this.Left = Left;
            this.Top += cellheight + cellspacing;
            KlientArchiwum pwi = null;
            // Follows the same -1 convention as the ordering party, indexing PodmiotyWImieniu.
            if (numerPodmiotWImieniu != -1)
                pwi = karta.PodmiotyWImieniu[numerPodmiotWImieniu];

            // nagłówek
            DrawHeader(g, this.Left, this.Top, Width, cellheight + cellspacing, "PODMIOT, W IMIENIU KTÓREGO WYDAWANA JEST DYSPOZYCJA");

            // typ
            this.Left = DrawString(g, 8, "31. typ podmiotu");

            // The title and field 31 share this row, as in the ordering-party section.
            if (numerPodmiotWImieniu == -1)
                DrawCells(g, "", 2);
            else
                DrawCells(g, pwi.Typ, 2);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            // nazwa
            this.Left = DrawString(g, 2 * cellheight + cellspacing, 32, "32. nazwisko, imię\n/ nazwa");
            fieldsLeft = this.Left;
            if (numerPodmiotWImieniu == -1)
                DrawCells(g, "", 32);
            else if (pwi.Nazwa.Length != 0)
                DrawCells(g, pwi.Nazwa, 32);
            else
                DrawCells(g, pwi.Imie + " " + pwi.Nazwisko, 32);

            this.Top += cellheight + cellspacing;
            this.Left = fieldsLeft;
            if (numerPodmiotWImieniu == -1)
                DrawCells(g, "", 32);
            else
            {
                string toPrint = pwi.Nazwa;
                if (toPrint.Length == 0) toPrint = pwi.Imie + " " + pwi.Nazwisko;

                // Here the second name row has 32 boxes because no field follows it, so text past
                // 64 characters is not printed.
                if (toPrint.Length > 32)
                    DrawCells(g, toPrint.Remove(0, 32), 32);
                else
                    DrawCells(g, "", 32);
            }

            // adres
            this.Left = Left;
            this.Top += cellheight + cellspacing;
            this.Left = DrawString(g, 33, "33. kraj");
            if (numerPodmiotWImieniu == -1)
                this.Left = DrawCells(g, "", 2);
            else
                this.Left = DrawCells(g, pwi.Kraj, 2);

            this.Left = DrawString(g, 29, "34. kod\npocztowy");
            if (numerPodmiotWImieniu == -1)
                this.Left = DrawCells(g, "", 8);
            else
                this.Left = DrawCells(g, pwi.KodPocztowy, 8);

            this.Left = DrawString(g, 19, "35. miej-\nscowość");
            if (numerPodmiotWImieniu == -1)
                DrawCells(g, "", 19);
            else
                DrawCells(g, pwi.Miejscowosc, 19);
            this.Left = Left;
            this.Top += cellheight + cellspacing;

            this.Left = DrawString(g, 32, "36. ulica");
            if (numerPodmiotWImieniu == -1)
                DrawCells(g, "", 32);
            else
            {
                string text = "";
                if (pwi.Ulica != "")
                    text = pwi.Ulica + " ";
                // Builds the street line the same way as field 23.
                if (pwi.NumerDomu != "" && pwi.NumerLokalu != "")
                    text = text + pwi.NumerDomu + " / " + pwi.NumerLokalu;
                else
                    text = text + pwi.NumerDomu + " " + pwi.NumerLokalu;
                DrawCells(g, text, 32);
            }

            // beneficjent
            this.Left = Left;
            this.Top += cellheight + cellspacing;
            // The beneficiary section follows the same layout and -1 convention, indexing
            // Beneficjenci.
            KlientArchiwum b = null;
            if (numerBeneficjenta != -1)
                b = karta.Beneficjenci[numerBeneficjenta];
            DrawHeader(g, this.Left, this.Top, Width, cellheight + cellspacing, "BENEFICJENT");
            this.Left = DrawString(g, 8, "37. typ podmiotu");
            if (numerBeneficjenta == -1)
                DrawCells(g, "", 2);
            else
                DrawCells(g, b.Typ, 2);

            this.Left = Left;
            this.Top += cellheight + cellspacing;
            // nazwa beneficj.
            this.Left = DrawString(g, 2 * cellheight + cellspacing, 32, "38. nazwisko, imię\n/ nazwa");
            fieldsLeft = this.Left;
            if (numerBeneficjenta == -1)
                DrawCells(g, "", 32);
            else if (b.Nazwa.Length != 0)
                DrawCells(g, b.Nazwa, 32);
            else
                DrawCells(g, b.Imie + " " + b.Nazwisko, 32);

            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (numerBeneficjenta == -1)
                DrawCells(g, "", 32);
            else
            {
                string toPrint = b.Nazwa;
                if (toPrint.Length == 0) toPrint = b.Imie + " " + b.Nazwisko;

                // The second name row takes characters from index 32 on, in 32 boxes.
                if (toPrint.Length > 32)
                    DrawCells(g, toPrint.Remove(0, 32), 32);
                else
                    DrawCells(g, "", 32);
            }

            // adres
            this.Left = Left;
            this.Top += cellheight + cellspacing;
            this.Left = DrawString(g, 33, "39. kraj");
            if (numerBeneficjenta == -1)
                this.Left = DrawCells(g, "", 2);
            else
                this.Left = DrawCells(g, b.Kraj, 2);

            this.Left = DrawString(g, 29, "40. kod\npocztowy");
            if (numerBeneficjenta == -1)
                this.Left = DrawCells(g, "", 8);
            else
                this.Left = DrawCells(g, b.KodPocztowy, 8);

            this.Left = DrawString(g, 19, "41. miej-\nscowość");
            if (numerBeneficjenta == -1)
                DrawCells(g, "", 19);
            else
                DrawCells(g, b.Miejscowosc, 19);
            this.Left = Left;
            this.Top += cellheight + cellspacing;

            this.Left = DrawString(g, 32, "42. ulica");
            if (numerBeneficjenta == -1)
                DrawCells(g, "", 32);
            else
            {
                string text = "";
                if (b.Ulica != "")
                    text = b.Ulica + " ";
                if (b.NumerDomu != "" && b.NumerLokalu != "")
                    text = text + b.NumerDomu + " / " + b.NumerLokalu;
                else
                    text = text + b.NumerDomu + " " + b.NumerLokalu;
                DrawCells(g, text, 32);
            }

            // rachunki uczestniczące w transakcji
            this.Left = Left;
            this.Top += cellheight;
            // The account band is 13 high; the first account label starts directly below it.
            DrawHeader(g, this.Left, this.Top, Width, 13, "RACHUNKI UCZESTNICZĄCE W TRANSAKCJI");
            this.Left = Left;
            this.Top += 13;
            // Each account number gets two rows of 28 boxes: the first 28 characters above and the
            // rest from index 28 below, so up to 56 characters print.
            this.Left = DrawString(g, 28, "43. numer rachunku źródłowego");
            fieldsLeft = this.Left;
            DrawCells(g, karta.Dane.NumerRachunkuZrodlowego, 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            string text2 = karta.Dane.NumerRachunkuZrodlowego;
            if (text2.Length > 28)
                DrawCells(g, text2.Remove(0, 28), 28);
            else
                DrawCells(g, "", 28);
            // A rule across the full width, under the second row of the source account, separates
            // it from the destination account.
            g.DrawLine(pen, Left, this.Top + cellheight, Right, this.Top + cellheight);

            this.Left = Left;
            this.Top += cellheight + cellspacing;

            this.Left = DrawString(g, 28, "44. numer rachunku docelowego");
            fieldsLeft = this.Left;
            DrawCells(g, karta.Dane.NumerRachunkuDocelowego, 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            text2 = karta.Dane.NumerRachunkuDocelowego;
            if (text2.Length > 28)
                DrawCells(g, text2.Remove(0, 28), 28);
            else
                DrawCells(g, "", 28);

            // uwagi
            this.Left = Left;
            this.Top += cellheight;
            DrawHeader(g, this.Left, this.Top, Width, 13, "UWAGI");
            this.Left = Left;
            this.Top += 13;
            // The remark text set for this sheet fills 11 rows of 28 boxes and a last row of 25,
            // 333 characters in all. Each row prints czescUwag from its offset (0, 28, ..., 308)
            // and shows empty boxes once the text runs out.
            this.Left = DrawString(g, 28, "45. uwagi");
            fieldsLeft = this.Left;
            DrawCells(g, czescUwag, 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            // The label area left of the remark rows holds the filler's boxes: a caption, a frame
            // with the name, a frame for the position and one for the signature. Each is 8 cells
            // wide and half a cell in from the margin, and each is drawn at the current Top
            // between remark rows, so moving a row moves them too.
            g.DrawString("Dane osoby wypełniającej kartę:", StringFont, brush, new Rectangle(Left + cellwidth / 2, this.Top, 8 * cellwidth, cellheight), FENLETEC.Classes.GraphicObjects.TopLeft);
            g.DrawRectangle(pen, Left + cellwidth / 2, this.Top + cellheight / 2, 8 * cellwidth, 2 * cellheight + 3 * cellspacing + cellheight / 2 + 1);
            g.DrawString("Imię i nazwisko", StringFont, brush, new Rectangle(Left + cellwidth / 2, this.Top + cellheight / 2, 8 * cellwidth, 2 * cellheight + 3 * cellspacing + cellheight / 2), FENLETEC.Classes.GraphicObjects.TopCenter);
            // The name is centred in the same rectangle as its frame, below the caption at the
            // top.
            g.DrawString(karta.Osoba.Imie + " " + karta.Osoba.Nazwisko, StringFont, brush, new Rectangle(Left + cellwidth / 2, this.Top + cellheight / 2, 8 * cellwidth, 2 * cellheight + 3 * cellspacing + cellheight / 2 + 1), FENLETEC.Classes.GraphicObjects.MiddleCenter);
            if (czescUwag.Length <= 28)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 28), 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (czescUwag.Length <= 56)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 56), 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (czescUwag.Length <= 84)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 84), 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (czescUwag.Length <= 112)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 112), 28);
            // The position frame starts at the row at offset 112 and is 3*cellheight +
            // 2*cellspacing high.
            g.DrawRectangle(pen, Left + cellwidth / 2, this.Top, 8 * cellwidth, 3 * cellheight + 2 * cellspacing);
            g.DrawString("Stanowisko", StringFont, brush, new Rectangle(Left + cellwidth / 2, this.Top, 8 * cellwidth, 3 * cellheight + 2 * cellspacing), FENLETEC.Classes.GraphicObjects.TopCenter);
            g.DrawString(karta.Osoba.Stanowisko, StringFont, brush, new Rectangle(Left + cellwidth / 2, this.Top, 8 * cellwidth, 3 * cellheight + 2 * cellspacing), FENLETEC.Classes.GraphicObjects.MiddleCenter);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (czescUwag.Length <= 140)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 140), 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (czescUwag.Length <= 168)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 168), 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (czescUwag.Length <= 196)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 196), 28);
            // The signature frame starts cellspacing above the row at offset 196. That is
            // 3*cellheight + 2*cellspacing below the row at offset 112, so it meets the bottom of
            // the position frame exactly.
            g.DrawRectangle(pen, Left + cellwidth / 2, this.Top - cellspacing, 8 * cellwidth, 5 * cellheight + 5 * cellspacing);
            g.DrawString("Podpis", StringFont, brush, new Rectangle(Left + cellwidth / 2, this.Top - cellspacing, 8 * cellwidth, 5 * cellheight + 5 * cellspacing), FENLETEC.Classes.GraphicObjects.TopCenter);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (czescUwag.Length <= 224)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 224), 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (czescUwag.Length <= 252)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 252), 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            if (czescUwag.Length <= 280)
                DrawCells(g, "", 28);
            else
                DrawCells(g, czescUwag.Remove(0, 280), 28);
            this.Left = fieldsLeft;
            this.Top += cellheight + cellspacing;
            // The last row has 25 boxes, and the three cells left before the margin take the "ZAŁ.
            // 1" label, drawn with count 0 so that it stretches to Right. In both branches
            // DrawCells moves this.Left, which that label uses.
            if (czescUwag.Length <= 308)
                this.Left = DrawCells(g, "", 25);
            else
                DrawCells(g, czescUwag.Remove(0, 308), 25);
            DrawString(g, 0, "ZAŁ. 1");
            this.Left = Left;
            this.Top += cellheight + cellspacing;
            // Footer below the remarks: the card id, a slash and the sheet's card number,
            // right-aligned across the page.
            DrawNumber(g, this.Left, this.Top, PageWidth, 13, karta.Dane.IdKarty.ToString() + "/" + wydruk);
        }

        /// <summary>
        /// Records the first-column text of each selected list item in lastLP, replacing what was
        /// recorded before.
        /// </summary>
        private void KartyZgromadzZaznaczone()
        {
            this.lastLP.Clear();
            for (int i = 0; i < this.KartyListView.Items.Count; ++i)
            {
                if (this.KartyListView.Items[i].Selected)
                {
                    this.lastLP.Add(this.KartyListView.Items[i].SubItems[0].Text);
                }
            }
        }

        /// <summary>
        /// Selects every item whose first-column text equals a recorded entry. Items already
        /// selected stay selected, and several items with the same text are all selected. With
        /// nothing recorded, only the focus changes.
        /// </summary>
        private void KartyPrzywrocZaznaczenie()
        {
            if (this.lastLP.Count > 0)
            {
                for (int i = 0; i < this.KartyListView.Items.Count; ++i)
                {
                    for (int j = 0; j < this.lastLP.Count; ++j)
                    {
                        if (this.KartyListView.Items[i].SubItems[0].Text.Equals(this.lastLP[j].ToString()))
                        {
                            this.KartyListView.Items[i].Selected = true;
                        }
                    }
                }
            }
            this.KartyListView.Focus();
        }

        private void ZablokujKarty()
        {
            // pobranie z bazy najwyższego używanego jeszcze numeru techniczengo karty
            DaneKartyNotariusza daneKarty = new DaneKartyNotariusza();
            // The date in column 2 of the first selected item and the current provider choose the
            // numbering record, and every selected card is numbered from that one record. This
            // read comes before the try, so at least one item must be selected.
            daneKarty.Load(DateTime.Parse(this.KartyListView.SelectedItems[0].SubItems[2].Text), this.AktualnyUslugodawca.IdUslugodawcy);
            Queries query = new Queries();
            try
            {
                // Runs over the selection from last to first, so the last selected card takes the
                // current number first.
                for (int i = this.KartyListView.SelectedIndices.Count - 1; i >= 0; --i)
                {
                    ListViewItem item = this.KartyListView.SelectedItems[i];
                    int indeks = this.KartyListView.SelectedIndices[i];
                    // zablokowanie karty
                    if (item.SubItems[4].Text[0] == ' ')
                    {
                        // ustawienie numeru i inkrementacja
                        int numer = daneKarty.NumerKarty;
                        // Only items whose column 4 text begins with a space are handled; other
                        // items get no query. The card takes daneKarty.NumerKarty as it stands at
                        // this point, and its id passes through Convert.ToInt64 before it goes
                        // into the text.
                        query.Add("UPDATE karta_transakcji SET blok='B', numer_karty='" + numer.ToString() + "' WHERE id_karty='" + Convert.ToInt64(item.SubItems[0].Text).ToString() + "'");

                        // co najmniej jeden numer na kartę
                        numer = ObliczLiczbeKart(indeks);
                        // ObliczLiczbeKart gives the number of sheets for the card, with at least
                        // 1. The same count, clamped the same way, decides how many sheets
                        // DrukowanieKart prints, each with the next number.
                        if (numer < 1)
                            numer = 1;
                        daneKarty.UpdateNumerKarty(numer);
                    }
                }
                // The queued updates are sent in a single call after the loop, and the numbering
                // record is saved after that. An exception at any step shows its text, and Abort
                // in finally runs in every case.
                DataBaseEx.Query(query);
                daneKarty.Save();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Wystąpił błąd przy próbie zapisu do bazy danych.\n\n" + exc.ToString());
            }
            finally
            {
                daneKarty.Abort();
            }
        }

        private void DrukowanieKart()
        {
            // Nothing happens unless the dialog is confirmed and at least one item is selected;
            // the chosen printer settings go to the document before any sheet prints.
            if (printer.ShowDialog() == DialogResult.OK && this.KartyListView.SelectedIndices.Count > 0)
            {
                print.PrinterSettings = printer.PrinterSettings;

                // The WHERE clause gets id_karty='...' OR for each printed card; after the loop
                // the trailing " OR ", 4 characters, is cut off.
                string setPrinted = "UPDATE karta_transakcji SET wydruk='Y' WHERE ";
                foreach (int index in this.KartyListView.SelectedIndices)
                {
                    // Each card is loaded again by the id in column 0; its stored NumerKarty seeds
                    // the counter that the page code moves on once per sheet.
                    karta = KartaTransakcji.Create(Convert.ToInt64(this.KartyListView.Items[index].SubItems[0].Text));
                    numerKartyDoWydruku = karta.Dane.NumerKarty;
                    int beneficjenci = karta.Beneficjenci.Count;
                    int podmioty = karta.Podmioty.Count;
                    int podmiotyWims = karta.PodmiotyWImieniu.Count;
                    // A card prints as many sheets as ObliczLiczbeKart returns for its row, at least one; sheet
                    // i shows the i-th beneficiary, ordering party and represented party, and any
                    // list shorter than i gets -1, which prints that section blank.
                    for (int liczbaKart = Math.Max(ObliczLiczbeKart(index), 1), i = 0; i < liczbaKart; ++i)
                    {
                        // beneficjent
                        if (i < beneficjenci)
                            numerBeneficjenta = i;
                        else
                            numerBeneficjenta = -1;

                        // podmiot
                        if (i < podmioty)
                            numerPodmiotu = i;
                        else
                            numerPodmiotu = -1;

                        // podmiot, w imieniu którego dyspozycja
                        if (i < podmiotyWims)
                            numerPodmiotWImieniu = i;
                        else
                            numerPodmiotWImieniu = -1;
                        // część uwag
                        if (karta.Dane.Uwagi.Length > i * 333)
                            czescUwag = karta.Dane.Uwagi.Substring(i * 333);
                        else
                            czescUwag = "";
                        // druga stays true for every later sheet of this card. Example: 3
                        // beneficiaries, 1 ordering party, 700-character remarks and 3 sheets.
                        // Sheet 0 shows everything. Sheet 1 shows the second beneficiary, remarks
                        // from 333, no ordering party and blank transaction fields. Sheet 2 shows
                        // the third beneficiary and remarks from 666.
                        if (i > 0)
                            druga = true;
                        print.Print();
                    }
                    // Reset after each card so the next card's first sheet has druga false; the
                    // indices are set again on every sheet anyway.
                    numerBeneficjenta = -1;
                    numerPodmiotu = -1;
                    numerPodmiotWImieniu = -1;
                    druga = false;
                    setPrinted += "id_karty='" + Convert.ToInt64(KartyListView.Items[index].SubItems[0].Text).ToString() + "' OR ";
                }

                // zapis wydrukowania
                setPrinted = setPrinted.Substring(0, setPrinted.Length - 4);
                // The marking runs only after all cards have printed, as one statement. If it
                // fails, the sheets are already printed but no card is marked.
                try
                {
                    DataBaseEx.Query(setPrinted);
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Wystąpił błąd zapisu do bazy danych. Żadna z drukowanych kart nie została oznaczona jako wydrukowana.\n\n" + exc.ToString(), "Błąd zapisu do bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        #endregion
    }
}
