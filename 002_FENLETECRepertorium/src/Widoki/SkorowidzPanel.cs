/*
 * Builds the register's index for a chosen range of days. The date pickers set the range. The
 * click handler queries the parties of the deeds in that range through Strony and passes the rows,
 * with the template and output folder from the settings, to SkorowidzRtfBalance.ToFile. It then
 * shows the returned file path or a failure note.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Controls.Delegates;
using FENLETEC.DB;
using FENLETEC.Repertorium.BalanceSheet;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// The index (Skorowidz) of the register: the parties of the deeds of a range of days in
    /// alphabetical order with the deed's number, date and title, written to an RTF file from the
    /// template the settings name.
    /// </summary>
    public class SkorowidzPanel : WindowPanel
    {
        public delegate void ZmianaSumyKontrolnejEventHandler(object sender, SumaKontrolnaOplatEventArgs e);

        /// <summary>
        /// Raised with a new control sum for an open deed editor.
        /// </summary>
        public static event ZmianaSumyKontrolnejEventHandler OnSumaChange;

        private Label odLabel;
        private DateTimePicker odDTP;
        private Label doLabel;
        private DateTimePicker doDTP;
        private Button zapiszButton;
        private Label wynikLabel;

        public SkorowidzPanel()
        {
            InitializeComponent();
            // The range starts on January 1 of the current year, while the end picker keeps its
            // initial value.
            odDTP.Value = new DateTime(DateTime.Today.Year, 1, 1);
        }

        /// <summary>
        /// The parties of the registered deeds of the days od to do, in index order.
        /// </summary>
        private DataTable Strony()
        {
            // Returns one row per party link, so a deed with three parties appears three times. A
            // party with a nonempty nazwa is listed under it, otherwise under surname and first
            // name. Both bounds are inclusive, and .Date drops the time part.
            return BD.SExQueryDT("SELECT IF(k.nazwa <> '', k.nazwa, TRIM(CONCAT(k.nazwisko, ' ', k.imie))) AS naz, c.numer_repertorium, c.data, c.tytul, c.numer_aktu " +
                "FROM czynnosc c JOIN powiazanie_czynnosc_klient p ON p.id_czynnosci = c.id_czynnosci JOIN klient_archiwum k ON k.id_klienta = p.id_klienta " +
                "WHERE c.data >= @p0 AND c.data <= @p1 AND (c.status = 'DZISIEJSZY' OR c.status = 'ARCHIWUM') ORDER BY naz, c.data, c.id_czynnosci",
                odDTP.Value.Date, doDTP.Value.Date);
        }

        private void zapiszButton_Click(object sender, EventArgs e)
        {
            string plik = SkorowidzRtfBalance.ToFile(RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonSkorowidz,
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls, odDTP.Value.Date, doDTP.Value.Date, Strony());
            // A returned path of length 0 or 1 is reported as not saved.
            wynikLabel.Text = plik.Length > 1 ? "Zapisano skorowidz: " + plik : "Skorowidz nie został zapisany.";
        }

        private void InitializeComponent()
        {
            this.odLabel = new Label();
            this.odDTP = new DateTimePicker();
            this.doLabel = new Label();
            this.doDTP = new DateTimePicker();
            this.zapiszButton = new Button();
            this.wynikLabel = new Label();
            this.SuspendLayout();
            // 
            // odLabel
            // 
            this.odLabel.Location = new Point(12, 16);
            this.odLabel.Name = "odLabel";
            this.odLabel.Size = new Size(30, 16);
            this.odLabel.Text = "Od";
            // 
            // odDTP
            // 
            this.odDTP.CustomFormat = "yyyy-MM-dd";
            this.odDTP.Format = DateTimePickerFormat.Custom;
            this.odDTP.Location = new Point(44, 12);
            this.odDTP.Name = "odDTP";
            this.odDTP.Size = new Size(110, 20);
            // 
            // doLabel
            // 
            this.doLabel.Location = new Point(170, 16);
            this.doLabel.Name = "doLabel";
            this.doLabel.Size = new Size(30, 16);
            this.doLabel.Text = "Do";
            // 
            // doDTP
            // 
            this.doDTP.CustomFormat = "yyyy-MM-dd";
            this.doDTP.Format = DateTimePickerFormat.Custom;
            this.doDTP.Location = new Point(202, 12);
            this.doDTP.Name = "doDTP";
            this.doDTP.Size = new Size(110, 20);
            // 
            // zapiszButton
            // 
            this.zapiszButton.Location = new Point(330, 10);
            this.zapiszButton.Name = "zapiszButton";
            this.zapiszButton.Size = new Size(140, 24);
            this.zapiszButton.Text = "Zapisz skorowidz";
            this.zapiszButton.Click += new EventHandler(this.zapiszButton_Click);
            // 
            // wynikLabel
            // 
            this.wynikLabel.Location = new Point(12, 48);
            this.wynikLabel.Name = "wynikLabel";
            this.wynikLabel.Size = new Size(700, 40);
            // 
            // SkorowidzPanel
            // 
            this.Controls.Add(this.odLabel);
            this.Controls.Add(this.odDTP);
            this.Controls.Add(this.doLabel);
            this.Controls.Add(this.doDTP);
            this.Controls.Add(this.zapiszButton);
            this.Controls.Add(this.wynikLabel);
            this.Name = "SkorowidzPanel";
            this.Size = new Size(731, 630);
            this.ResumeLayout(false);
        }
    }
}
