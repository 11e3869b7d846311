/*
 * Builds a settings panel: it fills its lists, grids and combo boxes from service-provider lists,
 * tax rates, non-deed kinds and an enum, and then copies the shared repertorium configuration
 * object into those controls. ToConfiguration copies the values back into the same object. The
 * service-provider lists and the template path fields are shared by both directions. Several
 * values move between an index and an id: the position of an item in a combo box is used as an
 * index into the list it was built from, so the combo boxes must be filled before configuration is
 * read or written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration.Repertorium;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.Widoki {
	public sealed partial class KonfiguracjaPanel	: WindowPanel {
		/// <summary>
		/// The order of these calls matters. The provider lists are created first because the two
		/// combo-box initializers loop over them. The rates, kinds and numbering styles are bound
		/// before InitializeConfiguration, because FromConfiguration selects items in those combo
		/// boxes by searching their DataSource.
		/// </summary>
		public KonfiguracjaPanel() {
			InitializeComponent();
			InitializeOpenData();
			InitializeUslugodawcy();
			InitializeUslugodawcyFaktury();
			InitializeUslugodawcyDomyslni();
			InitializeStawkiPodatkow();
			InitializeRodzaje();
			InicjalizeStylNumerowaniaWydruku();
			InitializeConfiguration();
			InitializeButtons();
		}
		// inicjowanie formularza do otwierania danych ewidencji
		private void InitializeOpenData() {
			UwagaLabel.Text = "Uwaga!!!\nZmiany numeracji i wprowadzenie bilansu otwarcia będzie miało poważne konsekwencje na działanie aplikacji.\nZaleca się wykonanie tej czynności po konsultacjach z firmą dostawca.example.";
			FromOstatnieId();
		}
		//inicjowanie zakładki domyślne dla notariusza
		private void InitializeUslugodawcy() {
			// The default-provider list and the invoice-provider list come from two separate
			// Create calls. Each combo box indexes its own list. If loading fails, both become
			// empty lists and an error box is shown, so the panel still opens with no providers to
			// choose.
			try {
				uslugodawcy = ListaUslugodawcow.Create();
				uslugodawcyFaktury = ListaUslugodawcow.Create();
			} catch(Exception e) {
				uslugodawcy = new ListaUslugodawcow();
				uslugodawcyFaktury = new ListaUslugodawcow();				
				System.Windows.Forms.MessageBox.Show("Wystąpił błąd:\n\n" + e.Message, "Błąd odczytu danych kancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// The grid's DataSource is cleared and column generation is turned off before
			// rebinding. This way only the grid's existing columns show the provider objects.
			uslugodawcyDGV.DataSource = null;
			uslugodawcyDGV.AutoGenerateColumns = false;
			uslugodawcyDGV.DataSource = uslugodawcy;
		}
		
		// inicjowanie zakładki defalutowych klientów
		private void InitializeRodzajKlienta() {
			rodzjaKlientaDT = new DataTable();
			rodzjaKlientaDT = Classes.DataBase.DataBaseEx.QueryDs("SELECT * FROM rodzaj_klienta ORDER BY nazwa").Tables[0];
			rodzajKlientaComboBox.Items.Clear();
			for(int i = 0; i < rodzjaKlientaDT.Rows.Count; i++) {
				rodzajKlientaComboBox.Items.Add(rodzjaKlientaDT.Rows[i]["nazwa"].ToString());
			}
			rodzajKlientaComboBox.SelectedIndex = rodzajKlientaComboBox.Items.IndexOf("Sąd");
		}
		
		/// <summary>
		/// Adds one NazwaId entry per provider, in list order. FromConfiguration and
		/// ToConfiguration depend on combo index i matching uslugodawcy[i], so the list must not be
		/// reordered after this runs.
		/// </summary>
		private void InitializeUslugodawcyDomyslni() {
			notariuszDomyslnyCB.Items.Clear();
			foreach(Uslugodawca uslug in uslugodawcy) {
				notariuszDomyslnyCB.Items.Add(uslug.NazwaId);
			}
		}
		
		/// <summary>
		/// Same pattern as the default-provider combo box, but built from the separate
		/// uslugodawcyFaktury list. Its index i matches uslugodawcyFaktury[i].
		/// </summary>
		private void InitializeUslugodawcyFaktury() {
			UslugodawcyFaktury.Items.Clear();
			foreach(Uslugodawca uslug in uslugodawcyFaktury) {
				UslugodawcyFaktury.Items.Add(uslug.NazwaId);
			}
		}
		
		/// <summary>
		/// If FromConfiguration throws partway through, the error is shown and the remaining
		/// controls keep the values they already had, because the assignments stop at the failing
		/// step.
		/// </summary>
		private void InitializeConfiguration() {
			try {
				FromConfiguration();
			} catch(Exception e) {
				System.Windows.Forms.MessageBox.Show("Wystąpił błąd:\n\n" + e.Message, "Błąd odczytu danych konfiguracyjnych", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Builds two separate lists of rates for the two combo boxes, and the second list holds
		/// clones. WinForms keeps one current position per list object, so binding both combo boxes
		/// to the same list would make their selections move together.
		/// </summary>
		private void InitializeStawkiPodatkow() {
			PodatekStawkiDBLista stawki = new PodatekStawkiDBLista();
			stawki.Read(0, 100, true);
			List<PodatekStawkiDane> stawkiWynagrodzen = new List<PodatekStawkiDane>();
			List<PodatekStawkiDane> stawkiVat = new List<PodatekStawkiDane>();
			foreach(PodatekStawkiDaneDB st in stawki) {
				stawkiWynagrodzen.Add(st.Dane);
				stawkiVat.Add((PodatekStawkiDane)st.Dane.Clone());
			}
			// DataSource is cleared before ValueMember and DisplayMember are set, so the new
			// member names apply when the list is bound again.
			stawkaWynagNotDefCB.DataSource = null;
			stawkaWynagNotDefCB.ValueMember = "IdStawki";
			stawkaWynagNotDefCB.DisplayMember = "Nazwa";
			stawkaWynagNotDefCB.DataSource = stawkiWynagrodzen;
			stawkaVatFVATDefCB.DataSource = null;
			stawkaVatFVATDefCB.ValueMember = "IdStawki";
			stawkaVatFVATDefCB.DisplayMember = "Nazwa";
			stawkaVatFVATDefCB.DataSource = stawkiVat;
		}
		
		/// <summary>
		/// Loads the non-deed kinds for the register date given by OstatnieId.CurrentData.
		/// </summary>
		private void InitializeRodzaje() {
			OstatnieId oi = OstatnieId.CurrentData();
			ListaDostepnychRodzajow rodzaje = ListaDostepnychRodzajow.CreateNieAktowe(oi.DataRepertorium);
			// A "Pusty" kind with id 0 is placed at index 0 as the "no classification" choice.
			// FromConfiguration maps KlasyfikujWypisy 0 to index 0, and ToConfiguration maps index
			// 0 or below back to 0.
			rodzaje.Insert(0, new Rodzaj(0, 0, "Pusty", StatusRodzaju.Typ.nieAktowe, false, new DateTime(1990, 1, 1), new DateTime(9999, 12, 31), 0));
			statystykaWypisowCB.DataSource = null;
			statystykaWypisowCB.DataSource = rodzaje;
		}
		
		private void InicjalizeStylNumerowaniaWydruku() {
			// The combo box holds the enum values themselves. FromConfiguration selects the
			// configured value directly, and ToConfiguration casts SelectedItem back to
			// NumeracjaStronType.
			stylNumerowaniaCB.DataSource = Enum.GetValues(typeof(NumeracjaStronType));
		}
		
		private void InitializeButtons() {
			usunTSButton.Enabled = false;
		}
		
		// inicjowanie z konfiguracji
		private void FromConfiguration() {
			// Reads the same configuration object that ToConfiguration writes to. Each section of
			// settings maps one-to-one onto a control.
			FENLETEC.Classes.Configuration.Repertorium.Repertorium repertorium = RepertoriumConfiguration2.Repertorium;
			// The selection is reset to none first. If the stored id is 0 or below, or matches no
			// provider, the combo box stays empty. Otherwise the loop index is the combo index,
			// because the items were added in list order. Example: a stored id equal to
			// uslugodawcy[2].IdUslugodawcy selects index 2.
			notariuszDomyslnyCB.SelectedIndex = -1;
			if(repertorium.IdDomyslnegoUslugodawcy > 0 && uslugodawcy.Count > 0) {
				for(int i = 0; i < uslugodawcy.Count; i++) {
					if(repertorium.IdDomyslnegoUslugodawcy == uslugodawcy[i].IdUslugodawcy) {
						notariuszDomyslnyCB.SelectedIndex = i;
						break;
					}
				}
			}
		
			PrzelaczWidok.Value = repertorium.PrzelaczWidok;
			PierwszaPusta.Value = repertorium.PierwszaPusta;
			podsOplatWrepA_CBYN.Value = repertorium.PodsumowanieOplatWRepA;
			StronaRepertoriumA.Value = repertorium.StronaRepertoriumA;
			PamietajNumerStronyCheckBox.Checked = repertorium.PamietajStrone;
			WstawZero.Value = repertorium.WstawZero;
			DrukZeroWRepCBYN.Value = repertorium.DrukZeroWRep;
			repAonOnePageCBYN.Value = repertorium.DrukRepNa1SrtonieA3;
			NumerujParagrafyTELNELIA2003.Value = repertorium.NumerujParagrafyTELNELIA2003;
			PokazTelneliaNotarialny.Value = repertorium.DodajNapisTelneliaNotarialny;
			CzyscOczekujace.Value = repertorium.CzyscOczekujace;
			CzyscCzynnosciDniNumBox.Value = repertorium.CzyscOczekujaceDni;
			stylNumerowaniaCB.SelectedItem = repertorium.NumeracjaStron;
			
			// An id of 0 selects the "Pusty" entry. Any other id is turned into a Rodzaj and
			// selected only if the bound list contains it. An id that is not in the list also
			// falls back to index 0, so a kind missing for the current register date shows as
			// "Pusty".
			if(repertorium.KlasyfikujWypisy == 0) statystykaWypisowCB.SelectedIndex = 0;
				else {
					Rodzaj r = Rodzaj.Create(repertorium.KlasyfikujWypisy);
					ListaDostepnychRodzajow rs = (ListaDostepnychRodzajow)statystykaWypisowCB.DataSource;
					if(rs.Contains(r)) {
						statystykaWypisowCB.SelectedItem = r;
					} else {
						statystykaWypisowCB.SelectedIndex = 0;
					}
				}
			
			SortowanieComboBoxYesNo.Value = repertorium.SortujDodawanieCzynnosci;
			TBstatJakoTelnelia.Text = repertorium.AktyDoZaznaczenia;
			NotariuszWRepAComboBoxYesNo2.Value = repertorium.NotariuszWRepA;
			NotariuszWDodCzyCBYN.Value = repertorium.NotariuszWDodCzy;
			ZastepcaNotWRepACBYN.Value = repertorium.ZastepcaNotWRepA;
			ZastepcaNotWDodCzyCBYN.Value = repertorium.ZastepcaNotWDodCzy;
			
			OplataZaWypis.Value = repertorium.Wypisy.Oplata;
			GrupujWypisy.Value = repertorium.Wypisy.Grupuj;
			PokazLiczbeStron.Value = repertorium.Wypisy.PokazLiczbeStron;
			CzytajZAktu.Value = repertorium.Wypisy.CzytajZAktu;
			
			// Same lookup as for the default provider, but against the invoice-provider list. If
			// nothing matches, the selection stays at -1.
			UslugodawcyFaktury.SelectedIndex = -1;
			if(repertorium.Faktura.IdUslugodawcy > 0 && uslugodawcyFaktury.Count > 0) {
				for(int i = 0; i < uslugodawcyFaktury.Count; i++) {
					if(repertorium.Faktura.IdUslugodawcy == uslugodawcyFaktury[i].IdUslugodawcy) {
						UslugodawcyFaktury.SelectedIndex = i;
						break;
					}
				}
			}
			DaneOsobyUpowaznionejDoFaktury.Text = repertorium.Faktura.DaneOsobyDoFaktury;
			TytulFakturyTB.Text = repertorium.Faktura.TytulFaktury;
			GrupujWypisyNaFakturze.Value = repertorium.Faktura.GrupujWypisyNaFakturze;
			FakturaOryginalKopia.Value = repertorium.Faktura.OryginalKopia;
			FakturaSprawdzOplaty.Value = repertorium.Faktura.SprawdzSume;
			PodpisPodFaktury.Value = repertorium.Faktura.PodpisPod;
			PodpisPoICzesciFaktury.Value = repertorium.Faktura.PodpisPoI;
			PodpisPoIICzesciFaktury.Value = repertorium.Faktura.PodpisPoII;
			PokazujIICzescFakturyGdyRownaZero.Value = repertorium.Faktura.PokazIIZZerem;
			DrugaCzescFakturyNaOsobnejStronie.Value = repertorium.Faktura.DrukujIINaOsobnejStronie;
			NumerujStronyFaktury.Value = repertorium.Faktura.NumerujStrony;
			DataCzynnosciFaktury.Value = repertorium.Faktura.DataCzynnosci;
			dataCzynnosciWPozycjiYNCB.Value = repertorium.Faktura.DataCzynnosciWPozycji;
			CzytajCzynnoscZWypisami.Value = repertorium.Faktura.CzytajWypisy;
			AutozapisPrzyWydruku.Value = repertorium.Faktura.AutozapisPrzyWydruku;
			
			KrotkaTrescSD.Value = repertorium.Zestawienia.KrotkaTrescSD;
			KrotkaTrescPCC.Value = repertorium.Zestawienia.KrotkaTrescPCC;
			KrotkaTrescSDPCC.Value = repertorium.Zestawienia.KrotkaTrescSDPCC;
			KrotkaTrescUG.Value = repertorium.Zestawienia.KrotkaTrescUG;
			KrotkaTrescOS.Value = repertorium.Zestawienia.KrotkaTrescOS;
			PamietajSadYN.Value = repertorium.Zestawienia.PamietajSad;
			tylkoNumerKWwOSYN.Value = repertorium.Zestawienia.TylkoKsiegaWieczystaWOS;
			dodajOpisDoOsobyOSYN.Value = repertorium.Zestawienia.DodajOpisOsobyOS;
			KrotkaTrescODKW.Value = repertorium.Zestawienia.KrotkaTrescODKW;
			KrotkaTrescGIIF.Value = repertorium.Zestawienia.KrotkaTrescGIIF;
			SprawdzNumeryStatystyczne.Value = repertorium.Zestawienia.SprawdzNumeryStatystyczne;
			WylaczJakWyzejWZestawieniuDoUG.Value = repertorium.Zestawienia.WylaczJakWyzejWUG;
			ostrzegajBrakDanychComboBoxYesNo.Value = repertorium.Zestawienia.OstrzegajBrakDanychDoDeklaracji;
			
			// The full template paths are kept in fields so ToConfiguration can save them
			// unchanged. The labels show only the part after the last backslash.
			katZestXlsLabel.Text = repertorium.Zestawienia.FolderPlikowXls;
			szablonZestSdXlsS = repertorium.Zestawienia.SzablonZestSdXls;
			szablonZestPccXlsS = repertorium.Zestawienia.SzablonZestPccXls;
			szablonZestOsXlsS = repertorium.Zestawienia.SzablonZestOsXls;
			szablonZestGrupPccS = repertorium.Zestawienia.SzablonZestGrupPcc;
			szablonZestGrupSdS = repertorium.Zestawienia.SzablonZestGrupSd;
			// Example: a path ending in "\szablony\sd.xls" shows "sd.xls". A path with no
			// backslash gives LastIndexOf -1, so Substring(0) shows the whole string. A null path
			// throws here, and InitializeConfiguration catches it, which leaves every later
			// control unset.
			szablonSDLabel.Text = szablonZestSdXlsS.Substring(szablonZestSdXlsS.LastIndexOf('\\') + 1);
			szablonPCCLabel.Text = szablonZestPccXlsS.Substring(szablonZestPccXlsS.LastIndexOf('\\') + 1);
			szablonOSLabel.Text = szablonZestOsXlsS.Substring(szablonZestOsXlsS.LastIndexOf('\\') + 1);
			szablonGrupPCCLabel.Text = szablonZestGrupPccS.Substring(szablonZestGrupPccS.LastIndexOf('\\') + 1);
			szablonGrupSDLabel.Text = szablonZestGrupSdS.Substring(szablonZestGrupSdS.LastIndexOf('\\') + 1);
			
			stawkaSkladkiPriceTB.Value = repertorium.Zestawienia.StawkaSkladki;
			minSkladkaPriceTB.Value = repertorium.Zestawienia.MinSkladka;
			
			// The saved folder chooses one of three options. An exact match with the desktop path
			// checks the first box, and the desktop path plus the named subfolder checks the
			// second. Any other value goes into the label and checks the custom-folder box.
			if(repertorium.Zestawienia.FolderZestawienRejNETXML == Environment.GetFolderPath(Environment.SpecialFolder.Desktop))
				rejNetXMLFolderPulpitCheckB.Checked = true;
			else if(repertorium.Zestawienia.FolderZestawienRejNETXML == Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\RejNET Office")
			    rejNetXMLFolderPulpitRejnetCheckB.Checked = true;
			else {
				// The label is set first: checking the option stores the label's text as the folder.
				folderRejNETXMLLabel.Text = repertorium.Zestawienia.FolderZestawienRejNETXML;
				rejNetXMLFolderWskazanyCheckB.Checked = true;
			}
			
			// The bool is copied straight to the check box, with no mapping.
			skladkaWBilansieMiesiecznymCHB.Checked = repertorium.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym;
			
			// The transaction-card settings are copied one-to-one, including the rate in KursEuro
			// and the day counts used for the check.
			WartoscPrzedmiotuKartyTransakcji.Value = repertorium.KartaTransakcji.WartoscPrzedmiotu;
			WalutaKartyTransakcji.Text = repertorium.KartaTransakcji.WalutaWydrukow;
			AutomatycznePrzeliczanie.Value = repertorium.KartaTransakcji.PrzeliczajWartoscPrzedmiotu;
			kursZInternetuComboBoxYesNo.Value = repertorium.KartaTransakcji.PobierajKursZInternetu;
			KursEuro.Value = repertorium.KartaTransakcji.Kurs;
			PrzypominajOKursieDnia.Value = repertorium.KartaTransakcji.PrzypominajOKursie;
			WstawKursPoUruchomieniu.Value = repertorium.KartaTransakcji.WstawKursPoUruchomieniu;
			LiczbaDniDoWystawieniaKartyTransakcji.Value = repertorium.KartaTransakcji.Dni;
			DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Value = repertorium.KartaTransakcji.DodajTresc;
			SprawdzWystawienieKartTransakcji.Value = repertorium.KartaTransakcji.Sprawdz;
			CzasSprawdzaniaNumTextBox.Value = repertorium.KartaTransakcji.SprawdzDni;
			importDanych.Value = repertorium.KartaTransakcji.ImportDanych;
			wstawiajKodyDoUwagCBTN.Value = repertorium.KartaTransakcji.NoweKodyDoUwag;
			
			// The phrase text boxes are filled from the capitalized AutoOpis members.
			// ToConfiguration writes back through SlowaParse into the lowercase members instead.
			frazyUlicaT.Text = repertorium.AutoOpis.Ulica;
			frazyNrDomuT.Text = repertorium.AutoOpis.NrDomu;
			frazyNrLokaluT.Text = repertorium.AutoOpis.NrLokalu;
			frazyMiejscowoscT.Text = repertorium.AutoOpis.Miejscowosc;
			frazyPeselT.Text = repertorium.AutoOpis.Pesel;
			frazyNipT.Text = repertorium.AutoOpis.Nip;
			frazyRegonT.Text = repertorium.AutoOpis.Regon;
			frazyNrDowoduT.Text = repertorium.AutoOpis.NrDowodu;
			frazyNrKsieWieT.Text = repertorium.AutoOpis.NrKsiegiWieczystej;
			AutoCHB.Checked = repertorium.AutoOpis.Auto;
			AutoPusteCHB.Checked = repertorium.AutoOpis.Autopuste;
			TylkoPusteCHB.Checked = repertorium.AutoOpis.TylkoPuste;
			
			// ustaw wartość domyślną stawki dla Repertorium A
			if(repertorium.IdStawkiPodatkuOplatyNotarialnej > 0 && stawkaWynagNotDefCB.DataSource != null && ((List<PodatekStawkiDane>)stawkaWynagNotDefCB.DataSource).Count > 0) {
				List<PodatekStawkiDane> st = (List<PodatekStawkiDane>)stawkaWynagNotDefCB.DataSource;
				for(int i = 0; i < st.Count; i++) {
					if(repertorium.IdStawkiPodatkuOplatyNotarialnej == st[i].IdStawki) {
						stawkaWynagNotDefCB.SelectedIndex = i;
						break;
					}
				}
			}
			// ustaw wartość domyślną stawki dla FVAT
			if(repertorium.Faktura.IdStawkiPodatkuVat > 0 && stawkaVatFVATDefCB.DataSource != null && ((List<PodatekStawkiDane>)stawkaVatFVATDefCB.DataSource).Count > 0) {
				List<PodatekStawkiDane> st = (List<PodatekStawkiDane>)stawkaVatFVATDefCB.DataSource;
				for(int i = 0; i < st.Count; i++) {
					if(repertorium.Faktura.IdStawkiPodatkuVat == st[i].IdStawki) {
						stawkaVatFVATDefCB.SelectedIndex = i;
						break;
					}
				}
			}
		}
		
		// zapisuje do konfiguracji
		private void ToConfiguration() {
			// Writes into the same configuration object that FromConfiguration read. A combo box
			// with no selection leaves the stored id as it was instead of clearing it.
			FENLETEC.Classes.Configuration.Repertorium.Repertorium repertorium = RepertoriumConfiguration2.Repertorium;
			if(notariuszDomyslnyCB.SelectedIndex >= 0) {
				// Valid because notariuszDomyslnyCB was filled in the same order as uslugodawcy.
				repertorium.IdDomyslnegoUslugodawcy = uslugodawcy[notariuszDomyslnyCB.SelectedIndex].IdUslugodawcy;
			}
			
			repertorium.PrzelaczWidok = PrzelaczWidok.Value;
			repertorium.PierwszaPusta = PierwszaPusta.Value;
			repertorium.PodsumowanieOplatWRepA = podsOplatWrepA_CBYN.Value;
			
			// An empty box or a page below 1 is stored as 1. Example: 0 becomes 1, and 5 stays 5.
			if(StronaRepertoriumA.Text == "" || StronaRepertoriumA.Value < 1) repertorium.StronaRepertoriumA = 1;
			else repertorium.StronaRepertoriumA = StronaRepertoriumA.Value;
			
			repertorium.PamietajStrone = PamietajNumerStronyCheckBox.Checked;
			repertorium.WstawZero = WstawZero.Value;
			repertorium.DrukZeroWRep = DrukZeroWRepCBYN.Value;
			repertorium.DrukRepNa1SrtonieA3 = repAonOnePageCBYN.Value;
			repertorium.NumerujParagrafyTELNELIA2003 = NumerujParagrafyTELNELIA2003.Value;
			repertorium.DodajNapisTelneliaNotarialny = PokazTelneliaNotarialny.Value;
			repertorium.CzyscOczekujace = CzyscOczekujace.Value;
			repertorium.CzyscOczekujaceDni = CzyscCzynnosciDniNumBox.Value;
			// Index 0 is the "Pusty" placeholder and -1 means no selection, so both store 0. Any
			// other index stores the IdRodzaju of the selected kind as an int.
			if(statystykaWypisowCB.SelectedIndex <= 0) repertorium.KlasyfikujWypisy = 0;
				else repertorium.KlasyfikujWypisy = (int)((Rodzaj)statystykaWypisowCB.SelectedItem).IdRodzaju;
			repertorium.SortujDodawanieCzynnosci = SortowanieComboBoxYesNo.Value;
			repertorium.AktyDoZaznaczenia = TBstatJakoTelnelia.Text;
			
			repertorium.NotariuszWRepA = NotariuszWRepAComboBoxYesNo2.Value;
			repertorium.NotariuszWDodCzy = NotariuszWDodCzyCBYN.Value;
			repertorium.ZastepcaNotWRepA = ZastepcaNotWRepACBYN.Value;
			repertorium.ZastepcaNotWDodCzy = ZastepcaNotWDodCzyCBYN.Value;
			// With no rate selected, the stored rate id is left unchanged.
			if(stawkaWynagNotDefCB.SelectedIndex > -1) {
				repertorium.IdStawkiPodatkuOplatyNotarialnej = ((PodatekStawkiDane)stawkaWynagNotDefCB.SelectedItem).IdStawki;
			}
			repertorium.Wypisy.Oplata = OplataZaWypis.Value;
			repertorium.Wypisy.Grupuj = GrupujWypisy.Value;
			repertorium.Wypisy.PokazLiczbeStron = PokazLiczbeStron.Value;
			repertorium.Wypisy.CzytajZAktu = CzytajZAktu.Value;
			// The enum value is taken from the combo box, which was bound to Enum.GetValues.
			repertorium.NumeracjaStron = (NumeracjaStronType)stylNumerowaniaCB.SelectedItem;
			
			// Uses the index into the separate invoice-provider list, which matches the combo
			// order.
			if(UslugodawcyFaktury.SelectedIndex >= 0)
				repertorium.Faktura.IdUslugodawcy = uslugodawcyFaktury[UslugodawcyFaktury.SelectedIndex].IdUslugodawcy;
			if(stawkaVatFVATDefCB.SelectedIndex > -1) {
				repertorium.Faktura.IdStawkiPodatkuVat = ((PodatekStawkiDane)stawkaVatFVATDefCB.SelectedItem).IdStawki;
			}
			repertorium.Faktura.DaneOsobyDoFaktury = DaneOsobyUpowaznionejDoFaktury.Text;
			repertorium.Faktura.TytulFaktury = TytulFakturyTB.Text;
			repertorium.Faktura.GrupujWypisyNaFakturze = GrupujWypisyNaFakturze.Value;
			repertorium.Faktura.OryginalKopia = FakturaOryginalKopia.Value;
			repertorium.Faktura.SprawdzSume = FakturaSprawdzOplaty.Value;
			repertorium.Faktura.PodpisPod = PodpisPodFaktury.Value;
			repertorium.Faktura.PodpisPoI = PodpisPoICzesciFaktury.Value;
			repertorium.Faktura.PodpisPoII = PodpisPoIICzesciFaktury.Value;
			repertorium.Faktura.PokazIIZZerem = PokazujIICzescFakturyGdyRownaZero.Value;
			repertorium.Faktura.DrukujIINaOsobnejStronie = DrugaCzescFakturyNaOsobnejStronie.Value;
			repertorium.Faktura.NumerujStrony = NumerujStronyFaktury.Value;
			repertorium.Faktura.DataCzynnosci = DataCzynnosciFaktury.Value;
			repertorium.Faktura.DataCzynnosciWPozycji = dataCzynnosciWPozycjiYNCB.Value;
			repertorium.Faktura.CzytajWypisy = CzytajCzynnoscZWypisami.Value;
			repertorium.Faktura.AutozapisPrzyWydruku = AutozapisPrzyWydruku.Value;
			
			repertorium.Zestawienia.KrotkaTrescSD = KrotkaTrescSD.Value;
			repertorium.Zestawienia.KrotkaTrescPCC = KrotkaTrescPCC.Value;
			repertorium.Zestawienia.KrotkaTrescSDPCC = KrotkaTrescSDPCC.Value;
			repertorium.Zestawienia.KrotkaTrescUG = KrotkaTrescUG.Value;
			repertorium.Zestawienia.KrotkaTrescOS = KrotkaTrescOS.Value;
			repertorium.Zestawienia.TylkoKsiegaWieczystaWOS = tylkoNumerKWwOSYN.Value;
			repertorium.Zestawienia.DodajOpisOsobyOS = dodajOpisDoOsobyOSYN.Value;
			repertorium.Zestawienia.PamietajSad = PamietajSadYN.Value;
			repertorium.Zestawienia.KrotkaTrescODKW = KrotkaTrescODKW.Value;
			repertorium.Zestawienia.KrotkaTrescGIIF = KrotkaTrescGIIF.Value;
			repertorium.Zestawienia.SprawdzNumeryStatystyczne = SprawdzNumeryStatystyczne.Value;
			repertorium.Zestawienia.WylaczJakWyzejWUG = WylaczJakWyzejWZestawieniuDoUG.Value;
			repertorium.Zestawienia.OstrzegajBrakDanychDoDeklaracji = ostrzegajBrakDanychComboBoxYesNo.Value;
			
			// The full template paths held in the fields are saved, not the file names shown on
			// the labels.
			repertorium.Zestawienia.FolderPlikowXls = katZestXlsLabel.Text;
			repertorium.Zestawienia.SzablonZestSdXls = szablonZestSdXlsS;
			repertorium.Zestawienia.SzablonZestPccXls = szablonZestPccXlsS;
			repertorium.Zestawienia.SzablonZestOsXls = szablonZestOsXlsS;
			repertorium.Zestawienia.SzablonZestGrupSd = szablonZestGrupSdS;
			repertorium.Zestawienia.SzablonZestGrupPcc = szablonZestGrupPccS;
			
			// Each tax-collector combo box is offset by one: index 0 means no default and stores
			// 0, and index k stores urzedy[k-1].IdKlienta. Example: SelectedIndex 3 stores
			// urzedy[2]'s id, while SelectedIndex 0 or -1 gives i of -1 or -2 and stores 0.
			int i = (domyslnyPoborcaSDCBox.SelectedIndex - 1);
			repertorium.Zestawienia.IdDefPoborcaSD = (i > -1) ? urzedy[i].IdKlienta : 0;
			i = (domyslnyPoborcaPCCCBox.SelectedIndex - 1);
			repertorium.Zestawienia.IdDefPoborcaPCC = (i > -1) ? urzedy[i].IdKlienta : 0;
			i = (domyslnyPoborcaUGCBox.SelectedIndex - 1);
			repertorium.Zestawienia.IdDefPoborcaUG = (i > -1) ? urzedy[i].IdKlienta : 0;
			i = (domyslnyPoborcaOSCBox.SelectedIndex - 1);
			repertorium.Zestawienia.IdDefPoborcaOS = (i > -1) ? urzedy[i].IdKlienta : 0;
			i = (domyslnyPoborcaODKWCBox.SelectedIndex - 1);
			repertorium.Zestawienia.IdDefPoborcaODKW = (i > -1) ? urzedy[i].IdKlienta : 0;
			
			repertorium.Zestawienia.StawkaSkladki = stawkaSkladkiPriceTB.Value;
			repertorium.Zestawienia.MinSkladka = minSkladkaPriceTB.Value;
						
			// The first checked option wins. The desktop-subfolder option also creates the folder
			// if it does not exist yet, so later writes to it have a directory to use. The custom
			// option stores whatever the label currently holds.
			if(rejNetXMLFolderPulpitCheckB.Checked)
				repertorium.Zestawienia.FolderZestawienRejNETXML = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			else if(rejNetXMLFolderPulpitRejnetCheckB.Checked) {
				repertorium.Zestawienia.FolderZestawienRejNETXML = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\RejNET Office";
				if(!Directory.Exists(repertorium.Zestawienia.FolderZestawienRejNETXML)) Directory.CreateDirectory(repertorium.Zestawienia.FolderZestawienRejNETXML);
			} else repertorium.Zestawienia.FolderZestawienRejNETXML = folderRejNETXMLLabel.Text;
			
			repertorium.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym = skladkaWBilansieMiesiecznymCHB.Checked;
			
			// These values are the reverse of the transaction-card block in FromConfiguration.
			repertorium.KartaTransakcji.WartoscPrzedmiotu = WartoscPrzedmiotuKartyTransakcji.Value;
			repertorium.KartaTransakcji.WalutaWydrukow = WalutaKartyTransakcji.Text;
			repertorium.KartaTransakcji.PrzeliczajWartoscPrzedmiotu = AutomatycznePrzeliczanie.Value;
			repertorium.KartaTransakcji.PobierajKursZInternetu = kursZInternetuComboBoxYesNo.Value;
			repertorium.KartaTransakcji.Kurs = KursEuro.Value;
			repertorium.KartaTransakcji.PrzypominajOKursie = PrzypominajOKursieDnia.Value;
			repertorium.KartaTransakcji.WstawKursPoUruchomieniu = WstawKursPoUruchomieniu.Value;
			repertorium.KartaTransakcji.Dni = LiczbaDniDoWystawieniaKartyTransakcji.Value;
			repertorium.KartaTransakcji.DodajTresc = DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Value;
			repertorium.KartaTransakcji.Sprawdz = SprawdzWystawienieKartTransakcji.Value;
			repertorium.KartaTransakcji.SprawdzDni = CzasSprawdzaniaNumTextBox.Value;
			
			repertorium.KartaTransakcji.ImportDanych = importDanych.Value;
			repertorium.KartaTransakcji.NoweKodyDoUwag = wstawiajKodyDoUwagCBTN.Value;
			
			// Each phrase box's text is parsed by the object's own SlowaParse, and the result is
			// stored in the lowercase member.
			repertorium.AutoOpis.ulica = repertorium.AutoOpis.SlowaParse(frazyUlicaT.Text);
			repertorium.AutoOpis.nrDomu = repertorium.AutoOpis.SlowaParse(frazyNrDomuT.Text);
			repertorium.AutoOpis.nrLokalu = repertorium.AutoOpis.SlowaParse(frazyNrLokaluT.Text);
			repertorium.AutoOpis.miejscowosc = repertorium.AutoOpis.SlowaParse(frazyMiejscowoscT.Text);
			repertorium.AutoOpis.pesel = repertorium.AutoOpis.SlowaParse(frazyPeselT.Text);
			repertorium.AutoOpis.nip = repertorium.AutoOpis.SlowaParse(frazyNipT.Text);
			repertorium.AutoOpis.regon = repertorium.AutoOpis.SlowaParse(frazyRegonT.Text);
			repertorium.AutoOpis.nrDowodu = repertorium.AutoOpis.SlowaParse(frazyNrDowoduT.Text);			
			repertorium.AutoOpis.nrKsiegiWieczystej = repertorium.AutoOpis.SlowaParse(frazyNrKsieWieT.Text);
			// The three auto-description check boxes are saved as plain bools.
			repertorium.AutoOpis.Auto = AutoCHB.Checked;
			repertorium.AutoOpis.Autopuste = AutoPusteCHB.Checked;
			repertorium.AutoOpis.TylkoPuste = TylkoPusteCHB.Checked;
		}
		
		/// <summary>
		/// Exposes the raw text of pathTextBox without trimming or checking it.
		/// </summary>
		public string Path {
			get { return pathTextBox.Text; }
		}
		
		/// <summary>
		/// Returns "1" when chBoxNoBazaImport is checked and "0" otherwise, as a string rather than
		/// a bool.
		/// </summary>
		public string OldBDI { get {
			if(chBoxNoBazaImport.Checked) return "1"; else return "0";
		}}
	}
}
