/*
 * Builds the lines and part II fees of a new invoice from the deeds the user names by register
 * number. init first zeroes the running totals with clearOplaty, turns the numbers into deed ids
 * through getIdCzynnosciFromZakresy, and builds OR chains of LIKE terms over those ids for its
 * queries. It then fills listaUslug in one of three ways: one line per deed, one line for all
 * deeds when checkBox1 is ticked, or, with gWypisy ticked, one grouped line per deed whose chosen
 * copies (wypisy) are counted together. At the end it sums the fees into faktura and shows lines
 * and fees through LoadCzynnosciFaktury and LoadDodatkoweOplatyFromFaktura. The shared state is
 * the total fields, dataSet1, dataSet2, listaNumerow and listaUslug.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using FENLETEC.DB;

using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.TextTools;



namespace FENLETEC.Repertorium
{

	/// <summary>
	/// Podsumowanie informacji o FakturaForm.
	/// </summary>
	public partial class FakturaForm : System.Windows.Forms.Form {

		/// <summary>
		/// Gives the invoice number for the id, as the first value SExQueryS returns or "" when
		/// nothing matches.
		/// </summary>
		private string getNumerFaktury(int id_faktury){
			return BD.SExQueryS("SELECT numer_faktury FROM faktura WHERE id_faktury LIKE '"+id_faktury.ToString()+"'");
		}

		private void clearOplaty(){
			r_netto.Text="";
			r_brutto.Text="";
			r_podatek.Text="";

			rBrutto  =0;
			rNetto   =0;  
			rPodatek =0;

			s_razem		=0;
			s_taksa		=0;
			s_vat		=0;
			o_sadowa		  =0;
			o_skarbowa		  =0;
			o_za_ksiege		  =0;
			podatek_cywilnoprawny =0;
			podatek_od_darowizny  =0;
		}

		//Zwraca czynności z wypisu
		private string getWypisy(string s){
			// The register number s comes back with the register numbers of its linked copies
			// after it, so "12/2026" with two copies becomes "12/2026, 15/2026, 16/2026"; with no
			// deed or no copies s comes back as it is.
			string query1 = "SELECT numer_repertorium FROM czynnosc WHERE ";
			string exReturn=s;
			bool b = true;

			// Only the first deed with this number, the one with the lowest id, is followed.
			DataTable dt0 = BD.SExQueryDT("SELECT id_czynnosci from czynnosc WHERE numer_repertorium LIKE '"+EscapeSql(s)+"' ORDER BY id_czynnosci");
			if (dt0.Rows.Count>0){
					DataTable dt3 = BD.SExQueryDT("SELECT id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_czynnosci LIKE '"+dt0.Rows[0][0].ToString()+"' ORDER BY id_wypisu");
				for (int i=0; i<dt3.Rows.Count; i++){
					// b stays true until the first term is added, so the first term has no OR and
					// a chain with no terms runs no query.
					if (b){
					query1=query1+" id_czynnosci LIKE '"+dt3.Rows[i][0].ToString()+"'";
					b = false;
				} else{
					query1=query1+" OR id_czynnosci LIKE '"+dt3.Rows[i][0].ToString()+"'";
					}
				}
				if (!b){
                    DataTable dt4 = BD.SExQueryDT(query1+" ORDER BY id_czynnosci");
					for (int j=0; j<dt4.Rows.Count; j++){
					exReturn = exReturn+", "+dt4.Rows[j][0].ToString();
					
				}
			}
			}

			return exReturn;
		}
		
		//Inicjacja
		public void init(string numery){
			// Zeroed first, so running init again does not add onto the sums of the last run.
			clearOplaty();
			ArrayList wypisy = new ArrayList();
			ArrayList wypisyWG = new ArrayList();
			string numeryWypisow = "SELECT id_wypisu AS id_czynnosci FROM powiazanie_czynnosc_wypis WHERE";
			string bezWypisow = "SELECT DISTINCT c.id_czynnosci FROM czynnosc AS c LEFT JOIN powiazanie_czynnosc_wypis AS p ON c.id_czynnosci=p.id_wypisu WHERE p.id_wypisu IS NULL";
			string query1 = "SELECT czynnosc.id_czynnosci, czynnosc.numer_repertorium, czynnosc.tytul, Czynnosc.data, sum(oplata.oplata_sadowa), sum(oplata.oplata_skarbowa), sum(oplata.podatek_od_spadkow_i_darowizn), sum(oplata.podatek_od_czynnosci_cywilnoprawnych), sum(oplata.oplata_za_druk_ksiegi_wieczystej), sum(oplata.wynagrodzenie_notariusza), sum(oplata.podatek_vat), id_stawki, procent_podatku FROM czynnosc, oplata WHERE czynnosc.id_czynnosci = oplata.id_czynnosci AND ";
			string query2 = "SELECT DISTINCT data FROM czynnosc WHERE ";
			// Spaces and line breaks are stripped, so "12/2026, 13/2026" reaches the lookup as
			// "12/2026,13/2026".
			numery = numery.Replace(" ","");
			numery = numery.Replace("\n","");
			
			DataSet tds = new DataSet();
			listaNumerow = this.getIdCzynnosciFromZakresy(numery);//Numery czynności z repertorium A

			// i marks whether the first term is already in the chains: the first term opens with
			// no OR.
			int i=0;
			string queryWypisow ="";
			// With no deed found, the else branch at the end clears ds and tells the user.
			if (listaNumerow.Count>0){
				foreach(string numberRaw in listaNumerow){
					string number = EscapeSql(numberRaw);
					if (i==0){
						query1 = query1+"( czynnosc.id_czynnosci LIKE '"+number+"'";
						query2 = query2+" id_czynnosci LIKE '"+number+"'";
						numeryWypisow = numeryWypisow+" id_wypisu LIKE '"+number+"'";
						queryWypisow = queryWypisow+" id_wypisu LIKE '"+number+"'";
						// bezWypisow selects the chosen deeds that are not a copy of any deed.
						bezWypisow = bezWypisow+" AND (c.id_czynnosci LIKE '"+number+"'";
					} else{
						query1 = query1+" OR czynnosc.id_czynnosci LIKE '"+number+"'";
						query2 = query2+" OR id_czynnosci LIKE '"+number+"'";
						numeryWypisow = numeryWypisow+" OR id_wypisu LIKE '"+number+"'";
						queryWypisow = queryWypisow+" OR id_wypisu LIKE '"+number+"'";
						bezWypisow = bezWypisow+" OR c.id_czynnosci LIKE '"+number+"'";
					}
					i=1;
				}

				query1 = query1+") GROUP BY czynnosc.id_czynnosci";
				bezWypisow = bezWypisow+")";
				// These rows are the chosen ids that appear as copies in
				// powiazanie_czynnosc_wypis.
				DataSet wypisyCzynnosci = DataBaseEx.QueryDs(numeryWypisow);
				string queryCzynnosciWypisow = "SELECT DISTINCT id_czynnosci from powiazanie_czynnosc_wypis WHERE ";
				if (wypisyCzynnosci.Tables[0].Rows.Count>0){
					i=0;
					foreach(DataRow dr in wypisyCzynnosci.Tables[0].Rows){
						if (i==0){
							queryCzynnosciWypisow = queryCzynnosciWypisow+" id_wypisu LIKE '"+dr[0]+"'";
						} else{
							queryCzynnosciWypisow = queryCzynnosciWypisow+" OR id_wypisu LIKE '"+dr[0]+"'";
						}
						i=1;
					}

					// The deeds that own those copies; for each one, wypisy gets a set of its
					// copies among the chosen ids.
					DataSet czynnosciDoWypisu = DataBaseEx.QueryDs(queryCzynnosciWypisow);
					foreach(DataRow dr in czynnosciDoWypisu.Tables[0].Rows){
						string tempQuery = "SELECT id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_czynnosci LIKE '"+ dr[0] +"' AND ("+queryWypisow+") GROUP BY id_wypisu";
						wypisy.Add(DataBaseEx.QueryDs(tempQuery));
					}
				}
				
				// tds keeps the chosen deeds that are not copies, and is used only when gWypisy is
				// ticked.
				tds = DataBaseEx.QueryDs(bezWypisow);
				// With stop set, neither branch runs and dataSet1 keeps what it held before.
				if (this.gWypisy.Checked==false && this.stop==false){
					dataSet1.Tables.Clear();
					dataSet1.Clear();

					dataSet1 = DataBaseEx.QueryDs(query1);
					dataSet2.Tables.Clear();
					dataSet2.Clear();
					dataSet2 = DataBaseEx.QueryDs(query2);
				} else if (this.stop==false){
					string queryCzynnosci = "SELECT czynnosc.id_czynnosci, czynnosc.numer_repertorium, czynnosc.tytul, czynnosc.data, sum(oplata.oplata_sadowa) , sum(oplata.oplata_skarbowa), sum(oplata.podatek_od_spadkow_i_darowizn), sum(oplata.podatek_od_czynnosci_cywilnoprawnych), sum(oplata.oplata_za_druk_ksiegi_wieczystej), sum(oplata.wynagrodzenie_notariusza), sum(oplata.podatek_vat), id_stawki, procent_podatku FROM czynnosc, oplata WHERE czynnosc.id_czynnosci = oplata.id_czynnosci AND ";
					
					string querySumaOplat = "SELECT sum(oplata_sadowa), sum(oplata_skarbowa), sum(podatek_od_spadkow_i_darowizn), sum(podatek_od_czynnosci_cywilnoprawnych), sum(oplata_za_druk_ksiegi_wieczystej), sum(wynagrodzenie_notariusza) , sum(podatek_vat), id_stawki, procent_podatku FROM Oplata WHERE ";
					string queryCzynnosciWWypisie = "SELECT numer_repertorium FROM czynnosc WHERE ";
					string queryWypis = "SELECT id_czynnosci FROM powiazanie_czynnosc_wypis WHERE ";
					
					// Each set in wypisy becomes one WypisGroup: the copy count, a title, and the
					// seven fee sums over all its copies.
					for (int j=0; j<wypisy.Count; j++){
						DataSet wypis = (DataSet)wypisy[j];
						string tempQuerySumaOplat = querySumaOplat;
						string tempQueryCzynnosciWWypisie = queryCzynnosciWWypisie;
						string tempQueryWypis = queryWypis;

						i=0;
						if (wypis.Tables.Count>0){
							foreach(DataRow dr in wypis.Tables[0].Rows){
								if (i==0){
									tempQueryCzynnosciWWypisie = tempQueryCzynnosciWWypisie+" id_czynnosci LIKE '"+dr[0]+"'";
									tempQuerySumaOplat = tempQuerySumaOplat+" id_czynnosci LIKE '"+dr[0]+"' ";
									// Only the first copy's id goes into tempQueryWypis, so
									// idWypisu is the deed that copy belongs to.
									tempQueryWypis = tempQueryWypis+" id_wypisu LIKE '"+dr[0]+"'";
									i=1;
								}else{
									tempQueryCzynnosciWWypisie = tempQueryCzynnosciWWypisie+" OR id_czynnosci LIKE '"+dr[0]+"'";
									tempQuerySumaOplat = tempQuerySumaOplat+" OR id_czynnosci LIKE '"+dr[0]+"' ";
								}
							}
							tempQueryCzynnosciWWypisie = tempQueryCzynnosciWWypisie+" ORDER BY id_czynnosci";
							tempQuerySumaOplat = tempQuerySumaOplat+" ORDER BY id_czynnosci";
								
							//Ilość czynności w wypisie (faktura za wszystko jak za jeden tylko że z kilkoma tytułami)
							DataRow oplaty = DataBaseEx.QueryDs(tempQuerySumaOplat).Tables[0].Rows[0];

							//Numer repertorium czynności, które należy do wypisu
							DataTable czynnosciWWypisie = DataBaseEx.QueryDs(tempQueryCzynnosciWWypisie).Tables[0];

							DataRow idWypisu = DataBaseEx.QueryDs(tempQueryWypis).Tables[0].Rows[0];
							
							//Tytuł wypiswy
							string queryNazwaWypisu = string.Concat(@" SELECT numer_repertorium FROM czynnosc WHERE id_czynnosci LIKE '", idWypisu[0], "'");
							DataRow wypisNazwa = DataBaseEx.QueryDs(queryNazwaWypisu).Tables[0].Rows[0];

							// Ordered by id, so first and last give the lowest and highest
							// register numbers of the copies in the title.
							DataRow first = (DataRow)czynnosciWWypisie.Rows[0];
							DataRow last = (DataRow)czynnosciWWypisie.Rows[czynnosciWWypisie.Rows.Count-1];

							int ilosc = wypis.Tables[0].Rows.Count;
							wypisyWG.Add(new WypisGroup(ilosc.ToString(), "wypisy czynnosci Rep. A Nr. "+ wypisNazwa[0].ToString() +" Numery Rep. A "+first[0].ToString()+" - "+last[0].ToString(), oplaty[0].ToString(), oplaty[1].ToString(), oplaty[2].ToString(), oplaty[3].ToString(), oplaty[4].ToString(), oplaty[5].ToString(), oplaty[6].ToString()));
						}
					}

					i=0;
					foreach(DataRow dr in tds.Tables[0].Rows){
						if (i==0){
							queryCzynnosci = queryCzynnosci+"(Czynnosc.id_czynnosci LIKE '"+dr[0]+"'";
							i=1;
						}else{
							queryCzynnosci = queryCzynnosci+" OR Czynnosc.id_czynnosci LIKE '"+dr[0]+"'";
						}
					}
					// With no deed outside the copy sets, the id '0' term keeps the parentheses
					// closed and the statement well-formed.
					if (i==0){
						queryCzynnosci = queryCzynnosci+"(Czynnosc.id_czynnosci='0'";
					}
					queryCzynnosci = queryCzynnosci+") GROUP BY Czynnosc.id_czynnosci";


					dataSet1.Tables.Clear();
					dataSet1.Clear();
					dataSet1 = DataBaseEx.QueryDs(queryCzynnosci);
					dataSet2.Tables.Clear();
					dataSet2.Clear();
					dataSet2 = DataBaseEx.QueryDs(query2);
				}

				// Columns by position: 0 id, 1 register number, 2 title, 3 date, 4 to 8 court,
				// stamp, inheritance, PCC and land register fees, 9 notary fee (net), 10 VAT, 11
				// rate id, 12 rate percent.
				DataTable lista_czynnosci = dataSet1.Tables[0];
				int n = 1;
                listaUslug = new ListaUslugWPlatnosci();
				#region Brak pokazywania wypisów
				// One line for all deeds; rNetto, rPodatek and rBrutto are summed here, and
				// LoadCzynnosciFaktury later works them out again from the lines.
				if (this.checkBox1.Checked)
				{
					int Lp = 1;
                    UslugaWPlatnosci usluga = new UslugaWPlatnosci();
					foreach (DataRow row in lista_czynnosci.Rows)
					{
						double tempNetto = Convertions.DoubleMToR(row[9].ToString());
						double tempPodatek = Convertions.DoubleMToR(row[10].ToString());
						
						o_sadowa				+= Convertions.DoubleMToR(row[4].ToString());
						o_skarbowa				+= Convertions.DoubleMToR(row[5].ToString());
						podatek_od_darowizny	+= Convertions.DoubleMToR(row[6].ToString());
						podatek_cywilnoprawny	+= Convertions.DoubleMToR(row[7].ToString());
						o_za_ksiege				+= Convertions.DoubleMToR(row[8].ToString());

						rNetto					+= tempNetto;
						rPodatek				+= tempPodatek;
						rBrutto					+= tempPodatek+tempNetto;

                        // Set on each pass, so the line takes the rate of the last row.
                        usluga.IdStawki = Convert.ToInt32(row["id_stawki"].ToString());
                        usluga.ProcentPodatku = Convertions.DoubleMToR(row[12].ToString());

					}
                    // The line is tied to the first chosen deed.
                    usluga.idCzynnosci =Convert.ToInt64( listaNumerow[0]);
					string tytul = "Oplata za czynności nr. "+this.czynnosci.Text;
                    usluga.Tytulem = tytul;
                    usluga.Ilosc = 1;
                    usluga.Netto = usluga.CenaJednostkowa = rNetto;
                    usluga.Lp = Lp;
                    Lp++;
                    listaUslug.Add(usluga);
				}else{
					int Lp = 1;
					// One line per deed row, net from column 9 and VAT from column 10.
					foreach (DataRow row in lista_czynnosci.Rows){//pętla po czynnościach, nie wypisach
						UslugaWPlatnosci usluga = new UslugaWPlatnosci();
                        usluga.idCzynnosci = Convert.ToInt64(row["id_czynnosci"]);
                        usluga.idStawki = Convert.ToInt32(row["id_stawki"].ToString());
                        usluga.ProcentPodatku = Convertions.DoubleMToR(row[12].ToString());

						double tempNetto = Convertions.DoubleMToR(row[9].ToString());
						double tempVAT= Convertions.DoubleMToR(row[10].ToString());

						o_sadowa					+= Convertions.DoubleMToR(row[4].ToString());
						o_skarbowa					+= Convertions.DoubleMToR(row[5].ToString());
						podatek_od_darowizny		+= Convertions.DoubleMToR(row[6].ToString());
						podatek_cywilnoprawny		+= Convertions.DoubleMToR(row[7].ToString());
						o_za_ksiege					+= Convertions.DoubleMToR(row[8].ToString());


						row[2] = StringUtils.RemDoubled(row[2].ToString(), ' ');
						Font newTitleFont = new System.Drawing.Font("Arial", 3, GraphicsUnit.Millimeter);

						// With extended_titles the line shows the deed's title alone; otherwise it
						// reads "Za Rep. A nr " with the register number and title.
						if (fakturaPrint.extended_titles){
                            usluga.Tytulem = row[2].ToString();
						}else{
							string tytul = "Za Rep. A nr "+row[1].ToString()+" - "+row[2].ToString();
                            usluga.Tytulem = tytul;
						}
                        usluga.Ilosc = 1;
                        usluga.CenaJednostkowa = tempNetto;
                        usluga.Netto = tempNetto;
                        usluga.KwotaVat = tempVAT;
                        usluga.Lp = Lp;
                        Lp++;
                        listaUslug.Add(usluga);
						n++;
					}
					// n now equals the number of deed lines plus one, so each group takes the
					// chosen id at the next position in listaNumerow.
					for (int j=0; j<wypisyWG.Count; j++){
						UslugaWPlatnosci usluga = new UslugaWPlatnosci();
                        usluga.idCzynnosci = Convert.ToInt64(listaNumerow[n - 1]);
						WypisGroup temp = (WypisGroup)wypisyWG[j];
						double tempNetto = Convertions.DoubleMToR(temp.Wynagrodzenie_notariusza);
						double tempPodatek = Convertions.DoubleMToR(temp.Podatek_vat);
						
						s_razem+=tempPodatek+tempNetto;

						n++;

                        usluga.Tytulem = temp.Tytul;
                        usluga.Ilosc = Convert.ToDouble(temp.Ilosc);
                        usluga.Netto = tempNetto;
                        // A group's net is shared over its copies: 300.00 net for 3 copies gives a
                        // unit price of 100.00.
                        usluga.CenaJednostkowa = tempNetto / usluga.Ilosc;
						
						double procentPodatku;
						// The rate is worked out from the sums: 46.00 VAT on 200.00 net gives 23;
						// where either is 0 the line gets 22.
						if ((tempPodatek>0)&&(tempNetto>0)){
							 procentPodatku = Math.Round((tempPodatek/tempNetto)*100);
						}else{
							procentPodatku = 22;
						}
                        usluga.ProcentPodatku = procentPodatku;
                        usluga.Lp = Lp;
                        Lp++;
                        listaUslug.Add(usluga);

						// From a group only the court fee, inheritance tax and PCC are added; its
						// stamp duty and land register fee are not.
						o_sadowa					+= Convertions.DoubleMToR(temp.Oplata_sadowa);
						podatek_od_darowizny             += Convertions.DoubleMToR(temp.Podatek_od_spadkow_i_darowizn);
						podatek_cywilnoprawny            += Convertions.DoubleMToR(temp.Podatek_od_czynnosci_cywilnoprawnych);
					}
				}
                // The fee sums go into faktura after the lines are shown, and must be set before
                // LoadDodatkoweOplatyFromFaktura copies them into the boxes.
                LoadCzynnosciFaktury();
                faktura.OplataSadowa = o_sadowa;
                faktura.OplataSkarbowa = o_skarbowa;
                faktura.OplataPcc = podatek_cywilnoprawny;
                faktura.OplataSd = podatek_od_darowizny;
                faktura.OplataZaKsiege = o_za_ksiege;
                LoadDodatkoweOplatyFromFaktura();
			
				#endregion
			} else {
				// ds is cleared only when it holds a table, because Tables[0] needs one.
				if (ds.Tables.Count!=0){
					ds.Tables[0].Rows.Clear();
				}
				MessageBox.Show("Nie znaleziono ani jednej czynności o podanym numerze repertorium.");
			}
		}
	}
}
