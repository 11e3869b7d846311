/*
 * A dialog that collects the settings for a repertorium A printout (a date or number range, the
 * first page number, page numbering, fee summary and an optional empty or title first page) and
 * then previews or prints it. It has two print paths. PrintEventButton_Click builds a Contents
 * collection from the range's groups, wraps it in a RepertoriumBalanceSheet and passes it to a
 * PrintSupport. printRepA_Click configures a RepertoriumAPDoc after a PrintDialog and lets the
 * document read its own data. After a real print, both paths can save the last page number to
 * RepertoriumConfiguration2 so the next printout continues from it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Controls;
using FENLETEC.Repertorium.BalanceSheet;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.Repertorium;
using System.Drawing.Printing;
using FENLETEC.Repertorium.Forms;
using FENLETEC.Repertorium.Wydruki;
using FENLETEC.Classes.BasicData;
using LastIdData = FENLETEC.Classes.DataBase.OstatnieId;

namespace FENLETEC.Repertorium
{
	public sealed class PrintForm : Form
	{
		/// <summary>
		/// Built by InitializeSheetObject from contents and cast back to RepertoriumBalanceSheet
		/// when it is printed.
		/// </summary>
		private object sheetObject;
        private object[] sheetObjects;
		/// <summary>
		/// PrintEventButton_Click does nothing while this is null.
		/// </summary>
		private PrintSupport support;

		private PeriodSelection period;
		private System.Windows.Forms.Button PodgladButton;
		private System.Windows.Forms.Button WydrukButton;
		private System.Windows.Forms.Button AnulujButton;
		private System.Windows.Forms.Label PageLabel;
		private System.Windows.Forms.NumericUpDown page;
		private System.Windows.Forms.GroupBox DaneWydrukuGroupBox;
		private System.Windows.Forms.CheckBox empty;

		/// <summary>
		/// Created on first use and cleared before each build, so each build starts from an empty
		/// collection.
		/// </summary>
		private Contents contents;
		private Contents[] contentsM;
		
		private BalanceSheetType type;
		private System.Windows.Forms.CheckBox grupuj;
		private System.Windows.Forms.CheckBox numeruj;

		long id_aktualnego_uslugodawcy;
		long id_aktualnego_klienta;
		private ListaKlientow urzedy;
		private ListaKlientow urzad;

		private System.ComponentModel.Container components;
		private System.Windows.Forms.Button wydruk2BT;
		private System.Windows.Forms.Button podglad2BT;

		public Contents Contents
		{
			get
			{
				return this.contents;
			}
		}

		/// <summary>
		/// Gives the single day and both ends of the range the same value. An exception from the
		/// period control is swallowed, so any assignments made before it stay in effect.
		/// </summary>
		public DateTime Day
		{
			set
			{
				try
				{
					this.period.Day = value;
					this.period.DayFrom = value;
					this.period.DayTo = value;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Gives the single number and both range ends the same value. Unlike Day, exceptions from
		/// the period control reach the caller.
		/// </summary>
		public string Number
		{
			set
			{
                this.period.SingleNumber= value;
                this.period.FromNumber = value;
				this.period.ToNumber = value;
			}
		}

		public int PageNumber
		{
			get
			{
				return (int) page.Value;
			}
		}

		public bool FirstEmpty
		{
			get
			{
				return this.empty.Checked;
			}
			set
			{
				this.empty.Checked = value;
			}
		}

		/// <summary>
		/// InitializeComponent must run first because Initialize and InitializeSelectionFields use
		/// the controls it creates.
		/// </summary>
		public PrintForm()
		{
			InitializeComponent();

            Initialize();
			InitializeSelectionFields();
		}

        private void Initialize() 
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(podsOplatCB, @"Wybierz tę funkcję aby dołączyć do księgi repertorium podsumowanie pobranych opłat na koniec miesiąca. Aby funkcji działała poprawnie wybierz również okres drukowania.");
        }

        private void InitializeSelectionFields() 
		{
			this.numeruj.Enabled = true;
			this.numeruj.Checked = true;
			this.grupuj.Enabled = true;
			this.grupuj.Checked = false;

			this.Text = "Wydruk Repertorium A";

            SpecificChoice(true);
            empty.Checked = RepertoriumConfiguration2.Repertorium.PierwszaPusta;
            podsOplatCB.Checked = RepertoriumConfiguration2.Repertorium.PodsumowanieOplatWRepA;
 
            // NumericUpDown throws if the stored page is outside Minimum..Maximum, so a saved
            // value of 0 would fail here.
            page.Value = RepertoriumConfiguration2.Repertorium.StronaRepertoriumA;
            grupuj.Checked = true;

            // The first and last entries become the default number range, and the single number
            // defaults to the last. With no numbers, the period control keeps the values set in
            // InitializeComponent.
            RepertoriumNumbers numbers = RepertoriumNumbers.MinMaxNumbers(LastIdData.CurrentData().DataRepertorium, BalanceSheetType.RepertoriumA);
			if (numbers.Count > 0) 
			{
				this.period.FromNumber = numbers[0].ToString();
				this.period.ToNumber = numbers[numbers.Count - 1].ToString();
                this.period.SingleNumber = this.period.ToNumber;
			}

			this.period.Day = LastIdData.CurrentData().DataRepertorium;
			// Example: a day 15 in a 30-day month gives DayFrom = day 1 at midnight, and DayTo =
			// day 1 of the next month minus one day = day 30.
			this.period.DayFrom = new DateTime(LastIdData.CurrentData().DataRepertorium.Year, LastIdData.CurrentData().DataRepertorium.Month, 1);
            this.period.DayTo = new DateTime(this.period.DayFrom.AddMonths(1).AddDays(-1).Ticks);  //do końca miesiąca

            grupuj.Enabled = false;
		}

        /// <summary>
        /// Enables or disables the range selector, the first-page box and grouping together.
        /// </summary>
        private void SpecificChoice(bool choice)
        {
            this.period.Enabled = choice;
            this.empty.Enabled = choice;
            this.grupuj.Enabled = choice;
        }

		/// <summary>
		/// Must run after InitializePrintContents, because the sheet is built from the collection
		/// as it stands at that moment.
		/// </summary>
		private void InitializeSheetObject()
		{
			this.sheetObject = new RepertoriumBalanceSheet(this.contents);
		}

		/// <summary>
		/// Handles both PodgladButton and WydrukButton. The sender decides between preview and
		/// print.
		/// </summary>
		private void PrintEventButton_Click(object sender, System.EventArgs e)
		{
			if (this.support != null)
			{
				try
				{
					InitializePrintContents();
					InitializeSheetObject();
                //wybiera rodzaj wydruku: podgląd lub drukowanie
					if (sender.Equals(this.PodgladButton))
					{
						this.support.Preview((RepertoriumBalanceSheet) this.sheetObject, (int) this.page.Value, this.empty.Checked, numeruj.Checked);
					}
					else
					{
						this.support.Print((RepertoriumBalanceSheet) this.sheetObject, (int) this.page.Value, this.empty.Checked, numeruj.Checked);

						// Only a real print that reports a positive page number updates the
						// remembered starting page.
						if (RepertoriumConfiguration2.Repertorium.PamietajStrone && this.support.Number > 0)
						{
							RepertoriumConfiguration2.Repertorium.StronaRepertoriumA = this.support.Number;
							RepertoriumConfiguration2.WriteConfiguration(true);
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure while building or printing is shown to the user here and goes no
					// further.
					MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message,
						"Błąd wyboru zakresu danych\twydruku",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				}
			}
		}
        // funkcja tworzy kolekcje zawierajaca grupy czynnosci
        public void InitializePrintContents()
		{
			try
			{
				if (this.contents == null)
				{
					this.contents = new Contents();
				}
				this.contents.Clear();
				RepertoriumGroups groups = null;
					if (this.grupuj.Checked)
					{
						groups = this.period.Groups;            //aby grupowanie działało pobiera grupy
                        #region repertorium notariusza
						if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA)
						{
							UslugodawcaListLite usluglist = new UslugodawcaListLite();
							usluglist.Read();
                            foreach (OperationGroupData groupData in groups)
                            {
                                // Example: NumerRepertorium "12" with NumerAktu 5 becomes "12\n( 5
                                // )". A NumerAktu of 0 or less leaves it unchanged.
                                if (groupData.Operations[0].Data.NumerAktu > 0)
                                    groupData.Operations[0].Data.NumerRepertorium += "\n( " + groupData.Operations[0].Data.NumerAktu + " )";
                                // The first provider with a matching id adds its name as a new
                                // first line of Tresc. A group with no match is added unchanged.
                                foreach (UslugodawcaDaneLite uslugodawca in usluglist)
								{
                                    if (uslugodawca.IdUslugodawcy == groupData.Operations[0].Data.IdUslugodawcy)
									{
                                        groupData.Operations[0].Data.Tresc = groupData.Operations[0].Data.Tresc.Insert(0, "Notariusz: " + uslugodawca.Imie + " " + uslugodawca.Nazwisko + "\n");
										break;
									}
                                }
                                contents.Add(groupData);
							}
						}
                        #endregion
						else
						{
                            #region repertorium osoby i firmy
                            foreach (OperationGroupData groupData in groups)
                            {
                                if (groupData.Operations[0].Data.NumerAktu > 0)
                                    groupData.Operations[0].Data.NumerRepertorium += "\n( " + groupData.Operations[0].Data.NumerAktu + " )";
                                contents.Add(groupData);
                            }
                            #endregion
						}
                    }
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
			
		#region Nieistotne
		/// <summary>
		/// Both PodgladButton and WydrukButton are hidden. The visible wydruk2BT and podglad2BT
		/// buttons both go to printRepA_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.PodgladButton = new System.Windows.Forms.Button();
			this.WydrukButton = new System.Windows.Forms.Button();
			this.AnulujButton = new System.Windows.Forms.Button();
			this.DaneWydrukuGroupBox = new System.Windows.Forms.GroupBox();
            this.marginesyRepABT = new System.Windows.Forms.Button();
            this.banerRB = new System.Windows.Forms.RadioButton();
            this.pustaRB = new System.Windows.Forms.RadioButton();
            this.podsOplatCB = new System.Windows.Forms.CheckBox();
			this.numeruj = new System.Windows.Forms.CheckBox();
			this.grupuj = new System.Windows.Forms.CheckBox();
			this.empty = new System.Windows.Forms.CheckBox();
			this.page = new FENLETEC.Controls.SpinBox();
			this.PageLabel = new System.Windows.Forms.Label();
            this.wydruk2BT = new System.Windows.Forms.Button();
            this.podglad2BT = new System.Windows.Forms.Button();
            this.period = new FENLETEC.Controls.PeriodSelection();
            this.DaneWydrukuGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.page)).BeginInit();
            this.SuspendLayout();
            // 
            // PodgladButton
            // 
            this.PodgladButton.Location = new System.Drawing.Point(93, 318);
            this.PodgladButton.Name = "PodgladButton";
            this.PodgladButton.Size = new System.Drawing.Size(75, 23);
            this.PodgladButton.TabIndex = 4;
            this.PodgladButton.Text = "&Podgląd";
            this.PodgladButton.UseVisualStyleBackColor = true;
            this.PodgladButton.Visible = false;
            this.PodgladButton.Click += new System.EventHandler(this.PrintEventButton_Click);
            // 
            // WydrukButton
            // 
            this.WydrukButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.WydrukButton.Location = new System.Drawing.Point(12, 318);
            this.WydrukButton.Name = "WydrukButton";
            this.WydrukButton.Size = new System.Drawing.Size(75, 23);
            this.WydrukButton.TabIndex = 3;
            this.WydrukButton.Text = "&Wydruk";
            this.WydrukButton.UseVisualStyleBackColor = true;
            this.WydrukButton.Visible = false;
            this.WydrukButton.Click += new System.EventHandler(this.PrintEventButton_Click);
            // 
            // AnulujButton
            // 
            this.AnulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AnulujButton.Location = new System.Drawing.Point(317, 315);
            this.AnulujButton.Name = "AnulujButton";
            this.AnulujButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujButton.TabIndex = 2;
            this.AnulujButton.Text = "&Anuluj";
            this.AnulujButton.UseVisualStyleBackColor = true;
            // 
            // DaneWydrukuGroupBox
            // 
            this.DaneWydrukuGroupBox.Controls.Add(this.marginesyRepABT);
            this.DaneWydrukuGroupBox.Controls.Add(this.banerRB);
            this.DaneWydrukuGroupBox.Controls.Add(this.pustaRB);
            this.DaneWydrukuGroupBox.Controls.Add(this.podsOplatCB);
            this.DaneWydrukuGroupBox.Controls.Add(this.numeruj);
            this.DaneWydrukuGroupBox.Controls.Add(this.grupuj);
            this.DaneWydrukuGroupBox.Controls.Add(this.empty);
            this.DaneWydrukuGroupBox.Controls.Add(this.page);
            this.DaneWydrukuGroupBox.Controls.Add(this.PageLabel);
            this.DaneWydrukuGroupBox.ForeColor = System.Drawing.Color.OrangeRed;
            this.DaneWydrukuGroupBox.Location = new System.Drawing.Point(12, 12);
            this.DaneWydrukuGroupBox.Name = "DaneWydrukuGroupBox";
            this.DaneWydrukuGroupBox.Size = new System.Drawing.Size(552, 117);
            this.DaneWydrukuGroupBox.TabIndex = 0;
            this.DaneWydrukuGroupBox.TabStop = false;
            this.DaneWydrukuGroupBox.Text = "Dane wydruku";
            // 
            // marginesyRepABT
            // 
            this.marginesyRepABT.ForeColor = System.Drawing.Color.Black;
            this.marginesyRepABT.Location = new System.Drawing.Point(11, 48);
            this.marginesyRepABT.Name = "marginesyRepABT";
            this.marginesyRepABT.Size = new System.Drawing.Size(75, 23);
            this.marginesyRepABT.TabIndex = 16;
            this.marginesyRepABT.Text = "Marginesy";
            this.marginesyRepABT.UseVisualStyleBackColor = true;
            this.marginesyRepABT.Click += new System.EventHandler(this.marginesyRepABT_Click);
            // 
            // banerRB
            // 
            this.banerRB.AutoSize = true;
            this.banerRB.Checked = true;
            this.banerRB.ForeColor = System.Drawing.Color.Black;
            this.banerRB.Location = new System.Drawing.Point(431, 16);
            this.banerRB.Name = "banerRB";
            this.banerRB.Size = new System.Drawing.Size(70, 17);
            this.banerRB.TabIndex = 15;
            this.banerRB.TabStop = true;
            this.banerRB.Text = "Tytułowa";
            this.banerRB.UseVisualStyleBackColor = true;
            // 
            // pustaRB
            // 
            this.pustaRB.AutoSize = true;
            this.pustaRB.ForeColor = System.Drawing.Color.Black;
            this.pustaRB.Location = new System.Drawing.Point(373, 16);
            this.pustaRB.Name = "pustaRB";
            this.pustaRB.Size = new System.Drawing.Size(52, 17);
            this.pustaRB.TabIndex = 14;
            this.pustaRB.Text = "Pusta";
            this.pustaRB.UseVisualStyleBackColor = true;
            // 
            // podsOplatCB
            // 
            this.podsOplatCB.AutoSize = true;
            this.podsOplatCB.ForeColor = System.Drawing.Color.Black;
            this.podsOplatCB.Location = new System.Drawing.Point(256, 64);
            this.podsOplatCB.Name = "podsOplatCB";
            this.podsOplatCB.Size = new System.Drawing.Size(126, 17);
            this.podsOplatCB.TabIndex = 13;
            this.podsOplatCB.Text = "Podsumowanie opłat";
            this.podsOplatCB.UseVisualStyleBackColor = true;
            // 
            // numeruj
            // 
            this.numeruj.ForeColor = System.Drawing.Color.Black;
            this.numeruj.Location = new System.Drawing.Point(256, 48);
            this.numeruj.Name = "numeruj";
            this.numeruj.Size = new System.Drawing.Size(136, 16);
            this.numeruj.TabIndex = 6;
            this.numeruj.Text = "Numeruj strony";
            // 
            // grupuj
            // 
            this.grupuj.ForeColor = System.Drawing.Color.Black;
            this.grupuj.Location = new System.Drawing.Point(256, 32);
            this.grupuj.Name = "grupuj";
            this.grupuj.Size = new System.Drawing.Size(136, 16);
            this.grupuj.TabIndex = 5;
            this.grupuj.Text = "Grupuj czynności";
            // 
            // empty
            // 
            this.empty.ForeColor = System.Drawing.Color.Black;
            this.empty.Location = new System.Drawing.Point(256, 16);
            this.empty.Name = "empty";
            this.empty.Size = new System.Drawing.Size(105, 16);
            this.empty.TabIndex = 4;
            this.empty.Text = "Pierwsza strona";
            this.empty.CheckedChanged += new System.EventHandler(this.empty_CheckedChanged);
            // 
            // page
            // 
            this.page.Location = new System.Drawing.Point(112, 22);
            this.page.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.page.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.page.Name = "page";
            this.page.Size = new System.Drawing.Size(120, 20);
            this.page.TabIndex = 1;
            this.page.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.page.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // PageLabel
            // 
            this.PageLabel.ForeColor = System.Drawing.Color.Black;
            this.PageLabel.Location = new System.Drawing.Point(8, 22);
            this.PageLabel.Name = "PageLabel";
            this.PageLabel.Size = new System.Drawing.Size(100, 20);
            this.PageLabel.TabIndex = 0;
            this.PageLabel.Text = "Pierwsza strona";
            this.PageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wydruk2BT
            // 
            this.wydruk2BT.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.wydruk2BT.Location = new System.Drawing.Point(401, 315);
            this.wydruk2BT.Name = "wydruk2BT";
            this.wydruk2BT.Size = new System.Drawing.Size(75, 23);
            this.wydruk2BT.TabIndex = 5;
            this.wydruk2BT.Text = "&Wydruk";
            this.wydruk2BT.UseVisualStyleBackColor = true;
            this.wydruk2BT.Click += new System.EventHandler(this.printRepA_Click);
            // 
            // podglad2BT
            // 
            this.podglad2BT.Location = new System.Drawing.Point(485, 315);
            this.podglad2BT.Name = "podglad2BT";
            this.podglad2BT.Size = new System.Drawing.Size(75, 23);
            this.podglad2BT.TabIndex = 6;
            this.podglad2BT.Text = "&Podgląd";
            this.podglad2BT.UseVisualStyleBackColor = true;
            this.podglad2BT.Click += new System.EventHandler(this.printRepA_Click);
            // 
            // period
            // 
            this.period.Dates = null;
            this.period.Day = new System.DateTime(2006, 4, 13, 19, 6, 20, 812);
            this.period.DayFrom = new System.DateTime(2006, 4, 13, 19, 6, 20, 812);
            this.period.DayTo = new System.DateTime(2006, 4, 13, 19, 6, 20, 812);
            this.period.FromNumber = "0/2005";
            this.period.Location = new System.Drawing.Point(12, 135);
            this.period.Name = "period";
            this.period.Numbers = null;
            this.period.SingleNumber = "0/2005";
            this.period.Size = new System.Drawing.Size(552, 164);
            this.period.TabIndex = 1;
            this.period.ToNumber = "0/2005";
            // 
            // PrintForm
            // 
            this.AcceptButton = this.WydrukButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.CancelButton = this.AnulujButton;
            this.ClientSize = new System.Drawing.Size(578, 353);
            this.Controls.Add(this.wydruk2BT);
            this.Controls.Add(this.podglad2BT);
            this.Controls.Add(this.period);
            this.Controls.Add(this.DaneWydrukuGroupBox);
            this.Controls.Add(this.AnulujButton);
            this.Controls.Add(this.WydrukButton);
            this.Controls.Add(this.PodgladButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wydruk";
            this.DaneWydrukuGroupBox.ResumeLayout(false);
            this.DaneWydrukuGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.page)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        private bool bForAll;
        private CheckBox podsOplatCB;
        private RadioButton banerRB;
        private RadioButton pustaRB;
        private Button marginesyRepABT;



        /// <summary>
        /// Handles both visible buttons. Cancelling the PrintDialog ends the method before anything
        /// is set up.
        /// </summary>
        public void printRepA_Click(System.Object sender, System.EventArgs e)
        {
            RepertoriumAPDoc doc = new RepertoriumAPDoc();
            PrintDialog pd = new PrintDialog();
            pd.Document = doc.Document;
            pd.AllowPrintToFile = false;
            pd.AllowSomePages = true;
            if (pd.ShowDialog() != DialogResult.OK) return;


            doc.PrintSettings.FirstPageNumber = (int)page.Value;
            doc.PrintSettings.PageNumbers = numeruj.Checked;

            // The clone keeps later changes to PrintSettings.Margins from altering the document's
            // default page settings.
            doc.PrintSettings.Margins = (Margins)doc.Document.DefaultPageSettings.Margins.Clone();

            // Date mode sends a day range (one day repeated when no range is chosen) and number
            // mode sends a number range. PoDacie tells the document which pair to use.
            if (this.period.IsDate)
            {
                doc.PoDacie = true;

                if (this.period.IsDateFromTo)
                {
                    doc.DataOd = period.DayFrom;
                    doc.DataDo = period.DayTo;
                }
                else
                {
                    doc.DataOd = period.Day;
                    doc.DataDo = period.Day;
                }
            }
            else
            {
                doc.PoDacie = false;
                if (this.period.IsNumberFromTo)
                {
                    doc.NumerOd = period.FromNumber;
                    doc.NumerDo = period.ToNumber;
                }
                else
                {
                    doc.NumerOd = period.SingleNumber;
                    doc.NumerDo = period.SingleNumber;
                }
            }

            // Banner is set only when both the first-page box and banerRB are checked. With
            // pustaRB selected, Banner keeps the value it already had.
            if (empty.Checked)
            {
                doc.PrintSettings.FirstEmpty = true;
                if (this.banerRB.Checked)
                {
                    doc.PrintSettings.Banner = true;
                }
            }
            else
            {
                doc.PrintSettings.Banner = false;
                doc.PrintSettings.FirstEmpty = false;
            }
            doc.StrABPolaczone = RepertoriumConfiguration2.Repertorium.DrukRepNa1SrtonieA3;        // pobranie z konfiguracji : repertorium : drukuj na jednej stronie
            doc.PodsumowanieOplat = podsOplatCB.Checked;
            // The button's text decides the mode. "&Podgląd" contains "Podgląd" because the
            // mnemonic ampersand comes before it. A preview returns early and never saves the page
            // number.
            if (((Button)sender).Text.Contains("Podgląd"))
            {
                    doc.Preview();
                    return;
            }
                doc.Print();
                // Saves the page number the document reached when page remembering is on and the
                // value is positive.
                if (RepertoriumConfiguration2.Repertorium.PamietajStrone && doc.CurrPage > 0)
                {
                    RepertoriumConfiguration2.Repertorium.StronaRepertoriumA = doc.CurrPage;
                    RepertoriumConfiguration2.WriteConfiguration(true);
                }
        }

        /// <summary>
        /// The radio buttons are only usable while the first-page box is checked.
        /// </summary>
        private void empty_CheckedChanged(object sender, EventArgs e)
        {

            if (empty.Checked)
            {
                pustaRB.Enabled = true;
                banerRB.Enabled = true;
            }
            else
            {
                pustaRB.Enabled = false;
                banerRB.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the configuration so the dialog shows the stored margins. On OK it writes both
        /// margin sets back. On Cancel nothing is saved.
        /// </summary>
        private void marginesyRepABT_Click(object sender, EventArgs e)
        {
            MarginesyRepAB mrabForm = new MarginesyRepAB();
            RepertoriumConfiguration2.ReadConfiguration();
            // Margins takes left, right, top and bottom, in that order. The Marginesy constructor
            // below receives Top, Bottom, Left and Right, so each position must stay matched to
            // that constructor's parameters.
            mrabForm.MarginesyA = 
                new Margins(RepertoriumConfiguration2.Repertorium.MarginesyRepA.Lewy,
                                  RepertoriumConfiguration2.Repertorium.MarginesyRepA.Prawy,
                                  RepertoriumConfiguration2.Repertorium.MarginesyRepA.Gorny,
                                  RepertoriumConfiguration2.Repertorium.MarginesyRepA.Dolny);
            mrabForm.MarginesyB =
                new Margins(RepertoriumConfiguration2.Repertorium.MarginesyRepB.Lewy,
                                  RepertoriumConfiguration2.Repertorium.MarginesyRepB.Prawy,
                                  RepertoriumConfiguration2.Repertorium.MarginesyRepB.Gorny,
                                  RepertoriumConfiguration2.Repertorium.MarginesyRepB.Dolny);
            if (mrabForm.ShowDialog() == DialogResult.OK)
            {
                    RepertoriumConfiguration2.Repertorium.MarginesyRepA =
                        new Marginesy(mrabForm.MarginesyA.Top, mrabForm.MarginesyA.Bottom, mrabForm.MarginesyA.Left, mrabForm.MarginesyA.Right);

                    RepertoriumConfiguration2.Repertorium.MarginesyRepB =
                        new Marginesy(mrabForm.MarginesyB.Top, mrabForm.MarginesyB.Bottom, mrabForm.MarginesyB.Left, mrabForm.MarginesyB.Right);

                    RepertoriumConfiguration2.WriteConfiguration(true);

            }

        }

    }
}
