/*
 * Fills in a bank transfer form by drawing typed values onto the form's background picture and
 * printing four copies of it on one landscape page. Each edit control stays hidden until the mouse
 * moves over its spot on the picture; when the mouse leaves, the control is hidden again and its
 * text is drawn onto the picture in that control's rectangle. The constructor keeps an untouched
 * copy of the background so that any area, or the whole picture through ResetImage, can be wiped
 * before it is redrawn. DoPaneluPrzelewu and DoPrzelewu copy the twelve values between the
 * controls and a Przelew, in the same order as the rectangles.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Przelewy
{
  public partial class Bankowy : PrzelewBase
  {
    public Bankowy()
    {
      InitializeComponent();
      czcionkaDuza = new Font("Arial", 13);
      czcionkaSrednia = new Font("Arial", 10);
      // tlo is a separate copy of the background, while grafikaObrazu draws straight onto the
      // image the picture box shows, so areas can be wiped by copying back from tlo.
      tlo = new Bitmap(pictureBox1.Image); 
      grafikaObrazu = Graphics.FromImage(pictureBox1.Image);
      // The width of this fixed sample string in the medium font is the most a single-line field
      // may hold; limitZnakowTextBox_KeyPress checks against it.
      dlPolaMax = grafikaObrazu.MeasureString("kjhjhjkhkhjkjhkjhkjhjkhjkhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhh", czcionkaSrednia).Width;
      
      drukowanyDokument.DefaultPageSettings.Landscape = true;
      // The page handler sets HasMorePages to false, so each print job is one page.
      drukowanyDokument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Bankowy_PrintPage);
      
      #region Pola
      // Each entry holds the field's position as a fraction of the background and is scaled to
      // pixels below; for a 1000×500 background, entry 3 becomes X=50, Y=135.5, W=230, H=27.
      // Indexes 0–11 follow k00–k11 of Przelew.
      rectangles = new RectangleF[12];
      rectangles[0]  = new RectangleF(0.05f, 0.035f, 0.93f, 0.054f); //nazwaOdbiorcyTextBox
      rectangles[1]  = new RectangleF(0.05f, 0.112f, 0.93f, 0.054f); //nazwaOdbiorcyCdTextBox
      rectangles[2]  = new RectangleF(0.05f, 0.194f, 0.896f, 0.054f);
      rectangles[3]  = new RectangleF(0.05f, 0.271f, 0.23f, 0.054f);
      rectangles[4]  = new RectangleF(0.307f, 0.271f, 0.071f, 0.054f);//wplataPrzelewComboBox
      rectangles[5]  = new RectangleF(0.55f, 0.271f, 0.395f, 0.054f);//kwotaTextBox
      rectangles[6]  = new RectangleF(0.05f, 0.353f, 0.93f, 0.054f); //nrRachunkuZleceniodawcyTextBox
      rectangles[7]  = new RectangleF(0.05f, 0.434f, 0.93f, 0.054f);
      rectangles[8]  = new RectangleF(0.05f, 0.513f, 0.93f, 0.054f);
      rectangles[9]  = new RectangleF(0.05f, 0.594f, 0.93f, 0.054f); 
      rectangles[10] = new RectangleF(0.05f, 0.674f, 0.93f, 0.054f);
      rectangles[11] = new RectangleF(0.05f, 0.754f, 0.454f, 0.223f);
      
      for (int i = 0; i < rectangles.Length; i++)
      {
        rectangles[i].X *= (float)tlo.Width;
        rectangles[i].Y *= (float)tlo.Height;
        rectangles[i].Width *= (float)tlo.Width;
        rectangles[i].Height *= (float)tlo.Height;
      }
      #endregion
      
    }
    public override void ResetImage()
    {
      RectangleF obszar = new RectangleF(0, 0, tlo.Width, tlo.Height);
      // Copying the whole of tlo over the shown image erases every value drawn so far.
      grafikaObrazu.DrawImage(tlo, obszar, obszar, GraphicsUnit.Pixel);
    }
    public override void DoPaneluPrzelewu(Przelew przelew)
    {
      this.nazwaOdbiorcyTextBox.Text = przelew.k00;
      this.nazwaOdbiorcyCdTextBox.Text = przelew.k01;
      this.nrRachunkuOdbiorcyTextBox.Text = przelew.k02;
      this.textBox1.Text = przelew.k03;
      this.wplataPrzelewComboBox.Text = przelew.k04;
      this.kwotaTextBox.Text = przelew.k05;
      this.nrRachunkuZleceniodawcyTextBox.Text = przelew.k06;
      this.nazwaZleceniodawcyTextBox.Text = przelew.k07;
      this.nazwaZleceniodawcyCdTextBox.Text = przelew.k08;
      this.tytulemTextBox.Text = przelew.k09;
      this.tytulemCdTextBox.Text = przelew.k10;
      this.richTextBox1.Text = przelew.k11;
    }
    public override void DoPrzelewu(Przelew przelew)
    {
      przelew.k00 = this.nazwaOdbiorcyTextBox.Text;
      przelew.k01 = this.nazwaOdbiorcyCdTextBox.Text;

      przelew.k02 = this.nrRachunkuOdbiorcyTextBox.Text;
      przelew.k03 = this.textBox1.Text; 
      przelew.k04 = this.wplataPrzelewComboBox.Text; 
      przelew.k05 = this.kwotaTextBox.Text;
      
      przelew.k06 = this.nrRachunkuZleceniodawcyTextBox.Text; 
      przelew.k07 = this.nazwaZleceniodawcyTextBox.Text; 
      przelew.k08 = this.nazwaZleceniodawcyCdTextBox.Text; 

      przelew.k09 = this.tytulemTextBox.Text; 
      przelew.k10 = this.tytulemCdTextBox.Text; 
      
      przelew.k11 = this.richTextBox1.Text; 
    }
    private void Bankowy_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
      // The four copies are drawn in a 2×2 grid, each half the visible width and half the visible
      // height.
      e.Graphics.SetClip(e.PageBounds);
      if (pictureBox1.Image != null)
      {
        float dlugoscPrzezDwa, wysokoscPrzezDwa;
        StringFormat format;
        Font czcionka;
        Brush pedzel;
        RectangleF obszar;

        RectangleF WidocznyFragmentDoDruku = e.Graphics.VisibleClipBounds;
        dlugoscPrzezDwa = WidocznyFragmentDoDruku.Width * 0.5f; 
        wysokoscPrzezDwa =e.Graphics.VisibleClipBounds.Height * 0.5f;

        format = new StringFormat();
        format.FormatFlags = StringFormatFlags.DirectionVertical;
        czcionka = new Font("Arial", 7);
        pedzel = new SolidBrush(Color.Gray);

        obszar = new RectangleF(0, 0, dlugoscPrzezDwa, wysokoscPrzezDwa);
        e.Graphics.DrawImage(pictureBox1.Image, obszar);
        obszar.Y += wysokoscPrzezDwa;
        e.Graphics.DrawImage(pictureBox1.Image, obszar);
        obszar.Y -= wysokoscPrzezDwa;
        obszar.X += dlugoscPrzezDwa;
        e.Graphics.DrawImage(pictureBox1.Image, obszar);
        obszar.Y += wysokoscPrzezDwa;
        e.Graphics.DrawImage(pictureBox1.Image, obszar);

        // After the appended 180° turn a point (x, y) lands on the page at (−x, −y), so the
        // negative coordinates below put each upside-down vertical label near the right edge of
        // one copy; the first lands at 0.99 of the half-width and 0.55 of the half-height.
        e.Graphics.RotateTransform(180.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
        e.Graphics.DrawString("Odcinek dla odbiorcy", czcionka, pedzel, (-0.99f) * dlugoscPrzezDwa, -0.55f * wysokoscPrzezDwa, format);
        e.Graphics.DrawString("Odcinek dla zleceniodawcy", czcionka, pedzel, (-0.99f) * dlugoscPrzezDwa, -wysokoscPrzezDwa - 0.55f * wysokoscPrzezDwa, format);
        
        e.Graphics.DrawString("Odcinek dla banku odbiorcy", czcionka, pedzel, -dlugoscPrzezDwa - 0.99f * dlugoscPrzezDwa, -0.55f * wysokoscPrzezDwa, format);
        e.Graphics.DrawString("Odcinek dla banku zleceniodawcy", czcionka, pedzel, -dlugoscPrzezDwa - 0.99f * dlugoscPrzezDwa, -wysokoscPrzezDwa - 0.55f * wysokoscPrzezDwa, format);
      }       
      e.HasMorePages = false;
    }

    /// <summary>
    /// The handler only fires while the pointer is over the picture itself. A shown control covers
    /// the picture, so the handler runs again only once the pointer has left that control, and only
    /// then is the control hidden and its text drawn.
    /// </summary>
    private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
    {
      this.SuspendLayout();
      foreach (Control kontrolka in this.Controls)
      {
        Point lewyGornyRog = PointToScreen(kontrolka.Location);
        Point prawyDolnyRog = new Point(lewyGornyRog.X + kontrolka.Width, lewyGornyRog.Y + kontrolka.Height);
        Point punktObrazu = pictureBox1.PointToScreen(new System.Drawing.Point(e.X, e.Y));
        bool wykonalem = false;


        // The test is strict, so a pointer on a control's border counts as outside it.
        if (punktObrazu.X > lewyGornyRog.X && punktObrazu.X < prawyDolnyRog.X && punktObrazu.Y > lewyGornyRog.Y && punktObrazu.Y < prawyDolnyRog.Y)
        {
          kontrolka.Visible = true;
        }
        else if (kontrolka != pictureBox1 && kontrolka.Visible == true)
        {
          kontrolka.Visible = false;
          RectangleF obszar = new RectangleF(0, 0, 0, 0);
          if (kontrolka == nrRachunkuOdbiorcyTextBox)
          {
            obszar = rectangles[2];
            float x = obszar.X;
            grafikaObrazu.DrawImage(tlo, obszar, obszar, GraphicsUnit.Pixel);
            // Each character moves on by 0.02 of the width, with extra gaps after indexes 1, 5, 9,
            // 13, 17 and 21; with a width of 1000, characters 0–10 start at offsets 0, 20, 90,
            // 110, 130, 150, 190, 210, 230, 250 and 370. The 26 slots match the box's MaxLength of
            // 26.
            for (int j = 0; j < kontrolka.Text.Length; j++)
            {
              grafikaObrazu.DrawString(kontrolka.Text.Substring(j, 1), czcionkaDuza, pedzel, x, obszar.Y);
              x += 0.02f * tlo.Width;
              if (j == 1) x += 0.05f * tlo.Width;
              switch (j)
              {
                case 5:
                case 13:
                case 17:
                case 21:
                  x += 0.02f * tlo.Width;
                  break;
              }
              if (j == 9) x += 0.1f * tlo.Width;
            }
            wykonalem = true;
          }
          if (kontrolka == wplataPrzelewComboBox)
          {
            obszar = rectangles[4];
            grafikaObrazu.DrawImage(tlo, obszar, obszar, GraphicsUnit.Pixel);
            // Index 0 puts the mark 0.035 of the width to the right and index 1 at the left edge;
            // with no selection the area is only wiped.
            if (wplataPrzelewComboBox.SelectedIndex == 0)
              grafikaObrazu.DrawString("X", czcionkaDuza, pedzel, obszar.X + 0.035f * tlo.Width, obszar.Y);
            else if (wplataPrzelewComboBox.SelectedIndex == 1)
              grafikaObrazu.DrawString("X", czcionkaDuza, pedzel, obszar.X, obszar.Y);
            wykonalem = true;
          }

          if (kontrolka == nrRachunkuZleceniodawcyTextBox)
          {
            obszar = rectangles[6];
            grafikaObrazu.DrawImage(tlo, obszar, obszar, GraphicsUnit.Pixel);
            // The same per-character layout as the recipient account is used only when the second
            // combo item is selected; otherwise the text goes on one line in the medium font.
            // MaxLength changes only here, when the box is hidden, so the new limit holds from the
            // next edit.
            if (wplataPrzelewComboBox.SelectedIndex == 1)
            {
              nrRachunkuZleceniodawcyTextBox.MaxLength = 26;

              float x = obszar.X;
              for (int j = 0; j < kontrolka.Text.Length; j++)
              {
                grafikaObrazu.DrawString(kontrolka.Text.Substring(j, 1), czcionkaDuza, pedzel, x, obszar.Y);
                x += 0.02f * tlo.Width;
                if (j == 1) x += 0.05f * tlo.Width;
                switch (j)
                {
                  case 5:
                  case 13:
                  case 17:
                  case 21:
                    x += 0.02f * tlo.Width;
                    break;
                }
                if (j == 9) x += 0.1f * tlo.Width;
              }

            }
            else
            {
              grafikaObrazu.DrawString(kontrolka.Text, czcionkaSrednia, pedzel, obszar.X, obszar.Y);
              nrRachunkuZleceniodawcyTextBox.MaxLength = 100;
            }

            wykonalem = true;
          }
          // These picks are used only when no branch above has drawn the control already.
          if (kontrolka == nazwaOdbiorcyTextBox) obszar = rectangles[0];
          if (kontrolka == nazwaOdbiorcyCdTextBox) obszar = rectangles[1];
          if (kontrolka == textBox1) obszar = rectangles[3];
          if (kontrolka == kwotaTextBox) obszar = rectangles[5];
          if (kontrolka == nazwaZleceniodawcyTextBox) obszar = rectangles[7];
          if (kontrolka == nazwaZleceniodawcyCdTextBox) obszar = rectangles[8];
          if (kontrolka == tytulemTextBox) obszar = rectangles[9];
          if (kontrolka == tytulemCdTextBox) obszar = rectangles[10];
          if (kontrolka == richTextBox1) obszar = rectangles[11];
          if (wykonalem == false)
          {
            grafikaObrazu.DrawImage(tlo, obszar, obszar, GraphicsUnit.Pixel);
            // This overload wraps the text within the rectangle.
            grafikaObrazu.DrawString(kontrolka.Text, czcionkaSrednia, pedzel, obszar);
          }
        }
      }
      // Refresh shows what was drawn this pass. The thread then sleeps 100 ms on every move, which
      // blocks the UI for that long and spaces out how often this loop runs.
      pictureBox1.Refresh();
      this.ResumeLayout();
      System.Threading.Thread.Sleep(100);
    }

    #region Limitowanie
    private void limitZnakowTextBox_KeyPress(Object sender, KeyPressEventArgs e)
    {
      // Only plain TextBox senders are checked; in the designer this handler is attached to the
      // name, sender account and title boxes.
      if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
      {
        string zawartoscTextBox = ((TextBox)sender).Text;
        float dlugoscPomocnaTextBox = grafikaObrazu.MeasureString(zawartoscTextBox, czcionkaSrednia).Width;
        // The width measured is that of the text before the new key, so a field may end one
        // character past the limit. Control characters such as Backspace are always let through,
        // so an over-long field can still be shortened.
        if (((int)dlugoscPomocnaTextBox) > ((int)dlPolaMax) && !char.IsControl(e.KeyChar)) e.Handled = true;
      }
    }
    #endregion
  }
}
