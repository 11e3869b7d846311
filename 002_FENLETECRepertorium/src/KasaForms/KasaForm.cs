/*
 * Shows two side-by-side lists of cash documents, KP on the left and KW on the right, loaded from
 * the kp and kw tables. refreshKP and refreshKW rebuild an ArrayList of document objects and the
 * matching ListView rows in the same order, so a row's index is also its index in the list; every
 * handler that reads a selection relies on that. The Nowy buttons open a NowyKPForm and reload the
 * list afterwards. The Drukuj and Podgląd buttons fill a fresh, unshown NowyKPForm from the
 * selected document and call its print or preview handler.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.KasaForms
{
	public class KasaForm : System.Windows.Forms.Form
	{
		private ColumnHeader KPLp;
		private ColumnHeader KPData;
		private ColumnHeader KPNazwa;
		private ColumnHeader KPFaktury;
		private ColumnHeader KPIle;
		private ColumnHeader KWLp;
		private ColumnHeader KWData;
		private ColumnHeader KWNazwa;
		private ColumnHeader KWIle;
		private ColumnHeader KWTytulem;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label razemKP;
		private Label razemKW;
		private Label label5;
		private Label stanKasy;
		private Button nowyKPButton;
		private Button edytujKPButton;
		private Button kasujKPButton;
		private Button drukujKPButton;
		private Button nowyKW;
		private Button drukujKW;
		private Button kasujKW;
		private Button edytujKW;
		private Button podgladKP;
		private Button podgladKW;
		private ListView KPListView;
		private ListView KWListView;
		/// <summary>
		/// Loaded KW documents in row order, so listaKW[i] backs KWListView row i.
		/// </summary>
		ArrayList listaKW;
		/// <summary>
		/// Loaded KP documents in row order, so listaKP[i] backs KPListView row i.
		/// </summary>
		ArrayList listaKP;

	
		/// <summary>
		/// Holds the most recently created NowyKPForm; each Nowy, Drukuj and Podgląd handler
		/// replaces it.
		/// </summary>
		NowyKPForm dialog;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before the refresh calls, because they fill the list views
		/// it creates, and both ArrayLists must exist before refresh clears them.
		/// </summary>
		public KasaForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			listaKW = new ArrayList();
			listaKP = new ArrayList();
			// Both lists are loaded here. refreshKP also runs again after the KP "Nowy" dialog
			// closes.
			refreshKP();
			refreshKW();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.KPListView = new System.Windows.Forms.ListView();
            this.KPLp = new System.Windows.Forms.ColumnHeader();
            this.KPData = new System.Windows.Forms.ColumnHeader();
            this.KPNazwa = new System.Windows.Forms.ColumnHeader();
            this.KPFaktury = new System.Windows.Forms.ColumnHeader();
            this.KPIle = new System.Windows.Forms.ColumnHeader();
            this.KWListView = new System.Windows.Forms.ListView();
            this.KWLp = new System.Windows.Forms.ColumnHeader();
            this.KWData = new System.Windows.Forms.ColumnHeader();
            this.KWNazwa = new System.Windows.Forms.ColumnHeader();
            this.KWTytulem = new System.Windows.Forms.ColumnHeader();
            this.KWIle = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.razemKP = new System.Windows.Forms.Label();
            this.razemKW = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.stanKasy = new System.Windows.Forms.Label();
            this.nowyKPButton = new System.Windows.Forms.Button();
            this.edytujKPButton = new System.Windows.Forms.Button();
            this.kasujKPButton = new System.Windows.Forms.Button();
            this.drukujKPButton = new System.Windows.Forms.Button();
            this.podgladKP = new System.Windows.Forms.Button();
            this.nowyKW = new System.Windows.Forms.Button();
            this.podgladKW = new System.Windows.Forms.Button();
            this.drukujKW = new System.Windows.Forms.Button();
            this.kasujKW = new System.Windows.Forms.Button();
            this.edytujKW = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // KPListView
            // 
            this.KPListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.KPLp,
            this.KPData,
            this.KPNazwa,
            this.KPFaktury,
            this.KPIle});
            this.KPListView.FullRowSelect = true;
            this.KPListView.GridLines = true;
            this.KPListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.KPListView.HideSelection = false;
            this.KPListView.Location = new System.Drawing.Point(8, 40);
            this.KPListView.MultiSelect = false;
            this.KPListView.Name = "KPListView";
            this.KPListView.Size = new System.Drawing.Size(384, 424);
            this.KPListView.TabIndex = 0;
            this.KPListView.View = System.Windows.Forms.View.Details;
            // 
            // KPLp
            // 
            this.KPLp.Text = "Lp";
            this.KPLp.Width = 30;
            // 
            // KPData
            // 
            this.KPData.Text = "Data";
            this.KPData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // KPNazwa
            // 
            this.KPNazwa.Text = "Nazwa";
            this.KPNazwa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KPNazwa.Width = 142;
            // 
            // KPFaktury
            // 
            this.KPFaktury.Text = "Faktury";
            this.KPFaktury.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KPFaktury.Width = 90;
            // 
            // KPIle
            // 
            this.KPIle.Text = "Ile";
            this.KPIle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KPIle.Width = 58;
            // 
            // KWListView
            // 
            this.KWListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.KWLp,
            this.KWData,
            this.KWNazwa,
            this.KWTytulem,
            this.KWIle});
            this.KWListView.FullRowSelect = true;
            this.KWListView.GridLines = true;
            this.KWListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.KWListView.HideSelection = false;
            this.KWListView.Location = new System.Drawing.Point(392, 40);
            this.KWListView.MultiSelect = false;
            this.KWListView.Name = "KWListView";
            this.KWListView.Size = new System.Drawing.Size(384, 424);
            this.KWListView.TabIndex = 0;
            this.KWListView.View = System.Windows.Forms.View.Details;
            // 
            // KWLp
            // 
            this.KWLp.Text = "Lp";
            this.KWLp.Width = 30;
            // 
            // KWData
            // 
            this.KWData.Text = "Data";
            // 
            // KWNazwa
            // 
            this.KWNazwa.Text = "Nazwa";
            this.KWNazwa.Width = 142;
            // 
            // KWTytulem
            // 
            this.KWTytulem.Text = "Tytulem";
            this.KWTytulem.Width = 90;
            // 
            // KWIle
            // 
            this.KWIle.Text = "Ile";
            this.KWIle.Width = 58;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(152, 16);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "KP";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(552, 16);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "KW";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(184, 464);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Razem:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(568, 464);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Razem:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // razemKP
            // 
            this.razemKP.Location = new System.Drawing.Point(256, 464);
            this.razemKP.Name = "razemKP";
            this.razemKP.Size = new System.Drawing.Size(128, 23);
            this.razemKP.TabIndex = 0;
            this.razemKP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // razemKW
            // 
            this.razemKW.Location = new System.Drawing.Point(640, 464);
            this.razemKW.Name = "razemKW";
            this.razemKW.Size = new System.Drawing.Size(128, 23);
            this.razemKW.TabIndex = 0;
            this.razemKW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(8, 488);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "Stan Kasy:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stanKasy
            // 
            this.stanKasy.Location = new System.Drawing.Point(96, 488);
            this.stanKasy.Name = "stanKasy";
            this.stanKasy.Size = new System.Drawing.Size(128, 23);
            this.stanKasy.TabIndex = 0;
            this.stanKasy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nowyKPButton
            // 
            this.nowyKPButton.Location = new System.Drawing.Point(8, 520);
            this.nowyKPButton.Name = "nowyKPButton";
            this.nowyKPButton.Size = new System.Drawing.Size(72, 24);
            this.nowyKPButton.TabIndex = 0;
            this.nowyKPButton.Text = "Nowy";
            this.nowyKPButton.Click += new System.EventHandler(this.nowyKP_Click);
            // 
            // edytujKPButton
            // 
            this.edytujKPButton.Location = new System.Drawing.Point(80, 520);
            this.edytujKPButton.Name = "edytujKPButton";
            this.edytujKPButton.Size = new System.Drawing.Size(72, 24);
            this.edytujKPButton.TabIndex = 1;
            this.edytujKPButton.Text = "Edytuj";
            // 
            // kasujKPButton
            // 
            this.kasujKPButton.Location = new System.Drawing.Point(152, 520);
            this.kasujKPButton.Name = "kasujKPButton";
            this.kasujKPButton.Size = new System.Drawing.Size(72, 24);
            this.kasujKPButton.TabIndex = 2;
            this.kasujKPButton.Text = "Kasuj";
            this.kasujKPButton.Click += new System.EventHandler(this.kasujKP_Click);
            // 
            // drukujKPButton
            // 
            this.drukujKPButton.Location = new System.Drawing.Point(296, 520);
            this.drukujKPButton.Name = "drukujKPButton";
            this.drukujKPButton.Size = new System.Drawing.Size(72, 24);
            this.drukujKPButton.TabIndex = 3;
            this.drukujKPButton.Text = "Drukuj";
            this.drukujKPButton.Click += new System.EventHandler(this.drukujKPButton_Click);
            // 
            // podgladKP
            // 
            this.podgladKP.Location = new System.Drawing.Point(224, 520);
            this.podgladKP.Name = "podgladKP";
            this.podgladKP.Size = new System.Drawing.Size(72, 24);
            this.podgladKP.TabIndex = 4;
            this.podgladKP.Text = "Podgląd";
            this.podgladKP.Click += new System.EventHandler(this.podgladKP_Click);
            // 
            // nowyKW
            // 
            this.nowyKW.Location = new System.Drawing.Point(408, 520);
            this.nowyKW.Name = "nowyKW";
            this.nowyKW.Size = new System.Drawing.Size(72, 24);
            this.nowyKW.TabIndex = 5;
            this.nowyKW.Text = "Nowy";
            this.nowyKW.Click += new System.EventHandler(this.nowyKW_Click);
            // 
            // podgladKW
            // 
            this.podgladKW.Location = new System.Drawing.Point(624, 520);
            this.podgladKW.Name = "podgladKW";
            this.podgladKW.Size = new System.Drawing.Size(72, 24);
            this.podgladKW.TabIndex = 9;
            this.podgladKW.Text = "Podgląd";
            this.podgladKW.Click += new System.EventHandler(this.podgladKW_Click);
            // 
            // drukujKW
            // 
            this.drukujKW.Location = new System.Drawing.Point(696, 520);
            this.drukujKW.Name = "drukujKW";
            this.drukujKW.Size = new System.Drawing.Size(72, 24);
            this.drukujKW.TabIndex = 8;
            this.drukujKW.Text = "Drukuj";
            this.drukujKW.Click += new System.EventHandler(this.drukujKW_Click);
            // 
            // kasujKW
            // 
            this.kasujKW.Location = new System.Drawing.Point(552, 520);
            this.kasujKW.Name = "kasujKW";
            this.kasujKW.Size = new System.Drawing.Size(72, 24);
            this.kasujKW.TabIndex = 7;
            this.kasujKW.Text = "Kasuj";
            this.kasujKW.Click += new System.EventHandler(this.kasujKW_Click);
            // 
            // edytujKW
            // 
            this.edytujKW.Location = new System.Drawing.Point(480, 520);
            this.edytujKW.Name = "edytujKW";
            this.edytujKW.Size = new System.Drawing.Size(72, 24);
            this.edytujKW.TabIndex = 6;
            this.edytujKW.Text = "Edytuj";
            // 
            // KasaForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(786, 558);
            this.Controls.Add(this.nowyKW);
            this.Controls.Add(this.podgladKW);
            this.Controls.Add(this.drukujKW);
            this.Controls.Add(this.kasujKW);
            this.Controls.Add(this.edytujKW);
            this.Controls.Add(this.nowyKPButton);
            this.Controls.Add(this.podgladKP);
            this.Controls.Add(this.drukujKPButton);
            this.Controls.Add(this.kasujKPButton);
            this.Controls.Add(this.edytujKPButton);
            this.Controls.Add(this.stanKasy);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.razemKW);
            this.Controls.Add(this.razemKP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.KWListView);
            this.Controls.Add(this.KPListView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximumSize = new System.Drawing.Size(792, 590);
            this.MinimumSize = new System.Drawing.Size(792, 590);
            this.Name = "KasaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KasaForm";
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Rebuilds from scratch: it clears listaKP, reads every id_kp in ascending order and
		/// builds one KasaPrzyjela per id, then clears the view and adds one row per entry. The
		/// first column is a 1-based running number, not the id, so ids 4, 9 and 12 show as 1, 2
		/// and 3. An empty table leaves both the list and the view empty.
		/// </summary>
		public void refreshKP()
		{
			listaKP.Clear();
			System.Data.DataTable dt = BD.SExQueryDT("SELECT id_kp FROM kp ORDER BY id_kp");
			for(int i=0; i<dt.Rows.Count; i++)
				listaKP.Add(KasaPrzyjela.Create(Convert.ToInt64(dt.Rows[i]["id_kp"].ToString())));
			KPListView.Items.Clear();
			for ( int i = 0 ; i < listaKP.Count ; i ++ )
			{
				KasaPrzyjela kp = (KasaPrzyjela)listaKP[i];
				ListViewItem item = new ListViewItem(
					new string[] { 
									 (i+1).ToString(),
									 kp.Dane.Data.ToString(),
									 kp.Klient.Nazwisko,
									 kp.Dane.IdRaportu.ToString(),
									 kp.Dane.IdKlienta.ToString()
								 }
					);

				KPListView.Items.Add( item );
			}

		}

		/// <summary>
		/// Same two passes as refreshKP, for the kw table and KasaWydala objects; the last two
		/// columns show the payout title and the value.
		/// </summary>
		public void refreshKW()
		{
			listaKW.Clear();
			System.Data.DataTable dt = BD.SExQueryDT("SELECT id_kw FROM kw ORDER BY id_kw");
			for(int i=0; i<dt.Rows.Count; i++)
				listaKW.Add(KasaWydala.Create(Convert.ToInt64(dt.Rows[i]["id_kw"].ToString())));

			KWListView.Items.Clear();
			for ( int i = 0 ; i < listaKW.Count ; i ++ )
			{
				KasaWydala kw = (KasaWydala)listaKW[i];

				ListViewItem item = new ListViewItem(
					new string[] { 
						(i+1).ToString(),
						kw.Dane.Data.ToString(),
						kw.Klient.Nazwisko,
						kw.Dane.TytulWyplaty,
						kw.Dane.Wartosc.ToString()
					}
					);

				KWListView.Items.Add( item );
			}
		}

		/// <summary>
		/// ShowDialog is modal, so the code below runs only after the dialog closes; the list is
		/// reloaded whatever the dialog's Result was.
		/// </summary>
		private void nowyKP_Click(object sender, System.EventArgs e)
		{
			dialog = new NowyKPForm("KP");
			dialog.ShowDialog();
			// Nowy klient :
			if(dialog.Result == true)
			{
				Classes.DataBase.Klient klient = new Classes.DataBase.Klient();
				klient.Imie				= dialog.Imie;
				klient.Nazwisko			= dialog.Nazwisko;
				klient.KodPocztowy		= dialog.Kod;
				klient.Miejscowosc		= dialog.Miejscowosc;
				klient.Ulica			= dialog.Ulica;

			}

			refreshKP();

		}

		private void kasujKP_Click(object sender, System.EventArgs e)
		{
			// Acts only when the selected row is the first row. It removes that row from the list
			// view and from listaKP. The database is left as it was.
			if (KPListView.SelectedIndices.Count>0&&KPListView.SelectedIndices[0]==KPListView.Items[0].Index )
			{
				KPListView.Items.RemoveAt(0);
				listaKP.RemoveAt(0);
			}
		}

		private void nowyKW_Click(object sender, System.EventArgs e)
		{
			dialog = new NowyKPForm("KW");
			dialog.ShowDialog();
			// Nowy klient :
			if(dialog.Result == true)
			{
				Classes.DataBase.Klient klient = new Classes.DataBase.Klient();
				klient.Imie				= dialog.Imie;
				klient.Nazwisko			= dialog.Nazwisko;
				klient.KodPocztowy		= dialog.Kod;
				klient.Miejscowosc		= dialog.Miejscowosc;
				klient.Ulica			= dialog.Ulica;

			}
			refreshKW();

		}

		private void kasujKW_Click(object sender, System.EventArgs e)
		{
			// Same rule as kasujKP_Click: only a selected first row is removed, from the view and
			// from listaKW together, so their indices stay aligned.
			if (KWListView.SelectedIndices.Count>0&&KWListView.SelectedIndices[0]==KWListView.Items[0].Index )
			{
				KWListView.Items.RemoveAt(0);
				listaKW.RemoveAt(0);
			}
		}

		/// <summary>
		/// Prints without showing the dialog: a fresh NowyKPForm is filled from the selected KP and
		/// its print handler is called directly. Nothing happens when no row is selected.
		/// </summary>
		private void drukujKPButton_Click(object sender, System.EventArgs e)
		{
			if (KPListView.SelectedIndices.Count>0)
			{
				dialog = new NowyKPForm("KP");
				// The selected row index serves as the listaKP index, which holds because
				// refreshKP and kasujKP_Click keep both in the same order.
				KasaPrzyjela kp = ((KasaPrzyjela)listaKP[KPListView.SelectedIndices[0]]);
				dialog.numerDokumentuTextbox.Text = kp.Dane.NumerDokumentu.ToString();
				// The date is set as the value: Mono's picker reads text only in its own display
				// format, not DateTime.ToString output.
				dialog.dataTimePicker.Value = kp.Dane.Data;
				dialog.imieTextbox.Text = kp.Klient.Imie;
				dialog.nazwiskoTextbox.Text =kp.Klient.Nazwisko;
				dialog.nazwaTextBox.Text = kp.Klient.Nazwa;
				dialog.kodPocztowyTextbox.Text = kp.Klient.KodPocztowy;
				dialog.miejscowoscTextbox.Text = kp.Klient.Miejscowosc;
				dialog.ulicaTextbox.Text = kp.Klient.Ulica;
				dialog.uwagiTextbox.Text = kp.Dane.Uwagi;

				// Null sender and event args are passed because the handler is called directly,
				// not raised by a click.
				dialog.drukujButton_Click(null, null);

			}

		}

		/// <summary>
		/// Same flow as drukujKPButton_Click for a KW, which also copies the payout title and the
		/// value into zaCoTextbox and ileTextbox.
		/// </summary>
		private void drukujKW_Click(object sender, System.EventArgs e)
		{
			if (KWListView.SelectedIndices.Count>0)
			{
				dialog = new NowyKPForm("KW");
				KasaWydala kw = ((KasaWydala)listaKW[KWListView.SelectedIndices[0]]);
				dialog.numerDokumentuTextbox.Text = kw.Dane.NumerDokumentu.ToString();
				 dialog.dataTimePicker.Value = kw.Dane.Data;
				dialog.imieTextbox.Text = kw.Klient.Imie;
				dialog.nazwiskoTextbox.Text =kw.Klient.Nazwisko;
				dialog.nazwaTextBox.Text = kw.Klient.Nazwa;
				dialog.kodPocztowyTextbox.Text = kw.Klient.KodPocztowy;
				dialog.miejscowoscTextbox.Text = kw.Klient.Miejscowosc;
				dialog.ulicaTextbox.Text = kw.Klient.Ulica;
				dialog.zaCoTextbox.Text = kw.Dane.TytulWyplaty;
				dialog.ileTextbox.Text = kw.Dane.Wartosc.ToString();
				dialog.uwagiTextbox.Text = kw.Dane.Uwagi;
				dialog.drukujButton_Click(null, null);
			}

		}

		/// <summary>
		/// Fills a fresh dialog as drukujKPButton_Click does, but calls the preview handler in
		/// place of printing.
		/// </summary>
		private void podgladKP_Click(object sender, System.EventArgs e)
		{
			if (KPListView.SelectedIndices.Count>0)
			{
				dialog = new NowyKPForm("KP");
				KasaPrzyjela kp = ((KasaPrzyjela)listaKP[KPListView.SelectedIndices[0]]);
				dialog.numerDokumentuTextbox.Text = kp.Dane.NumerDokumentu.ToString();
				 dialog.dataTimePicker.Value = kp.Dane.Data;
				dialog.imieTextbox.Text = kp.Klient.Imie;
				dialog.nazwiskoTextbox.Text =kp.Klient.Nazwisko;
				dialog.nazwaTextBox.Text = kp.Klient.Nazwa;
				dialog.kodPocztowyTextbox.Text = kp.Klient.KodPocztowy;
				dialog.miejscowoscTextbox.Text = kp.Klient.Miejscowosc;
				dialog.ulicaTextbox.Text = kp.Klient.Ulica;
				dialog.uwagiTextbox.Text = kp.Dane.Uwagi;

				dialog.podgladButton_Click(null, null);

			}

		}

		/// <summary>
		/// KW counterpart of podgladKP_Click, with the title and value fields filled as in
		/// drukujKW_Click.
		/// </summary>
		private void podgladKW_Click(object sender, System.EventArgs e)
		{
			if (KWListView.SelectedIndices.Count>0)
			{
				dialog = new NowyKPForm("KW");
				KasaWydala kw = ((KasaWydala)listaKW[KWListView.SelectedIndices[0]]);
				dialog.numerDokumentuTextbox.Text = kw.Dane.NumerDokumentu.ToString();
				 dialog.dataTimePicker.Value = kw.Dane.Data;
				dialog.imieTextbox.Text = kw.Klient.Imie;
				dialog.nazwiskoTextbox.Text =kw.Klient.Nazwisko;
				dialog.nazwaTextBox.Text = kw.Klient.Nazwa;
				dialog.kodPocztowyTextbox.Text = kw.Klient.KodPocztowy;
				dialog.miejscowoscTextbox.Text = kw.Klient.Miejscowosc;
				dialog.ulicaTextbox.Text = kw.Klient.Ulica;
				dialog.zaCoTextbox.Text = kw.Dane.TytulWyplaty;
				dialog.ileTextbox.Text = kw.Dane.Wartosc.ToString();
				dialog.uwagiTextbox.Text = kw.Dane.Uwagi;
				dialog.podgladButton_Click(null, null);
			}

		}


	}
}
