/*
 * Reads a chosen file and saves one client per data line, updating the progress label after each
 * line. OstatnieId is loaded before the first line and saved only after the last one, while Abort
 * runs in every case.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Plugins.GiiFXML
{
    /// <summary>
    /// Adds the plug-in's clients from a file: ';'-separated text in code page 1250 whose first
    /// line names columns of p_lorrorix_klient. A client whose id_lorrorix is stored already is
    /// updated, any other is added with the next client id. The window counts the lines read and
    /// the clients added.
    /// </summary>
    public class KlientUpdater : Form
    {
        private Label infoLabel;
        private Button zamknijButton;

        public KlientUpdater()
        {
            InitializeComponent();
        }

        public void UpdateFromFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Cancelling the file dialog leaves without touching the database.
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            string[] linie = File.ReadAllLines(ofd.FileName, Encoding.GetEncoding(1250));
            ofd.Dispose();
            string[] kolumny = linie.Length > 0 ? linie[0].Split(';') : new string[0];
            // login is -1 when the header has no id_lorrorix column; every line then counts as a
            // new client.
            int login = Array.IndexOf(kolumny, "id_lorrorix"), dodanych = 0;
            OstatnieId ostatnieId = new OstatnieId(false);
            try
            {
                ostatnieId.Load();
                for (int i = 1; i < linie.Length; i++)
                {
                    string[] wartosci = linie[i].Split(';');
                    // A line with fewer values than the id_lorrorix position throws here. The
                    // catch shows the message, and lines saved before it stay saved.
                    DataTable byl = login < 0 ? new DataTable() : BD.SExQueryDT("SELECT * FROM p_lorrorix_klient WHERE id_lorrorix=@p0", wartosci[login]);
                    LORRORIXKlient klient = byl.Rows.Count > 0 ? new LORRORIXKlient(byl.Rows[0]) : new LORRORIXKlient();
                    if (byl.Rows.Count == 0)
                        dodanych++;
                    // Values are paired with header columns by position; surplus values or columns
                    // on either side are skipped.
                    for (int k = 0; k < kolumny.Length && k < wartosci.Length; k++)
                        klient.Ustaw(kolumny[k], wartosci[k]);
                    DataBaseEx.Query(klient.Save(ostatnieId));
                    UpdateInfo(i.ToString(), dodanych.ToString());
                }
                ostatnieId.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas dodawania klientów:\n\n" + ex.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ostatnieId.Abort();
            }
        }

        private void UpdateInfo(string ilePrze, string ileDod)
        {
            infoLabel.Text = "Przetworzono: " + ilePrze + ", dodano: " + ileDod;
            // Repaints at once, because the loop keeps the UI thread busy until the file is done.
            infoLabel.Refresh();
        }

        private void InitializeComponent()
        {
            this.infoLabel = new Label();
            this.zamknijButton = new Button();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new Point(12, 12);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new Size(296, 20);
            this.infoLabel.Text = "Przetworzono: 0, dodano: 0";
            // 
            // zamknijButton
            // 
            this.zamknijButton.Location = new Point(233, 40);
            this.zamknijButton.Name = "zamknijButton";
            this.zamknijButton.Size = new Size(75, 23);
            this.zamknijButton.Text = "Zamknij";
            this.zamknijButton.Click += delegate { Close(); };
            // 
            // KlientUpdater
            // 
            this.ClientSize = new Size(320, 72);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.zamknijButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "KlientUpdater";
            this.Text = "Dodawanie klientów";
            this.ResumeLayout(false);
        }
    }
}
