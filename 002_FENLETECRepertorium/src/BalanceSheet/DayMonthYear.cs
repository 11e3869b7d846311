/*
 * Builds the rows of a balance sheet: one row per operation for a day, one row per day over a
 * calendar month, one row per month over a year, plus a totals row and a contribution text line.
 * Each row is a ten-cell StringContent in a fixed column order: ordinal, date, description, then
 * spadek, cywilny, sadowa, wynagrodzenie, podatek, wbrutto and razem. GetDayMonthYearContents
 * picks the grouping from BalanceSheetType. The DAY and WEEK branches read amounts through
 * RepertoriumOperations. The MONTH branch has AddContent sum the fees in SQL for each month.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.BalanceSheet
{
	/// <summary>
	/// One table row of ten cells whose index order matches DayMonthYearBalance, so totals line up
	/// under each amount column.
	/// </summary>
	public sealed class DayMonthYearContents : StringContent
	{
		/// <summary>
		/// Gives a row of ten empty cells.
		/// </summary>
		public DayMonthYearContents() : base()
		{
			for(int i=0; i<10; i++)
			{
				strings[i] = new StringContentData("");
			}
		}

		public DayMonthYearContents(
			string lp, string data, string opis,
			string spadek,
			string cywilny,
			string sadowa,
			string wynagrodzenie,
			string podatek,
			string wbrutto,
			string razem) : base()
		{
			// Ordinal and date are centered, the description is left-aligned and the seven amounts
			// are right-aligned; the strings are stored as given, without parsing.
			strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
			strings[1] = new StringContentData(data, GraphicObjects.TopCenter);
			strings[2] = new StringContentData(opis, GraphicObjects.TopLeft);
			strings[3] = new StringContentData(spadek, GraphicObjects.TopRight);
			strings[4] = new StringContentData(cywilny, GraphicObjects.TopRight);
			strings[5] = new StringContentData(sadowa, GraphicObjects.TopRight);
			strings[6] = new StringContentData(wynagrodzenie, GraphicObjects.TopRight);
			strings[7] = new StringContentData(podatek, GraphicObjects.TopRight);
			strings[8] = new StringContentData(wbrutto, GraphicObjects.TopRight);
			strings[9] = new StringContentData(razem, GraphicObjects.TopRight);
		}

		#region FUNKCJE STATYCZNE

        /// <summary>
        /// Returns an empty Contents when nothing matches; lp numbers the rows in the DAY and MONTH
        /// branches.
        /// </summary>
        public static Contents GetDayMonthYearContents(DateTime date, BalanceSheetType type, long idNotariusza, long idZastepcy, long idReferenta)
		{
			Contents contents = new Contents();
			int lp = 1;

			switch(type)
			{
				case BalanceSheetType.DAY:
					try
					{
						// Using date as both start and end limits the query to one day; any
						// exception ends the branch silently, keeping rows already added.
						RepertoriumOperations ops = RepertoriumOperations.Create(date, date, idNotariusza, idZastepcy, idReferenta);
                        foreach (RepertoriumOperationData op in ops)
						{
							// A non-empty title is joined to the repertorium number with a dash;
							// otherwise the number alone is the description, and the Prices
							// strings go into the cells unconverted.
							if(op.Data.Tytul.Length>0)
								contents.Add(new DayMonthYearContents(
									lp.ToString(),
									date.ToString("dd-MM-yyyy"),
									op.Data.NumerRepertorium+" - "+op.Data.Tytul,
									op.Prices.PodatekOdSpadkowIDarowiznSum(),
									op.Prices.PodatekOdCzynnosciCywilnoprawnychSum(),
									op.Prices.OplataSadowaSum(),
									op.Prices.WynagrodzenieNotariuszaSum(),
									op.Prices.PodatekVatSum(),
									op.Prices.KwotaBrutto(),
									op.Prices.Razem()
									));
							else
								contents.Add(new DayMonthYearContents(
									lp.ToString(),
									date.ToString("dd-MM-yyyy"),
									op.Data.NumerRepertorium,
									op.Prices.PodatekOdSpadkowIDarowiznSum(),
									op.Prices.PodatekOdCzynnosciCywilnoprawnychSum(),
									op.Prices.OplataSadowaSum(),
									op.Prices.WynagrodzenieNotariuszaSum(),
									op.Prices.PodatekVatSum(),
									op.Prices.KwotaBrutto(),
									op.Prices.Razem()
									));

							lp++;
						}
					}
					catch {}
					break;

				case BalanceSheetType.WEEK:
					{
						// The range is the calendar month containing date: its first day up to one
						// month later minus one day, e.g. day 1 to day 30 in a 30-day month.
						DateTime minDay = new DateTime(date.Year, date.Month, 1);
                        DateTime maxDay =   (new DateTime(date.Year, date.Month, 1)).AddMonths(1).AddDays(-1);
                        RepertoriumOperations ops = RepertoriumOperations.Create(minDay, maxDay, idNotariusza, idZastepcy, idReferenta);
						DateTime t = new DateTime();
						int l = 1;
						// Each outer pass emits one row for a run of adjacent operations sharing a
						// day of month, which within one month is one calendar day; there is no
						// try block here, so failures reach the caller.
						for(int i=0; i<ops.Count; i++)
						{
							string opis = "";
							long poprzedniNumber = 0;
							long currentNumber = 0;
							string opisTmp = "";//numer pośredni opisujący zakres numerów
							double spadek = 0.0;
							double cywilny = 0.0;
							double sadowa = 0.0;
							double wynagr = 0.0;
							double podatek = 0.0;
							double wbrutto = 0.0;
							double razem = 0.0;

                            // The inner loop consumes the run, leaving i on the next day's first
                            // operation or at ops.Count, while t keeps the run's date for the row.
                            for (t = ops[i].Data.DataCzynnosci; i < ops.Count && t.Day == ops[i].Data.DataCzynnosci.Day; i++)
							{
								// Only the text before the first '/' is parsed as the number, and
								// a non-numeric part throws.
								currentNumber = Convert.ToInt64(ops[i].Data.NumerRepertorium.Split('/')[0]);

								spadek += Convertions.ToDoubleZPL(ops[i].Prices.PodatekOdSpadkowIDarowiznSum());
								cywilny += Convertions.ToDoubleZPL(ops[i].Prices.PodatekOdCzynnosciCywilnoprawnychSum());
								sadowa += Convertions.ToDoubleZPL(ops[i].Prices.OplataSadowaSum());
								wynagr += Convertions.ToDoubleZPL(ops[i].Prices.WynagrodzenieNotariuszaSum());
								podatek += Convertions.ToDoubleZPL(ops[i].Prices.PodatekVatSum());
								wbrutto += Convertions.ToDoubleZPL(ops[i].Prices.KwotaBrutto());
								razem += Convertions.ToDoubleZPL(ops[i].Prices.Razem());

								// Consecutive numbers collapse into a range whose end waits in
								// opisTmp until a gap or the run ends: for numbers 5, 6, 7, 9 opis
								// starts as 5, opisTmp becomes " - 6" then " - 7", the gap at 9
								// flushes it and appends ", 9", giving 5 - 7, 9 (each shown as its
								// full repertorium string). A number of 0 is treated like the
								// first one.
								if(poprzedniNumber==0)
								{
									poprzedniNumber = currentNumber;
									opis += ops[i].Data.NumerRepertorium;
								}
								else if(poprzedniNumber+1 == currentNumber)
								{
									opisTmp = " - "+ops[i].Data.NumerRepertorium;
								}
								else
								{
									if(opisTmp!="")
									{
										opis += opisTmp;
										opisTmp = "";
									}

									opis += ", "+ops[i].Data.NumerRepertorium;
								}

								poprzedniNumber = currentNumber;
							}

							// Flushes a range still open at the run's end, so 5, 6 reads 5 - 6.
							if(opisTmp!="")
							{
								opis += opisTmp;
								opisTmp = "";
							}
							if(i>=ops.Count && opisTmp!="")
							{
								opis += opisTmp;
								opisTmp = "";
							}

							// Steps back because the inner loop already moved i past the run and
							// the outer for increments again; without it the next day's first
							// operation would be skipped.
							i--;

							// Sums are printed with format F even when zero, unlike AddContent,
							// which leaves zero cells blank.
							contents.Add(new DayMonthYearContents(
								l.ToString(),
								t.ToString("dd-MM-yyyy"),
								opis,
								spadek.ToString("F"),
								cywilny.ToString("F"),
								sadowa.ToString("F"),
								wynagr.ToString("F"),
								podatek.ToString("F"),
								wbrutto.ToString("F"),
								razem.ToString("F")
								));
							l++;
							lp++;
						}
						break;
					}

				case BalanceSheetType.MONTH:
					// Visits the first day of each of the twelve months of date's year; a failing
					// month is swallowed so the rest still appear, and lp advances only when a row
					// was added.
					for(DateTime dateTmp = new DateTime(date.Year, 1, 1); dateTmp.Year<=date.Year; dateTmp=dateTmp.AddMonths(1))
					{
						try
						{
							// The first and last numbers for the month form the description as a
							// range.
							RepertoriumNumbers minMax = RepertoriumNumbers.MinMaxNumbers(dateTmp, type);
							if(AddContent(
								lp.ToString(),
								dateTmp.ToString("MM-yyyy"),
								minMax[0].ToString()+" - "+minMax[1].ToString(),
								ref contents,
								dateTmp,
								type, idNotariusza, idZastepcy, idReferenta
								))
								lp++;
						}
						catch {}
					}
					break;
			}

			return contents;
		}

        /// <summary>
        /// Appends one summed row and returns true when the query yields a row; WEEK filters one
        /// day, MONTH one month, and any other type applies no date filter. Query exceptions
        /// propagate.
        /// </summary>
        public static bool AddContent(string lp, string date, string opis, ref Contents contents, DateTime time, BalanceSheetType type, long idNotariusza, long idZastepcy, long idReferenta)
		{

			// Only operations with status DZISIEJSZY or ARCHIWUM count; an aggregate with no GROUP
			// BY returns one row even when nothing matches, with NULL sums, so the Rows.Count test
			// does not by itself detect an empty period.
			string sql = "SELECT "+
				"SUM(podatek_od_spadkow_i_darowizn) AS spadek, "+
				"SUM(podatek_od_czynnosci_cywilnoprawnych) AS cywilny, "+
				"SUM(oplata_skarbowa) AS skarbowa, "+
				"SUM(oplata_sadowa) AS sadowa, "+
				"SUM(oplata_za_druk_ksiegi_wieczystej) AS ksiegi, "+

				"SUM(wynagrodzenie_notariusza) AS wynagrodzenie, "+
				"SUM(podatek_vat) AS podatek "+

				"FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
			
			if(type == BalanceSheetType.WEEK)
				sql += " AND Czynnosc.data='"+Convertions.DateRToM(time)+"'";
			else if (type == BalanceSheetType.MONTH)
				sql += " AND YEAR(Czynnosc.data)='"+time.Year.ToString()+"' AND MONTH(Czynnosc.data)='"+time.Month.ToString()+"'";
			// The people chosen, as the sheet's total row takes them.
			if (idNotariusza > 0) sql += " AND Czynnosc.id_uslugodawcy = @p0";
			// All three ids are passed to SExQueryDT in the order idNotariusza, idZastepcy,
			// idReferenta, matching @p0, @p1 and @p2; for an id of zero or less the filter is left
			// out, so that column is not restricted.
			if (idZastepcy > 0) sql += " AND Czynnosc.id_zast_not = @p1";
			if (idReferenta > 0) sql += " AND Czynnosc.id_ref_czy = @p2";
			
			try
			{
				System.Data.DataTable contents_tmp = DB.BD.SExQueryDT(sql, idNotariusza, idZastepcy, idReferenta);
				if(contents_tmp.Rows.Count>0)
				{
					// do liczb
					double spadek = Convertions.DoubleMToR(contents_tmp.Rows[0]["spadek"].ToString());
					double cywilny = Convertions.DoubleMToR(contents_tmp.Rows[0]["cywilny"].ToString());
					double sadowa = Convertions.DoubleMToR(contents_tmp.Rows[0]["sadowa"].ToString());
					double wynagrodzenie = Convertions.DoubleMToR(contents_tmp.Rows[0]["wynagrodzenie"].ToString());
					double podatek = Convertions.DoubleMToR(contents_tmp.Rows[0]["podatek"].ToString());
					// With cywilny 50, wynagrodzenie 100 and podatek 23, wbrutto is 123 and razem
					// is 173.
					double wbrutto = wynagrodzenie+podatek;
					double razem = spadek+cywilny+sadowa+wbrutto;

					// do tablicy
					string[] row = new string[10];
					row[0] = lp;
					row[1] = date;
					row[2] = opis;
					row[3] = "";
					row[4] = "";
					row[5] = "";
					row[6] = "";
					row[7] = "";
					row[8] = "";
					row[9] = "";

					// Zero sums stay blank; wbrutto shows only when wynagrodzenie is non-zero, so
					// VAT alone leaves it blank, while razem is always printed, even as zero.
					if(spadek!=0.0)row[3] = spadek.ToString("F");
					if(cywilny!=0.0)row[4] = cywilny.ToString("F");
					if(sadowa!=0.0)row[5] = sadowa.ToString("F");
					if(wynagrodzenie!=0.0)
					{
						row[6] = wynagrodzenie.ToString("F");
						row[8] = wbrutto.ToString("F");
					}
					if(podatek!=0.0)row[7] = podatek.ToString("F");
					row[9] = razem.ToString("F");

					// do listy
					contents.Add(new DayMonthYearContents(lp, date, opis, row[3], row[4], row[5], row[6], row[7], row[8], row[9]));

					return true;
				}
			}
			catch (Exception err)
			{
				throw err;
			}

			return false;
		}

		#endregion
	}

	/// <summary>
	/// Totals row that re-parses five amount strings, rebuilds wbrutto and razem as AddContent
	/// does, and blanks zero cells.
	/// </summary>
	public sealed class DayMonthYearBalance : StringContent
	{
		public DayMonthYearBalance(
			string spadek,
			string cywilny,
			string sadowa,
			string wynagrodzenie,
			string podatek) : base()
		{
			string wbrutto = "";
			string razem = "";

			// If any of the five strings fails to convert, the catch blanks every amount cell,
			// razem included.
			try
			{
				double spadek_tmp = Convertions.DoubleMToR(spadek);
				double cywilny_tmp = Convertions.DoubleMToR(cywilny);
				double sadowa_tmp = Convertions.DoubleMToR(sadowa);
				double wynagrodzenie_tmp = Convertions.DoubleMToR(wynagrodzenie);
				double podatek_tmp = Convertions.DoubleMToR(podatek);
				double wbrutto_tmp = wynagrodzenie_tmp+podatek_tmp;

				double razem_tmp = spadek_tmp+cywilny_tmp+sadowa_tmp+wbrutto_tmp;

				if(spadek_tmp!=0.0)spadek = spadek_tmp.ToString("F");
				else spadek = "";

				if(cywilny_tmp!=0.0)cywilny = cywilny_tmp.ToString("F");
				else cywilny = "";

				if(sadowa_tmp!=0.0)sadowa = sadowa_tmp.ToString("F");
				else sadowa = "";

				if(wynagrodzenie_tmp!=0.0)
				{
					wynagrodzenie = wynagrodzenie_tmp.ToString("F");
					wbrutto = wbrutto_tmp.ToString("F");
				}
				else wynagrodzenie = "";

				if(podatek_tmp!=0.0)podatek = podatek_tmp.ToString("F");
				else podatek = "";

				razem = razem_tmp.ToString("F");
			}
			catch
			{
				spadek = "";
				cywilny = "";
				sadowa = "";
				wynagrodzenie = "";
				podatek = "";
				wbrutto = "";
				razem = "";
			}

			strings[0] = new	StringContentData(true);
			strings[1] = new	StringContentData(true);
			// Cells 0 and 1 use the boolean constructor, and the label Razem sits in the
			// description column, right-aligned toward the amounts.
			strings[2] = new	StringContentData("Razem", GraphicObjects.TopRight, false);
			strings[3] = new	StringContentData(spadek, GraphicObjects.TopRight);
			strings[4] = new	StringContentData(cywilny, GraphicObjects.TopRight);
			strings[5] = new	StringContentData(sadowa, GraphicObjects.TopRight);
			strings[6] = new	StringContentData(wynagrodzenie, GraphicObjects.TopRight);
			strings[7] = new	StringContentData(podatek, GraphicObjects.TopRight);
			strings[8] = new	StringContentData(wbrutto, GraphicObjects.TopRight);
			strings[9] = new	StringContentData(razem, GraphicObjects.TopRight);
		}
	}

	/// <summary>
	/// Single-cell text line stating the contribution owed for a period.
	/// </summary>
	public sealed class SkladkaNotaria : StringContent
	{
		public SkladkaNotaria(double suma, double minSkladka, double stawka,  DateTime odData, DateTime doData) : base()
		{
			// stawka is a percent, so suma 20000 at stawka 0.5 gives 100; the stated amount is the
			// larger of that and minSkladka, so with minSkladka 150 it reads 150 while the
			// computed 100 still appears.
			double skladka = suma*stawka/100;

			strings[0] = new StringContentData("Składka na rzecz Izby notarialnej liczona w okresie od "+odData.ToString("yyyy-MM-dd")+" do "+doData.ToString("yyyy-MM-dd")+" wynosi "+Convertions.DoubleToFString((skladka>minSkladka)?skladka:minSkladka, RodzajKonwersji.NIEZNANE)+" zł\r\nPodstawa obliczenia "+Convertions.DoubleToFString(suma, RodzajKonwersji.NIEZNANE)+" zł, z wyliczenia "+Convertions.DoubleToFString(skladka, RodzajKonwersji.NIEZNANE)+" zł, minimalna składka wynosi "+Convertions.DoubleToFString(minSkladka, RodzajKonwersji.NIEZNANE)+" zł, stawka wynosi "+Convertions.DoubleToFString(stawka, RodzajKonwersji.NIEZNANE)+" %.", GraphicObjects.TopLeft, false);
		}
	}
}
