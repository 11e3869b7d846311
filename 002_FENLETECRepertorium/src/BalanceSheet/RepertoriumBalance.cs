/*
 * Builds and prints balance rows that total fee amounts for one day and for the month up to that
 * day. RepertoriumBalance runs two SUM queries over fees joined to their operations: one for a
 * single day, and one from the 1st of the month to the day before. From these it fills three
 * RepertoriumBalanceContent rows: the day, the earlier part of the month, and their total. Its
 * Print stacks the three rows when they fit in the height left and otherwise asks for a new page.
 * Each content row is drawn in two halves, the description or the money columns, chosen by the odd
 * flag and laid out from the widths the parent hands down.
 */
using System;
using System.Data;
using System.Drawing;

using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;

using FENLETEC.DB;

namespace FENLETEC.Repertorium.BalanceSheet
{
	/// <summary>
	/// Summary description for RepertoriumBalance.
	/// </summary>
	public sealed class RepertoriumBalance : Classes.Content
	{
		public enum RepertoriumBalanceType
		{
			Day,
			DayPreviousDayMonth
		}
		/// <summary>
		/// The three rows are printed in this order: the single day, the month from its 1st to the
		/// day before, and the sum of both.
		/// </summary>
		private RepertoriumBalanceContent actual;
		private RepertoriumBalanceContent previous;
		private RepertoriumBalanceContent all;
		private DateTime day;
		private RepertoriumBalanceType type;

