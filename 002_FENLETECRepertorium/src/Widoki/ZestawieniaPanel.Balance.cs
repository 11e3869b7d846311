/*
 * Runs the statements-and-balance panel: a tab change picks a BalanceSheetType and reinitializes
 * the panel, the office and municipality combo boxes are refilled from the database when their
 * month or notary changes, and one click handler previews or prints the document for the current
 * type. For MSNOT24, OS, SD2 and PCC2 the handler fills a print document from the on-screen dates,
 * notaries and page options and shows a PrintDialog. After that dialog, OS, SD2 and PCC2 print
 * either one client or every real client in their combo. For day, month and year balances it
 * rebuilds the contents and sheet object and passes them to the support object. The shared type
 * field decides which branch runs, and the client ids 0 and -1 that the refill methods give to
 * their marker entries steer the print loops.
 */
using System;
using System.Collections;
using IPL.PrintLib;
using System.Windows.Forms;
using FENLETEC.Controls;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.BasicData;
using FENLETEC.Repertorium.Wydruki;
using FENLETEC.Repertorium.BalanceSheet;

namespace FENLETEC.Repertorium.Widoki
{
	/// <summary>
	/// Panel listy zestawień i bilansu
	/// </summary>
	public partial class ZestawieniaPanel : WindowPanel
	{
		#region Metody

