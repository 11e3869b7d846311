/*
 * Drives printing and preview of a BalanceSheet through one PrintDocument and one
 * PrintPreviewDialog, both created in the constructor. Print and Preview store the sheet and the
 * numbering options, show a PrintDialog, and reset layout state through InitializePrint before any
 * output. The PrintPage handler then lays out sheet.Contents page by page. It carries the next
 * content index and the page number between calls in fields, can emit a leading blank page, and in
 * two-page mode splits each numbered page into a mirrored pair. When no pages remain it clears
 * printed marks and drops printInitialized, so the next run starts over.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using FENLETEC.Classes;

namespace FENLETEC.Repertorium
{
	public sealed class PrintSupport
	{
        /// <summary>
        /// startNumber is the number of the first page; number is the current page's number and
        /// rises by one per numbered page, or per pair in two-page mode.
        /// </summary>
        private int startNumber = 0, number;
		private bool firstEmpty, first;
		private bool printInitialized;
		private bool numeruj;
		/// <summary>
		/// Next content index for each half of a two-page pair; single-page sheets use only
		/// NonOddIndex.
		/// </summary>
		private int OddIndex, NonOddIndex;
		/// <summary>
		/// True while the first page of a pair is being laid out; always false for single-page
		/// sheets.
		/// </summary>
		private bool IsOdd;

		private FENLETEC.Classes.BalanceSheet sheet;
		private PrintDocument print;
		private PrintPreviewDialog preview;

		#region Wlasciwosci

		public PrintDocument Document
		{
			get { return print; }
		}

        public Int32 Number
        {
            get { return this.number; }
        }
		#endregion

		#region Konstruktory

		public PrintSupport()
		{
			Initialize();
			try
			{
				InitializePrintSettings();
			}
			catch (InvalidPrinterException)
			{
				MessageBox.Show("Nie znaleziono drukarki !!!");
				// The handler is attached here because the exception leaves
				// InitializePrintSettings before its own subscription runs.
				print.PrintPage += new PrintPageEventHandler(PrintSupport_PrintPage);
			}
			InitializePreviewSettings();
		}
		#endregion

		private void Initialize()
		{
			print = new DokumentRastrowy();
            preview = new PrintPreviewDialog();

			printInitialized = false;

            FENLETEC.Classes.GraphicObjects.Initialize();
		}

		private void InitializePrintSettings()
		{
			// A3 paper gets vertical duplex; A4 and every other size get horizontal.
			switch (print.DefaultPageSettings.PaperSize.Kind)
			{
				case PaperKind.A3:
					print.PrinterSettings.Duplex = Duplex.Vertical;
					break;
				case PaperKind.A4:
					print.PrinterSettings.Duplex = Duplex.Horizontal;
					break;
				default:
					print.PrinterSettings.Duplex = Duplex.Horizontal;
					break;
			}
			print.PrintPage += new PrintPageEventHandler(PrintSupport_PrintPage);
		}

		private void InitializePreviewSettings()
		{
			// Preview and printing share this document, so one PrintPage handler and one set of
			// layout fields serve both.
			preview.Document = print;
			preview.WindowState = FormWindowState.Maximized;
			preview.PrintPreviewControl.Columns = 2;
			preview.PrintPreviewControl.StartPage = 1;
			preview.PrintPreviewControl.Zoom = 0.75f;
		}

		private void PrintSupport_PrintPage(object sender, PrintPageEventArgs e)
		{
            // Inicjalizacja wydrukowala, co ma wydrukowac
            if (!this.printInitialized)
            {
                // Reached when printing starts again from the preview window, after the previous
                // run reset printInitialized.
                InitializePrint();
                printInitialized = true;
            }

            // Try / Catch dla sytuacji, jak wybierze sie "Drukuj Teraz" w podgladzie i cos jest zle w drukowanku
			try
			{
                // druga metoda numeracji
                if (firstEmpty && first)
                {
                    // Emits one empty page first; clearing first makes the next call lay out
                    // content.
                    e.HasMorePages = true;
                    first = false;
                }
                else
                {
                    // "wewnetrzna petla drukowania", która wykonuje sie przy drukowaniu jednej strony (zawiera preflight check)

                    bool fl = false;

                    // Pages outside the chosen range are laid out here without drawing, so the
                    // content indexes still advance. The loop stops at the first page inside the
                    // range, or when nothing is left.
                    while (!fl)
                    {
                        e.HasMorePages = false;

                        // First pass na obliczanie potrzebnej wysokosci bez wydruku
                        if (print.PrinterSettings.PrintRange == PrintRange.AllPages ||
                            (number >= print.PrinterSettings.FromPage + startNumber &&
                            number <= print.PrinterSettings.ToPage + startNumber))
                        {
                            fl = true;
                        }

                        // no i zczytanie potrzebnej informacji
						Int32 fontHeight = e.Graphics.MeasureString("W", FENLETEC.Classes.GraphicObjects.Font).ToSize().Height;

                        Int32 top = e.PageSettings.Margins.Top;
                        // Foot spacing is reserved at the bottom even when numeruj is false.
                        Int32 bottom = e.PageBounds.Bottom - e.PageSettings.Margins.Bottom - sheet.PageSettingsEx.FootSpacing;
                        Int32 width = e.PageBounds.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right;

                        if (fl)
                        {
                            // naglowek i numeracja, to samo, tyle ze pierwsza metoda
                            top += sheet.PageSettingsEx.DrawHeader(e.Graphics, 0, top, e.PageBounds.Width, number, sheet.IsTwoPage, IsOdd).Height;
                            top += sheet.PageSettingsEx.HeaderSpacing;

                            top += sheet.Header.Print(e.Graphics, e.PageSettings.Margins.Left, top, IsOdd, e.PageSettings.PaperSize.Kind).Height;

    						if (numeruj)
                                sheet.PageSettingsEx.DrawFoot(e.Graphics, 0, e.PageBounds.Bottom - e.PageSettings.Margins.Bottom, e.PageBounds.Width, number, sheet.IsTwoPage, IsOdd);
                        }
						else
                            top = 260;

						// In two-page mode the first page of a pair resumes from OddIndex and the
						// second from NonOddIndex, so each half keeps its own position in the
						// contents.
						Int32 index = sheet.IsTwoPage && IsOdd ? OddIndex : NonOddIndex;

                        while (index < sheet.Contents.Count && top + fontHeight < bottom)
                        {
						    BalanceSheet.SkladkaNotaria sn = sheet.Contents[index] as BalanceSheet.SkladkaNotaria;
						    if (sn != null)
						    {
						        // SkladkaNotaria items have their widths merged in place into one,
						        // e.g. 40, 60 and 20 become a single 120.
						        Int32 lam = 0;
						        foreach (Int32 w in sheet.Contents[index].Widths) lam += w;

						        sheet.Contents[index].Widths.Clear();
						        sheet.Contents[index].Widths.Add(lam);
						    }

						    // Drukuj and the fl argument tell the item whether to draw or only
						    // measure.
						    sheet.Contents[index].Drukuj = fl;
						    PrintData pd = sheet.Contents[index].Print(e.Graphics, e.PageSettings.Margins.Left, top, width, bottom - top, fl, IsOdd);

						    top += pd.PrintedSize.ToSize().Height;

						    // A partly printed item keeps its index, so its rest continues on the
						    // next page.
						    if (pd.IsWhole)
							    index++;

						    // Stops at an item's page break, at the end of contents, or when no
						    // further line fits.
						    if (pd.NewPage || index >= sheet.Contents.Count || top + fontHeight >= bottom)
							    break;
                        }

						// Ustawianie zmiennych miedzy drukuj kolejne strony
                        if (sheet.IsTwoPage && IsOdd)
							OddIndex = index;
						else
							NonOddIndex = index;

						// The number rises only after a non-odd page, so a two-page pair shares
						// one number. After a first-half page another page always follows.
						if (!IsOdd)
						{
							if (NonOddIndex < sheet.Contents.Count)
								e.HasMorePages = true;
							number++;
						}
						else
							e.HasMorePages = true;

						// Trzecia czesc tych zachciewajek
						if (sheet.IsTwoPage)
						{
							// Left and right margins are swapped on each page so the two halves
							// mirror each other.
							IsOdd = !IsOdd;
							Int32 tmp = e.PageSettings.Margins.Left;
							e.PageSettings.Margins.Left = e.PageSettings.Margins.Right;
							e.PageSettings.Margins.Right = tmp;
						}

                        // czy ciagnac dalej
						if (number > print.PrinterSettings.ToPage + startNumber && print.PrinterSettings.PrintRange == PrintRange.SomePages)
							e.HasMorePages = false;

						if (!e.HasMorePages)
						{
							// Resetting here makes the next PrintPage call, such as a new print
							// from the preview, run InitializePrint again.
							sheet.Contents.ClearPrinted();
							printInitialized = false;
							break;
						}
					}
				}
			}
			catch (Exception eex)
			{
				MessageBox.Show(eex.ToString());
			}
		}

		/// <summary>
		/// Unlike Preview, this does not check for empty contents; nothing is printed if the dialog
		/// is cancelled.
		/// </summary>
		public void Print(FENLETEC.Classes.BalanceSheet sheet, int number, bool FirstEmpty, bool numeruj)
		{
			this.sheet = sheet;
			startNumber = number;
			firstEmpty = FirstEmpty;
			this.numeruj = numeruj;
			if (UstawieniaDrukowania())
			{
				InitializePrint();
				printInitialized = true;
				print.Print();
			}
		}

		public void Preview(FENLETEC.Classes.BalanceSheet sheet, int number, bool FirstEmpty, bool numeruj)
		{
            // Preview is skipped when the sheet has no content items.
            if (sheet.Contents.Count < 1) return;
			this.sheet = sheet;
			startNumber = number;
			firstEmpty = FirstEmpty;
			this.numeruj = numeruj;
			if (UstawieniaDrukowania())
			{
				InitializePrint();
				printInitialized = true;
				preview.ShowDialog();
			}
		}

        private void InitializePrint()
		{
            // Resets both resume indexes, the page number and the blank-first-page flag for a
            // fresh run.
            OddIndex = NonOddIndex = 0;

			number = startNumber;
			first = firstEmpty;

			// Przy ksiazce dajemy przygotuj do przygowania liniie tak zeby na jedna strone wystarczyla
			if (sheet.IsTwoPage)
                sheet.Header.ReScale(print.DefaultPageSettings.PaperSize.Kind, 2*(print.DefaultPageSettings.Bounds.Width - print.DefaultPageSettings.Margins.Left - print.DefaultPageSettings.Margins.Right));
			else
                sheet.Header.ReScale(print.DefaultPageSettings.PaperSize.Kind, print.DefaultPageSettings.Bounds.Width - print.DefaultPageSettings.Margins.Left - print.DefaultPageSettings.Margins.Right);

            // Contents take their layout data from the rescaled header, so this must follow
            // ReScale.
            sheet.SetContentsData(sheet.Header.GetContentsData(this.print.DefaultPageSettings.PaperSize.Kind));

			// Two-page runs start on the first half of a pair.
			if (sheet.IsTwoPage)
                this.IsOdd = true;
			else
				this.IsOdd = false;
        }

		/// <summary>
		/// Returns true only on OK; landscape is forced for LandscapeW sheets before the dialog
		/// opens.
		/// </summary>
		private bool UstawieniaDrukowania()
		{
			PrintDialog dialog = new PrintDialog();
			dialog.Document = print;
			dialog.AllowPrintToFile = false;
			dialog.AllowSomePages = true;
			if (sheet.LandscapeW)
				dialog.Document.DefaultPageSettings.Landscape = true;
			if (dialog.ShowDialog() == DialogResult.OK)
				return true;
			return false;
		}
	}
}
