using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaPanel : WindowPanel
    {
        /// <summary>
        /// Lays out the rest of the Faktura tab, the Dane otwarcia and Karty transakcji tabs, and
        /// the Zestawienia tab's own controls with its contribution and RejNET groups; ends in the
        /// middle of label41, which InitializeComponentPart3 finishes.
        /// </summary>
        private void InitializeComponentPart2()
        {
            FakturaTabPage.AutoScroll = true;

            UslugodawcyFaktury.DropDownStyle = ComboBoxStyle.DropDownList;
            UslugodawcyFaktury.Location = new Point(288, 5);
            UslugodawcyFaktury.Name = "UslugodawcyFaktury";
            UslugodawcyFaktury.Size = new Size(272, 21);
            UslugodawcyFaktury.TabIndex = 2;

            DomyslneDaneUslugodawcyFakturyLabel.Location = new Point(3, 5);
            DomyslneDaneUslugodawcyFakturyLabel.Name = "DomyslneDaneUslugodawcyFakturyLabel";
            DomyslneDaneUslugodawcyFakturyLabel.Size = new Size(256, 20);
            DomyslneDaneUslugodawcyFakturyLabel.Text = "Usługodawca wystawiający faktury";
            DomyslneDaneUslugodawcyFakturyLabel.TextAlign = ContentAlignment.MiddleLeft;

            DaneOsobyUpowaznionejDoFaktury.Location = new Point(288, 29);
            DaneOsobyUpowaznionejDoFaktury.Name = "DaneOsobyUpowaznionejDoFaktury";
            DaneOsobyUpowaznionejDoFaktury.Size = new Size(272, 20);
            DaneOsobyUpowaznionejDoFaktury.TabIndex = 4;

            DaneOsobyUpowaznionejDoFakturyLabel.Location = new Point(3, 29);
            DaneOsobyUpowaznionejDoFakturyLabel.Name = "DaneOsobyUpowaznionejDoFakturyLabel";
            DaneOsobyUpowaznionejDoFakturyLabel.Size = new Size(256, 20);
            DaneOsobyUpowaznionejDoFakturyLabel.Text = "Osoba upoważniona do wystawienia faktury";
            DaneOsobyUpowaznionejDoFakturyLabel.TextAlign = ContentAlignment.MiddleLeft;

            GrupujWypisyNaFakturze.DropDownStyle = ComboBoxStyle.DropDownList;
            GrupujWypisyNaFakturze.Items.AddRange(new object[] { "Tak", "Nie" });
            GrupujWypisyNaFakturze.Location = new Point(288, 53);
            GrupujWypisyNaFakturze.Name = "GrupujWypisyNaFakturze";
            GrupujWypisyNaFakturze.Size = new Size(48, 21);
            GrupujWypisyNaFakturze.TabIndex = 6;

            DomyslnieGrupujWypisyLabel.Location = new Point(3, 53);
            DomyslnieGrupujWypisyLabel.Name = "DomyslnieGrupujWypisyLabel";
            DomyslnieGrupujWypisyLabel.Size = new Size(256, 20);
            DomyslnieGrupujWypisyLabel.Text = "Domyślnie grupuj wypisy na fakturze";
            DomyslnieGrupujWypisyLabel.TextAlign = ContentAlignment.MiddleLeft;

            DaneOtwarciaTabPage.AutoScroll = true;
            DaneOtwarciaTabPage.BackColor = Color.FromArgb(236, 242, 203);
            DaneOtwarciaTabPage.Controls.Add(groupBox1);
            DaneOtwarciaTabPage.Controls.Add(daneOperacjiGroupBox);
            DaneOtwarciaTabPage.Controls.Add(UwagaLabel);
            DaneOtwarciaTabPage.Location = new Point(4, 22);
            DaneOtwarciaTabPage.Name = "DaneOtwarciaTabPage";
            DaneOtwarciaTabPage.Size = new Size(578, 428);
            DaneOtwarciaTabPage.TabIndex = 4;
            DaneOtwarciaTabPage.Text = "Dane otwarcia";

            groupBox1.Controls.Add(NumerRepertorium);
            groupBox1.Controls.Add(NumerRepertoriumLabel);
            groupBox1.Controls.Add(NumerAktu);
            groupBox1.Controls.Add(NumerAktuLabel);
            groupBox1.Controls.Add(NumerFaktury);
            groupBox1.Controls.Add(NumerFakturyLabel);
            groupBox1.Controls.Add(DataRepertorium);
            groupBox1.Controls.Add(DataRepertoriumLabel);
            groupBox1.Location = new Point(8, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(560, 124);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Dane otwarcia";

            NumerRepertorium.Location = new Point(220, 20);
            NumerRepertorium.Name = "NumerRepertorium";
            NumerRepertorium.Size = new Size(100, 20);
            NumerRepertorium.TabIndex = 1;

            NumerRepertoriumLabel.Location = new Point(10, 20);
            NumerRepertoriumLabel.Name = "NumerRepertoriumLabel";
            NumerRepertoriumLabel.Size = new Size(200, 20);
            NumerRepertoriumLabel.Text = "Następny numer repertorium";
            NumerRepertoriumLabel.TextAlign = ContentAlignment.MiddleLeft;

            NumerAktu.Location = new Point(220, 45);
            NumerAktu.Name = "NumerAktu";
            NumerAktu.Size = new Size(100, 20);
            NumerAktu.TabIndex = 3;

            NumerAktuLabel.Location = new Point(10, 45);
            NumerAktuLabel.Name = "NumerAktuLabel";
            NumerAktuLabel.Size = new Size(200, 20);
            NumerAktuLabel.Text = "Następny numer aktu";
            NumerAktuLabel.TextAlign = ContentAlignment.MiddleLeft;

            NumerFaktury.Location = new Point(220, 70);
            NumerFaktury.Name = "NumerFaktury";
            NumerFaktury.Size = new Size(100, 20);
            NumerFaktury.TabIndex = 5;

            NumerFakturyLabel.Location = new Point(10, 70);
            NumerFakturyLabel.Name = "NumerFakturyLabel";
            NumerFakturyLabel.Size = new Size(200, 20);
            NumerFakturyLabel.Text = "Następny numer faktury";
            NumerFakturyLabel.TextAlign = ContentAlignment.MiddleLeft;

            DataRepertorium.Format = DateTimePickerFormat.Short;
            DataRepertorium.Location = new Point(220, 95);
            DataRepertorium.Name = "DataRepertorium";
            DataRepertorium.Size = new Size(100, 20);
            DataRepertorium.TabIndex = 7;

            DataRepertoriumLabel.Location = new Point(10, 95);
            DataRepertoriumLabel.Name = "DataRepertoriumLabel";
            DataRepertoriumLabel.Size = new Size(200, 20);
            DataRepertoriumLabel.Text = "Data repertorium";
            DataRepertoriumLabel.TextAlign = ContentAlignment.MiddleLeft;

            daneOperacjiGroupBox.Controls.Add(OsobaZmieniajaca);
            daneOperacjiGroupBox.Controls.Add(OsobaZmieniajacaDaneLabel);
            daneOperacjiGroupBox.Controls.Add(SzczegolyWykonywanejOperacji);
            daneOperacjiGroupBox.Controls.Add(SzczegolyWykonywanejOperacjiLabel);
            daneOperacjiGroupBox.Controls.Add(ZapiszDaneOtwarciaButton);
            daneOperacjiGroupBox.Location = new Point(8, 138);
            daneOperacjiGroupBox.Name = "daneOperacjiGroupBox";
            daneOperacjiGroupBox.Size = new Size(560, 160);
            daneOperacjiGroupBox.TabIndex = 1;
            daneOperacjiGroupBox.TabStop = false;
            daneOperacjiGroupBox.Text = "Dane operacji";

            OsobaZmieniajaca.Location = new Point(220, 20);
            OsobaZmieniajaca.Name = "OsobaZmieniajaca";
            OsobaZmieniajaca.Size = new Size(330, 20);
            OsobaZmieniajaca.TabIndex = 1;

            OsobaZmieniajacaDaneLabel.Location = new Point(10, 20);
            OsobaZmieniajacaDaneLabel.Name = "OsobaZmieniajacaDaneLabel";
            OsobaZmieniajacaDaneLabel.Size = new Size(200, 20);
            OsobaZmieniajacaDaneLabel.Text = "Osoba zmieniająca dane";
            OsobaZmieniajacaDaneLabel.TextAlign = ContentAlignment.MiddleLeft;

            SzczegolyWykonywanejOperacji.Location = new Point(220, 45);
            SzczegolyWykonywanejOperacji.Name = "SzczegolyWykonywanejOperacji";
            SzczegolyWykonywanejOperacji.Size = new Size(330, 80);
            SzczegolyWykonywanejOperacji.TabIndex = 3;
            SzczegolyWykonywanejOperacji.Text = "";

            SzczegolyWykonywanejOperacjiLabel.Location = new Point(10, 45);
            SzczegolyWykonywanejOperacjiLabel.Name = "SzczegolyWykonywanejOperacjiLabel";
            SzczegolyWykonywanejOperacjiLabel.Size = new Size(200, 20);
            SzczegolyWykonywanejOperacjiLabel.Text = "Szczegóły wykonywanej operacji";
            SzczegolyWykonywanejOperacjiLabel.TextAlign = ContentAlignment.MiddleLeft;

            ZapiszDaneOtwarciaButton.Location = new Point(440, 130);
            ZapiszDaneOtwarciaButton.Name = "ZapiszDaneOtwarciaButton";
            ZapiszDaneOtwarciaButton.Size = new Size(110, 23);
            ZapiszDaneOtwarciaButton.TabIndex = 4;
            ZapiszDaneOtwarciaButton.Text = "Zapisz";
            ZapiszDaneOtwarciaButton.UseVisualStyleBackColor = true;
            ZapiszDaneOtwarciaButton.Click += new System.EventHandler(ZapiszDaneOtwarciaButton_Click);

            UwagaLabel.ForeColor = Color.Red;
            UwagaLabel.Location = new Point(8, 304);
            UwagaLabel.Name = "UwagaLabel";
            UwagaLabel.Size = new Size(560, 60);

            KartyTransakcjiTabPage.AutoScroll = true;
            KartyTransakcjiTabPage.BackColor = Color.FromArgb(236, 242, 203);
            KartyTransakcjiTabPage.Controls.Add(WartoscPrzedmiotuKartyTransakcji);
            KartyTransakcjiTabPage.Controls.Add(WartoscPrzedmiotuKartyTransakcjiLabel);
            KartyTransakcjiTabPage.Controls.Add(WalutaWartosciPrzedmiotuLabel);
            KartyTransakcjiTabPage.Controls.Add(WalutaKartyTransakcji);
            KartyTransakcjiTabPage.Controls.Add(WalutaKartyTransakcjiLabel);
            KartyTransakcjiTabPage.Controls.Add(AutomatycznePrzeliczanie);
            KartyTransakcjiTabPage.Controls.Add(AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel);
            KartyTransakcjiTabPage.Controls.Add(kursZInternetuComboBoxYesNo);
            KartyTransakcjiTabPage.Controls.Add(kursZInternetuLabel);
            KartyTransakcjiTabPage.Controls.Add(KursEuro);
            KartyTransakcjiTabPage.Controls.Add(KursEuroLabel);
            KartyTransakcjiTabPage.Controls.Add(PrzypominajOKursieDnia);
            KartyTransakcjiTabPage.Controls.Add(PrzypominajOWstawieniuKursuDniaLabel);
            KartyTransakcjiTabPage.Controls.Add(WstawKursPoUruchomieniu);
            KartyTransakcjiTabPage.Controls.Add(WstawKursDniaPoUruchomieniuLabel);
            KartyTransakcjiTabPage.Controls.Add(LiczbaDniDoWystawieniaKartyTransakcji);
            KartyTransakcjiTabPage.Controls.Add(LiczbaDniDoWystawieniaKartyTransakcjiLabel);
            KartyTransakcjiTabPage.Controls.Add(DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji);
            KartyTransakcjiTabPage.Controls.Add(DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel);
            KartyTransakcjiTabPage.Controls.Add(SprawdzWystawienieKartTransakcji);
            KartyTransakcjiTabPage.Controls.Add(SprawdzWystawienieKartTransakcjiLabel);
            KartyTransakcjiTabPage.Controls.Add(CzasSprawdzaniaNumTextBox);
            KartyTransakcjiTabPage.Controls.Add(CzasSprawdzaniaLabel);
            KartyTransakcjiTabPage.Controls.Add(importDanych);
            KartyTransakcjiTabPage.Controls.Add(importDanychLabel);
            KartyTransakcjiTabPage.Controls.Add(wstawiajKodyDoUwagCBTN);
            KartyTransakcjiTabPage.Controls.Add(label43);
            KartyTransakcjiTabPage.Location = new Point(4, 22);
            KartyTransakcjiTabPage.Name = "KartyTransakcjiTabPage";
            KartyTransakcjiTabPage.Size = new Size(578, 428);
            KartyTransakcjiTabPage.TabIndex = 5;
            KartyTransakcjiTabPage.Text = "Karty transakcji";

            WartoscPrzedmiotuKartyTransakcji.Location = new Point(288, 5);
            WartoscPrzedmiotuKartyTransakcji.Name = "WartoscPrzedmiotuKartyTransakcji";
            WartoscPrzedmiotuKartyTransakcji.Size = new Size(100, 20);
            WartoscPrzedmiotuKartyTransakcji.TabIndex = 1;
            WartoscPrzedmiotuKartyTransakcji.TextAlign = HorizontalAlignment.Right;

            WartoscPrzedmiotuKartyTransakcjiLabel.Location = new Point(3, 5);
            WartoscPrzedmiotuKartyTransakcjiLabel.Name = "WartoscPrzedmiotuKartyTransakcjiLabel";
            WartoscPrzedmiotuKartyTransakcjiLabel.Size = new Size(280, 20);
            WartoscPrzedmiotuKartyTransakcjiLabel.Text = "Wartość przedmiotu transakcji wymagająca karty";
            WartoscPrzedmiotuKartyTransakcjiLabel.TextAlign = ContentAlignment.MiddleLeft;

            WalutaWartosciPrzedmiotuLabel.Location = new Point(394, 5);
            WalutaWartosciPrzedmiotuLabel.Name = "WalutaWartosciPrzedmiotuLabel";
            WalutaWartosciPrzedmiotuLabel.Size = new Size(60, 20);
            WalutaWartosciPrzedmiotuLabel.TextAlign = ContentAlignment.MiddleLeft;

            WalutaKartyTransakcji.Location = new Point(288, 29);
            WalutaKartyTransakcji.Name = "WalutaKartyTransakcji";
            WalutaKartyTransakcji.Size = new Size(48, 20);
            WalutaKartyTransakcji.TabIndex = 3;

            WalutaKartyTransakcjiLabel.Location = new Point(3, 29);
            WalutaKartyTransakcjiLabel.Name = "WalutaKartyTransakcjiLabel";
            WalutaKartyTransakcjiLabel.Size = new Size(280, 20);
            WalutaKartyTransakcjiLabel.Text = "Waluta wydruków";
            WalutaKartyTransakcjiLabel.TextAlign = ContentAlignment.MiddleLeft;

            AutomatycznePrzeliczanie.DropDownStyle = ComboBoxStyle.DropDownList;
            AutomatycznePrzeliczanie.Items.AddRange(new object[] { "Tak", "Nie" });
            AutomatycznePrzeliczanie.Location = new Point(288, 53);
            AutomatycznePrzeliczanie.Name = "AutomatycznePrzeliczanie";
            AutomatycznePrzeliczanie.Size = new Size(48, 21);
            AutomatycznePrzeliczanie.TabIndex = 5;
            AutomatycznePrzeliczanie.SelectedIndexChanged += new System.EventHandler(AutomatycznePrzeliczanie_SelectedIndexChanged);

            AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.Location = new Point(3, 53);
            AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.Name = "AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel";
            AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.Size = new Size(280, 20);
            AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.Text = "Automatycznie przeliczaj wartość przedmiotu";
            AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel.TextAlign = ContentAlignment.MiddleLeft;

            kursZInternetuComboBoxYesNo.DropDownStyle = ComboBoxStyle.DropDownList;
            kursZInternetuComboBoxYesNo.Items.AddRange(new object[] { "Tak", "Nie" });
            kursZInternetuComboBoxYesNo.Location = new Point(288, 77);
            kursZInternetuComboBoxYesNo.Name = "kursZInternetuComboBoxYesNo";
            kursZInternetuComboBoxYesNo.Size = new Size(48, 21);
            kursZInternetuComboBoxYesNo.TabIndex = 7;

            kursZInternetuLabel.Location = new Point(3, 77);
            kursZInternetuLabel.Name = "kursZInternetuLabel";
            kursZInternetuLabel.Size = new Size(280, 20);
            kursZInternetuLabel.Text = "Pobieraj kurs EURO z Internetu";
            kursZInternetuLabel.TextAlign = ContentAlignment.MiddleLeft;

            KursEuro.Location = new Point(288, 101);
            KursEuro.Name = "KursEuro";
            KursEuro.Size = new Size(100, 20);
            KursEuro.TabIndex = 9;
            KursEuro.TextAlign = HorizontalAlignment.Right;

            KursEuroLabel.Location = new Point(3, 101);
            KursEuroLabel.Name = "KursEuroLabel";
            KursEuroLabel.Size = new Size(280, 20);
            KursEuroLabel.Text = "Kurs EURO";
            KursEuroLabel.TextAlign = ContentAlignment.MiddleLeft;

            PrzypominajOKursieDnia.DropDownStyle = ComboBoxStyle.DropDownList;
            PrzypominajOKursieDnia.Items.AddRange(new object[] { "Tak", "Nie" });
            PrzypominajOKursieDnia.Location = new Point(288, 125);
            PrzypominajOKursieDnia.Name = "PrzypominajOKursieDnia";
            PrzypominajOKursieDnia.Size = new Size(48, 21);
            PrzypominajOKursieDnia.TabIndex = 11;

            PrzypominajOWstawieniuKursuDniaLabel.Location = new Point(3, 125);
            PrzypominajOWstawieniuKursuDniaLabel.Name = "PrzypominajOWstawieniuKursuDniaLabel";
            PrzypominajOWstawieniuKursuDniaLabel.Size = new Size(280, 20);
            PrzypominajOWstawieniuKursuDniaLabel.Text = "Przypominaj o wstawieniu kursu dnia";
            PrzypominajOWstawieniuKursuDniaLabel.TextAlign = ContentAlignment.MiddleLeft;

            WstawKursPoUruchomieniu.DropDownStyle = ComboBoxStyle.DropDownList;
            WstawKursPoUruchomieniu.Items.AddRange(new object[] { "Tak", "Nie" });
            WstawKursPoUruchomieniu.Location = new Point(288, 149);
            WstawKursPoUruchomieniu.Name = "WstawKursPoUruchomieniu";
            WstawKursPoUruchomieniu.Size = new Size(48, 21);
            WstawKursPoUruchomieniu.TabIndex = 13;

            WstawKursDniaPoUruchomieniuLabel.Location = new Point(3, 149);
            WstawKursDniaPoUruchomieniuLabel.Name = "WstawKursDniaPoUruchomieniuLabel";
            WstawKursDniaPoUruchomieniuLabel.Size = new Size(280, 20);
            WstawKursDniaPoUruchomieniuLabel.Text = "Wstaw kurs dnia po uruchomieniu";
            WstawKursDniaPoUruchomieniuLabel.TextAlign = ContentAlignment.MiddleLeft;

            LiczbaDniDoWystawieniaKartyTransakcji.Location = new Point(288, 173);
            LiczbaDniDoWystawieniaKartyTransakcji.Name = "LiczbaDniDoWystawieniaKartyTransakcji";
            LiczbaDniDoWystawieniaKartyTransakcji.Size = new Size(48, 20);
            LiczbaDniDoWystawieniaKartyTransakcji.TabIndex = 15;
            LiczbaDniDoWystawieniaKartyTransakcji.TextAlign = HorizontalAlignment.Right;

            LiczbaDniDoWystawieniaKartyTransakcjiLabel.Location = new Point(3, 173);
            LiczbaDniDoWystawieniaKartyTransakcjiLabel.Name = "LiczbaDniDoWystawieniaKartyTransakcjiLabel";
            LiczbaDniDoWystawieniaKartyTransakcjiLabel.Size = new Size(280, 20);
            LiczbaDniDoWystawieniaKartyTransakcjiLabel.Text = "Liczba dni do wystawienia karty transakcji";
            LiczbaDniDoWystawieniaKartyTransakcjiLabel.TextAlign = ContentAlignment.MiddleLeft;

            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.DropDownStyle = ComboBoxStyle.DropDownList;
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Items.AddRange(new object[] { "Tak", "Nie" });
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Location = new Point(288, 197);
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Name = "DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji";
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.Size = new Size(48, 21);
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji.TabIndex = 17;

            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.Location = new Point(3, 197);
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.Name = "DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel";
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.Size = new Size(280, 20);
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.Text = "Dodaj krótką treść czynności do uwag karty";
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel.TextAlign = ContentAlignment.MiddleLeft;

            SprawdzWystawienieKartTransakcji.DropDownStyle = ComboBoxStyle.DropDownList;
            SprawdzWystawienieKartTransakcji.Items.AddRange(new object[] { "Tak", "Nie" });
            SprawdzWystawienieKartTransakcji.Location = new Point(288, 221);
            SprawdzWystawienieKartTransakcji.Name = "SprawdzWystawienieKartTransakcji";
            SprawdzWystawienieKartTransakcji.Size = new Size(48, 21);
            SprawdzWystawienieKartTransakcji.TabIndex = 19;

            SprawdzWystawienieKartTransakcjiLabel.Location = new Point(3, 221);
            SprawdzWystawienieKartTransakcjiLabel.Name = "SprawdzWystawienieKartTransakcjiLabel";
            SprawdzWystawienieKartTransakcjiLabel.Size = new Size(280, 20);
            SprawdzWystawienieKartTransakcjiLabel.Text = "Sprawdzaj wystawienie kart transakcji";
            SprawdzWystawienieKartTransakcjiLabel.TextAlign = ContentAlignment.MiddleLeft;

            CzasSprawdzaniaNumTextBox.Location = new Point(288, 245);
            CzasSprawdzaniaNumTextBox.Name = "CzasSprawdzaniaNumTextBox";
            CzasSprawdzaniaNumTextBox.Size = new Size(48, 20);
            CzasSprawdzaniaNumTextBox.TabIndex = 21;
            CzasSprawdzaniaNumTextBox.TextAlign = HorizontalAlignment.Right;

            CzasSprawdzaniaLabel.Location = new Point(3, 245);
            CzasSprawdzaniaLabel.Name = "CzasSprawdzaniaLabel";
            CzasSprawdzaniaLabel.Size = new Size(280, 20);
            CzasSprawdzaniaLabel.Text = "Sprawdzaj czynności z ostatnich dni";
            CzasSprawdzaniaLabel.TextAlign = ContentAlignment.MiddleLeft;

            importDanych.DropDownStyle = ComboBoxStyle.DropDownList;
            importDanych.Items.AddRange(new object[] { "Tak", "Nie" });
            importDanych.Location = new Point(288, 269);
            importDanych.Name = "importDanych";
            importDanych.Size = new Size(48, 21);
            importDanych.TabIndex = 23;

            importDanychLabel.Location = new Point(3, 269);
            importDanychLabel.Name = "importDanychLabel";
            importDanychLabel.Size = new Size(280, 20);
            importDanychLabel.Text = "Import danych do karty transakcji";
            importDanychLabel.TextAlign = ContentAlignment.MiddleLeft;

            wstawiajKodyDoUwagCBTN.DropDownStyle = ComboBoxStyle.DropDownList;
            wstawiajKodyDoUwagCBTN.Items.AddRange(new object[] { "Tak", "Nie" });
            wstawiajKodyDoUwagCBTN.Location = new Point(288, 293);
            wstawiajKodyDoUwagCBTN.Name = "wstawiajKodyDoUwagCBTN";
            wstawiajKodyDoUwagCBTN.Size = new Size(48, 21);
            wstawiajKodyDoUwagCBTN.TabIndex = 25;

            label43.Location = new Point(3, 293);
            label43.Name = "label43";
            label43.Size = new Size(280, 20);
            label43.Text = "Wstawiaj nowe kody do uwag karty";
            label43.TextAlign = ContentAlignment.MiddleLeft;

            ZestawieniaTabPage.AutoScroll = true;
            ZestawieniaTabPage.BackColor = Color.FromArgb(236, 242, 203);
            ZestawieniaTabPage.Controls.Add(krotkaTrescCzGB);
            ZestawieniaTabPage.Controls.Add(poborcyGBox);
            ZestawieniaTabPage.Controls.Add(groupBox7);
            ZestawieniaTabPage.Controls.Add(PamietajSadYN);
            ZestawieniaTabPage.Controls.Add(pamietajSadLabel);
            ZestawieniaTabPage.Controls.Add(tylkoNumerKWwOSYN);
            ZestawieniaTabPage.Controls.Add(tylkoNrKsiegiWZestOSLabel);
            ZestawieniaTabPage.Controls.Add(dodajOpisDoOsobyOSYN);
            ZestawieniaTabPage.Controls.Add(dodajOpisDoOsobyOSLabel);
            ZestawieniaTabPage.Controls.Add(KrotkaTrescODKW);
            ZestawieniaTabPage.Controls.Add(KrotkaTrescODKWLabel);
            ZestawieniaTabPage.Controls.Add(KrotkaTrescGIIF);
            ZestawieniaTabPage.Controls.Add(KrotkaTrescGIIFLabel);
            ZestawieniaTabPage.Controls.Add(SprawdzNumeryStatystyczne);
            ZestawieniaTabPage.Controls.Add(SprawdzNumeryStatystyczneLabel);
            ZestawieniaTabPage.Controls.Add(WylaczJakWyzejWZestawieniuDoUG);
            ZestawieniaTabPage.Controls.Add(label1);
            ZestawieniaTabPage.Controls.Add(ostrzegajBrakDanychComboBoxYesNo);
            ZestawieniaTabPage.Controls.Add(ostrzegajBrakDanychDoDeklaracjiLabel);
            ZestawieniaTabPage.Controls.Add(zmienFolderXlsBT);
            ZestawieniaTabPage.Controls.Add(label3);
            ZestawieniaTabPage.Controls.Add(katZestXlsLabel);
            ZestawieniaTabPage.Controls.Add(groupBox6);
            ZestawieniaTabPage.Controls.Add(groupBox8);
            ZestawieniaTabPage.Location = new Point(4, 22);
            ZestawieniaTabPage.Name = "ZestawieniaTabPage";
            ZestawieniaTabPage.Size = new Size(578, 428);
            ZestawieniaTabPage.TabIndex = 2;
            ZestawieniaTabPage.Text = "Zestawienia";

            groupBox8.Controls.Add(groupBox9);
            groupBox8.Controls.Add(zmienFolderRejNETXMLBT);
            groupBox8.Controls.Add(folderRejNETXMLLabel);
            groupBox8.Location = new Point(3, 470);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(553, 90);
            groupBox8.TabIndex = 48;
            groupBox8.TabStop = false;
            groupBox8.Text = "Folder plików XML dla RejNET";

            groupBox9.Controls.Add(rejNetXMLFolderPulpitCheckB);
            groupBox9.Controls.Add(rejNetXMLFolderPulpitRejnetCheckB);
            groupBox9.Controls.Add(rejNetXMLFolderWskazanyCheckB);
            groupBox9.Location = new Point(6, 14);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(420, 40);
            groupBox9.TabIndex = 0;
            groupBox9.TabStop = false;

            rejNetXMLFolderPulpitCheckB.Location = new Point(6, 13);
            rejNetXMLFolderPulpitCheckB.Name = "rejNetXMLFolderPulpitCheckB";
            rejNetXMLFolderPulpitCheckB.Size = new Size(80, 20);
            rejNetXMLFolderPulpitCheckB.TabIndex = 0;
            rejNetXMLFolderPulpitCheckB.Text = "Pulpit";
            rejNetXMLFolderPulpitCheckB.CheckedChanged += new System.EventHandler(rejNetXMLFolderPulpitCheckB_CheckedChanged);

            rejNetXMLFolderPulpitRejnetCheckB.Location = new Point(90, 13);
            rejNetXMLFolderPulpitRejnetCheckB.Name = "rejNetXMLFolderPulpitRejnetCheckB";
            rejNetXMLFolderPulpitRejnetCheckB.Size = new Size(180, 20);
            rejNetXMLFolderPulpitRejnetCheckB.TabIndex = 1;
            rejNetXMLFolderPulpitRejnetCheckB.Text = "Pulpit\\RejNET Office";
            rejNetXMLFolderPulpitRejnetCheckB.CheckedChanged += new System.EventHandler(rejNetXMLFolderPulpitRejnetCheckB_CheckedChanged);

            rejNetXMLFolderWskazanyCheckB.Location = new Point(280, 13);
            rejNetXMLFolderWskazanyCheckB.Name = "rejNetXMLFolderWskazanyCheckB";
            rejNetXMLFolderWskazanyCheckB.Size = new Size(130, 20);
            rejNetXMLFolderWskazanyCheckB.TabIndex = 2;
            rejNetXMLFolderWskazanyCheckB.Text = "Wskazany folder";
            rejNetXMLFolderWskazanyCheckB.CheckedChanged += new System.EventHandler(rejNetXMLFolderWskazanyCheckB_CheckedChanged);

            zmienFolderRejNETXMLBT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            zmienFolderRejNETXMLBT.ForeColor = Color.Black;
            zmienFolderRejNETXMLBT.Location = new Point(432, 24);
            zmienFolderRejNETXMLBT.Name = "zmienFolderRejNETXMLBT";
            zmienFolderRejNETXMLBT.Size = new Size(45, 23);
            zmienFolderRejNETXMLBT.TabIndex = 1;
            zmienFolderRejNETXMLBT.Text = "Zmień";
            zmienFolderRejNETXMLBT.UseVisualStyleBackColor = true;
            zmienFolderRejNETXMLBT.Click += new System.EventHandler(zmienFolderRejNETXMLBT_Click);

            folderRejNETXMLLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            folderRejNETXMLLabel.ForeColor = Color.Black;
            folderRejNETXMLLabel.Location = new Point(6, 60);
            folderRejNETXMLLabel.Name = "folderRejNETXMLLabel";
            folderRejNETXMLLabel.Size = new Size(540, 20);
            folderRejNETXMLLabel.TextAlign = ContentAlignment.MiddleLeft;

            groupBox7.Controls.Add(stawkaSkladkiPriceTB);
            groupBox7.Controls.Add(label41);
            groupBox7.Controls.Add(minSkladkaPriceTB);
            groupBox7.Controls.Add(label42);
            groupBox7.Controls.Add(skladkaWBilansieMiesiecznymCHB);
            groupBox7.Location = new Point(321, 197);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(235, 86);
            groupBox7.TabIndex = 47;
            groupBox7.TabStop = false;
            groupBox7.Text = "Składka notarialna";

            skladkaWBilansieMiesiecznymCHB.Location = new Point(6, 64);
            skladkaWBilansieMiesiecznymCHB.Name = "skladkaWBilansieMiesiecznymCHB";
            skladkaWBilansieMiesiecznymCHB.Size = new Size(220, 18);
            skladkaWBilansieMiesiecznymCHB.TabIndex = 4;
            skladkaWBilansieMiesiecznymCHB.Text = "Składka w bilansie miesięcznym";

            label42.Location = new Point(6, 41);
            label42.Name = "label42";
            label42.Size = new Size(104, 20);
            label42.Text = "Minimalna składka";
            label42.TextAlign = ContentAlignment.MiddleLeft;

            label41.Location = new Point(6, 16);
            label41.Name = "label41";
            label41.Size = new Size(104, 20);
            label41.Text = "Stawka składki (%)";
        }
    }
}
