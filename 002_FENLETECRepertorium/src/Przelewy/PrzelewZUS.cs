/*
 * Edits and prints a payment slip. Values are typed into form controls that sit over a picture of
 * the blank slip, and each value is painted onto that picture once its control is hidden. The
 * constructor keeps a blank copy of the picture in tlo, opens grafikaObrazu on the displayed image
 * itself, and scales fractional field rectangles to pixels. pictureBox1_MouseMove then erases a
 * field by copying its rectangle back from tlo and writes the new value, mostly one character per
 * box through WpiszDoKratek. DoPaneluPrzelewu and DoPrzelewu copy fourteen values between the
 * controls and a Przelew record, ResetImage wipes the whole picture, and printing draws the
 * current picture twice on one page.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Przelewy
{
    /// <summary>
    /// Uses czcionkaDuza, czcionkaSrednia, czcionkaMala, pedzel, tlo, grafikaObrazu, dlPolaMax,
    /// rectangles and drukowanyDokument from PrzelewBase; the constructor sets all of them except
    /// pedzel before any mouse, key or print event can use them.
    /// </summary>
    public class PrzelewZUS : PrzelewBase
    {
        private System.Windows.Forms.TextBox nrDeklaracjiTextBox;
        private System.Windows.Forms.TextBox drugiIdentyfikatorTextBox;
        private System.Windows.Forms.TextBox nipTextBox;
        private System.Windows.Forms.TextBox nazwaCdTextBox;
        private System.Windows.Forms.TextBox nazwaTextBox;
        private System.Windows.Forms.TextBox nrRachunkuKwotaTextBox;
        private System.Windows.Forms.TextBox kwotaTextBox;
        private System.Windows.Forms.DateTimePicker miesiacRokDateTimePicker;
        private System.Windows.Forms.ComboBox typWpłatyComboBox;
        private System.Windows.Forms.ComboBox typ2identyfikatoraComboBox;
        private System.Windows.Forms.ComboBox nrRachunkuZUScomboBox;
        private System.Windows.Forms.TextBox nrDecyzjiTextBox;
        /// <summary>
        /// Its Image is both the visible slip and the bitmap that grafikaObrazu draws on, so
        /// writing a field changes what is displayed and what is printed.
        /// </summary>
        private PictureBox pictureBox1;
        private RichTextBox nazwiskoImieAdresRichTextBox;
        private ComboBox wplataPrzelewComboBox;
        private Container components = null;

        /// <summary>
        /// Horizontal step in pixels between consecutive character boxes, set once in the
        /// constructor from the background width.
        /// </summary>
        private float odstep;

        public PrzelewZUS()
        {
            InitializeComponent();
            // The order of these three entries matters: pictureBox1_MouseMove maps SelectedIndex
            // 0, 1 and 2 to three fixed account strings.
            nrRachunkuZUScomboBox.Items.Add("Ubezpieczenia społeczne");
            nrRachunkuZUScomboBox.Items.Add("Ubezpieczenie zdrowotne");
            nrRachunkuZUScomboBox.Items.Add("FP i FGŚP");

            // Only the leading code character of the chosen entry, here and in the payment types
            // below, is written into the slip's box.
            typ2identyfikatoraComboBox.Items.Add("N - NUSP");
            typ2identyfikatoraComboBox.Items.Add("R - REGON");
            typ2identyfikatoraComboBox.Items.Add("P - PESEL");
            typ2identyfikatoraComboBox.Items.Add("1 - Dowód osobisty");
            typ2identyfikatoraComboBox.Items.Add("2 - Paszport");

            typWpłatyComboBox.Items.Add("S - Składka za 1 miesiąc");
            typWpłatyComboBox.Items.Add("M - Składka dłuższa niż 1 miesiąc");
            typWpłatyComboBox.Items.Add("U - Układ ratalny");
            typWpłatyComboBox.Items.Add("T - Odroczenie terminu");
            typWpłatyComboBox.Items.Add("D - Dodatkowa opłata");
            typWpłatyComboBox.Items.Add("E - Koszty egzekucyjne");
            typWpłatyComboBox.Items.Add("A - Dodatkowa opłata za błędy płatnika");
            czcionkaDuza = new System.Drawing.Font("Arial", 7);
            czcionkaSrednia = new System.Drawing.Font("Arial", 6);
            czcionkaMala = new Font("Arial", 5);
            // tlo is a separate bitmap made from the blank slip before anything is drawn; every
            // erase copies a rectangle back from it, so it must exist before grafikaObrazu writes
            // anything.
            tlo = new System.Drawing.Bitmap(pictureBox1.Image);
            grafikaObrazu = System.Drawing.Graphics.FromImage(pictureBox1.Image); ;
            // The width of this reference string in the medium font becomes dlPolaMax, the limit
            // that limitZnakowTextBox_KeyPress compares the typed name text against.
            dlPolaMax = grafikaObrazu.MeasureString("kjhjhjkhkhjkjhkjhkjhjkhjkhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjj", czcionkaSrednia).Width;
            drukowanyDokument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrzelewZUS_PrintPage);

            // Each rectangle is given as fractions of the background's width and height and scaled
            // to pixels in the loop below; the index order is fixed and used by the mouse handler,
            // e.g. 0 for the account number, 11 for month and year, 13 for the name and address
            // block.
            rectangles = new RectangleF[14];
            rectangles[0] = new RectangleF(0.048F, 0.207F, 0.869F, 0.052F);
            rectangles[1] = new RectangleF(0.317F, 0.284F, 0.062F, 0.052F);
            rectangles[2] = new RectangleF(0.550F, 0.284F, 0.399F, 0.052F);
            rectangles[3] = new RectangleF(0.048F, 0.364F, 0.901F, 0.052F);
            rectangles[4] = new RectangleF(0.048F, 0.445F, 0.901F, 0.052F);
            rectangles[5] = new RectangleF(0.048F, 0.525F, 0.901F, 0.052F);
            rectangles[6] = new RectangleF(0.048F, 0.606F, 0.334F, 0.052F);
            rectangles[7] = new RectangleF(0.415F, 0.606F, 0.034F, 0.052F);
            rectangles[8] = new RectangleF(0.484F, 0.606F, 0.465F, 0.052F);
            rectangles[9] = new RectangleF(0.048F, 0.683F, 0.034F, 0.052F);
            rectangles[10] = new RectangleF(0.115F, 0.683F, 0.068F, 0.052F);
            rectangles[11] = new RectangleF(0.214F, 0.683F, 0.202F, 0.052F);
            rectangles[12] = new RectangleF(0.449F, 0.683F, 0.500F, 0.052F);
            rectangles[13] = new RectangleF(0.048F, 0.766F, 0.459F, 0.161F);

            // For a 1000-pixel-wide background this gives 33.5 pixels per character box.
            odstep = 0.0335f * tlo.Width;

            // Example: rectangles[0].X of 0.048 on a 1000-pixel-wide image becomes 48; after this
            // loop all rectangles are in image pixels, as the DrawImage calls with
            // GraphicsUnit.Pixel expect.
            for (int i = 0; i < rectangles.Length; i++)
            {
                rectangles[i].X *= tlo.Width;
                rectangles[i].Y *= tlo.Height;
                rectangles[i].Width *= tlo.Width;
                rectangles[i].Height *= tlo.Height;
            }
        }

        public override void ResetImage()
        {
            // Copies the whole background over the image, erasing every value written so far; the
            // controls keep their text, so a value reappears on the slip only when the mouse
            // handler repaints its field.
            RectangleF rec = new RectangleF(0, 0, tlo.Width, tlo.Height);
            grafikaObrazu.DrawImage(tlo, rec, rec, GraphicsUnit.Pixel);
        }

        public override void DoPaneluPrzelewu(FENLETEC.Classes.DataBase.Przelew przelew)
        {
            // Loads the fourteen stored strings into the controls in a fixed k01–k14 order, which
            // DoPrzelewu writes back in the same order.
            nrRachunkuZUScomboBox.Text = przelew.k01;
            wplataPrzelewComboBox.Text = przelew.k02;
            kwotaTextBox.Text = przelew.k03;
            nrRachunkuKwotaTextBox.Text = przelew.k04;
            nazwaTextBox.Text = przelew.k05;
            nazwaCdTextBox.Text = przelew.k06;
            nipTextBox.Text = przelew.k07;
            typ2identyfikatoraComboBox.Text = przelew.k08;
            drugiIdentyfikatorTextBox.Text = przelew.k09;
            typWpłatyComboBox.Text = przelew.k10;
            nrDeklaracjiTextBox.Text = przelew.k11;
            // The picker parses k12 from text; DoPrzelewu stores it as yyyy-MM-dd, so a value
            // saved there reads back here.
            miesiacRokDateTimePicker.Text = przelew.k12;
            nrDecyzjiTextBox.Text = przelew.k13;
            nazwiskoImieAdresRichTextBox.Text = przelew.k14;
        }

        public override void DoPrzelewu(FENLETEC.Classes.DataBase.Przelew przelew)
        {
            przelew.k01 = nrRachunkuZUScomboBox.Text;
            przelew.k02 = wplataPrzelewComboBox.Text;
            przelew.k03 = kwotaTextBox.Text;
            przelew.k04 = nrRachunkuKwotaTextBox.Text;
            przelew.k05 = nazwaTextBox.Text;
            przelew.k06 = nazwaCdTextBox.Text;
            przelew.k07 = nipTextBox.Text;
            przelew.k08 = typ2identyfikatoraComboBox.Text;
            przelew.k09 = drugiIdentyfikatorTextBox.Text;
            przelew.k10 = typWpłatyComboBox.Text;
            przelew.k11 = nrDeklaracjiTextBox.Text;
            // Taken from Value, not Text, so the stored date always has the yyyy-MM-dd form
            // whatever the picker displays.
            przelew.k12 = miesiacRokDateTimePicker.Value.ToString("yyyy-MM-dd");
            przelew.k13 = nrDecyzjiTextBox.Text;
            przelew.k14 = nazwiskoImieAdresRichTextBox.Text;
        }

        /// <summary>
        /// One page holds two copies of the slip, one above the other. Each copy is 45% of the page
        /// high and half the page wide, with a 5% margin at top and left.
        /// </summary>
        private void PrzelewZUS_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The copy sizes below are fractions of VisibleClipBounds, taken after the clip is set
            // to the page bounds here.
            e.Graphics.SetClip(e.PageBounds);
            if (pictureBox1.Image != null)
            {
                float dl = e.Graphics.VisibleClipBounds.Height * 0.45f;
                float sz = e.Graphics.VisibleClipBounds.Width * 0.5f;
                float x = e.Graphics.VisibleClipBounds.Width * 0.05f;
                float y = e.Graphics.VisibleClipBounds.Height * 0.05f;
                StringFormat sf = new StringFormat();
                sf.FormatFlags = StringFormatFlags.DirectionVertical;
                Font f = new Font("Arial", 07F);
                SolidBrush sb = new SolidBrush(Color.Pink);

                RectangleF rec = new RectangleF(x, y, sz, dl);
                e.Graphics.DrawImage(pictureBox1.Image, rec);
                // The second copy starts exactly one copy-height lower, so the two fill 90% of the
                // page height below the 5% top margin.
                rec = new RectangleF(x, y + dl, sz, dl);
                e.Graphics.DrawImage(pictureBox1.Image, rec);

                // After a 180° rotation a point (a, b) is drawn at (-a, -b), so the negated
                // coordinates below place each vertical, upside-down label at 99% of the copy
                // width and 55% down its copy. Example: with x = 40, sz = 400, y = 50, dl = 500
                // the labels land at (436, 325) and (436, 825).
                e.Graphics.RotateTransform(180, System.Drawing.Drawing2D.MatrixOrder.Append);
                e.Graphics.DrawString("Odcinek dla banku", f, sb, -x - 0.99F * sz, -y - 0.55F * dl, sf);
                e.Graphics.DrawString("Odcinek dla płatnika", f, sb, -x - 0.99F * sz, -y - 1 * dl - 0.55F * dl, sf);
            }
            // Both copies fit on one sheet, so the print job ends after this page.
            e.HasMorePages = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Draws each character separately, odstep pixels further right each time, so every
        /// character lands in its own box of the slip's grid. For example, "12" at x = 48 with
        /// odstep 33.5 puts '1' at 48 and '2' at 81.5. An empty string draws nothing.
        /// </summary>
        private void WpiszDoKratek(int x, int y, string napis)
        {
            for (int i = 0; i < napis.Length; i++)
            {
                grafikaObrazu.DrawString(napis.Substring(i, 1), czcionkaDuza, pedzel, x + i * odstep, y);
            }
        }

        /// <summary>
        /// Designer layout: each control sits roughly over the slip field it edits, and MaxLength
        /// on most boxes bounds how many characters can reach the grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrzelewZUS));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nrDeklaracjiTextBox = new System.Windows.Forms.TextBox();
            this.drugiIdentyfikatorTextBox = new System.Windows.Forms.TextBox();
            this.nipTextBox = new System.Windows.Forms.TextBox();
            this.nazwaCdTextBox = new System.Windows.Forms.TextBox();
            this.nazwaTextBox = new System.Windows.Forms.TextBox();
            this.nrRachunkuKwotaTextBox = new System.Windows.Forms.TextBox();
            this.kwotaTextBox = new System.Windows.Forms.TextBox();
            this.miesiacRokDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.typWpłatyComboBox = new System.Windows.Forms.ComboBox();
            this.typ2identyfikatoraComboBox = new System.Windows.Forms.ComboBox();
            this.nrRachunkuZUScomboBox = new System.Windows.Forms.ComboBox();
            this.nrDecyzjiTextBox = new System.Windows.Forms.TextBox();
            this.nazwiskoImieAdresRichTextBox = new System.Windows.Forms.RichTextBox();
            this.wplataPrzelewComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(800, 520);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // nrDeklaracjiTextBox
            // 
            this.nrDeklaracjiTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrDeklaracjiTextBox.Location = new System.Drawing.Point(93, 355);
            this.nrDeklaracjiTextBox.MaxLength = 2;
            this.nrDeklaracjiTextBox.Name = "nrDeklaracjiTextBox";
            this.nrDeklaracjiTextBox.Size = new System.Drawing.Size(50, 27);
            this.nrDeklaracjiTextBox.TabIndex = 34;
            // 
            // drugiIdentyfikatorTextBox
            // 
            this.drugiIdentyfikatorTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.drugiIdentyfikatorTextBox.Location = new System.Drawing.Point(389, 316);
            this.drugiIdentyfikatorTextBox.MaxLength = 14;
            this.drugiIdentyfikatorTextBox.Name = "drugiIdentyfikatorTextBox";
            this.drugiIdentyfikatorTextBox.Size = new System.Drawing.Size(371, 27);
            this.drugiIdentyfikatorTextBox.TabIndex = 32;
            // 
            // nipTextBox
            // 
            this.nipTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nipTextBox.Location = new System.Drawing.Point(36, 314);
            this.nipTextBox.MaxLength = 10;
            this.nipTextBox.Name = "nipTextBox";
            this.nipTextBox.Size = new System.Drawing.Size(272, 27);
            this.nipTextBox.TabIndex = 30;
            // 
            // nazwaCdTextBox
            // 
            this.nazwaCdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaCdTextBox.Location = new System.Drawing.Point(35, 274);
            this.nazwaCdTextBox.MaxLength = 74;
            this.nazwaCdTextBox.Name = "nazwaCdTextBox";
            this.nazwaCdTextBox.Size = new System.Drawing.Size(726, 27);
            this.nazwaCdTextBox.TabIndex = 29;
            this.nazwaCdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nazwaTextBox
            // 
            this.nazwaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaTextBox.Location = new System.Drawing.Point(37, 232);
            this.nazwaTextBox.MaxLength = 74;
            this.nazwaTextBox.Name = "nazwaTextBox";
            this.nazwaTextBox.Size = new System.Drawing.Size(724, 27);
            this.nazwaTextBox.TabIndex = 28;
            this.nazwaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.limitZnakowTextBox_KeyPress);
            // 
            // nrRachunkuKwotaTextBox
            // 
            this.nrRachunkuKwotaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuKwotaTextBox.Location = new System.Drawing.Point(38, 190);
            this.nrRachunkuKwotaTextBox.MaxLength = 27;
            this.nrRachunkuKwotaTextBox.Name = "nrRachunkuKwotaTextBox";
            this.nrRachunkuKwotaTextBox.Size = new System.Drawing.Size(722, 27);
            this.nrRachunkuKwotaTextBox.TabIndex = 27;
            // 
            // kwotaTextBox
            // 
            this.kwotaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kwotaTextBox.Location = new System.Drawing.Point(441, 148);
            this.kwotaTextBox.MaxLength = 12;
            this.kwotaTextBox.Name = "kwotaTextBox";
            this.kwotaTextBox.Size = new System.Drawing.Size(319, 27);
            this.kwotaTextBox.TabIndex = 26;
            // 
            // miesiacRokDateTimePicker
            // 
            this.miesiacRokDateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.miesiacRokDateTimePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.miesiacRokDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.miesiacRokDateTimePicker.Location = new System.Drawing.Point(174, 357);
            this.miesiacRokDateTimePicker.Name = "miesiacRokDateTimePicker";
            this.miesiacRokDateTimePicker.Size = new System.Drawing.Size(160, 27);
            this.miesiacRokDateTimePicker.TabIndex = 35;
            // 
            // typWpłatyComboBox
            // 
            this.typWpłatyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typWpłatyComboBox.DropDownWidth = 300;
            this.typWpłatyComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typWpłatyComboBox.Location = new System.Drawing.Point(37, 355);
            this.typWpłatyComboBox.MaxLength = 1;
            this.typWpłatyComboBox.Name = "typWpłatyComboBox";
            this.typWpłatyComboBox.Size = new System.Drawing.Size(40, 28);
            this.typWpłatyComboBox.TabIndex = 33;
            // 
            // typ2identyfikatoraComboBox
            // 
            this.typ2identyfikatoraComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typ2identyfikatoraComboBox.DropDownWidth = 180;
            this.typ2identyfikatoraComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typ2identyfikatoraComboBox.Location = new System.Drawing.Point(324, 315);
            this.typ2identyfikatoraComboBox.MaxLength = 1;
            this.typ2identyfikatoraComboBox.Name = "typ2identyfikatoraComboBox";
            this.typ2identyfikatoraComboBox.Size = new System.Drawing.Size(40, 28);
            this.typ2identyfikatoraComboBox.TabIndex = 31;
            // 
            // nrRachunkuZUScomboBox
            // 
            this.nrRachunkuZUScomboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrRachunkuZUScomboBox.Location = new System.Drawing.Point(38, 109);
            this.nrRachunkuZUScomboBox.MaxLength = 26;
            this.nrRachunkuZUScomboBox.Name = "nrRachunkuZUScomboBox";
            this.nrRachunkuZUScomboBox.Size = new System.Drawing.Size(698, 28);
            this.nrRachunkuZUScomboBox.TabIndex = 25;
            // 
            // nrDecyzjiTextBox
            // 
            this.nrDecyzjiTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrDecyzjiTextBox.Location = new System.Drawing.Point(360, 356);
            this.nrDecyzjiTextBox.MaxLength = 15;
            this.nrDecyzjiTextBox.Name = "nrDecyzjiTextBox";
            this.nrDecyzjiTextBox.Size = new System.Drawing.Size(400, 27);
            this.nrDecyzjiTextBox.TabIndex = 36;
            // 
            // nazwiskoImieAdresRichTextBox
            // 
            this.nazwiskoImieAdresRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwiskoImieAdresRichTextBox.Location = new System.Drawing.Point(40, 399);
            this.nazwiskoImieAdresRichTextBox.MaxLength = 99;
            this.nazwiskoImieAdresRichTextBox.Name = "nazwiskoImieAdresRichTextBox";
            this.nazwiskoImieAdresRichTextBox.Size = new System.Drawing.Size(367, 80);
            this.nazwiskoImieAdresRichTextBox.TabIndex = 39;
            this.nazwiskoImieAdresRichTextBox.Text = "";
            // 
            // wplataPrzelewComboBox
            // 
            this.wplataPrzelewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wplataPrzelewComboBox.DropDownWidth = 80;
            this.wplataPrzelewComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wplataPrzelewComboBox.Items.AddRange(new object[] {
            "Wpłata",
            "Przelew"});
            this.wplataPrzelewComboBox.Location = new System.Drawing.Point(255, 148);
            this.wplataPrzelewComboBox.Name = "wplataPrzelewComboBox";
            this.wplataPrzelewComboBox.Size = new System.Drawing.Size(48, 28);
            this.wplataPrzelewComboBox.TabIndex = 40;
            // 
            // PrzelewZUS
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.wplataPrzelewComboBox);
            this.Controls.Add(this.nazwiskoImieAdresRichTextBox);
            this.Controls.Add(this.nrDeklaracjiTextBox);
            this.Controls.Add(this.drugiIdentyfikatorTextBox);
            this.Controls.Add(this.nipTextBox);
            this.Controls.Add(this.nazwaCdTextBox);
            this.Controls.Add(this.nazwaTextBox);
            this.Controls.Add(this.nrRachunkuKwotaTextBox);
            this.Controls.Add(this.kwotaTextBox);
            this.Controls.Add(this.miesiacRokDateTimePicker);
            this.Controls.Add(this.typWpłatyComboBox);
            this.Controls.Add(this.typ2identyfikatoraComboBox);
            this.Controls.Add(this.nrRachunkuZUScomboBox);
            this.Controls.Add(this.nrDecyzjiTextBox);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(16, 48);
            this.Name = "PrzelewZUS";
            this.Size = new System.Drawing.Size(807, 521);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Shows only the control under the cursor; every other visible control is hidden and its
        /// current value is painted into its field. Because pictureBox1 is added last, it lies
        /// beneath the other controls and gets this event only over its uncovered area, so a shown
        /// control stays until the cursor returns to the picture outside it.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SuspendLayout();
            System.Drawing.Point pc1;
            System.Drawing.Point pc2;
            System.Drawing.Point pm;
            System.Drawing.RectangleF r;
            string txt;
            foreach (System.Windows.Forms.Control control in Controls)
            {
                // Control locations are relative to this panel and e is relative to pictureBox1,
                // so both are converted to screen coordinates before comparing; the strict
                // comparisons leave the control's edge pixels outside.
                pc1 = PointToScreen(control.Location);
                pc2 = new System.Drawing.Point(pc1.X + control.Width, pc1.Y + control.Height);
                pm = pictureBox1.PointToScreen(new Point(e.X, e.Y));
                if (pm.X > pc1.X && pm.X < pc2.X && pm.Y > pc1.Y && pm.Y < pc2.Y)
                {
                    control.Visible = true;
                }
                else
                {
                    // Only the change from visible to hidden repaints, so a field that is already
                    // hidden is not redrawn on later moves.
                    if (control != pictureBox1)
                        if (control.Visible)
                        {
                            control.Visible = false;
                            r = new RectangleF(0, 0, 0, 0);
                            txt = "";
                            // The switch goes by the exact runtime type name, so a control of a
                            // derived type falls to the default case and is not drawn.
                            switch (control.GetType().ToString())
                            {
                                case "System.Windows.Forms.ComboBox":
                                    if (control == nrRachunkuZUScomboBox)
                                    {
                                        r = rectangles[0];
                                        txt = control.Text;
                                        // Indices 0–2 follow the constructor's item order and
                                        // replace the text with a fixed account string; with no
                                        // selection the typed text is written as it is.
                                        if (nrRachunkuZUScomboBox.SelectedIndex == 0)
                                            txt = "83101010230000261395100000";
                                        if (nrRachunkuZUScomboBox.SelectedIndex == 1)
                                            txt = "78101010230000261395200000";
                                        if (nrRachunkuZUScomboBox.SelectedIndex == 2)
                                            txt = "73101010230000261395300000";
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        WpiszDoKratek((int)r.X, (int)r.Y, txt);
                                        // Leaves the switch at once, skipping the other combo-box
                                        // checks.
                                        break;
                                    }
                                    if (control == wplataPrzelewComboBox)
                                    {
                                        r = rectangles[1];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        // Index 0 puts the X one box to the right, 0.034 of the
                                        // image width, and index 1 puts it in the left box; with
                                        // no selection the erased box stays blank.
                                        if (wplataPrzelewComboBox.SelectedIndex == 0)
                                            grafikaObrazu.DrawString("X", czcionkaDuza, pedzel, r.X + 0.034F * tlo.Width, r.Y);
                                        else
                                            if (wplataPrzelewComboBox.SelectedIndex == 1)
                                                grafikaObrazu.DrawString("X", czcionkaDuza, pedzel, r.X, r.Y);
                                    }
                                    else if (control == typ2identyfikatoraComboBox)
                                    {
                                        r = rectangles[7];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        // Writes only the character before " - ", e.g. "P" for "P
                                        // - PESEL"; the length check keeps Substring from failing
                                        // when nothing is selected.
                                        if (typ2identyfikatoraComboBox.Text.Length > 0)
                                            WpiszDoKratek((int)r.X, (int)r.Y, typ2identyfikatoraComboBox.Text.Substring(0, 1));
                                    }
                                    else if (control == typWpłatyComboBox)
                                    {
                                        r = rectangles[9];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        // Same rule: "S - Składka za 1 miesiąc" becomes "S".
                                        if (typWpłatyComboBox.Text.Length > 0)
                                            WpiszDoKratek((int)r.X, (int)r.Y, typWpłatyComboBox.Text.Substring(0, 1));
                                    }
                                    break;
                                case "System.Windows.Forms.TextBox":
                                    if (control == kwotaTextBox)
                                    {
                                        r = rectangles[2];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        // The amount, account number, tax number, second
                                        // identifier, declaration number and decision number all
                                        // go through WpiszDoKratek, one character per box.
                                        WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                                    }
                                    else if (control == nrRachunkuKwotaTextBox)
                                    {
                                        r = rectangles[3];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                                    }
                                    else if (control == nazwaTextBox)
                                    {
                                        r = rectangles[4];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        // Both name lines are drawn as ordinary medium-font text
                                        // wrapped inside the rectangle, not box by box;
                                        // limitZnakowTextBox_KeyPress bounds their width.
                                        grafikaObrazu.DrawString(control.Text, czcionkaSrednia, pedzel, r);
                                    }
                                    else if (control == nazwaCdTextBox)
                                    {
                                        r = rectangles[5];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        grafikaObrazu.DrawString(control.Text, czcionkaSrednia, pedzel, r);
                                    }
                                    else if (control == nipTextBox)
                                    {
                                        r = rectangles[6];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                                    }
                                    else if (control == drugiIdentyfikatorTextBox)
                                    {
                                        r = rectangles[8];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                                    }
                                    else if (control == nrDeklaracjiTextBox)
                                    {
                                        r = rectangles[10];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                                    }
                                    else if (control == nrDecyzjiTextBox)
                                    {
                                        r = rectangles[12];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        WpiszDoKratek((int)r.X, (int)r.Y, control.Text);
                                    }
                                    break;
                                case "System.Windows.Forms.DateTimePicker":
                                    // Writes month and year without the day, with the month padded
                                    // to two digits: March 2024 gives "0" + "3" + "2024" =
                                    // "032024", and December 2024 gives "122024".
                                    r = rectangles[11];
                                    if (miesiacRokDateTimePicker.Value.Month < 10)
                                        txt = "0";
                                    txt = txt + miesiacRokDateTimePicker.Value.Month.ToString() + miesiacRokDateTimePicker.Value.Year.ToString();
                                    grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                    WpiszDoKratek((int)r.X, (int)r.Y, txt);
                                    break;
                                case "System.Windows.Forms.RichTextBox":
                                    if (control == nazwiskoImieAdresRichTextBox)
                                    {
                                        r = rectangles[13];
                                        grafikaObrazu.DrawImage(tlo, r, r, GraphicsUnit.Pixel);
                                        // Name and address use the small font across the tall
                                        // rectangle 13, where DrawString keeps the text's line
                                        // breaks and wraps long lines.
                                        grafikaObrazu.DrawString(control.Text, czcionkaMala, pedzel, r);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                }
            }
            // Repaints the picture box so that changes drawn into its image appear on screen.
            pictureBox1.Refresh();
            ResumeLayout();
            // Blocks the UI thread for 100 ms on every mouse-move event handled here.
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Attached to the two name boxes; it rejects the key when the current text, measured in
        /// the medium font used on the slip, is already wider than dlPolaMax.
        /// </summary>
        private void limitZnakowTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                string tekst=((System.Windows.Forms.TextBox)sender).Text;
                // Measures the text before the pressed character is inserted, so the key that
                // first crosses the limit is still accepted and only the keys after it are
                // blocked.
                float dlugosc = grafikaObrazu.MeasureString(tekst, czcionkaSrednia).Width;

                // Both widths are truncated to whole pixels before they are compared.
                if ((int)dlugosc > (int)dlPolaMax)
                    e.Handled = true;
            }
        }
    }
}
