/*
 * Collects the data for a cash voucher, a payment (KW) or a receipt (any other kind string), lets
 * the user fill the counterparty fields from a picked client, validates and stores the entries,
 * and prints the voucher. The caller builds the form with the kind string, shows it, and after it
 * closes reads Result and, if true, the properties, which hold what the text boxes contained when
 * Potwierdź passed validation. Printing and preview both render through print_PrintPage. It reads
 * the text boxes directly, not the stored fields, so a voucher can be printed before confirming.
 * It draws two copies of the voucher on one page, split by a dotted line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls.Shared;
using KlientForm26 = FENLETEC.Controls.Shared.KlientForm26mini;

namespace FENLETEC.Repertorium.KasaForms
{
	/// <summary>
	/// Zawiera Formularz nowego Kasowego Przyjęcia lub Wydania.
	/// </summary>
	public class NowyKPForm : Form
	{
		
		/// <summary>
		/// Inside this class these names resolve to these fields, not to the inherited Control
		/// position properties. print_PrintPage uses them as a drawing cursor, so assigning them
		/// does not move the form.
		/// </summary>
		private int Left;
		private int Top;
		private int Right;
		private int Width;
		private int Bottom;
		/// <summary>
		/// Only the exact string "KW" selects the payment wording; every other value, including
		/// "KP", prints the receipt wording.
		/// </summary>
		private string ktory;
		/// <summary>
		/// Set only by importujButton_Click; null until a client is picked, and an earlier pick is
		/// kept afterwards.
		/// </summary>
		private KlientArchiwum klient;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;

		/// <summary>
		/// Czy wybrano tak czy anuluj. Tak->true.
		/// </summary>
		private bool result;

		/// <summary>
		/// Numer Kasowego Przyjęcia lub Wydania.
		/// </summary>
		private string numer;

		/// <summary>
		/// Data Kasowego Przyjęcia lub Wydania.
		/// </summary>
		private DateTime data;

		/// <summary>
		/// Imie. Wypełnia Pole "Od kogo".
		/// </summary>
		private string imie;

		/// <summary>
		/// Nazwisko. Wypełnia Pole "Od kogo".
		/// </summary>
		private string nazwisko;

		/// <summary>
		/// Kod pocztowy. Wypełnia Pole "Od kogo".
		/// </summary>
		private string kod;

		/// <summary>
		/// Miejscowość. Wypełnia Pole "Od kogo".
		/// </summary>
		private string miejscowosc;

		/// <summary>
		/// Ulica. Wypełnia Pole "Od kogo".
		/// </summary>
		private string ulica;

		/// <summary>
		/// These hold the constructor defaults until zapiszButton_Click copies the text boxes into
		/// them.
		/// </summary>
		private string zaCo;
		private string numeryFaktur;
		private string ile;
		private string uwagi;

		/// <summary>
		/// The controls are public, so a caller can prefill or read them directly; printing takes
		/// its values from these boxes.
		/// </summary>
		public System.Windows.Forms.DateTimePicker dataTimePicker;
		public System.Windows.Forms.TextBox ulicaTextbox;
		public System.Windows.Forms.TextBox miejscowoscTextbox;
		public System.Windows.Forms.TextBox kodPocztowyTextbox;
		public System.Windows.Forms.TextBox nazwiskoTextbox;
		public System.Windows.Forms.TextBox imieTextbox;
		public System.Windows.Forms.TextBox zaCoTextbox;
		public System.Windows.Forms.TextBox numeryFakturTextbox;
		public System.Windows.Forms.TextBox ileTextbox;
		public System.Windows.Forms.TextBox uwagiTextbox;
		private System.Windows.Forms.Button zapiszButton;
		public System.Windows.Forms.TextBox numerDokumentuTextbox;
		private System.Windows.Forms.Button anulujButton;
		private System.Windows.Forms.Button importujButton;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private System.Windows.Forms.Button drukujButton;
		private System.Windows.Forms.Button podgladButton;
		public System.Windows.Forms.TextBox nazwaTextBox;
		private System.Windows.Forms.Label label12;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Becomes true only when zapiszButton_Click passes every check; closing the window any
		/// other way leaves the false set in the constructor.
		/// </summary>
		public bool Result
		{
			set
			{
				result=value;
			}
			get
			{
				return result;
			}
		}
		/// <summary>
		/// After a successful confirmation this is a non-empty string of digit characters; before
		/// any confirmation it is "0".
		/// </summary>
		public string Numer
		{
			set
			{
				numer=value;
			}
			get
			{
				return numer;
			}
		}
		public DateTime Data
		{
			set
			{
				data=value;
			}
			get
			{
				return data;
			}
		}
		public string Imie
		{
			set
			{
				imie=value;
			}
			get
			{
				return imie;
			}
		}
		public string Nazwisko
		{
			set
			{
				nazwisko=value;
			}
			get
			{
				return nazwisko;
			}
		}
		public string Kod
		{
			set
			{
				kod=value;
			}
			get
			{
				return kod;
			}
		}
		public string Miejscowosc
		{
			set
			{
				miejscowosc=value;
			}
			get
			{
				return miejscowosc;
			}
		}
		public string Ulica
		{
			set
			{
				ulica=value;
			}
			get
			{
				return ulica;
			}
		}
		public string ZaCo
		{
			set
			{
				zaCo=value;
			}
			get
			{
				return zaCo;
			}
		}
		public string NumeryFaktur
		{
			set
			{
				numeryFaktur=value;
			}
			get
			{
				return numeryFaktur;
			}
		}
		/// <summary>
		/// Same rule as Numer: digit characters only after confirmation, "0" by default.
		/// </summary>
		public string Ile
		{
			set
			{
				ile=value;
			}
			get
			{
				return ile;
			}
		}
		public string Uwagi
		{
			set
			{
				uwagi=value;
			}
			get
			{
				return uwagi;
			}
		}

		/// <summary>
		/// Konstruktor Formularza Kasowego Przyjęcia.
		/// </summary>
        /// <param name="rodzaj">"KW"-Wypłata,"KP"-Wpłata</param>
		public NowyKPForm(string rodzaj)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// printDocument is created in InitializeComponent, so the handler can only be attached
			// after that call; print and preview both draw through it.
			printDocument.PrintPage+=new PrintPageEventHandler(this.print_PrintPage);

			// These defaults are what the properties return if the dialog is closed without
			// confirming.
			this.result=false;
			this.numer="0";
			this.data=DateTime.Now;
			this.imie="";
			this.nazwisko="";
			this.kod="";
			this.miejscowosc="";
			this.ulica="";
			this.zaCo="";
			this.numeryFaktur="";
			this.ile="0";
			this.uwagi="";
			this.ktory=rodzaj;			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NowyKPForm));
			this.label1 = new System.Windows.Forms.Label();
			this.dataTimePicker = new System.Windows.Forms.DateTimePicker();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.importujButton = new System.Windows.Forms.Button();
			this.ulicaTextbox = new System.Windows.Forms.TextBox();
			this.miejscowoscTextbox = new System.Windows.Forms.TextBox();
			this.kodPocztowyTextbox = new System.Windows.Forms.TextBox();
			this.nazwiskoTextbox = new System.Windows.Forms.TextBox();
			this.imieTextbox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.zaCoTextbox = new System.Windows.Forms.TextBox();
			this.numeryFakturTextbox = new System.Windows.Forms.TextBox();
			this.ileTextbox = new System.Windows.Forms.TextBox();
			this.uwagiTextbox = new System.Windows.Forms.TextBox();
			this.zapiszButton = new System.Windows.Forms.Button();
			this.anulujButton = new System.Windows.Forms.Button();
			this.numerDokumentuTextbox = new System.Windows.Forms.TextBox();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new DokumentRastrowy();
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			this.drukujButton = new System.Windows.Forms.Button();
			this.podgladButton = new System.Windows.Forms.Button();
			this.nazwaTextBox = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Numer Dokumentu";
			// 
			// dataTimePicker
			// 
			this.dataTimePicker.Location = new System.Drawing.Point(120, 32);
			this.dataTimePicker.Name = "dataTimePicker";
			this.dataTimePicker.Size = new System.Drawing.Size(208, 20);
			this.dataTimePicker.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.nazwaTextBox,
																				this.label12,
																				this.importujButton,
																				this.ulicaTextbox,
																				this.miejscowoscTextbox,
																				this.kodPocztowyTextbox,
																				this.nazwiskoTextbox,
																				this.imieTextbox,
																				this.label6,
																				this.label5,
																				this.label4,
																				this.label3,
																				this.label2});
			this.groupBox1.Location = new System.Drawing.Point(8, 64);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(320, 200);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kontrahent";
			// 
			// importujButton
			// 
			this.importujButton.Location = new System.Drawing.Point(8, 16);
			this.importujButton.Name = "importujButton";
			this.importujButton.Size = new System.Drawing.Size(304, 23);
			this.importujButton.TabIndex = 10;
			this.importujButton.Text = "Klient";
			this.importujButton.Click += new System.EventHandler(this.importujButton_Click);
			// 
			// ulicaTextbox
			// 
			this.ulicaTextbox.Location = new System.Drawing.Point(88, 168);
			this.ulicaTextbox.Name = "ulicaTextbox";
			this.ulicaTextbox.Size = new System.Drawing.Size(224, 20);
			this.ulicaTextbox.TabIndex = 9;
			this.ulicaTextbox.Text = "";
			// 
			// miejscowoscTextbox
			// 
			this.miejscowoscTextbox.Location = new System.Drawing.Point(88, 144);
			this.miejscowoscTextbox.Name = "miejscowoscTextbox";
			this.miejscowoscTextbox.Size = new System.Drawing.Size(224, 20);
			this.miejscowoscTextbox.TabIndex = 8;
			this.miejscowoscTextbox.Text = "";
			// 
			// kodPocztowyTextbox
			// 
			this.kodPocztowyTextbox.Location = new System.Drawing.Point(88, 120);
			this.kodPocztowyTextbox.Name = "kodPocztowyTextbox";
			this.kodPocztowyTextbox.Size = new System.Drawing.Size(224, 20);
			this.kodPocztowyTextbox.TabIndex = 7;
			this.kodPocztowyTextbox.Text = "";
			// 
			// nazwiskoTextbox
			// 
			this.nazwiskoTextbox.Location = new System.Drawing.Point(88, 72);
			this.nazwiskoTextbox.Name = "nazwiskoTextbox";
			this.nazwiskoTextbox.Size = new System.Drawing.Size(224, 20);
			this.nazwiskoTextbox.TabIndex = 6;
			this.nazwiskoTextbox.Text = "";
			// 
			// imieTextbox
			// 
			this.imieTextbox.Location = new System.Drawing.Point(88, 48);
			this.imieTextbox.Name = "imieTextbox";
			this.imieTextbox.Size = new System.Drawing.Size(224, 20);
			this.imieTextbox.TabIndex = 5;
			this.imieTextbox.Text = "";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 168);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 23);
			this.label6.TabIndex = 4;
			this.label6.Text = "Ulica";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 144);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 23);
			this.label5.TabIndex = 3;
			this.label5.Text = "Miejscowość";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 23);
			this.label4.TabIndex = 2;
			this.label4.Text = "Kod pocztowy";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 23);
			this.label3.TabIndex = 1;
			this.label3.Text = "Nazwisko";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 23);
			this.label2.TabIndex = 0;
			this.label2.Text = "Imię";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 264);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 23);
			this.label7.TabIndex = 3;
			this.label7.Text = "Za co";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 288);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 23);
			this.label8.TabIndex = 4;
			this.label8.Text = "Numery faktur";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 312);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 23);
			this.label9.TabIndex = 5;
			this.label9.Text = "Ile";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 336);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 23);
			this.label10.TabIndex = 6;
			this.label10.Text = "Uwagi";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(16, 32);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(96, 23);
			this.label11.TabIndex = 7;
			this.label11.Text = "Data";
			// 
			// zaCoTextbox
			// 
			this.zaCoTextbox.Location = new System.Drawing.Point(96, 264);
			this.zaCoTextbox.Name = "zaCoTextbox";
			this.zaCoTextbox.Size = new System.Drawing.Size(224, 20);
			this.zaCoTextbox.TabIndex = 10;
			this.zaCoTextbox.Text = "";
			// 
			// numeryFakturTextbox
			// 
			this.numeryFakturTextbox.Location = new System.Drawing.Point(96, 288);
			this.numeryFakturTextbox.Name = "numeryFakturTextbox";
			this.numeryFakturTextbox.Size = new System.Drawing.Size(224, 20);
			this.numeryFakturTextbox.TabIndex = 11;
			this.numeryFakturTextbox.Text = "";
			// 
			// ileTextbox
			// 
			this.ileTextbox.Location = new System.Drawing.Point(96, 312);
			this.ileTextbox.Name = "ileTextbox";
			this.ileTextbox.Size = new System.Drawing.Size(224, 20);
			this.ileTextbox.TabIndex = 12;
			this.ileTextbox.Text = "";
			// 
			// uwagiTextbox
			// 
			this.uwagiTextbox.Location = new System.Drawing.Point(96, 336);
			this.uwagiTextbox.Multiline = true;
			this.uwagiTextbox.Name = "uwagiTextbox";
			this.uwagiTextbox.Size = new System.Drawing.Size(224, 72);
			this.uwagiTextbox.TabIndex = 13;
			this.uwagiTextbox.Text = "";
			// 
			// zapiszButton
			// 
			this.zapiszButton.Location = new System.Drawing.Point(168, 416);
			this.zapiszButton.Name = "zapiszButton";
			this.zapiszButton.TabIndex = 14;
			this.zapiszButton.Text = "Potwierdź";
			this.zapiszButton.Click += new System.EventHandler(this.zapiszButton_Click);
			// 
			// anulujButton
			// 
			this.anulujButton.Location = new System.Drawing.Point(248, 416);
			this.anulujButton.Name = "anulujButton";
			this.anulujButton.TabIndex = 15;
			this.anulujButton.Text = "Anuluj";
			this.anulujButton.Click += new System.EventHandler(this.anulujButton_Click);
			// 
			// numerDokumentuTextbox
			// 
			this.numerDokumentuTextbox.Location = new System.Drawing.Point(120, 8);
			this.numerDokumentuTextbox.Name = "numerDokumentuTextbox";
			this.numerDokumentuTextbox.Size = new System.Drawing.Size(208, 20);
			this.numerDokumentuTextbox.TabIndex = 16;
			this.numerDokumentuTextbox.Text = "";
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			// 
			// printPreviewDialog
			// 
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog.Document = this.printDocument;
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
			this.printPreviewDialog.Location = new System.Drawing.Point(260, 17);
			this.printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog.Visible = false;
			// 
			// drukujButton
			// 
			this.drukujButton.Location = new System.Drawing.Point(8, 416);
			this.drukujButton.Name = "drukujButton";
			this.drukujButton.TabIndex = 17;
			this.drukujButton.Text = "Drukuj";
			this.drukujButton.Click += new System.EventHandler(this.drukujButton_Click);
			// 
			// podgladButton
			// 
			this.podgladButton.Location = new System.Drawing.Point(88, 416);
			this.podgladButton.Name = "podgladButton";
			this.podgladButton.TabIndex = 18;
			this.podgladButton.Text = "Podgląd";
			this.podgladButton.Click += new System.EventHandler(this.podgladButton_Click);
			// 
			// nazwaTextBox
			// 
			this.nazwaTextBox.Location = new System.Drawing.Point(88, 96);
			this.nazwaTextBox.Name = "nazwaTextBox";
			this.nazwaTextBox.Size = new System.Drawing.Size(224, 20);
			this.nazwaTextBox.TabIndex = 12;
			this.nazwaTextBox.Text = "";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 96);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(80, 23);
			this.label12.TabIndex = 11;
			this.label12.Text = "Nazwa";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NowyKPForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 448);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
					   this.podgladButton,
																		  this.drukujButton,
																		  this.numerDokumentuTextbox,
																		  this.anulujButton,
																		  this.zapiszButton,
																		  this.uwagiTextbox,
																		  this.ileTextbox,
																		  this.numeryFakturTextbox,
																		  this.label11,
																		  this.label10,
																		  this.label9,
																		  this.label8,
																		  this.label7,
																		  this.groupBox1,
																		  this.dataTimePicker,
																		  this.label1,
																		  this.zaCoTextbox});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "NowyKPForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Nowy";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Leaves the stored fields untouched, so the caller sees Result false and whatever was
		/// stored earlier.
		/// </summary>
		private void anulujButton_Click(object sender, System.EventArgs e)
		{
			result=false;
			Close();
		}
		/// <summary>
		/// Values are copied and checked in order, stopping at the first failure with a message
		/// while the form stays open. Fields copied before the failing check keep their new values,
		/// so after a rejected attempt Numer can hold the rejected text while Result stays false.
		/// </summary>
		private void zapiszButton_Click(object sender, System.EventArgs e)
		{
			numer=numerDokumentuTextbox.Text;
			if(numer.Length==0)
			{
                MessageBox.Show("Uzupełnij pole numer dokumentu!", "Bląd");
				return;
			}
			// char.IsNumber checks each character, so "12a" fails at index 2, and "12.50" or "-5"
			// are rejected because '.' and '-' are not numeric; Unicode numeric characters beyond
			// 0–9 pass.
			for(int f=0;f<numer.Length;f++)
			{
				if(!char.IsNumber(numer,f))
				{
                    MessageBox.Show("Wartość pola numer musi być liczbą!", "Bląd");
					return;
				}
			}
			data=dataTimePicker.Value;
						
			imie=imieTextbox.Text;
			nazwisko=nazwiskoTextbox.Text;
			kod=kodPocztowyTextbox.Text;
			miejscowosc=miejscowoscTextbox.Text;
			ulica=ulicaTextbox.Text;

			zaCo=zaCoTextbox.Text;
			numeryFaktur=numeryFakturTextbox.Text;
			ile=ileTextbox.Text;
			// Same emptiness and digit checks as for the number; nazwaTextBox has no backing
			// field, so its value reaches only the printout.
			if(ile.Length==0)
			{
                MessageBox.Show("Uzupełnij pole ile!", "Bląd");
				return;
			}
			for(int f=0;f<ile.Length;f++)
			{
				if(!char.IsNumber(ile,f))
				{
					MessageBox.Show("Wartość pola ile musi być liczbą!", "Bląd");
					return;
				}
			}
			uwagi=uwagiTextbox.Text;

			result=true;			
			Close();
		}
		/// <summary>
		/// The fields are filled only when the picker returns OK. If it returns a null Klient, an
		/// earlier pick still in klient is used to refill the boxes.
		/// </summary>
		private void importujButton_Click(object sender, System.EventArgs e)
		{
			KlientForm26 klientForm=new KlientForm26();
			if(klientForm.ShowDialog() == DialogResult.OK)
			{
				if(klientForm.Klient!=null)
					klient=klientForm.Klient.ToKlientArchiwum();
				if(klient!=null)
					FromKlient();
			}
		}
		/// <summary>
		/// The printer chosen in the dialog is copied onto the document before Print, which raises
		/// PrintPage once per page.
		/// </summary>
		public void drukujButton_Click(object sender, System.EventArgs e)
		{
			if(printDialog.ShowDialog()==DialogResult.OK)
			{
				printDocument.PrinterSettings=printDialog.PrinterSettings;
				printDocument.Print();
			}
		}		
		/// <summary>
		/// Shows the same document that Drukuj prints, so the preview matches the printout.
		/// </summary>
		public void podgladButton_Click(object sender, System.EventArgs e)
		{	
			printPreviewDialog.ShowDialog();
		}
		/// <summary>
		/// Uzupełnianie danych klienta.
		/// </summary>
		private void FromKlient()
		{
			imieTextbox.Text=klient.Imie;
			nazwiskoTextbox.Text=klient.Nazwisko;
			nazwaTextBox.Text=klient.Nazwa;
			kodPocztowyTextbox.Text=klient.KodPocztowy;
			miejscowoscTextbox.Text=klient.Miejscowosc;
			ulicaTextbox.Text=klient.Ulica;
		}
		/// <summary>
		/// Wydruk formularza Kasowego Przyjęcia lub Wydania.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Graphics g=e.Graphics;
			Brush br_black=System.Drawing.Brushes.Black;
			System.Drawing.Pen linePen=new Pen(br_black,2);
			Font drawFont=new Font("Times New Roman",17,FontStyle.Bold);
			Font drawFont2=new Font("Times New Roman",15,FontStyle.Bold);
			Font drawFontSmall=new Font("Times New Roman",12);
			Font drawFontVerySmall=new Font("Times New Roman",8);
			
			StringFormat format_center=new StringFormat();
			format_center.Alignment=StringAlignment.Center;
			format_center.LineAlignment=StringAlignment.Center;
			StringFormat format_left=new StringFormat();
			format_left.Alignment=StringAlignment.Near;
			format_left.LineAlignment=StringAlignment.Near;


			//Tło
			int marginLeft=e.PageSettings.Margins.Left;
			// marginRight is the absolute x of the right margin and bounds the dotted separator;
			// marginBottom is the printable height. For a 1100-high page with 100 margins it is
			// 900, making Bottom 100 + 900 = 1000.
			int marginRight=e.PageBounds.Right-e.PageSettings.Margins.Right;
			int marginRightSmall=e.PageSettings.Margins.Right;
			int marginTop=e.PageSettings.Margins.Top;
			int marginBottom=e.PageBounds.Height-e.PageSettings.Margins.Top-e.PageSettings.Margins.Bottom;
			int lineHeigth;
			Rectangle rect;
			string napis;
			double kwota;
			Left=marginLeft;
			Top=marginTop;
			Right=marginRight;
			Width=e.PageBounds.Width-e.PageSettings.Margins.Left-e.PageSettings.Margins.Right;
			Bottom=marginTop+marginBottom;
			//Koniec Tło		


			lineHeigth=25;
			rect=new Rectangle();

			rect.X=Left;
			rect.Y=Top;
			// Width includes the left margin, so with Left 100 the title box is 727 wide.
			rect.Width=Left+627;
			rect.Height=lineHeigth*2;
			napis="Kancelaria notarialna Jan Przykładowy";
			g.DrawString(napis, drawFont2,br_black, rect,format_left);
			// Moves down by the two-line title height (2 × 25).
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=Left+200;
			rect.Height=lineHeigth;
			if(ktory=="KW")
				napis="Dowód wypłaty";
			else
				napis="Dowód wpłaty";
			g.DrawString(napis, drawFont2,br_black, rect,format_left);
			Left+=200;

			rect.X=Left;
			rect.Width=Left+100;
			rect.Height=lineHeigth;
			if(ktory=="KW")
				napis="KW ";
			else
				napis="KP";
			g.DrawString(napis, drawFont, br_black,rect,format_left);
			Left+=100;

			rect.X=Left;
			rect.Width=Left+200;
			// The number comes from the text box as typed, not from the validated Numer.
			napis="Nr "+numerDokumentuTextbox.Text;
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			Top+=25;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=Left+200;
			rect.Height=lineHeigth;
			// The value in the picker's long format: under Mono the picker's Text stays empty until it
			// has a window, and KasaForm prints from a dialog that is never shown.
			napis="Data: "+dataTimePicker.Value.ToLongDateString();
			g.DrawString(napis, drawFontSmall,br_black,rect,format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			// Only X, Y and Width change here; Height stays at the 25 set for the date line.
			rect.Width=100;
			if(ktory=="KW")
				napis="Komu: ";
			else
				napis="Od kogo:";
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			Top+=25;

			Left=marginLeft;
			rect.Y=Top;
			rect.X=Left;
			// A height of 50 lets a long name wrap onto a second line inside the 627-wide box.
			rect.Height=50;
			rect.Width=627;
			// A non-empty company name wins over the person. With the name empty, "Anna" and
			// "Nowak" print as "Anna Nowak"; with all three empty only a single space is drawn.
			if(nazwaTextBox.Text!="")
				napis=this.nazwaTextBox.Text;
			else
				napis=imieTextbox.Text+" "+nazwiskoTextbox.Text;
			g.DrawString(napis, drawFontSmall, br_black, rect, format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=400;
			napis="Za co:";
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			Top+=25;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Height=50;
			rect.Width=627;
			napis=zaCoTextbox.Text;
			g.DrawString(napis, drawFontSmall, br_black, rect, format_left);
			Top+=50;

			// Height is still 50 from the Za co box, so this label sits in a 300 × 50 box; the
			// amount beside it gets 127 × 25.
			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=300;
			if(ktory=="KW")
				napis="Ma - KASA - Kwota:";
			else
				napis="Winien-KASA-Kwota:";
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			Left+=300;			
			rect.X=Left;
			rect.Height=lineHeigth;
			rect.Width=127;
			// The amount figure is printed as typed, with no formatting.
			napis=ileTextbox.Text;
			g.DrawString(napis, drawFontSmall, br_black, rect,format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=100;
			napis="Słownie: ";
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			rect.X=Left+100;
			rect.Width=527;
			rect.Height=50;
			// Empty text becomes "0" and text that Double.TryParse rejects under the current
			// culture becomes 0. So "abc" prints as the figure "abc" but zero in words.
			napis=ileTextbox.Text;
			if(napis=="")
				napis="0";
			if(!Double.TryParse(napis,out kwota))
				kwota=0;
			napis=Utils.numberInWords2(kwota,false,false,false,true,false,false);
			g.DrawString(napis, drawFontSmall, br_black, rect,format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=100;
			napis="Wystawił";
			// The four signature captions sit in 100-wide columns at offsets 0, 100, 200 and 300
			// from the left margin.
			g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
			Left+=100;
			rect.X=Left;
			rect.Width=100;
			napis="Sprawdził";
			g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
			Left+=100;
			rect.X=Left;
			rect.Width=100;
			napis="Zatwierdził";
			g.DrawString(napis, drawFontVerySmall, br_black, rect,format_center);
			Left+=100;
			rect.X=Left;
			rect.Width=100;
			napis="Rap. kasowy";
			g.DrawString(napis, drawFontVerySmall, br_black, rect,format_center);
			// Payment layout: "Kwotę powyższą" spans a 227-wide column at offset 400, raised 10
			// above the caption row. Top then moves down 10, so the two sub-captions land on the
			// original row at offsets 400 and 514, widths 114 + 113 = 227.
			if(ktory=="KW")
			{
				Left+=100;
				rect.Y-=10;
				rect.X=Left;
				rect.Width=227;
				napis="Kwotę powyższą";
				g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
				Top+=10;
				Left=marginLeft;

				Left+=400;
				rect.X=Left;
				rect.Y=Top-10;
				rect.Width=114;
				napis="Wypłaciłem";
				g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
				Left+=114;
				rect.X=Left;
				rect.Width=113;
				napis="Otrzymalem";
				g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
			}
			else
			{
				// Receipt layout: one caption fills the same 227-wide column at offset 400, level
				// with the signature captions.
				Left+=100;
				rect.X=Left;
				rect.Width=227;
				napis="Kwotę powyższą otrzymalem";
				g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
				Top+=10;
				Left=marginLeft;
			}
			// The pen's brush is swapped to a dotted hatch for the separator 75 below the cursor,
			// then set back to solid black.
			HatchBrush hb=new HatchBrush(HatchStyle.DottedDiamond,Color.Black);
			linePen.Brush=hb;
			g.DrawLine(linePen, marginLeft, Top+75, marginRight, Top+75);
			linePen.Brush=br_black;

			//Część dla Zakładu
			Left=marginLeft;
			// The second copy starts 100 below the cursor, 25 below the separator line.
			Top+=100;

			Right=marginRight;
			Width=e.PageBounds.Width-e.PageSettings.Margins.Left-e.PageSettings.Margins.Right;
			Bottom=marginTop+marginBottom;

			lineHeigth=25;
			// From here the first copy is repeated block by block with the same offsets, so any
			// layout change has to be made in both halves.
			rect=new Rectangle();

			rect.X=Left;
			rect.Y=Top;
			rect.Width=Left+627;
			rect.Height=lineHeigth*2;
			napis="Kancelaria notarialna Jan Przykładowy";
			g.DrawString(napis, drawFont2,br_black, rect,format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=Left+200;
			rect.Height=lineHeigth;
			if(ktory=="KW")
				napis="Dowód wypłaty";
			else
				napis="Dowód wpłaty";
			g.DrawString(napis, drawFont2,br_black, rect,format_left);
			Left+=200;

			rect.X=Left;
			rect.Width=Left+100;
			rect.Height=lineHeigth;
			if(ktory=="KW")
				napis="KW ";
			else
				napis="KP";
			g.DrawString(napis, drawFont, br_black,rect,format_left);
			Left+=100;

			rect.X=Left;
			rect.Width=Left+200;
			napis="Nr "+numerDokumentuTextbox.Text;
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			Top+=25;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=Left+200;
			rect.Height=lineHeigth;
			napis="Data: "+dataTimePicker.Value.ToLongDateString();
			g.DrawString(napis, drawFontSmall,br_black,rect,format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=100;
			if(ktory=="KW")
				napis="Komu: ";
			else
				napis="Od kogo:";
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			Top+=25;

			Left=marginLeft;
			rect.Y=Top;
			rect.X=Left;
			rect.Height=50;
			rect.Width=627;
			if(nazwaTextBox.Text!="")
				napis=this.nazwaTextBox.Text;
			else
				napis=imieTextbox.Text+" "+nazwiskoTextbox.Text;
			g.DrawString(napis, drawFontSmall, br_black, rect, format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=400;
			napis="Za co:";
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			Top+=25;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Height=50;
			rect.Width=627;
			napis=zaCoTextbox.Text;
			g.DrawString(napis, drawFontSmall, br_black, rect, format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=300;
			if(ktory=="KW")
				napis="Ma - KASA - Kwota:";
			else
				napis="Winien-KASA-Kwota:";
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			Left+=300;			
			rect.X=Left;
			rect.Height=lineHeigth;
			rect.Width=127;
			napis=ileTextbox.Text;
			g.DrawString(napis, drawFontSmall, br_black, rect,format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=100;
			napis="Słownie: ";
			g.DrawString(napis, drawFont2, br_black, rect,format_left);
			rect.X=Left+100;
			rect.Width=527;
			rect.Height=50;
			napis=ileTextbox.Text;
			if(napis=="")
				napis="0";
			// Same fallback to 0 as in the first copy, so both copies always show the same amount
			// in words.
			if(!Double.TryParse(napis,out kwota))
				kwota=0;
			napis=Utils.numberInWords2(kwota,false,false,false,true,false,false);
			g.DrawString(napis, drawFontSmall, br_black, rect,format_left);
			Top+=50;

			Left=marginLeft;
			rect.X=Left;
			rect.Y=Top;
			rect.Width=100;
			napis="Wystawił";
			g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
			Left+=100;
			rect.X=Left;
			rect.Width=100;
			napis="Sprawdził";
			g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
			Left+=100;
			rect.X=Left;
			rect.Width=100;
			napis="Zatwierdził";
			g.DrawString(napis, drawFontVerySmall, br_black, rect,format_center);
			Left+=100;
			rect.X=Left;
			rect.Width=100;
			napis="Rap. kasowy";
			g.DrawString(napis, drawFontVerySmall, br_black, rect,format_center);
			// Same two caption layouts as in the first copy; nothing is drawn after this choice.
			if(ktory=="KW")
			{
				Left+=100;
				rect.Y-=10;
				rect.X=Left;
				rect.Width=227;
				napis="Kwotę powyższą";
				g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
				Top+=10;
				Left=marginLeft;

				Left+=400;
				rect.X=Left;
				rect.Y=Top-10;
				rect.Width=114;
				napis="Wypłaciłem";
				g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
				Left+=114;
				rect.X=Left;
				rect.Width=113;
				napis="Otrzymalem";
				g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
				return;
			}
			else
			{
				Left+=100;
				rect.X=Left;
				rect.Width=227;
				napis="Kwotę powyższą otrzymalem";
				g.DrawString(napis, drawFontVerySmall, br_black, rect, format_center);
				Top+=10;
				Left=marginLeft;

			}			
		}
	}
}