		/// <summary>
		/// Handles both preview and print; the type field picks one branch, each ending with
		/// return. Types with no branch here, such as ODKW or UrzadGminy, make the click do
		/// nothing.
		/// </summary>
		private void PrintEventButton_Click(object sender, EventArgs e)
		{
            // MSNOT24
            if (this.type == BalanceSheetType.MSNOT24)
            {
                // utwórz nowy dokument do wydruku
                MSNot24PDoc pd = new MSNot24PDoc();

                // z odpowiednimi parametrami
                if (msNotDzienRB.Checked)
                {
                    // In single-day mode both ends of the range are the same picker value, so the
                    // document covers one day.
                    pd.DataOd = msNotDzienDTP.Value;
                    pd.DataDo = msNotDzienDTP.Value;
                }
                else
                {
                    // In range mode the two range pickers are used as they are; the half-year
                    // buttons below are what snap them to half-year bounds.
                    pd.DataOd = msNotZakresOdDTP.Value;
                    pd.DataDo = msNotZakresDoDTP.Value;
                }

                // Each person is loaded by the id of the selected UslugodawcaDaneLite; with no
                // selection the cast yields null and reading IdUslugodawcy throws.
                pd.Notariusz = Uslugodawca.Create(((UslugodawcaDaneLite)msNotNotariuszCB.SelectedItem).IdUslugodawcy);
                pd.Zastepca = Uslugodawca.Create(((UslugodawcaDaneLite)msNotZastepcaCB.SelectedItem).IdUslugodawcy);
                pd.Referent = Uslugodawca.Create(((UslugodawcaDaneLite)msNotReferentCB.SelectedItem).IdUslugodawcy);

                // The dialog is bound to the document's PrintDocument, so the printer and page
                // range chosen there apply to what is printed; printing to file is not offered.
                PrintDialog pDialog = new PrintDialog();
                pDialog.Document = pd.Document;
                pDialog.AllowPrintToFile = false;
                pDialog.AllowSomePages = true;
                // Nothing is previewed or printed unless the user confirms the dialog with OK.
                if (pDialog.ShowDialog() == DialogResult.OK)
                {
                    // Preview versus print is chosen by whether the sender's string form contains
                    // "Podgląd", which lets one handler serve both buttons.
                    if (sender.ToString().Contains("Podgląd"))
                    {
                        // podglądnij dokument
                        pd.Preview();
                    }
                    else
                    {
                        // drukuj dokument
                        pd.Print();
                    }
                }

                // Returning here keeps the later type checks from running.
                return;
            }

            // OS
            if (this.type == BalanceSheetType.OS)
            {
                // utwórz nowy dokument do wydruku
                RejestrOSPDoc pd = new RejestrOSPDoc();

                // z odpowiednimi parametrami
                pd.DataOd = osMiesiacDTP.Value;
                // The OS document takes its month from osMiesiacDTP and its notary from the
                // selected entry, loaded fresh by id.
                pd.Notariusz = Uslugodawca.Create(((UslugodawcaDaneLite)osNotariuszCB.SelectedItem).IdUslugodawcy);

                PrintDialog pDialog = new PrintDialog();
                pDialog.Document = pd.Document;
                pDialog.AllowPrintToFile = false;
                pDialog.AllowSomePages = true;
                // The binding-margin checkbox drives two settings at once: the page bind side in
                // PrintSettings and the document's own MarginesNaZszycie flag, both set below.
                if (osMarginesNaSzycieChB.Checked) 
                    pd.PrintSettings.PageBind = BindType.Left;
                else 
                    pd.PrintSettings.PageBind = BindType.None;
                
                // The spinner's decimal value becomes the first page number; Convert.ToInt32
                // rounds any fraction.
                pd.PrintSettings.FirstPageNumber = Convert.ToInt32(osNrStrNUD.Value);
                pd.MarginesNaZszycie = osMarginesNaSzycieChB.Checked;

                // After OK, the selected entry's client id picks the case: -1 is the "all, split
                // by office" marker, 0 is the "Bez wyszczególnienia" marker, any other id is a
                // real office added from the query.
                if (pDialog.ShowDialog() == DialogResult.OK)
                {
                    // jeżeli wybrano wszytskie
                    if (((NameObjectMap<Klient>)osSadCB.SelectedItem).Object.IdKlienta == -1)
                    {
                        // drukuj dla wszystkich
                        for (int i = 0; i < osSadCB.Items.Count; i++)
                        {
                            // The start page is reset on every pass, so each office's printout
                            // begins at the spinner value, e.g. 5, whatever the previous pass left
                            // in the settings.
                            pd.PrintSettings.FirstPageNumber = Convert.ToInt32(osNrStrNUD.Value);
                            Klient gmi = ((NameObjectMap<Klient>)osSadCB.Items[i]).Object;

                            // Only real clients, with ids above zero, are printed; the 0 and -1
                            // marker entries in the same list are skipped.
                            if (gmi.IdKlienta > 0)
                            {
                                pd.Sad = gmi;
                                // The same document object is reused for every office, so Init
                                // must run after Sad is set to rebuild the content for that
                                // office.
                                pd.Init();
                                if (sender.ToString().Contains("Podgląd"))
                                {
                                    // podglądnij dokument
                                    pd.Preview();
                                }
                                else
                                {
                                    // drukuj dokument
                                    pd.Print();
                                }
                            }
                        }
                    }
                    else if (((NameObjectMap<Klient>)osSadCB.SelectedItem).Object.IdKlienta == 0)
                    {
                        // drukuj dla w/w
                        pd.Sad = ((NameObjectMap<Klient>)osSadCB.SelectedItem).Object;
                        // The 0 marker is passed as Sad itself, a Klient whose text fields are all
                        // empty strings.
                        pd.Init();
                        if (sender.ToString().Contains("Podgląd"))
                        {
                            // podglądnij dokument
                            pd.Preview();
                        }
                        else
                        {
                            // drukuj dokument
                            pd.Print();
                        }
                    }
                    else
                    {
                        // drukuj dla wybranego urzęu skarbowego
                        pd.Sad = ((NameObjectMap<Klient>)osSadCB.SelectedItem).Object;
                        // A single real office from the list is printed, once.
                        pd.Init();
                        if (sender.ToString().Contains("Podgląd"))
                        {
                            // podglądnij dokument
                            pd.Preview();
                        }
                        else
                        {
                            // drukuj dokument
                            pd.Print();
                        }
                    }
                }                
                // Returning keeps the SD2, PCC2 and balance checks from running.
                return;
            }

            // SD2
            if (this.type == BalanceSheetType.SD2)
            {
                // utwórz nowy dokument do wydruku
                ZestSD2PDoc pd = new ZestSD2PDoc();

                // z odpowiednimi parametrami
                pd.Data = sdMiesiacDTP.Value;
                // SD2 works like OS but takes a single date from sdMiesiacDTP and assigns the
                // chosen client to Gmina instead of Sad.
                pd.Notariusz = Uslugodawca.Create(((UslugodawcaDaneLite)sdNotariuszCB.SelectedItem).IdUslugodawcy);

                PrintDialog pDialog = new PrintDialog();
                pDialog.Document = pd.Document;
                pDialog.AllowPrintToFile = false;
                pDialog.AllowSomePages = true;
                // Binding margin and page numbering come from the SD2 controls and are applied
                // exactly as in the OS branch.
                if (sdMarginesNaSzycieChB.Checked) pd.PrintSettings.PageBind = BindType.Left;
                else pd.PrintSettings.PageBind = BindType.None;

                pd.PrintSettings.FirstPageNumber = Convert.ToInt32(sdNrStrNUD.Value);
                pd.MarginesNaZszycie = sdMarginesNaSzycieChB.Checked;

                // After OK the same three cases apply to sdGminaCB: -1 prints every municipality,
                // 0 prints with the empty marker client, any other id prints that one
                // municipality.
                if (pDialog.ShowDialog() == DialogResult.OK)
                {
                    // jeżeli wybrano wszystkie
                    if (((NameObjectMap<Klient>)sdGminaCB.SelectedItem).Object.IdKlienta == -1)
                    {
                        // drukuj dla wszystkich
                        for (int i = 0; i < sdGminaCB.Items.Count; i++)
                        {
                            // Restarting the page number for each municipality gives each printout
                            // the same starting page.
                            pd.PrintSettings.FirstPageNumber = Convert.ToInt32(sdNrStrNUD.Value);
                            Klient gmi = ((NameObjectMap<Klient>)sdGminaCB.Items[i]).Object;

                            // Marker entries 0 and -1 are skipped; only clients loaded from the
                            // database are printed.
                            if (gmi.IdKlienta > 0)
                            {
                                pd.Gmina = gmi;
                                // Init is repeated per municipality because the one document
                                // object is reused with a new Gmina each time.
                                pd.Init();
                                if (sender.ToString().Contains("Podgląd"))
                                {
                                    // podglądnij dokument
                                    pd.Preview();
                                }
                                else
                                {
                                    // drukuj dokument
                                    pd.Print();
                                }
                            }
                        }
                    }
                    else if (((NameObjectMap<Klient>)sdGminaCB.SelectedItem).Object.IdKlienta == 0)
                    {
                        // drukuj dla w/w
                        pd.Gmina = ((NameObjectMap<Klient>)sdGminaCB.SelectedItem).Object;
                        pd.Init();
                        if (sender.ToString().Contains("Podgląd"))
                        {
                            // podglądnij dokument
                            pd.Preview();
                        }
                        else
                        {
                            // drukuj dokument
                            pd.Print();
                        }
                    }
                    else
                    {
                        // drukuj dla wybranej gminy
                        pd.Gmina = ((NameObjectMap<Klient>)sdGminaCB.SelectedItem).Object;
                        pd.Init();
                        if (sender.ToString().Contains("Podgląd"))
                        {
                            // podglądnij dokument
                            pd.Preview();
                        }
                        else
                        {
                            // drukuj dokument
                            pd.Print();
                        }
                    }
                }
                return;
            }

            // PCC2
            if (this.type == BalanceSheetType.PCC2)
            {
                // utwórz nowy dokument do wydruku
                ZestPCC2PDoc pd = new ZestPCC2PDoc();

                // z odpowiednimi parametrami
                pd.Data = pccMiesiacDTP.Value;
                // PCC2 mirrors SD2 step for step but reads the pcc controls and uses the PCC2
                // document type.
                pd.Notariusz = Uslugodawca.Create(((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy);

                PrintDialog pDialog = new PrintDialog();
                pDialog.Document = pd.Document;
                pDialog.AllowPrintToFile = false;
                pDialog.AllowSomePages = true;
                if (pccMarginesNaSzycieChB.Checked) 
                    pd.PrintSettings.PageBind = BindType.Left;
                else 
                    pd.PrintSettings.PageBind = BindType.None;

                // The PCC2 start page comes from its own spinner, separate from the SD2 and OS
                // ones.
                pd.PrintSettings.FirstPageNumber = Convert.ToInt32(pccNrStrNUD.Value);
                pd.MarginesNaZszycie = pccMarginesNaSzycieChB.Checked;

                // Selection cases here are the same as in SD2, driven by the ids of the entries in
                // pccGminaCB.
                if (pDialog.ShowDialog() == DialogResult.OK)
                {
                    // jeżeli wybrano wszystkie
                    if (((NameObjectMap<Klient>)pccGminaCB.SelectedItem).Object.IdKlienta == -1)
                    {
                        // drukuj dla wszystkich
                        for (int i = 0; i < pccGminaCB.Items.Count; i++)
                        {
                            pd.PrintSettings.FirstPageNumber = Convert.ToInt32(pccNrStrNUD.Value);
                            Klient gmi = ((NameObjectMap<Klient>)pccGminaCB.Items[i]).Object;
                            // Entries with ids of zero or below are markers, not municipalities,
                            // so they are not printed.
                            if (gmi.IdKlienta > 0)
                            {
                                pd.Gmina = gmi;
                                pd.Init();
                                if (sender.ToString().Contains("Podgląd"))
                                {
                                    // podglądnij dokument
                                    pd.Preview();
                                }
                                else
                                {
                                    // drukuj dokument
                                    pd.Print();
                                }
                            }
                        }
                    }
                    else if (((NameObjectMap<Klient>)pccGminaCB.SelectedItem).Object.IdKlienta == 0)
                    {
                        // drukuj dla w/w
                        pd.Gmina = ((NameObjectMap<Klient>)pccGminaCB.SelectedItem).Object;
                        pd.Init();
                        if (sender.ToString().Contains("Podgląd"))
                        {
                            // podglądnij dokument
                            pd.Preview();
                        }
                        else
                        {
                            // drukuj dokument
                            pd.Print();
                        }
                    }
                    else
                    {
                        // drukuj dla wybranej gminy
                        pd.Gmina = ((NameObjectMap<Klient>)pccGminaCB.SelectedItem).Object;
                        pd.Init();
                        if (sender.ToString().Contains("Podgląd"))
                        {
                            // podglądnij dokument
                            pd.Preview();
                        }
                        else
                        {
                            // drukuj dokument
                            pd.Print();
                        }
                    }
                }
                // Returning keeps the balance branch below from running.
                return;
            }

            // inicjalizuj zawartość wydruku
            if (this.type == BalanceSheetType.DayBalanceSheet ||
                this.type == BalanceSheetType.MonthBalanceSheet ||
                this.type == BalanceSheetType.YearBalanceSheet)
            {
                // Without a support object the balance click does nothing.
                if (support != null)
                {
                    try
                    {
                        // The contents are rebuilt first and the sheet object afterwards; any
                        // exception from either step, or from printing, ends in the message box
                        // below.
                        InitializePrintContents();
                        // zainicjalizuj wydruk
                        InitializeSheetObject();
                        // drukuj
                        switch (this.type)
                        {
                            // sheetObject is cast to the class matching the type: DayBalanceSheet
                            // for the day balance, DayMonthYearBalanceSheet for both month and
                            // year. The start page spinner and the numbering checkbox are passed
                            // along.
                            case BalanceSheetType.DayBalanceSheet:
                                if (sender.ToString().Contains("Podgląd"))
                                {
                                    // podglądnij dokument
                                    support.Preview((DayBalanceSheet)sheetObject, (int)bilansNrStrNUD.Value, false, bilansNumerujStronyChB.Checked);
                                }
                                else
                                {
                                    // drukuj dokument
                                    support.Print((DayBalanceSheet)sheetObject, (int)bilansNrStrNUD.Value, false, bilansNumerujStronyChB.Checked);
                                }
                                break;
                            // Month and year differ only in how the contents were built; printing
                            // uses the same class and arguments.
                            case BalanceSheetType.MonthBalanceSheet:
                                if (sender.ToString().Contains("Podgląd"))
                                {
                                    // podglądnij dokument
                                    support.Preview((DayMonthYearBalanceSheet)sheetObject, (int)bilansNrStrNUD.Value, false, bilansNumerujStronyChB.Checked);
                                }
                                else
                                {
                                    // drukuj dokument
                                    support.Print((DayMonthYearBalanceSheet)sheetObject, (int)bilansNrStrNUD.Value, false, bilansNumerujStronyChB.Checked);
                                }
                                break;
                            case BalanceSheetType.YearBalanceSheet:
                                if (sender.ToString().Contains("Podgląd"))
                                {
                                    // podglądnij dokument
                                    support.Preview((DayMonthYearBalanceSheet)sheetObject, (int)bilansNrStrNUD.Value, false, bilansNumerujStronyChB.Checked);
                                }
                                else
                                {
                                    // drukuj dokument
                                    support.Print((DayMonthYearBalanceSheet)sheetObject, (int)bilansNrStrNUD.Value, false, bilansNumerujStronyChB.Checked);
                                }
                                break;
                            case BalanceSheetType.OtherBalanceSheet:
                                if (sender.ToString().Contains("Podgląd"))
                                {
                                    // podglądnij dokument
                                    support.Preview((OtherBalanceSheet)sheetObject, (int)bilansNrStrNUD.Value, false, bilansNumerujStronyChB.Checked);
                                }
                                else
                                {
                                    // drukuj dokument
                                    support.Print((OtherBalanceSheet)sheetObject, (int)bilansNrStrNUD.Value, false, bilansNumerujStronyChB.Checked);
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while building or printing a balance is shown to the user
                        // with the exception message, and the handler ends normally.
                        MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message, "Błąd wyboru zakresu danych\twydruku",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

		/// <summary>
		/// Inicjacja panelu parametrami        
        /// </summary>        
		public void InicjalizacjaTTypu(BalanceSheetType type)
		{
			// Layout is suspended so the control changes made by both initializers are laid out
			// once, on ResumeLayout.
			this.SuspendLayout();

			// The type is stored before the initializers run, so anything they read from the field
			// sees the new value.
			this.type = type;
			
			// inicjalizacja komponentów i danych specyficznych
			Initialize();

			// inicjalizacja widzialności odpowiednich pól
			InitializeSelectionFields();

			// Layout resumes once, after both initializers have changed the controls.
			this.ResumeLayout();
		}

		#region Pola
		
        /// <summary>
        /// Inicjalizacja zawartości wydruku
        /// </summary>
		public void InitializePrintContents()
		{
			try
			{
				// The contents object is created on first use only; later calls reuse and clear
				// it.
				if (contents == null)
				{
					contents = new Contents();
				}

				((CollectionBase)contents).Clear();

				// Only the day, month and year balance types get new contents; any other type
				// leaves the cleared collection in place.
				switch (this.type)
				{
					case BalanceSheetType.DayBalanceSheet:
                        // The day balance passes the picker date, its type and three ids from the
                        // selected combo entries; an empty selection throws when its id is read.
                        contents = DayMonthYearContents.GetDayMonthYearContents(bilansDTP.Value, BalanceSheetType.DayBalanceSheet, ((UslugodawcaDaneLite)bilansNotariuszCB.SelectedItem).IdUslugodawcy,
                            ((UslugodawcaDaneLite)bilansZastepcaCB.SelectedItem).IdUslugodawcy, ((UslugodawcaDaneLite)bilansReferentCB.SelectedItem).IdUslugodawcy);
						break;
					case BalanceSheetType.MonthBalanceSheet:
						// This is the same call as for the day balance; only the type argument
						// changes the period covered.
						contents = DayMonthYearContents.GetDayMonthYearContents(bilansDTP.Value, 
							BalanceSheetType.MonthBalanceSheet,
                            ((UslugodawcaDaneLite)bilansNotariuszCB.SelectedItem).IdUslugodawcy,
                            ((UslugodawcaDaneLite)bilansZastepcaCB.SelectedItem).IdUslugodawcy, ((UslugodawcaDaneLite)bilansReferentCB.SelectedItem).IdUslugodawcy);
						break;
					case BalanceSheetType.YearBalanceSheet:
						contents = DayMonthYearContents.GetDayMonthYearContents(bilansDTP.Value, 
							BalanceSheetType.YearBalanceSheet,
                            ((UslugodawcaDaneLite)bilansNotariuszCB.SelectedItem).IdUslugodawcy,
                            ((UslugodawcaDaneLite)bilansZastepcaCB.SelectedItem).IdUslugodawcy, ((UslugodawcaDaneLite)bilansReferentCB.SelectedItem).IdUslugodawcy);
						break;
				}
			}
			catch (Exception ex)
			{
				// The exception goes back to the caller, where PrintEventButton_Click shows it in
				// a message box.
				throw ex;
			}
		}

        /// <summary>
        /// Maps the selected tab to a balance type by tab page Name; a name not listed leaves the
        /// type and the panel as they were.
        /// </summary>
        private void ZestawieniaBilansTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // inicjalizacja widoku odpowiednimi danymi
            switch(ZestawieniaBilansTab.SelectedTab.Name)
            {
                case "ZestawieniaTab":          // zestawienia

                    // Inside the statements tab the inner tab's Name picks one of the seven
                    // statement types.
                    switch(ZestawieniaListaTab.SelectedTab.Name)
                    {
                        case "SD2":             // sd2
                            InicjalizacjaTTypu(BalanceSheetType.SD2);
                            break;
                        case "PCC2":            // pcc2
                            InicjalizacjaTTypu(BalanceSheetType.PCC2);
                            break;
                        case "SD2IPPC2":        // sd2 i pcc2
                            InicjalizacjaTTypu(BalanceSheetType.SD2IPPC2);
                            break;
                        case "UG":              // urząd gminy
                            InicjalizacjaTTypu(BalanceSheetType.UrzadGminy);
                            break;
                        case "OS":              // OS
                            InicjalizacjaTTypu(BalanceSheetType.OS);
                            break;
                        case "ODKW":            // odpisy dokumentów z kporent wtórnych
                            InicjalizacjaTTypu(BalanceSheetType.ODKW);
                            break;
                        case "MSNOT24":         // ms-not-24
                            InicjalizacjaTTypu(BalanceSheetType.MSNOT24);
                            break;
                    }

                    break;

                case "BilansTab":               // bilans

                    // In the balance tab the checked radio button picks day, month or year; if
                    // none is checked nothing is reinitialized.
                    if (bilansDziennyRB.Checked)        // bilans dzienny
                        InicjalizacjaTTypu(BalanceSheetType.DayBalanceSheet);
                    if (bilansMiesiecznyRB.Checked)     // bilans miesięczny
                        InicjalizacjaTTypu(BalanceSheetType.MonthBalanceSheet);
                    if (bilansRocznyRB.Checked)         // bilans roczny
                        InicjalizacjaTTypu(BalanceSheetType.YearBalanceSheet);

                    break;
            }
        }

        /// <summary>
        /// Moves the range one half-year back, or first snaps it to the half-year that holds the
        /// start date when the start is not 1 January or 1 July.
        /// </summary>
        private void msNotPolroczeLeftBT_Click(object sender, EventArgs e)
        {
            // domyslne ustawienie półrocza, gdy data początkowa nie jest początkiem stycznia lub lipca
            if (!(msNotZakresOdDTP.Value.Day == 1 && (msNotZakresOdDTP.Value.Month == 1 || msNotZakresOdDTP.Value.Month == 7)))
            {
                // dla pólrocza I
                if (msNotZakresOdDTP.Value.Month < 7)
                {
                    // Snapping: a start in March of year Y becomes 1 January Y, and the end is six
                    // months later less one day, 30 June Y.
                    msNotZakresOdDTP.Value = new DateTime(msNotZakresOdDTP.Value.Year, 1, 1);
                    msNotZakresDoDTP.Value = msNotZakresOdDTP.Value.AddMonths(6).AddDays(-1);
                }
                // dla pólrocza II
                else
                {
                    msNotZakresOdDTP.Value = new DateTime(msNotZakresOdDTP.Value.Year, 7, 1);
                    msNotZakresDoDTP.Value = msNotZakresOdDTP.Value.AddMonths(6).AddDays(-1);
                }
            }
            // w przeciwnym wypadku
            else
            {
                // dla pólrocza I
                if (msNotZakresDoDTP.Value.Month < 7)
                {
                    // Going back from the first half reads the half from the end date: 1 January Y
                    // minus six months falls in Y-1, so the range becomes 1 July to 31 December of
                    // Y-1.
                    msNotZakresOdDTP.Value = new DateTime(msNotZakresOdDTP.Value.AddMonths(-6).Year, 7, 1);
                    msNotZakresDoDTP.Value = msNotZakresOdDTP.Value.AddMonths(6).AddDays(-1);
                }
                // dla pólrocza II
                else
                {
                    // Going back from the second half: 1 July Y minus six months is still in Y,
                    // giving 1 January to 30 June of Y.
                    msNotZakresOdDTP.Value = new DateTime(msNotZakresOdDTP.Value.AddMonths(-6).Year, 1, 1);
                    msNotZakresDoDTP.Value = msNotZakresOdDTP.Value.AddMonths(6).AddDays(-1);
                }
            }
        }

        /// <summary>
        /// Moves the range one half-year forward; the snapping step matches the left button, so a
        /// range not on half-year bounds is only aligned, not moved.
        /// </summary>
        private void msNotPolroczeRightBT_Click(object sender, EventArgs e)
        {
            // domyslne ustawienie półrocza, gdy data początkowa nie jest początkiem stycznia lub lipca
            if (!(msNotZakresOdDTP.Value.Day == 1 && (msNotZakresOdDTP.Value.Month == 1 || msNotZakresOdDTP.Value.Month == 7)))
            {
                // dla pólrocza I
                if (msNotZakresOdDTP.Value.Month < 7)
                {
                    msNotZakresOdDTP.Value = new DateTime(msNotZakresOdDTP.Value.Year, 1, 1);
                    msNotZakresDoDTP.Value = msNotZakresOdDTP.Value.AddMonths(6).AddDays(-1);
                }
                // dla pólrocza II
                else
                {
                    msNotZakresOdDTP.Value = new DateTime(msNotZakresOdDTP.Value.Year, 7, 1);
                    msNotZakresDoDTP.Value = msNotZakresOdDTP.Value.AddMonths(6).AddDays(-1);
                }
            }
            // w przeciwnym wypadku
            else
            {
                // dla pólrocza I
                if (msNotZakresDoDTP.Value.Month < 7)
                {
                    // Forward from the first half: 1 January Y plus six months stays in Y, giving
                    // 1 July to 31 December of Y.
                    msNotZakresOdDTP.Value = new DateTime(msNotZakresOdDTP.Value.AddMonths(6).Year, 7, 1);
                    msNotZakresDoDTP.Value = msNotZakresOdDTP.Value.AddMonths(6).AddDays(-1);
                }
                // dla pólrocza II
                else
                {
                    // Forward from the second half: 1 July Y plus six months lands in Y+1, giving
                    // 1 January to 30 June of Y+1.
                    msNotZakresOdDTP.Value = new DateTime(msNotZakresOdDTP.Value.AddMonths(6).Year, 1, 1);
                    msNotZakresDoDTP.Value = msNotZakresOdDTP.Value.AddMonths(6).AddDays(-1);
                }
            }
        }

        /// <summary>
        /// Enables the controls of whichever mode is active by reading msNotZakresRB, not the
        /// sender, so it works when wired to either radio button.
        /// </summary>
        private void msNotDzienRB_CheckedChanged(object sender, EventArgs e)
        {
            if (msNotZakresRB.Checked)
            {
                msNotDzienDTP.Enabled = false;
                msNotZakresOdDTP.Enabled = true;
                msNotZakresDoDTP.Enabled = true;
                msNotPolroczeRightBT.Enabled = true;
                msNotPolroczeLeftBT.Enabled = true;
            }
            else
            {
                msNotZakresOdDTP.Enabled = false;
                msNotZakresDoDTP.Enabled = false;
                msNotPolroczeRightBT.Enabled = false;
                msNotPolroczeLeftBT.Enabled = false;
                msNotDzienDTP.Enabled = true;
            }
        }

        /// <summary>
        /// The start page spinner can be edited only while page numbering is on.
        /// </summary>
        private void bilansNumerujStronyChB_CheckedChanged(object sender, EventArgs e)
        {
            if (bilansNumerujStronyChB.Checked)
                bilansNrStrNUD.Enabled = true;
            else
                bilansNrStrNUD.Enabled = false;
        }

        /// <summary>
        /// The office list is rebuilt only when a notary is selected, because the query builder
        /// reads the selected notary's id.
        /// </summary>
        private void osNotariuszCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (osNotariuszCB.SelectedItem != null)
                this.osInitSadyWCB();
        }
        
        /// <summary>
        /// Inicjalizacja ComboBox-a z data-bazy urzedami skarbowymi skladajacymi sie na osw
        /// </summary>
        private void osInitSadyWCB()
        {
            // The list starts empty, so a failed query leaves Count at zero and only the id 0
            // marker is added.
            ListaKlientow lc = new ListaKlientow();
            this.osSadCB.Items.Clear();

            // The id 0 marker is a Klient with every text field empty; the print code treats id 0
            // as "without details".
            Klient k0 = new Klient(0, "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "", "", "", "",
                "", "", "", "", "", "", "");
            this.osSadCB.Items.Add(new NameObjectMap<Klient>("Bez wyszczególnienia", k0));

            // pobierz klientów
            string sql = "SELECT DISTINCT klient.id_klienta, klient.typ, klient.imie, klient.nazwisko, klient.nazwa, klient.ulica, klient.numer_domu, " +
                        "klient.numer_lokalu, klient.kod_pocztowy, klient.miejscowosc, klient.kraj, klient.obywatelstwo, klient.mail, klient.rodzaj, " +
                        "klient.tel, klient.fax, klient.nip, klient.pesel, klient.regon, klient.rodzaj_dokumentu_tozsamosci, klient.numer_dokumentu_tozsamosci, " +
                        "klient.numer_konta, klient.numer_rejestru_sadowego, klient.numer_swift, klient.opis, klient.dodatkowe_informacje, klient.komentarz, klient.walidacja " +
                        "FROM oplata INNER JOIN czynnosc USING (id_czynnosci) INNER JOIN klient ON" +
                        "  klient.id_klienta = oplata.id_klienta_do_os WHERE oplata.id_klienta_do_os<>0 ";
                        
            // The month filter matches dates stored as text, e.g. a picker in March of year YYYY
            // gives the pattern 'YYYY-03-%'. A notary id above zero then narrows the list to that
            // notary's activities; otherwise all notaries are included.
            sql += "AND czynnosc.data LIKE('" + this.osMiesiacDTP.Value.ToString("yyyy-MM") + "-%')";

            // uwzględnij w liście parametr id notariusza (z comboboxa)
            if (((UslugodawcaDaneLite)this.osNotariuszCB.SelectedItem).IdUslugodawcy > 0)
                sql += " AND czynnosc.id_uslugodawcy =" + ((UslugodawcaDaneLite)this.osNotariuszCB.SelectedItem).IdUslugodawcy.ToString() + " ORDER BY klient.nazwa";
            else
                sql += " ORDER BY klient.nazwa";

            // On a database error the user is told and the method goes on with the empty list.
            try { lc = ListaKlientow.Create(DataBaseEx.Query(sql)); }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message + "\n\nNie można odczytać\tdanych o urzędach skarbowych.", "Błąd odczytu danych klienta",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The id -1 marker is added only when real offices exist, so "print all" is offered
            // only when there is something to print.
            if (lc.Count > 0)
            {
                Klient k = new Klient(-1, "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "", "", "", "",
                "", "", "", "", "", "", "");
                this.osSadCB.Items.Add(new NameObjectMap<Klient>("Wszystko z podziałem na urzędy", k));

                foreach (Klient atemp in lc)
                    this.osSadCB.Items.Add(new NameObjectMap<Klient>(atemp.Nazwa, atemp));
            }

            // Selecting index 0 always leaves the id 0 marker chosen after a refill.
            this.osSadCB.SelectedIndex = 0;
        }

        /// <summary>
        /// A new month changes which offices have payments, so the list is rebuilt.
        /// </summary>
        private void osMiesiacDTP_ValueChanged(object sender, EventArgs e)
        {
            osInitSadyWCB();
        }

        /// <summary>
        /// Refills sdGminaCB the same way as the office list, but joins on id_klienta_do_sd and
        /// labels the -1 marker "Wszystko z podziałem na gminy".
        /// </summary>
        private void sdInitGminyWCB()
        {
            ListaKlientow lc = new ListaKlientow();
            sdGminaCB.Items.Clear();

            // The id 0 marker comes first, so the combo is never empty even when the query fails
            // or finds nothing.
            Klient k0 = new Klient(0, "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            sdGminaCB.Items.Add(new NameObjectMap<Klient>("Bez wyszczególnienia", k0));

            // pobierz klientow
            string sql = "SELECT DISTINCT klient.id_klienta, klient.typ, klient.imie, klient.nazwisko, klient.nazwa, klient.ulica, klient.numer_domu, " +
                        "klient.numer_lokalu, klient.kod_pocztowy, klient.miejscowosc, klient.kraj, klient.obywatelstwo, klient.mail, klient.rodzaj, " +
                        "klient.tel, klient.fax, klient.nip, klient.pesel, klient.regon, klient.rodzaj_dokumentu_tozsamosci, klient.numer_dokumentu_tozsamosci, " +
                        "klient.numer_konta, klient.numer_rejestru_sadowego, klient.numer_swift, klient.opis, klient.dodatkowe_informacje, klient.komentarz, klient.walidacja " +
                        "FROM oplata INNER JOIN czynnosc USING (id_czynnosci) INNER JOIN klient ON" +
                        "  klient.id_klienta = oplata.id_klienta_do_sd WHERE oplata.id_klienta_do_sd<>0 ";

            // The month filter uses the SD picker's year and month in the same text pattern as the
            // OS query.
            sql += "AND czynnosc.data LIKE('" + this.sdMiesiacDTP.Value.ToString("yyyy-MM") + "-%')";

            // uwzględnij w liście parametr id notariusza (z comboboxa)
            if (((UslugodawcaDaneLite)this.sdNotariuszCB.SelectedItem).IdUslugodawcy > 0)
                sql += " AND czynnosc.id_uslugodawcy =" + ((UslugodawcaDaneLite)this.sdNotariuszCB.SelectedItem).IdUslugodawcy.ToString() + " ORDER BY klient.nazwa";
            else
                sql += " ORDER BY klient.nazwa";

            // A failed query is reported and leaves the list empty, so only the id 0 marker stays.
            try { lc = ListaKlientow.Create(DataBaseEx.Query(sql)); }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message + "\n\nNie można odczytać\tdanych o urzędach skarbowych.", "Błąd odczytu danych klienta",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The -1 "all" marker and the municipalities are added only when the query returned
            // rows.
            if (lc.Count > 0)
            {
                Klient k = new Klient(-1, "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                sdGminaCB.Items.Add(new NameObjectMap<Klient>("Wszystko z podziałem na gminy", k));

                foreach (Klient atemp in lc)
                    sdGminaCB.Items.Add(new NameObjectMap<Klient>(atemp.Nazwa, atemp));
            }

            // After each refill the selection goes back to the id 0 marker.
            sdGminaCB.SelectedIndex = 0;
        }

        /// <summary>
        /// A new SD month changes which municipalities have payments, so the combo is refilled.
        /// </summary>
        private void sdMiesiacDTP_ValueChanged(object sender, EventArgs e)
        {
            sdInitGminyWCB();
        }

        /// <summary>
        /// Refill runs only with a selected notary, because the query builder casts and reads the
        /// selected item.
        /// </summary>
        private void sdNotariuszCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdNotariuszCB.SelectedItem != null)
                this.sdInitGminyWCB();
        }
        #endregion

		#region Dispose
		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit dispose, not from a
			// finalizer, and only if it exists; the base class then releases the control.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion
	}
}
