/*
 * Builds the banner page of the Repertorium A printout as one auto-sized page block. The block
 * stacks four parts from top to bottom: the service provider's details read from configuration,
 * the title, the DataOd–DataDo date range and a version line. The result is returned for the print
 * document to lay out.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using IPL.PrintLib;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;

using System.IO;
using TELNELIAVersion = FENLETEC.Tool.Version.Version;

namespace FENLETEC.Repertorium.Wydruki
{	
	public partial class RepertoriumAPDoc : PrintDoc
	{
		public bool StrABPolaczone=true;

		public RepertoriumAPDoc()
		{

		}
		//baner z nazwa uzytkownika
		public PrintSquare BanerPS()
		{
			// All four edges of both frames are set to zero.
			Rant banerRant=new Rant();
			banerRant.Top=0;
			banerRant.Bottom=0;
			banerRant.Left=0;
			banerRant.Right=0;

			Rant lokalRant=new Rant();
			lokalRant.Top=0;
			lokalRant.Bottom=0;
			lokalRant.Left=0;
			lokalRant.Right=0;

			string daneFirmy="";
		
			// The configuration is read first, so the provider lookup below uses the current
			// IdUslugodawcy.
			RepertoriumConfiguration2.ReadConfiguration(); 
			Uslugodawca usl=Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
			// Empty provider fields are skipped. Every line except the e-mail ends with CRLF. For
			// example, a name "X" and phone "123" with no address or e-mail give "X\r\ntel.
			// 123\r\n".
			if (usl.Nazwa.Length>0) daneFirmy+=usl.Nazwa +"\r\n" ;
			if (usl.Adres.Length>0) daneFirmy+=usl.Adres +"\r\n" ;
			if (usl.Telefon.Length>0) daneFirmy+="tel. "+usl.Telefon  +"\r\n" ;
			if (usl.Email.Length>0) daneFirmy+="e-mail "+usl.Email;



			Font fontNapisyNormal= new Font("Arial",14);
			Font fontNaglowek= new Font("Arial",30);

			// The page sizes itself to its content in both directions. Because children are
			// stacked vertically, the order of the Childrens.Add calls sets the top-to-bottom
			// order on the page.
			OnePagePS banerPPS=new OnePagePS("BanerRepA");
			banerPPS.PageMargins=new Margins(100,100,100,100);
			banerPPS.Width=500;
			banerPPS.Height=500;
			banerPPS.Frame=banerRant;
			banerPPS.WidthSizeType=SizeType.AutoSize;
			banerPPS.HeightSizeType=SizeType.AutoSize;		
			banerPPS.ChildrenArrange=ChildrenArrangeType.Vertical;
			banerPPS.FrameColor=Color.Red;


			PrintSquare daneFirmyPS=new PrintSquare("DaneFirmyPS");
			daneFirmyPS.Font=fontNapisyNormal;
			daneFirmyPS.WidthSizeType=SizeType.AutoSize;  
			// The details, title and range blocks each ask for 25 percent of the page height.
			daneFirmyPS.HeightSizeType=SizeType.Percent;
			daneFirmyPS.PercentHeight=25;
			daneFirmyPS.ChildrenArrange=ChildrenArrangeType.None;
			daneFirmyPS.TextAligment=StringAlignment.Near;
			daneFirmyPS.LineAligment=StringAlignment.Center;
			daneFirmyPS.Text=daneFirmy;
			daneFirmyPS.Frame=lokalRant;
			daneFirmyPS.FrameColor=Color.DarkKhaki;
			
			banerPPS.Childrens.Add(daneFirmyPS);


			PrintSquare naglowekPS=new PrintSquare("NaglowekPS");
			naglowekPS.Font=fontNaglowek;
			naglowekPS.WidthSizeType=SizeType.AutoSize;  
			naglowekPS.HeightSizeType=SizeType.Percent;
			naglowekPS.PercentHeight=25;
			naglowekPS.ChildrenArrange=ChildrenArrangeType.None;
			naglowekPS.TextAligment=StringAlignment.Center;
			naglowekPS.LineAligment=StringAlignment.Center;
			naglowekPS.Text="Repertorium A";
			naglowekPS.Frame=lokalRant;
			naglowekPS.FrameColor=Color.LavenderBlush;

			banerPPS.Childrens.Add(naglowekPS);


			PrintSquare zakresPS=new PrintSquare("ZakresPS");
			zakresPS.Font=fontNapisyNormal;
			zakresPS.WidthSizeType=SizeType.AutoSize;  
			zakresPS.HeightSizeType=SizeType.Percent;
			zakresPS.PercentHeight=25;
			zakresPS.ChildrenArrange=ChildrenArrangeType.None;
			zakresPS.TextAligment=StringAlignment.Center;
			zakresPS.LineAligment=StringAlignment.Near;
			// Both dates use a fixed year-month-day format. The range goes on its own line under
			// the caption.
			zakresPS.Text="Wydruk za okres\r\n od "+ DataOd.ToString("yyyy-MM-dd") + " do "+ DataDo.ToString("yyyy-MM-dd") ;
			zakresPS.Frame=lokalRant;
			zakresPS.FrameColor=Color.LavenderBlush;

			banerPPS.Childrens.Add(zakresPS);
			PrintSquare wypelniaczPS= new PrintSquare("WypelniaczPS");
			wypelniaczPS.WidthSizeType=SizeType.AutoSize;
			wypelniaczPS.HeightSizeType=SizeType.AutoSize;
			wypelniaczPS.ChildrenArrange=ChildrenArrangeType.None;
			wypelniaczPS.Frame=lokalRant;
			wypelniaczPS.FrameColor=Color.Red;

			PrintSquare copyRight = new PrintSquare();
			copyRight.Frame=lokalRant;
			copyRight.FrameColor=Color.Black;
			// Unlike the three percent-height blocks, the version line has a fixed height of 20.
			copyRight.HeightSizeType=SizeType.Absolute;
			copyRight.WidthSizeType=SizeType.AutoSize;
			copyRight.Height=20;
			copyRight.LineAligment=StringAlignment.Center;
			copyRight.ChildrenArrange=ChildrenArrangeType.None;
			copyRight.Text=@"vendor.example PrintLib v. 0.3 Notaris v. " +TELNELIAVersion.ActualVersion;
			copyRight.TextAligment=StringAlignment.Near;


			banerPPS.Childrens.Add(copyRight);

			// The one-page block is returned through its PrintSquare base type.
			return banerPPS;
		}

	}
}
