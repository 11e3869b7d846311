/*
 * Lets the user pick which register entries to print through four radio choices, each paired with
 * its own inputs. Groups turns the checked choice into a RepertoriumGroups. InitializeComponent
 * builds every control in code, through helpers that create, place and add each radio button, date
 * picker or text box to this control. The date properties return only the date part, while the
 * number properties pass the typed text on unchecked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Choice of the entries to print: one day, a period of days, one register number or a range
    /// of numbers.
    /// </summary>
    public class PeriodSelection : UserControl
    {
        private RadioButton dzienRB, okresRB, numerRB, numeryRB;
        private DateTimePicker dzienDTP, odDTP, doDTP;
        private TextBox numerTB, numerOdTB, numerDoTB;

        public PeriodSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reading returns .Date, so any time of day the picker carries is dropped; setting passes
        /// the value, time included, straight to the picker.
        /// </summary>
        public DateTime Day { get { return dzienDTP.Value.Date; } set { dzienDTP.Value = value; } }
        public DateTime DayFrom { get { return odDTP.Value.Date; } set { odDTP.Value = value; } }
        public DateTime DayTo { get { return doDTP.Value.Date; } set { doDTP.Value = value; } }
        public string SingleNumber { get { return numerTB.Text; } set { numerTB.Text = value; } }
        public string FromNumber { get { return numerOdTB.Text; } set { numerOdTB.Text = value; } }
        public string ToNumber { get { return numerDoTB.Text; } set { numerDoTB.Text = value; } }

        /// <summary>
        /// Days and numbers offered for choice; none are offered.
        /// </summary>
        public List<DateTime> Dates { get; set; }
        public RepertoriumNumbers Numbers { get; set; }

        /// <summary>
        /// True for both the single day and the period; IsDateFromTo tells the two apart.
        /// </summary>
        public bool IsDate { get { return dzienRB.Checked || okresRB.Checked; } }
        public bool IsDateFromTo { get { return okresRB.Checked; } }
        public bool IsNumberFromTo { get { return numeryRB.Checked; } }

        /// <summary>
        /// The registered entries of the chosen days or numbers.
        /// </summary>
        public RepertoriumGroups Groups
        {
            // The choices are tested in layout order, and when none of the first three is checked
            // the number range is used, so numeryRB needs no test of its own. A single number is
            // passed as a range from that number to itself.
            get
            {
                if (dzienRB.Checked)
                    return RepertoriumGroups.Create(Day);
                if (okresRB.Checked)
                    return RepertoriumGroups.Create(DayFrom, DayTo);
                if (numerRB.Checked)
                    return RepertoriumGroups.Create(SingleNumber, SingleNumber);
                return RepertoriumGroups.Create(FromNumber, ToNumber);
            }
        }

        private RadioButton Wybor(string nazwa, string tekst, int y)
        {
            RadioButton wybor = new RadioButton();
            wybor.Location = new Point(8, y);
            wybor.Name = nazwa;
            wybor.Size = new Size(150, 20);
            wybor.Text = tekst;
            this.Controls.Add(wybor);
            return wybor;
        }

        private DateTimePicker Data(string nazwa, int x, int y)
        {
            DateTimePicker data = new DateTimePicker();
            data.CustomFormat = "yyyy-MM-dd";
            data.Format = DateTimePickerFormat.Custom;
            data.Location = new Point(x, y);
            data.Name = nazwa;
            data.Size = new Size(110, 20);
            this.Controls.Add(data);
            return data;
        }

        private TextBox Numer(string nazwa, int x, int y)
        {
            TextBox numer = new TextBox();
            numer.Location = new Point(x, y);
            numer.Name = nazwa;
            numer.Size = new Size(110, 20);
            this.Controls.Add(numer);
            return numer;
        }

        /// <summary>
        /// Lays out four rows 32 pixels apart, each radio button at x 8 and its inputs from x 170,
        /// with the two inputs of a range side by side. The day choice starts checked, and because
        /// all four radio buttons share this control as parent they form one exclusive group.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.dzienRB = Wybor("dzienRB", "Dzień", 8);
            this.dzienRB.Checked = true;
            this.dzienDTP = Data("dzienDTP", 170, 8);
            this.okresRB = Wybor("okresRB", "Okres od - do", 40);
            this.odDTP = Data("odDTP", 170, 40);
            this.doDTP = Data("doDTP", 290, 40);
            this.numerRB = Wybor("numerRB", "Numer repertorium", 72);
            this.numerTB = Numer("numerTB", 170, 72);
            this.numeryRB = Wybor("numeryRB", "Numery od - do", 104);
            this.numerOdTB = Numer("numerOdTB", 170, 104);
            this.numerDoTB = Numer("numerDoTB", 290, 104);
            this.Name = "PeriodSelection";
            this.Size = new Size(552, 164);
            this.ResumeLayout(false);
        }
    }
}
