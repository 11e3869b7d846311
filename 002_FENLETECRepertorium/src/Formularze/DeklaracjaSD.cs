/*
 * Fills in a tax declaration form by drawing field values onto a grayscale image of the form. The
 * image comes from an embedded resource and is loaded in the constructor. WpiszDane overrides the
 * Formularz method and places each public field at fixed positions. Those positions are fractions
 * of the graphics clip bounds, so the output scales with whatever surface it is drawn on. All
 * string fields except the three amounts, which default to "0", must be set before WpiszDane runs,
 * because each is read directly.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Formularze 
{
	public class DeklaracjaSD:Formularz
	{
		//-> globalne
		public string NIP;
		public string dataOd;
		public string dataDo;
		public string UrzadSkarbowy;
		public string dataUrodzenia;
		public string pesel;
		public string wojewodztwoZamieszkania;
		public string powiatZamieszkania;
		public string gminaZamieszkania;
		public string ulicaZamieszkania;
		public string nrDomuZamieszkania;
		public string nrLokaluZamieszkania;
		public string miejcowoscZamieszkania;
		public string kodPocztowyZamieszkania;
		public string pocztaZamieszkania;
		public string wojewodztwoKancelarii;
		public string powiatKancelarii;
		public string gminaKancelarii;
		public string ulicaKancelarii;
		public string nrDomuKancelarii;
		public string nrLokaluKancelarii;
		public string miejcowoscKancelarii;
		public string kodPocztowyKancelarii;
		public string pocztaKancelarii;
		public string kwotaPodatku;
		public string imie;
		public string nazwisko;
		public string dataWypelnieniaDeklaracji;
		/// <summary>
		/// These three amounts are drawn right-aligned, and only when KwotaPodatku is non-empty.
		/// </summary>
		public string KwotaPodatku;
		public string KwotaPotracona;
		public string KwotaDoWplaty;
		/// <summary>
		/// Chooses which of two boxes in the office row gets the "x" mark: true marks the box at
		/// 0.645 of the width, false the box at 0.806.
		/// </summary>
		public bool Deklaracja;
		//-> prywatne
		float odstep;
		float lx;
		float[] wy;
		float oy;
		public DeklaracjaSD()
		{
			odstep=0.025F;
			lx=0.089F;
			oy=0.029F;
			// Row order: NIP, period dates, office and checkbox, name and birth date, residence
			// address, office address, amounts, and the signature line with its date.
			wy=new float[8];
			wy[0]=0.055F;
			wy[1]=0.141F;
			wy[2]=0.255F;
			wy[3]=0.340F;
			wy[4]=0.397F;
			wy[5]=0.51100004F;
			wy[6]=0.625F;
			wy[7]=0.73899996F;
			KwotaPodatku=KwotaPotracona=KwotaDoWplaty="0";
			Deklaracja=true;
			WgrajBitmape();
		}
		public void WgrajBitmape()
		{
            strumien = a.GetManifestResourceStream("Repertorium.Formularze.sd2grayscale.jpg");
			if(strumien!=null)
			{
				// Copying into a new Bitmap lets the stream be closed; an Image from
				// Image.FromStream needs its stream kept open. If the resource is missing, bitmapa
				// is left unchanged.
				using(Image obraz=Image.FromStream(strumien)) bitmapa=new Bitmap(obraz);
				strumien.Close();
				strumien=null;
			}
		}
		public override void WpiszDane(Graphics grafika)
		{
			// Every x and y below is a fraction multiplied by these bounds, so the layout follows
			// the clip area, not fixed pixels.
			float gh=grafika.ClipBounds.Height;
			float gw=grafika.ClipBounds.Width;
			// Dashes and spaces are removed and at most 10 characters are drawn, one per cell. For
			// example, "123-456-78-90" becomes "1234567890", and its last digit lands at
			// (0.105+9*0.025)=0.33 of the width.
			string txt=NIP.Replace("-","").Replace(" ","");
			int nn=txt.Length>10?10:txt.Length;
			for(int i=0;i<nn;i++)
			{
				grafika.DrawString(txt.Substring(i,1),czcionka,pedzel,(0.105F+i*odstep)*gw,wy[0]*gh);
			}
			// Dates are cut to 8 characters and split into groups of two, two and four, each group
			// starting at its own x. For example, dataOd character 5 goes to 0.348+1*0.025=0.373.
			nn=dataOd.Length>8?8:dataOd.Length;
			for(int i=0;i<2&&i<nn;i++)
			{
				grafika.DrawString(dataOd.Substring(i,1),czcionka,pedzel,(0.229F+i*odstep)*gw,wy[1]*gh);
			}
			for(int i=2;i<4&&i<nn;i++)
			{
				grafika.DrawString(dataOd.Substring(i,1),czcionka,pedzel,(0.288F+((i-2)*odstep))*gw,wy[1]*gh);
			}
			for(int i=4;i<nn;i++)
			{
				grafika.DrawString(dataOd.Substring(i,1),czcionka,pedzel,(0.348F+((i-4)*odstep))*gw,wy[1]*gh);
			}
			nn=dataDo.Length>8?8:dataDo.Length;
			for(int i=0;i<2&&i<nn;i++)
			{
				grafika.DrawString(dataDo.Substring(i,1),czcionka,pedzel,(0.520F+i*odstep)*gw,wy[1]*gh);
			}
			for(int i=2;i<4&&i<nn;i++)
			{
				grafika.DrawString(dataDo.Substring(i,1),czcionka,pedzel,(0.580F+((i-2)*odstep))*gw,wy[1]*gh);
			}
			for(int i=4;i<nn;i++)
			{
				grafika.DrawString(dataDo.Substring(i,1),czcionka,pedzel,(0.639F+((i-4)*odstep))*gw,wy[1]*gh);
			}
			// Text wider than 460 gets font size 5980/szer by integer division, which shrinks it
			// in proportion to its width. For example, szer=598 gives size 10 and szer=600 gives
			// 9.
			int szer=(int)grafika.MeasureString(UrzadSkarbowy,czcionka).Width;
			if(szer>460)
				grafika.DrawString(UrzadSkarbowy,new Font(czcionka.FontFamily,5980/szer),pedzel,lx*gw,wy[2]*gh);
			else
				grafika.DrawString(UrzadSkarbowy,czcionka,pedzel,lx*gw,wy[2]*gh);
			// The mark sits 0.001 of the height above the row, to line up with the box.
			if(Deklaracja)
				grafika.DrawString("x",czcionka,pedzel,0.645F*gw,(wy[2]-0.001F)*gh);
			else
				grafika.DrawString("x",czcionka,pedzel,0.806F*gw,(wy[2]-0.001F)*gh);
			grafika.DrawString(nazwisko,czcionka,pedzel,lx*gw,wy[3]*gh);
			grafika.DrawString(imie,czcionka,pedzel,0.440F*gw,wy[3]*gh);
			nn=dataUrodzenia.Length>8?8:dataUrodzenia.Length;
			for(int i=0;i<2&&i<nn;i++)
			{
				grafika.DrawString(dataUrodzenia.Substring(i,1),czcionka,pedzel,(0.73100007F+i*odstep)*gw,wy[3]*gh);
			}
			for(int i=2;i<4&&i<nn;i++)
			{
				grafika.DrawString(dataUrodzenia.Substring(i,1),czcionka,pedzel,(0.78400004F+((i-2)*odstep))*gw,wy[3]*gh);
			}
			for(int i=4;i<nn;i++)
			{
				grafika.DrawString(dataUrodzenia.Substring(i,1),czcionka,pedzel,(0.839F+((i-4)*odstep))*gw,wy[3]*gh);
			}
			grafika.DrawString(wojewodztwoZamieszkania,czcionka,pedzel,lx*gw,wy[4]*gh);
			grafika.DrawString(powiatZamieszkania,czcionka,pedzel,0.526F*gw,wy[4]*gh);
			// The gmina field is cut to 13 characters because it shares its sub-row with the
			// street.
			grafika.DrawString(gminaZamieszkania.Length>13?gminaZamieszkania.Substring(0,13):gminaZamieszkania,czcionka,pedzel,lx*gw,(wy[4]+oy)*gh);
			grafika.DrawString(ulicaZamieszkania,czcionka,pedzel,0.320F*gw,(wy[4]+oy)*gh);
			grafika.DrawString(nrDomuZamieszkania,czcionka,pedzel,0.768F*gw,(wy[4]+oy)*gh);
			grafika.DrawString(nrLokaluZamieszkania,czcionka,pedzel,0.863F*gw,(wy[4]+oy)*gh);
			// Each address spans three sub-rows, at wy, wy+oy and wy+2*oy.
			grafika.DrawString(miejcowoscZamieszkania,czcionka,pedzel,lx*gw,(wy[4]+2*oy)*gh);
			grafika.DrawString(kodPocztowyZamieszkania,czcionka,pedzel,0.464F*gw,(wy[4]+2*oy)*gh);
			grafika.DrawString(pocztaZamieszkania,czcionka,pedzel,0.61F*gw,(wy[4]+2*oy)*gh);
			grafika.DrawString(wojewodztwoKancelarii,czcionka,pedzel,lx*gw,wy[5]*gh);
			grafika.DrawString(powiatKancelarii,czcionka,pedzel,0.526F*gw,wy[5]*gh);
			grafika.DrawString(gminaKancelarii.Length>13?gminaKancelarii.Substring(0,13):gminaKancelarii,czcionka,pedzel,lx*gw,(wy[5]+oy)*gh);
			grafika.DrawString(ulicaKancelarii,czcionka,pedzel,0.320F*gw,(wy[5]+oy)*gh);
			grafika.DrawString(nrDomuKancelarii,czcionka,pedzel,0.768F*gw,(wy[5]+oy)*gh);
			grafika.DrawString(nrLokaluKancelarii,czcionka,pedzel,0.863F*gw,(wy[5]+oy)*gh);
			grafika.DrawString(miejcowoscKancelarii,czcionka,pedzel,lx*gw,(wy[5]+2*oy)*gh);
			grafika.DrawString(kodPocztowyKancelarii,czcionka,pedzel,0.464F*gw,(wy[5]+2*oy)*gh);
			grafika.DrawString(pocztaKancelarii,czcionka,pedzel,0.61F*gw,(wy[5]+2*oy)*gh);
			// The three amounts are right-aligned in boxes 0.135 wide starting at 0.8 of the
			// width, stacked oy apart.
			if(KwotaPodatku.Length>0)
			{
				StringFormat sf=new StringFormat();
				sf.Alignment=StringAlignment.Far;
				grafika.DrawString(KwotaPodatku.Substring(0,KwotaPodatku.Length),czcionka,pedzel
					,new RectangleF(0.800F*gw,wy[6]*gh,0.135F*gw,0.1F*gh),sf);
				grafika.DrawString(KwotaPotracona.Substring(0,KwotaPotracona.Length),czcionka,pedzel
					,new RectangleF(0.8F*gw,(wy[6]+oy)*gh,0.135F*gw,0.1F*gh),sf);
				grafika.DrawString(KwotaDoWplaty.Substring(0,KwotaDoWplaty.Length),czcionka,pedzel
					,new RectangleF(0.8F*gw,(wy[6]+2*oy)*gh,0.135F*gw,0.1F*gh),sf);

			}
			// The signature row puts imie before nazwisko, the reverse of the row drawn earlier.
			grafika.DrawString(imie,czcionka,pedzel,lx*gw,wy[7]*gh);
			grafika.DrawString(nazwisko,czcionka,pedzel,0.429F*gw,wy[7]*gh);
			// The fill date uses the same two-two-four grouping, one sub-row below the signature
			// names.
			nn=dataWypelnieniaDeklaracji.Length>8?8:dataWypelnieniaDeklaracji.Length;
			for(int i=0;i<2&&i<nn;i++)
			{
				grafika.DrawString(dataWypelnieniaDeklaracji.Substring(i,1),czcionka,pedzel,(0.143F+i*odstep)*gw,(wy[7]+oy)*gh);
			}
			for(int i=2;i<4&&i<nn;i++)
			{
				grafika.DrawString(dataWypelnieniaDeklaracji.Substring(i,1),czcionka,pedzel,(0.202F+((i-2)*odstep))*gw,(wy[7]+oy)*gh);
			}
			for(int i=4;i<nn;i++)
			{
				grafika.DrawString(dataWypelnieniaDeklaracji.Substring(i,1),czcionka,pedzel,(0.262F+((i-4)*odstep))*gw,(wy[7]+oy)*gh);
			}
		}
	}
}
