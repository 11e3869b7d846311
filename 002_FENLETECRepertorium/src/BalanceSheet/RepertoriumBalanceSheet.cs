/*
 * Prepares the printout from a list of operation groups. It inserts a RepertoriumBalance after
 * each run of groups that share one date, then sets the header, the page layout and the titled
 * page settings. The constructor order matters: AddBalance changes the list before
 * InitializePageSettingsEx reads positions in it.
 */
using System;
using System.Drawing.Printing;


using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;

using FENLETEC.DB;

namespace FENLETEC.Repertorium.BalanceSheet
{
	/// <summary>
	/// Summary description for RepertoriumBalanceSheet.
	/// </summary>
	public sealed class RepertoriumBalanceSheet : Classes.BalanceSheet
	{
		public RepertoriumBalanceSheet():
			this(new Contents()){}

		public RepertoriumBalanceSheet(Contents contents)
		{
			TwoPage = true;
			this.contents = contents;
			AddBalance();
			Initialize();
			InitializePageSettings();
			InitializePageSettingsEx();
		}
		private void Initialize()
		{
			header = new RepertoriumHeader();
		}
		private void InitializePageSettings()
		{
			page = new PageSettings();
			page.Landscape = true; //FALSE PIONOWY - TRUE POZIOMY
			page.Margins.Bottom = 0;
			page.Margins.Top = 50;
			page.Margins.Left = 75;
			page.Margins.Right = 110; //MARGINESY POD RAPORT - MARGINESY SZERSZE NIZ WYDRUKI AKTU
		}
		private void InitializePageSettingsEx()
		{
			try
			{
				Uslugodawca u = Uslugodawca.Create();

				if (contents.Count > 0)
				{
					// After AddBalance the last item is a balance, so Count-2 is the last group,
					// or index 0 when there is a single group. The year goes into the title only
					// when the first and last groups share a year.
					if (contents[0] is OperationGroupData && contents[contents.Count-2] is OperationGroupData)
					{
						OperationGroupData ogd = (OperationGroupData) contents[0];
						OperationGroupData ogd2 = (OperationGroupData) contents[contents.Count-2];
						if (ogd[0].Data.DataCzynnosci.Year == ogd2[0].Data.DataCzynnosci.Year)
							pageex = new PageSettingsEx(20, 20, 20, 70, "Repertorium A/" + ogd[0].Data.DataCzynnosci.Year + " " + u.Nazwa, "str. #");
						else
							pageex = new PageSettingsEx(20, 20, 20, 70, "Repertorium A  " + u.Nazwa, "str. #");
					}
					else
						pageex = new PageSettingsEx(20, 20, 20, 70, "Repertorium A  " + u.Nazwa, "str. #");
				}
				else
					pageex = new PageSettingsEx(20, 20, 20, 70, "Repertorium A  " + u.Nazwa, "str. #");
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Inserts a balance for the previous date each time the date changes, plus one after the
		/// final group. Dates A, A, B become A, A, bal(A), B, bal(B); the extra i++ steps over each
		/// inserted item. It also strips &lt;os00&gt; from the text of each group's first item.
		/// </summary>
		private void AddBalance()
		{
			if (contents.Count > 0)
			{
				// Only the first item is type-checked; every later item is cast directly.
				if (!(contents[0] is OperationGroupData))
					throw new Exception("Dane wydruku repertorium są złego typu!");

				OperationGroupData ogd = (OperationGroupData) contents[0];
				DateTime dtime = ogd[0].Data.DataCzynnosci;
				for (int i = 0; i < contents.Count; i++)
				{
					OperationGroupData ogdi = (OperationGroupData) contents[i];
					ogdi[0].Data.Tresc = ogdi[0].Data.Tresc.Replace("<os00>","");
					if (!ogdi[0].Data.DataCzynnosci.Equals(dtime))
					{
						contents.Insert(i, new RepertoriumBalance(dtime, RepertoriumBalance.RepertoriumBalanceType.DayPreviousDayMonth));
						dtime = ogdi[0].Data.DataCzynnosci;
						i++;
					}
					if (i == contents.Count - 1)
					{
						i++;
						contents.Insert(i, new RepertoriumBalance(dtime, RepertoriumBalance.RepertoriumBalanceType.DayPreviousDayMonth)); 
					}
				}
			}
		}
		/// <summary>
		/// Sets the printer's orientation from page, then copies the printer's margins back into
		/// page, replacing the values set in InitializePageSettings.
		/// </summary>
		public override void SetPageSettings(PrintDocument print)
		{
			print.DefaultPageSettings.Landscape = page.Landscape;
			page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
			page.Margins.Top = print.DefaultPageSettings.Margins.Top;
			page.Margins.Left = print.DefaultPageSettings.Margins.Left;
			page.Margins.Right = print.DefaultPageSettings.Margins.Right;
		}
	}
}
