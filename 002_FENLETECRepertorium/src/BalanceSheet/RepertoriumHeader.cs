/*
 * Defines the printout's column header as ten top-level slots that hold eighteen leaf columns
 * numbered 1 to 18 from left to right. Slots 0 to 4 and 6 to 9 are single columns. Slot 5 is a
 * group holding two nested pairs (tax group and amount, rate and amount) followed by five single
 * columns. The VAT column's label is taken from configuration when a rate record is set.
 */
using System;
using System.Drawing;

using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;

using FENLETEC.DB;

namespace FENLETEC.Repertorium.BalanceSheet
{
	/// <summary>
	/// Summary description for RepertoriumHeader.
	/// </summary>
	public sealed class RepertoriumHeader : Classes.Header
	{
		public RepertoriumHeader()
		{
			base[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(100, 140), new Size(100, 140), "Numer\nrepertorium\n(numer aktu)", 1, true, true));
			base[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(100, 140), new Size(90, 140), "Data\nczynności", 2, true, true));
			base[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(350, 140), new Size(290, 140), "Imiona i nazwiska oraz miejsce zamieszkania stron,\nnazwa i siedziba osób prawnych lub innych podmiotów\nbiorących udział w akcie, imiona i nazwiska osób\noraz miejsce zamieszkania ich przedstawicieli.\nNumer identyfikacji podatkowej (NIP).", 3, true, true));
			base[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(650, 140), new Size(400, 140), "Krótka treść czynności", 4, true, true));
			base[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(150, 140), new Size(150, 140), "Wartość\nprzedmiotu(PLN)", 5, true, true));
			// This group header has no number of its own. Its seven slots hold the nested pairs
			// numbered 6 to 9 and the single columns 10 to 14.
			MultiHeaderColumn mhc1 = new MultiHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0, 20), new Size(0, 20), "P O B R A N O", false, true));
				MultiHeaderColumn mhc2_1 = new MultiHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0, 30), new Size(0, 30), "Podatek od spadków\ni darowizn", false, true));
				mhc2_1[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(80, 90), new Size(60, 90), "Grupa\npodatkowa", 6, false, true));
				mhc2_1[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(100, 90), new Size(60, 90), "Kwota", 7, false, true));
			mhc1[0] = mhc2_1;

				MultiHeaderColumn mhc2_2 = new MultiHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0, 30), new Size(0, 30), "Podatek od czynności\ncywilnoprawnych", false, true));
				mhc2_2[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(80, 90), new Size(60, 90), "Stawka\npodatku %", 8, false, true));
				mhc2_2[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(100, 90), new Size(60, 90), "Kwota", 9, false, true));
			mhc1[1] = mhc2_2;

			mhc1[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(100, 120), new Size(65, 120), "Opłata\nsądowa", 10, false, true));
			mhc1[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(110, 120), new Size(90, 120), "Wynagrodzenie\nnotariusza netto\n(podstawa\nopodatkowania)", 11, false, true));
			// Default label. When IdStawkiPodatkuOplatyNotarialnej is above zero, the rate record
			// with that id is read. If its short name is not empty, 22 is replaced by its Stawka,
			// so a rate of 23 gives Podatek VAT 23%.
			String s = "Podatek VAT 22%";
			if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
			{
				PodatekStawkiDaneDB prd = new PodatekStawkiDaneDB();
				prd.Read(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
				if (prd.Dane.NazwaSkrocona.Length > 0)
					s = s.Replace("22", prd.Dane.Stawka.ToString());
			}
			mhc1[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(80, 120), new Size(70, 120), s, 12, false, true));
			mhc1[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(85, 120), new Size(70, 120), "Kwota\nbrutto", 13, false, true));
			mhc1[6] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(85, 120), new Size(70, 120), "Razem\n7+9+10+13", 14, false, true));
			base[5] = mhc1;

			base[6] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 140), new Size(110, 140), "Numer i data\nfaktury VAT", 15, false, true));
			base[7] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 140), new Size(110, 140), "Wpłaty na\nrachunki\ndysponentów", 16, false, true));
			base[8] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 140), new Size(110, 140), "Potwierdzenie\nodbioru lub\nadnotacja o\nprzesłaniu\ngo stronie", 17, false, true));
			base[9] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 140), new Size(110, 140), "UWAGI", 18, false, true));
		}
	}
}