		/// <summary>
		/// Defaults to the three-row day and month layout. Both constructors run the two queries at
		/// once through InitializeBalance.
		/// </summary>
		public RepertoriumBalance(DateTime day)
		{
			this.day = day;
			type = RepertoriumBalanceType.DayPreviousDayMonth;
			InitializeBalance();
		}
		public RepertoriumBalance(DateTime day, RepertoriumBalanceType type)
		{
			this.day = day;
			this.type = type;
			InitializeBalance();
		}
		private void InitializeBalance()
		{
			actual = new RepertoriumBalanceContent();
			previous = new RepertoriumBalanceContent();
			all = new RepertoriumBalanceContent();

			// dtime is the last day of the earlier period. It is the day before, or the day itself
			// on the 1st, which marks that there is no earlier period. For the 15th, dtime is the
			// 14th; for the 1st, dtime equals day.
			DateTime dtime;
			if (day.Day == 1)
				dtime = day;
			else
				dtime = day.AddDays(-1);

			actual.Opis = "Bilans za dzień - " + day.ToString("dd-MM-yyyy");
			// On the 1st the previous row keeps an empty description and zero amounts, so the
			// total row equals the day alone.
			if (day.Equals(dtime)) 
			{
				previous.Opis = "";
				all.Opis = "Bilans za okres - " + day.ToString("dd-MM-yyyy");
			}
			else
			{
				// Range label from the 1st to dtime of the same month, then the year; for the 15th
				// it reads 01.MM-14.MM followed by the year.
				previous.Opis = "Bilans za okres - 01." + day.ToString("MM") + "-" + dtime.ToString("dd") + "." + day.ToString("MM") + " " + day.ToString("yyyy");
				all.Opis = "Bilans za okres - 01." + day.ToString("MM") + "-" + day.ToString("dd") + "." + day.ToString("MM") + " " + day.ToString("yyyy");
			}

			DataTable dt;
			// Only operations with status DZISIEJSZY or ARCHIWUM are counted. The day is passed
			// through Convertions.DateRToM before it goes into the SQL text.
			dt = BD.SExQueryDT(
			"SELECT SUM(podatek_od_spadkow_i_darowizn) as spadek, " +
			"SUM(podatek_od_czynnosci_cywilnoprawnych) as cywilny, " +
			"SUM(oplata_skarbowa) as skarbowa, " +
			"SUM(oplata_sadowa) as sadowa, " +
			"SUM(oplata_za_druk_ksiegi_wieczystej) as ksiegi, " +
			"SUM(wynagrodzenie_notariusza) as wynagrodzenie, " +
			"SUM(podatek_vat) as podatek " +
			"FROM Oplata " +
			"INNER JOIN Czynnosc ON Oplata.id_czynnosci=Czynnosc.id_czynnosci " +
			"WHERE Czynnosc.data='" + Convertions.DateRToM(day) + "' AND (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM')");
			// Month sums from the 1st up to dtime inclusive. On the 1st this range is the day
			// itself, but that result is then never read.
			DataTable dtPrev = BD.SExQueryDT(
						 "SELECT SUM(podatek_od_spadkow_i_darowizn) as spadek, " +
						 "SUM(podatek_od_czynnosci_cywilnoprawnych) as cywilny, " +
						 "SUM(oplata_skarbowa) as skarbowa, " +
						 "SUM(oplata_sadowa) as sadowa, " +
						 "SUM(oplata_za_druk_ksiegi_wieczystej) as ksiegi, " +
						 "SUM(wynagrodzenie_notariusza) as wynagrodzenie, " +
						 "SUM(podatek_vat) as podatek " +
						 "FROM Oplata " +
						 "INNER JOIN Czynnosc ON Oplata.id_czynnosci=Czynnosc.id_czynnosci " +
						 "WHERE Czynnosc.data>='" + Convertions.DateRToM(new DateTime(day.Year, day.Month, 1)) + "' AND Czynnosc.data<='" + Convertions.DateRToM(dtime) + "' AND (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM')");
			// Both queries aggregate without GROUP BY, so each normally yields one row. If either
			// comes back empty, every row stays at its zero defaults.
			if (dt.Rows.Count > 0 && dtPrev.Rows.Count > 0)
			{
				actual.PodatekOdSpadkowIDarowizn = Convertions.DoubleMToR(dt.Rows[0]["spadek"].ToString());
				actual.PodatekOdCzynnosciCywilnoprawnych = Convertions.DoubleMToR(dt.Rows[0]["cywilny"].ToString());
				// The day row reads skarbowa and ksiegi, and both are added into Razem. The
				// previous row reads them too.
				actual.OplataSkarbowa = Convertions.DoubleMToR(dt.Rows[0]["skarbowa"].ToString());
				actual.OplataSadowa = Convertions.DoubleMToR(dt.Rows[0]["sadowa"].ToString());
				actual.OplataZaDrukKsiegiWieczystej = Convertions.DoubleMToR(dt.Rows[0]["ksiegi"].ToString());
				actual.WynagrodzenieNotariusza = Convertions.DoubleMToR(dt.Rows[0]["wynagrodzenie"].ToString());
				actual.PodatekVAT = Convertions.DoubleMToR(dt.Rows[0]["podatek"].ToString());
				// Gross is fee plus VAT, e.g. 100.00 + 23.00 = 123.00. Razem then adds the five
				// other fee columns to that gross amount.
				actual.KwotaBrutto = actual.WynagrodzenieNotariusza + actual.PodatekVAT;
				actual.Razem = actual.PodatekOdSpadkowIDarowizn + actual.PodatekOdCzynnosciCywilnoprawnych + actual.OplataSkarbowa + actual.OplataSadowa + actual.OplataZaDrukKsiegiWieczystej + actual.KwotaBrutto;

				// Skipped on the 1st, so the previous row stays zero and the day is not counted
				// twice in the total row.
				if (!day.Equals(dtime))
				{
					previous.PodatekOdSpadkowIDarowizn = Convertions.DoubleMToR(dtPrev.Rows[0]["spadek"].ToString());
					previous.PodatekOdCzynnosciCywilnoprawnych = Convertions.DoubleMToR(dtPrev.Rows[0]["cywilny"].ToString());
					previous.OplataSkarbowa = Convertions.DoubleMToR(dtPrev.Rows[0]["skarbowa"].ToString());
					previous.OplataSadowa = Convertions.DoubleMToR(dtPrev.Rows[0]["sadowa"].ToString());
					previous.OplataZaDrukKsiegiWieczystej = Convertions.DoubleMToR(dtPrev.Rows[0]["ksiegi"].ToString());
					previous.WynagrodzenieNotariusza = Convertions.DoubleMToR(dtPrev.Rows[0]["wynagrodzenie"].ToString());
					previous.PodatekVAT = Convertions.DoubleMToR(dtPrev.Rows[0]["podatek"].ToString());
					previous.KwotaBrutto = previous.WynagrodzenieNotariusza + previous.PodatekVAT;
					previous.Razem = previous.PodatekOdSpadkowIDarowizn + previous.PodatekOdCzynnosciCywilnoprawnych + previous.OplataSkarbowa + previous.OplataSadowa + previous.OplataZaDrukKsiegiWieczystej + previous.KwotaBrutto;
				}

				// The total row is built by adding the two rows, not by a third query; for the
				// 15th it covers the 1st through the 15th.
				all.PodatekOdSpadkowIDarowizn = actual.PodatekOdSpadkowIDarowizn + previous.PodatekOdSpadkowIDarowizn;
				all.PodatekOdCzynnosciCywilnoprawnych = actual.PodatekOdCzynnosciCywilnoprawnych + previous.PodatekOdCzynnosciCywilnoprawnych;
				all.OplataSkarbowa = actual.OplataSkarbowa + previous.OplataSkarbowa;
				all.OplataSadowa = actual.OplataSadowa + previous.OplataSadowa;
				all.OplataZaDrukKsiegiWieczystej = actual.OplataZaDrukKsiegiWieczystej + previous.OplataZaDrukKsiegiWieczystej;
				all.WynagrodzenieNotariusza = actual.WynagrodzenieNotariusza + previous.WynagrodzenieNotariusza;
				all.PodatekVAT = actual.PodatekVAT + previous.PodatekVAT;
				all.KwotaBrutto = actual.KwotaBrutto + previous.KwotaBrutto;
				all.Razem = actual.Razem + previous.Razem;
			}
		}
		/// <summary>
		/// Gives all three rows this block's column widths and measures them. It draws them one
		/// below another only when their summed height is below the height passed in.
		/// </summary>
		public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
		{
			PrintData pd = new PrintData();
			
			int y1 = y;

			actual.Widths = widths;
			previous.Widths = widths;
			all.Widths = widths;

			int hgs;
			PrintData pbc;

			SizeF sfa = actual.GetPrintSize(g, height);
			Size sa = sfa.ToSize();

			SizeF sfp = previous.GetPrintSize(g, height);
			Size sp = sfp.ToSize();

			SizeF sfall = all.GetPrintSize(g, height);
			Size sall = sfall.ToSize();

			hgs = sa.Height + sp.Height + sall.Height;
			// When the rows fit, each is drawn at the running y1 and its height is added to the
			// result, so the caller gets the height of the whole block. NewPage is set in both
			// branches.
			if (height > hgs)
			{
				pbc = actual.Print(g, x, y1, width, height, draw, odd);
				pd.PrintedSize = new SizeF(pd.PrintedSize.Width, pd.PrintedSize.Height + pbc.PrintedSize.Height);
				y1 = y1 + pbc.PrintedSize.ToSize().Height;
				
				pbc = previous.Print(g, x, y1, width, height, draw, odd);
				pd.PrintedSize = new SizeF(pd.PrintedSize.Width, pd.PrintedSize.Height + pbc.PrintedSize.Height);
				y1 = y1 + pbc.PrintedSize.ToSize().Height;
				
				pbc = all.Print(g, x, y1, width, height, draw, odd);
				pd.PrintedSize = new SizeF(pd.PrintedSize.Width, pd.PrintedSize.Height + pbc.PrintedSize.Height);
				y1 = y1 + pbc.PrintedSize.ToSize().Height;

				pd.NewPage = true;
			}
			else
			{
				// When they do not fit, nothing is drawn and IsWhole false marks the block as not
				// printed whole.
				pd.NewPage = true;
				pd.IsWhole = false;
			}

			return pd;
		}
		/// <summary>
		/// Reports zero size; the fit check for this block happens inside Print, from the sizes of
		/// its three rows.
		/// </summary>
		public override SizeF GetPrintSize(Graphics g, int height)
		{
			return new SizeF(0, 0);
		}
	}

