/*
 * Renders a tax-office transfer form by painting the text of controls laid over a form bitmap into
 * fixed regions of that bitmap. The constructor keeps a blank copy of the image, opens a Graphics
 * onto the picture box's image and scales fractional rectangles into pixel regions. RysujTekst
 * erases one region from the blank copy and redraws one control's text, either wrapped or one
 * character per box through WpiszDoKratek. DoPaneluPrzelewu and DoPrzelewu move fields k00–k14
 * between a Przelew record and the controls, and the former repaints every control. Hovering shows
 * the control under the pointer and paints the others, and printing tiles the finished image four
 * times on a landscape page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Przelewy
{
/// <summary>
/// Panel z przelewem typu "US".
/// </summary>
public partial class PrzelewUS : PrzelewBase    {

        /// <summary>
        /// Horizontal step, in background pixels, between the boxes WpiszDoKratek fills; set once
        /// in the constructor as 3.5% of the background width.
        /// </summary>
        private float   odstep;

        /// <summary>
        /// Konstruktor panelu z przelewem typu "US".
        /// </summary>
        public PrzelewUS() {
            // Must run first, because the code below reads pictureBox1.Image.
            InitializeComponent();

            czcionkaDuza    = new Font("Arial",14);
            czcionkaSrednia = new Font("Arial",10);
            czcionkaMala    = new Font("Arial",7);

            // tlo is a separate copy of the blank form and serves only to erase regions, while
            // grafikaObrazu draws straight onto the displayed image, so painted text shows on
            // screen and in print.
            tlo=new Bitmap(pictureBox1.Image);
            grafikaObrazu=Graphics.FromImage(pictureBox1.Image);

            //maksymalna długość łańcucha w polu tekstowym
            dlPolaMax=grafikaObrazu.MeasureString("kjhjhjkhkhjkjhkjhkjhjkhjkhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhhjkhkhkkhkjhkjjkhhppe",czcionkaSrednia).Width;
            //metoda obsługi zdarzenia generowania strony do druku
            drukowanyDokument.DefaultPageSettings.Landscape=true;
            drukowanyDokument.PrintPage+=new PrintPageEventHandler(PrzelewBankowy_PrintPage);

            //tablica adresów zajmowanych obszarów na obrazku formularza
            rectangles=new RectangleF[15];
            // Entries are fractions of the background width and height and are turned into pixels
            // by the loop below; for an 800-pixel-wide background, entry 5 starts at x = 0.553 ×
            // 800 ≈ 442.
            rectangles[ 0]=new RectangleF(0.029f,0.021f,0.939f,0.054f);    //nazwa i adres organu podatkowego - jeden wiersz
            rectangles[ 1]=new RectangleF(0.029f,0.106f,0.939f,0.054f);    //nazwa i adres organu podatkowego - dodatkowy wiersz
            rectangles[ 2]=new RectangleF(0.029f,0.189f,0.939f,0.054f);    //nr rachunku organu podatkowego
            rectangles[ 3]=new RectangleF(0.029f,0.271f,0.246f,0.054f);    //numer decyzji/wezwania
            rectangles[ 4]=new RectangleF(0.302f,0.271f,0.076f,0.054f);    //wpłata/przelew
            rectangles[ 5]=new RectangleF(0.553f,0.271f,0.417f,0.054f);    //kwota
            rectangles[ 6]=new RectangleF(0.029f,0.357f,0.939f,0.054f);    //nazwa zobowiązanego nr rachunku
            rectangles[ 7]=new RectangleF(0.029f,0.441f,0.939f,0.054f);    //nazwa i adres zobowiązanego
            rectangles[ 8]=new RectangleF(0.029f,0.524f,0.939f,0.054f);    //nazwa i adres zobowiązanego - dodatkowy wiersz
            rectangles[ 9]=new RectangleF(0.029f,0.608f,0.487f,0.054f);    //NIP, REGON, nr PESEL, nr Dowodu, nr Paszportu
            rectangles[10]=new RectangleF(0.553f,0.608f,0.035f,0.054f);    //identyfikator NIP...paszport
            rectangles[11]=new RectangleF(0.690f,0.608f,0.242f,0.054f);    //okres
            rectangles[12]=new RectangleF(0.029f,0.692f,0.211f,0.054f);    //symbol formularza
            rectangles[13]=new RectangleF(0.239f,0.692f,0.728f,0.054f);    //identyfikacja zobowiązania(zabezpieczenia)
            rectangles[14]=new RectangleF(0.029f,0.780f,0.477f,0.184f);    //pole na opis

            // For an 800-pixel-wide background this gives 28 pixels per box.
            odstep=0.035f*tlo.Width;

            // tlo and the image behind grafikaObrazu come from the same picture, so these pixel
            // coordinates are valid for both erasing and drawing.
            for(int i=0;i<rectangles.Length;i++) {
                rectangles[i].X*=tlo.Width;
                rectangles[i].Y*=tlo.Height;
                rectangles[i].Width*=tlo.Width;
                rectangles[i].Height*=tlo.Height;
            }



        }


        /// <summary>
        /// Rysowanie tekstu z kontrolek w odpowiednich miejscach na obrazku formularza.
        /// </summary>
        /// <param name="c">Kontrolka, której tekst jest rysowany.</param>
        private void RysujTekst(Control c) {

            // A control that matches no branch below, such as pictureBox1, keeps this zero-size
            // rectangle.
            RectangleF rc=new RectangleF(0,0,0,0);

            if(c.Name!="") {
                if(c==wplataPrzelewComboBox) {
                    rc=rectangles[4];
                    // Copying the same rectangle from the blank copy wipes the previous text
                    // before drawing, so old and new text never overlap.
                    grafikaObrazu.DrawImage(tlo,rc,rc,GraphicsUnit.Pixel);
                    // Index 0 ("Wpłata") puts the X 0.037 of the width to the right, index 1
                    // ("Przelew") at the region's left edge, and no selection leaves the region
                    // blank.
                    if(wplataPrzelewComboBox.SelectedIndex==0) {
                        grafikaObrazu.DrawString("X",czcionkaDuza,pedzel,rc.X+0.037f*tlo.Width,rc.Y);
                    } else if(wplataPrzelewComboBox.SelectedIndex==1) {
                        grafikaObrazu.DrawString("X",czcionkaDuza,pedzel,rc.X,rc.Y);
                    }
                } else if(c==typIdentyfikatoraComboBox) {
                    rc=rectangles[10];
                    grafikaObrazu.DrawImage(tlo,rc,rc,GraphicsUnit.Pixel);
                    if(typIdentyfikatoraComboBox.Text.Length>0) {
                        // Only the first character of the item is drawn, so "R - REGON" prints as
                        // "R".
                        grafikaObrazu.DrawString(typIdentyfikatoraComboBox.Text.Substring(0,1),czcionkaDuza,pedzel,rc.X,rc.Y);
                    }
                } else if(c==richTextBox1) {
                    rc=rectangles[14];
                    grafikaObrazu.DrawImage(tlo,rc,rc,GraphicsUnit.Pixel);
                    grafikaObrazu.DrawString(c.Text,czcionkaDuza,pedzel,rc);
                } else if(c==kwotaTextBox) {
                    rc=rectangles[5];
                    grafikaObrazu.DrawImage(tlo,rc,rc,GraphicsUnit.Pixel);
                    // The amount is written one character per box, not as flowing text.
                    WpiszDoKratek((int)rc.X,(int)rc.Y,c.Text);

                    // In "Wpłata" mode the amount is spelled in words and stored in
                    // nrRachunkuZobowiazanegoTextBox, so region 6 holds words rather than an
                    // account number.
                    if(wplataPrzelewComboBox.SelectedIndex==0) {
                        //wyliczenie kwoty słownie
                        double doublt=0;
                        // An empty or non-numeric amount raises FormatException; every failure
                        // shows a message and falls back to 0, which is then spelled in words.
                        try {
                            doublt=Convert.ToDouble(c.Text);
                        } catch(System.OverflowException) {
                            MessageBox.Show("Conversion from string-to-double overflowed.","Exception",MessageBoxButtons.OK);
                            doublt=0;
                        } catch(System.FormatException) {
                            MessageBox.Show("The string was not formatted as a double.","Exception",MessageBoxButtons.OK);
                            doublt=0;
                        } catch(ArgumentException) {
                            MessageBox.Show("The string pointed to null.","Exception",MessageBoxButtons.OK);
                            doublt=0;
                        }

                        string slownie=Classes.Utils.numberInWords2(doublt,false,false,false,true,false,false);
                        nrRachunkuZobowiazanegoTextBox.Text=slownie;

                        rc=rectangles[6];
                        Font f=new Font("Arial",14);
                        // Tries sizes 14 down to 3 and stops at the first whose width fits the
                        // region; if none fits, size 3 is used anyway.
                        for(float i=14;i>2;i--) {
                            f=new Font("Arial",i);
                            SizeF d=grafikaObrazu.MeasureString(slownie,f);
                            if(d.Width<rc.Width)
                                break;
                        }
                        grafikaObrazu.DrawImage(tlo,rc,rc,GraphicsUnit.Pixel);
                        grafikaObrazu.DrawString(slownie,f,pedzel,rc.X,rc.Y);
                    }
                } else if(c==nrRachunkuZobowiazanegoTextBox) {
                    rc=rectangles[6];
                    grafikaObrazu.DrawImage(tlo,rc,rc,GraphicsUnit.Pixel);

                    // Mirrors the choice in the amount branch: in "Wpłata" mode the field carries
                    // words in a fitted font, otherwise its characters go into boxes.
                    if(wplataPrzelewComboBox.SelectedIndex==0) {
                        Font f=new Font("Arial",14);
                        for(float i=14;i>2;i--) {
                            f=new Font("Arial",i);
                            SizeF d=grafikaObrazu.MeasureString(c.Text,f);
                            if(d.Width<rc.Width)
                                break;
                        }
                        grafikaObrazu.DrawString(c.Text,f,pedzel,rc.X,rc.Y);
                    } else {
                        WpiszDoKratek((int)rc.X,(int)rc.Y,c.Text);
                    }

                } else {
                    // Selects boxed drawing through WpiszDoKratek instead of wrapped text in the
                    // medium font inside the region.
                    bool kratki=false;
                    if(c==nazwaAdresOrganuTextBox)
                        rc=rectangles[0];
                    else if(c==nazwaAdresOrganuCdTextBox)
                        rc=rectangles[1];
                    else if(c==nrRachunkuOrganuTextBox) {
                        rc=rectangles[2];
                        kratki=true;
                    } else if(c==textBox1) {
                        rc=rectangles[3];
                        kratki=true;
                    }

                    else if(c==nazwaAdresZobowiazanegoTextBox)
                        rc=rectangles[7];
                    else if(c==nazwaAdresZobowiazanegoCdTextBox)
                        rc=rectangles[8];

                    else if(c==nipLubIdentyfikatorTextBox) {
                        rc=rectangles[9];
                        kratki=true;
                    } else if(c==okresTextBox) {
                        rc=rectangles[11];
                        kratki=true;
                    } else if(c==symbolFormularzaTextBox) {
                        rc=rectangles[12];
                        kratki=true;
                    } else if(c==identyfikacjaZobowiazaniaTextBox) {
                        rc=rectangles[13];
                        kratki=true;
                    }

                    grafikaObrazu.DrawImage(tlo,rc,rc,GraphicsUnit.Pixel);

                    if(kratki) {
                        WpiszDoKratek((int)rc.X,(int)rc.Y,c.Text);
                    } else {
                        grafikaObrazu.DrawString(c.Text,czcionkaSrednia,pedzel,rc);
                    }
                }
            }
        }

        /// <summary>
        /// Each character is drawn at x + i × odstep on the same baseline, so with a 28-pixel step
        /// the third character (i = 2) lands 56 pixels right of x.
        /// </summary>
        private void WpiszDoKratek(int x,int y,string napis) {
            for(int i=0;i<napis.Length;i++) {
                grafikaObrazu.DrawString(""+napis.Substring(i,1),czcionkaDuza,pedzel,x+i*odstep,(float)y);
            }
        }

        /// <summary>
        /// Resetowanie obrazu przelewu.
        /// </summary>
        public override void ResetImage() {
            // Copies the whole blank form back over the image, which removes every painted text;
            // the controls keep their values.
            RectangleF rc=new RectangleF(0,0,tlo.Width,tlo.Height);
            grafikaObrazu.DrawImage(tlo,rc,rc,GraphicsUnit.Pixel);
        }


        /// <summary>
        /// Umieszczanie zawartości przelewu z tabeli w polach panelu z przelewem.
        /// </summary>
        /// <param name="przelew">Rekord w tabeli z przelewem.</param>
        public override void DoPaneluPrzelewu(Przelew przelew) {

            // Each control reads the same k field that DoPrzelewu writes it to, so a record
            // round-trips through the panel.
            nazwaAdresOrganuTextBox.Text=przelew.k00;
            nazwaAdresOrganuCdTextBox.Text=przelew.k01;
            nrRachunkuOrganuTextBox.Text=przelew.k02;
            textBox1.Text=przelew.k03;
            wplataPrzelewComboBox.Text=przelew.k04;
            kwotaTextBox.Text=przelew.k05;

            nrRachunkuZobowiazanegoTextBox.Text=przelew.k06;
            nazwaAdresZobowiazanegoTextBox.Text=przelew.k07;
            nazwaAdresZobowiazanegoCdTextBox.Text=przelew.k08;
            nipLubIdentyfikatorTextBox.Text=przelew.k09;
            typIdentyfikatoraComboBox.Text=przelew.k10;
            okresTextBox.Text=przelew.k11;

            symbolFormularzaTextBox.Text=przelew.k12;
            identyfikacjaZobowiazaniaTextBox.Text=przelew.k13;

            richTextBox1.Text=przelew.k14;

            // Controls are painted in the order they were added, and the amount box comes before
            // nrRachunkuZobowiazanegoTextBox; in "Wpłata" mode the amount branch therefore
            // replaces the loaded k06 with the amount in words before that box is painted.
            foreach(Control c in this.Controls) {
                RysujTekst(c);
            }
        }




        /// <summary>
        /// Umieszczanie zawartości pól panelu z przelewem w rekordzie z przelewem w tabeli.
        /// </summary>
        /// <param name="przelew">Rekord w tabeli z przelewem.</param>
        public override void DoPrzelewu(Przelew przelew) {

            // Copies the control texts only and does not repaint the image.
            przelew.k00=nazwaAdresOrganuTextBox.Text;
            przelew.k01=nazwaAdresOrganuCdTextBox.Text;
            przelew.k02=nrRachunkuOrganuTextBox.Text;
            przelew.k03=textBox1.Text;
            przelew.k04=wplataPrzelewComboBox.Text;
            przelew.k05=kwotaTextBox.Text;

            przelew.k06=nrRachunkuZobowiazanegoTextBox.Text;
            przelew.k07=nazwaAdresZobowiazanegoTextBox.Text;
            przelew.k08=nazwaAdresZobowiazanegoCdTextBox.Text;
            przelew.k09=nipLubIdentyfikatorTextBox.Text;
            przelew.k10=typIdentyfikatoraComboBox.Text;
            przelew.k11=okresTextBox.Text;

            przelew.k12=symbolFormularzaTextBox.Text;
            przelew.k13=identyfikacjaZobowiazaniaTextBox.Text;

            przelew.k14=richTextBox1.Text;
        }



        /// <summary>
        /// Lays out a 2×2 grid of the form image, each copy 48% of the printable width and height,
        /// with 1% margins; for a 1100-unit width a copy is 528 wide, and the second column starts
        /// at 2 × 11 + 528 = 550.
        /// </summary>
        private void PrzelewBankowy_PrintPage(object sender,PrintPageEventArgs e) {

            // Limits drawing to the physical page.
            e.Graphics.SetClip(e.PageBounds);

            if(pictureBox1.Image!=null) {
                float START_X=0.01f;    //obustronny margines poziomy (lewy i prawy)
                float END_Y  =0.01f;    //obustronny margines pionowy (górny i dolny)

                float WH_X=0.48f;
                float WH_Y=0.48f;

                float HRZ_X=e.Graphics.VisibleClipBounds.Width*WH_X;
                float VRT_Y=e.Graphics.VisibleClipBounds.Height*WH_Y;

                float x=e.Graphics.VisibleClipBounds.Width*START_X;
                float y=e.Graphics.VisibleClipBounds.Height*END_Y;

                StringFormat format=new StringFormat();
                format.FormatFlags=StringFormatFlags.DirectionVertical;
                Font czcionkaMala=new Font("Arial",7);
                SolidBrush szary=new SolidBrush(Color.Gray);

                //1
                RectangleF r=new RectangleF(x,y,HRZ_X,VRT_Y);
                e.Graphics.DrawImage(pictureBox1.Image,r);
                //2
                r=new RectangleF(x,2*y+VRT_Y,HRZ_X,VRT_Y);
                e.Graphics.DrawImage(pictureBox1.Image,r);
                //3
                r=new RectangleF(2*x+HRZ_X,y,HRZ_X,VRT_Y);
                e.Graphics.DrawImage(pictureBox1.Image,r);
                //4
                r=new RectangleF(2*x+HRZ_X,2*y+VRT_Y,HRZ_X,VRT_Y);
                e.Graphics.DrawImage(pictureBox1.Image,r);


                // After the 180° rotation, points with negative coordinates fall on the page, so
                // the four labels are placed with negative x and y and drawn vertically through
                // the DirectionVertical format.
                e.Graphics.RotateTransform(180,MatrixOrder.Append);

                e.Graphics.DrawString("Odcinek dla odbiorcy",czcionkaMala,szary
                    ,-0.495f*e.Graphics.VisibleClipBounds.Height,-0.55f*VRT_Y,format);
                e.Graphics.DrawString("Odcinek dla zleceniodawcy",czcionkaMala,szary
                    ,-0.495f*e.Graphics.VisibleClipBounds.Height,-VRT_Y-0.55f*VRT_Y,format);

                e.Graphics.DrawString("Odcinek dla banku odbiorcy",czcionkaMala,szary
                    ,-0.99f*e.Graphics.VisibleClipBounds.Height,-0.6f*VRT_Y,format);
                e.Graphics.DrawString("Odcinek dla banku zleceniodawcy",czcionkaMala,szary
                    ,-0.99f*e.Graphics.VisibleClipBounds.Height,-VRT_Y-0.6f*VRT_Y,format);
            }
            // The whole layout fits on one page, so printing stops after it.
            e.HasMorePages=false;
        }

        /// <summary>
        /// Keeps visible only the control whose rectangle contains the pointer; every other control
        /// except the picture box is hidden and its text painted into the image, so an edit box
        /// appears only while the pointer is over its box.
        /// </summary>
        private void pictureBox1_MouseMove(object sender,MouseEventArgs e) {
            SuspendLayout();

            foreach(Control c in this.Controls) {
                // The control corner and the pointer are both converted to screen coordinates so
                // they can be compared; strict comparisons treat the edge pixels as outside.
                Point p=this.PointToScreen(c.Location);
                Point p2=new Point(p.X+c.Width,p.Y+c.Height);

                Point mysz=pictureBox1.PointToScreen(new Point(e.X,e.Y));

                if((mysz.X>p.X) && (mysz.X<p2.X) && (mysz.Y>p.Y) && (mysz.Y<p2.Y)) {
                    c.Visible=true;
                } else if((c!=pictureBox1) && (c.Visible==true)) {
                    c.Visible=false;
                    RysujTekst(c);
                }
            }

            // Makes the regions repainted by RysujTekst show up on screen.
            pictureBox1.Refresh();
            ResumeLayout();
            System.Threading.Thread.Sleep(100);
        }


        /// <summary>
        /// Handles the name and address boxes: a key is rejected once the current text, before the
        /// new character is added, is wider than dlPolaMax in the medium font.
        /// </summary>
        private void limitZnakowTextBox_KeyPress(object sender,KeyPressEventArgs e) {

            // The exact type name check lets only plain TextBox senders through.
            if(sender.GetType().ToString()=="System.Windows.Forms.TextBox") {
                string napis=((TextBox)sender).Text;
                float dl=grafikaObrazu.MeasureString(napis,czcionkaSrednia).Width;
                if ((int)dl > (int)dlPolaMax)
                    e.Handled=true;
            }

        }

    }
}