	/// <summary>
	/// One balance line: a description and the money amounts, drawn against column widths indexed
	/// up to 17 that are set by the parent.
	/// </summary>
	public sealed class RepertoriumBalanceContent : Content
	{
		private string opis;
		private double spadek;
		private double cywilny;
		private double skarbowa;
		private double sadowa;
		private double ksiegi;
		private double wynagrodzenie;
		private double podatek;
		/// <summary>
		/// kwota and razem are not derived here; InitializeBalance sets them from the other
		/// amounts.
		/// </summary>
		private double kwota;
		private double razem;

		public string Opis
		{
			get
			{
				return opis;
			}
			set
			{
				opis = value;
			}
		}
		public double PodatekOdSpadkowIDarowizn
		{
			get
			{
				return spadek;
			}
			set
			{
				spadek = value;
			}
		}
		public double PodatekOdCzynnosciCywilnoprawnych
		{
			get
			{
				return cywilny;
			}
			set
			{
				cywilny = value;
			}
		}
		public double OplataSkarbowa
		{
			get
			{
				return skarbowa;
			}
			set
			{
				skarbowa = value;
			}
		}
		public double OplataSadowa
		{
			get
			{
				return sadowa;
			}
			set
			{
				sadowa = value;
			}
		}
		public double OplataZaDrukKsiegiWieczystej
		{
			get
			{
				return ksiegi;
			}
			set
			{
				ksiegi = value;
			}
		}
		public double WynagrodzenieNotariusza
		{
			get
			{
				return wynagrodzenie;
			}
			set
			{
				wynagrodzenie = value;
			}
		}
		public double PodatekVAT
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
		public double KwotaBrutto
		{
			get
			{
				return kwota;
			}
			set
			{
				kwota = value;
			}
		}
		public double Razem
		{
			get
			{
				return razem;
			}
			set
			{
				razem = value;
			}
		}

		/// <summary>
		/// An empty row with a blank description and all amounts zero, which is what the previous
		/// row keeps on the 1st of a month.
		/// </summary>
		public RepertoriumBalanceContent()
		{
			opis = "";
			spadek = 0;
			cywilny = 0;
			skarbowa = 0;
			sadowa = 0;
			ksiegi = 0;
			wynagrodzenie = 0;
			podatek = 0;
			kwota = 0;
			razem = 0;
		}
		/// <summary>
		/// Stores each value as given; kwota and razem are not recomputed from the parts.
		/// </summary>
		public RepertoriumBalanceContent(string opis, double spadek, double cywilny, double skarbowa, double sadowa, double ksiegi, double wynagrodzenie, double podatek, double kwota, double razem)
		{
			this.opis = opis;
			this.spadek = spadek;
			this.cywilny = cywilny;
			this.skarbowa = skarbowa;
			this.sadowa = sadowa;
			this.ksiegi = ksiegi;
			this.wynagrodzenie = wynagrodzenie;
			this.podatek = podatek;
			this.kwota = kwota;
			this.razem = razem;
		}
		/// <summary>
		/// Draws one half of the row. Both halves use the same y and the same height h, the
		/// measured height of the description, so they line up.
		/// </summary>
		public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
		{
			PrintData pd = new PrintData();
			int offset = 0;
			int h = GetPrintSize(g, height).ToSize().Height;
			pd.PrintedSize = new SizeF(0, h);

			// The odd half is the description, right-aligned in one box as wide as columns 0 to 4
			// together.
			if (odd)
			{
				for (int i = 0; i < 5; i++)
					offset = offset + widths[i];

				g.DrawString(opis, GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(x, y, offset, h), GraphicObjects.MiddleRight);
				g.DrawRectangle(GraphicObjects.Pen, x, y, offset, h);
			}
			else
			{
				// The other half starts again at x and walks columns 5 to 13, advancing offset
				// after each one. Every column gets a box, and offset ends at x plus the widths of
				// those columns.
				offset = x;
				for (int i = 5; i < 14; offset = offset + widths[i], i++)
				{
					g.DrawRectangle(GraphicObjects.Pen, offset, y, widths[i], h);
					// Only indexes 6, 8, 9, 10, 11, 12 and 13 get a figure; 5 and 7 stay empty
					// boxes.
					switch (i)
					{
						case 6:
							// A zero amount leaves its box blank unless DrukZeroWRep is set.
							// Otherwise the value is printed in fixed-point form with the
							// culture's default number of decimals.
							if (spadek == 0 && RepertoriumConfiguration2.Repertorium.DrukZeroWRep == false)
								{ break; }
							g.DrawString(spadek.ToString("F"), GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(offset, y, widths[i], h), GraphicObjects.TopRight);
							break;
						case 8:
							if (cywilny == 0 && RepertoriumConfiguration2.Repertorium.DrukZeroWRep == false)
								{ break; }
							g.DrawString(cywilny.ToString("F"), GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(offset ,y, widths[i], h), GraphicObjects.TopRight);
							break;
						case 9:
							if (sadowa == 0 && RepertoriumConfiguration2.Repertorium.DrukZeroWRep == false)
								{ break; }
							g.DrawString(sadowa.ToString("F"), GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(offset, y, widths[i], h), GraphicObjects.TopRight);
							break;
						case 10:
							if (wynagrodzenie == 0 && RepertoriumConfiguration2.Repertorium.DrukZeroWRep == false)
								{ break; }
							g.DrawString(wynagrodzenie.ToString("F"), GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(offset, y, widths[i], h), GraphicObjects.TopRight);
							break;
						case 11:
							if (podatek == 0 && RepertoriumConfiguration2.Repertorium.DrukZeroWRep == false)
								{ break; }
							g.DrawString(podatek.ToString("F"), GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(offset, y, widths[i], h), GraphicObjects.TopRight);
							break;
						case 12:
							if (kwota == 0 && RepertoriumConfiguration2.Repertorium.DrukZeroWRep == false)
								{ break; }
							g.DrawString(kwota.ToString("F"), GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(offset ,y, widths[i], h), GraphicObjects.TopRight);
							break;
						case 13:
							if (razem == 0 && RepertoriumConfiguration2.Repertorium.DrukZeroWRep == false)
								{ break; }
							g.DrawString(razem.ToString("F"), GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(offset ,y, widths[i], h), GraphicObjects.TopRight);
							break;
						default:
							break;
					}
				}
				// Columns 14 to 17 are closed with one box of their summed width, with no lines
				// between them.
				int width1 = 0;
				for (int i = 14; i < 18; i++)
					width1 = width1 + widths[i];

				g.DrawRectangle(GraphicObjects.Pen, offset, y, width1, h);
			}
			
			return pd;
		}

		/// <summary>
		/// Width and height come from measuring the description alone. Comparing against a zero
		/// size keeps the measured value whenever its height is positive.
		/// </summary>
		public override SizeF GetPrintSize(Graphics g, int height)
		{
			SizeF szOpis = new SizeF(0, 0);

			SizeF sOpis = g.MeasureString(opis, GraphicObjects.Font);
			if (sOpis.Height > szOpis.Height)
				szOpis = sOpis;

			SizeF sz = szOpis;

			return sz;
		}
	}
}
