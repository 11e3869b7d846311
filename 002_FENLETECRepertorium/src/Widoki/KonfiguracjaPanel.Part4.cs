/*
 * Lays out the repertory settings tab: positions, fonts, Tak/Nie choices and defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Repertorium;

namespace FENLETEC.Repertorium.Widoki {
	public sealed partial class KonfiguracjaPanel : WindowPanel {

		#region MOJE
		
		/// <summary>
		/// Every Tak/Nie combo here starts with Value true.
		/// </summary>
		private void InitializeComponentPart4() {
			
			RepertoriumTabPage.Location = new System.Drawing.Point(4, 22);
			RepertoriumTabPage.Margin = new System.Windows.Forms.Padding(1);
			RepertoriumTabPage.Name = "RepertoriumTabPage";
			RepertoriumTabPage.Size = new System.Drawing.Size(578, 428);
			RepertoriumTabPage.TabIndex = 1;
			RepertoriumTabPage.Text = "Repertorium";
			// 
			// podsOplatWrepA_CBYN
			// 
			this.podsOplatWrepA_CBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.podsOplatWrepA_CBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.podsOplatWrepA_CBYN.ForeColor = System.Drawing.Color.Black;
			this.podsOplatWrepA_CBYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.podsOplatWrepA_CBYN.Location = new System.Drawing.Point(515, 415);
			this.podsOplatWrepA_CBYN.MaxDropDownItems = 2;
			this.podsOplatWrepA_CBYN.Name = "podsOplatWrepA_CBYN";
			this.podsOplatWrepA_CBYN.Size = new System.Drawing.Size(42, 21);
			this.podsOplatWrepA_CBYN.TabIndex = 37;
			this.podsOplatWrepA_CBYN.Value = true;
			// 
			// label39
			// 
			this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label39.ForeColor = System.Drawing.Color.Black;
			this.label39.Location = new System.Drawing.Point(297, 415);
			this.label39.Name = "label39";
			this.label39.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label39.Size = new System.Drawing.Size(212, 20);
			this.label39.TabIndex = 36;
			this.label39.Text = "Podsumowanie opłat w Rep. A";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label39.UseMnemonic = false;
			// 
			// repAonOnePageCBYN
			// 
			this.repAonOnePageCBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.repAonOnePageCBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.repAonOnePageCBYN.ForeColor = System.Drawing.Color.Black;
			this.repAonOnePageCBYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.repAonOnePageCBYN.Location = new System.Drawing.Point(515, 391);
			this.repAonOnePageCBYN.MaxDropDownItems = 2;
			this.repAonOnePageCBYN.Name = "repAonOnePageCBYN";
			this.repAonOnePageCBYN.Size = new System.Drawing.Size(42, 21);
			this.repAonOnePageCBYN.TabIndex = 35;
			this.repAonOnePageCBYN.Value = true;
			// 
			// label36
			// 
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label36.ForeColor = System.Drawing.Color.Black;
			this.label36.Location = new System.Drawing.Point(297, 391);
			this.label36.Name = "label36";
			this.label36.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label36.Size = new System.Drawing.Size(244, 20);
			this.label36.TabIndex = 34;
			this.label36.Text = "Strony AB na 1 stronie (tylko A3 poziomo)";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label36.UseMnemonic = false;
			// 
			// DrukZeroWRepCBYN
			// 
			this.DrukZeroWRepCBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DrukZeroWRepCBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DrukZeroWRepCBYN.ForeColor = System.Drawing.Color.Black;
			this.DrukZeroWRepCBYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.DrukZeroWRepCBYN.Location = new System.Drawing.Point(515, 368);
			this.DrukZeroWRepCBYN.MaxDropDownItems = 2;
			this.DrukZeroWRepCBYN.Name = "DrukZeroWRepCBYN";
			this.DrukZeroWRepCBYN.Size = new System.Drawing.Size(42, 21);
			this.DrukZeroWRepCBYN.TabIndex = 32;
			this.DrukZeroWRepCBYN.Value = true;
			// 
			// label32
			// 
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label32.ForeColor = System.Drawing.Color.Black;
			this.label32.Location = new System.Drawing.Point(297, 368);
			this.label32.Name = "label32";
			this.label32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label32.Size = new System.Drawing.Size(212, 20);
			this.label32.TabIndex = 31;
			this.label32.Text = "Drukuj \'0,00\' w wydruku Rep. A";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label32.UseMnemonic = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.GrupujWypisy);
			this.groupBox3.Controls.Add(this.CzytajWypisyZAktuLabel);
			this.groupBox3.Controls.Add(this.PokazLiczbeStron);
			this.groupBox3.Controls.Add(this.PokazLiczbeStronWypisuLabel);
			this.groupBox3.Controls.Add(this.CzytajZAktu);
			this.groupBox3.Controls.Add(this.OplataZaWypis);
			this.groupBox3.Controls.Add(this.GrupujWypisyLabel);
			this.groupBox3.Controls.Add(this.OplataZaStroneLabel);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox3.ForeColor = System.Drawing.Color.OrangeRed;
			this.groupBox3.Location = new System.Drawing.Point(5, 372);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(283, 96);
			this.groupBox3.TabIndex = 30;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Wypisy";
			// 
			// GrupujWypisy
			// 
			this.GrupujWypisy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.GrupujWypisy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.GrupujWypisy.ForeColor = System.Drawing.Color.Black;
			this.GrupujWypisy.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.GrupujWypisy.Location = new System.Drawing.Point(228, 29);
			this.GrupujWypisy.MaxDropDownItems = 2;
			this.GrupujWypisy.Name = "GrupujWypisy";
			this.GrupujWypisy.Size = new System.Drawing.Size(48, 21);
			this.GrupujWypisy.TabIndex = 17;
			this.GrupujWypisy.Value = true;
			// 
			// CzytajWypisyZAktuLabel
			// 
			this.CzytajWypisyZAktuLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CzytajWypisyZAktuLabel.ForeColor = System.Drawing.Color.Black;
			this.CzytajWypisyZAktuLabel.Location = new System.Drawing.Point(9, 73);
			this.CzytajWypisyZAktuLabel.Name = "CzytajWypisyZAktuLabel";
			this.CzytajWypisyZAktuLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CzytajWypisyZAktuLabel.Size = new System.Drawing.Size(208, 20);
			this.CzytajWypisyZAktuLabel.TabIndex = 22;
			this.CzytajWypisyZAktuLabel.Text = "Czytaj wypisy z aktu";
			this.CzytajWypisyZAktuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PokazLiczbeStron
			// 
			this.PokazLiczbeStron.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PokazLiczbeStron.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.PokazLiczbeStron.ForeColor = System.Drawing.Color.Black;
			this.PokazLiczbeStron.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.PokazLiczbeStron.Location = new System.Drawing.Point(228, 51);
			this.PokazLiczbeStron.MaxDropDownItems = 2;
			this.PokazLiczbeStron.Name = "PokazLiczbeStron";
			this.PokazLiczbeStron.Size = new System.Drawing.Size(48, 21);
			this.PokazLiczbeStron.TabIndex = 21;
			this.PokazLiczbeStron.Value = true;
			// 
			// PokazLiczbeStronWypisuLabel
			// 
			this.PokazLiczbeStronWypisuLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.PokazLiczbeStronWypisuLabel.ForeColor = System.Drawing.Color.Black;
			this.PokazLiczbeStronWypisuLabel.Location = new System.Drawing.Point(9, 52);
			this.PokazLiczbeStronWypisuLabel.Name = "PokazLiczbeStronWypisuLabel";
			this.PokazLiczbeStronWypisuLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.PokazLiczbeStronWypisuLabel.Size = new System.Drawing.Size(208, 20);
			this.PokazLiczbeStronWypisuLabel.TabIndex = 20;
			this.PokazLiczbeStronWypisuLabel.Text = "Pokaż liczbę stron wypisu aktu";
			this.PokazLiczbeStronWypisuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CzytajZAktu
			// 
			this.CzytajZAktu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CzytajZAktu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CzytajZAktu.ForeColor = System.Drawing.Color.Black;
			this.CzytajZAktu.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.CzytajZAktu.Location = new System.Drawing.Point(228, 73);
			this.CzytajZAktu.MaxDropDownItems = 2;
			this.CzytajZAktu.Name = "CzytajZAktu";
			this.CzytajZAktu.Size = new System.Drawing.Size(48, 21);
			this.CzytajZAktu.TabIndex = 23;
			this.CzytajZAktu.Value = true;
			// 
			// OplataZaWypis
			// 
			this.OplataZaWypis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.OplataZaWypis.ForeColor = System.Drawing.Color.Black;
			this.OplataZaWypis.In = true;
			this.OplataZaWypis.Location = new System.Drawing.Point(228, 8);
			this.OplataZaWypis.Multiline = true;
			this.OplataZaWypis.Name = "OplataZaWypis";
			this.OplataZaWypis.Size = new System.Drawing.Size(48, 20);
			this.OplataZaWypis.TabIndex = 15;
			this.OplataZaWypis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.OplataZaWypis.Value = 0;
			// 
			// GrupujWypisyLabel
			// 
			this.GrupujWypisyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.GrupujWypisyLabel.ForeColor = System.Drawing.Color.Black;
			this.GrupujWypisyLabel.Location = new System.Drawing.Point(9, 30);
			this.GrupujWypisyLabel.Name = "GrupujWypisyLabel";
			this.GrupujWypisyLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.GrupujWypisyLabel.Size = new System.Drawing.Size(208, 19);
			this.GrupujWypisyLabel.TabIndex = 16;
			this.GrupujWypisyLabel.Text = "Grupuj wypisy";
			this.GrupujWypisyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OplataZaStroneLabel
			// 
			this.OplataZaStroneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.OplataZaStroneLabel.ForeColor = System.Drawing.Color.Black;
			this.OplataZaStroneLabel.Location = new System.Drawing.Point(9, 13);
			this.OplataZaStroneLabel.Name = "OplataZaStroneLabel";
			this.OplataZaStroneLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.OplataZaStroneLabel.Size = new System.Drawing.Size(208, 16);
			this.OplataZaStroneLabel.TabIndex = 14;
			this.OplataZaStroneLabel.Text = "Opłata za stronę wypisu";
			this.OplataZaStroneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.statystykaWypisowCB);
			this.groupBox2.Controls.Add(this.CzyscCzynnosciDniNumBox);
			this.groupBox2.Controls.Add(this.label45);
			this.groupBox2.Controls.Add(this.label44);
			this.groupBox2.Controls.Add(this.ZastepcaNotWDodCzyCBYN);
			this.groupBox2.Controls.Add(this.ZastepcaNotWRepACBYN);
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.stylNumerowaniaCB);
			this.groupBox2.Controls.Add(this.edycjaStawekRBT);
			this.groupBox2.Controls.Add(this.NotariuszWDodCzyCBYN);
			this.groupBox2.Controls.Add(this.stawkaWynagNotDefCB);
			this.groupBox2.Controls.Add(this.NotariuszWRepAComboBoxYesNo2);
			this.groupBox2.Controls.Add(this.TBstatJakoTelnelia);
			this.groupBox2.Controls.Add(this.PrzelaczWidok);
			this.groupBox2.Controls.Add(this.PokazTelneliaNotarialny);
			this.groupBox2.Controls.Add(this.CzyscOczekujace);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.notariuszDomyslnyCB);
			this.groupBox2.Controls.Add(this.SortowanieComboBoxYesNo);
			this.groupBox2.Controls.Add(this.StronaRepertoriumA);
			this.groupBox2.Controls.Add(this.PamietajNumerStronyCheckBox);
			this.groupBox2.Controls.Add(this.PierwszaPusta);
			this.groupBox2.Controls.Add(this.WstawZero);
			this.groupBox2.Controls.Add(this.NumerujParagrafyTELNELIA2003);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.PrzelaczWidokLabel);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.CzyscOczekujaceLabel);
			this.groupBox2.Controls.Add(this.PokazTelneliaNotarialnyLabel);
			this.groupBox2.Controls.Add(this.NumerujParagrafyTELNELIA2003Label);
			this.groupBox2.Controls.Add(this.WstawZeroLabel);
			this.groupBox2.Controls.Add(this.PierwszaPustaLabel);
			this.groupBox2.Controls.Add(this.SortowanieLabel);
			this.groupBox2.Controls.Add(this.StronaRepertoriumALabel);
			this.groupBox2.Controls.Add(this.KlasyfikujWypisyLabel);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox2.ForeColor = System.Drawing.Color.OrangeRed;
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(554, 361);
			this.groupBox2.TabIndex = 29;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Repertorium";
			// 
			// statystykaWypisowCB
			// 
			this.statystykaWypisowCB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.statystykaWypisowCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.statystykaWypisowCB.FormattingEnabled = true;
			this.statystykaWypisowCB.Location = new System.Drawing.Point(304, 185);
			this.statystykaWypisowCB.Name = "statystykaWypisowCB";
			this.statystykaWypisowCB.Size = new System.Drawing.Size(247, 21);
			this.statystykaWypisowCB.TabIndex = 48;
			// 
			// CzyscCzynnosciDniNumBox
			// 
			this.CzyscCzynnosciDniNumBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.CzyscCzynnosciDniNumBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CzyscCzynnosciDniNumBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CzyscCzynnosciDniNumBox.Location = new System.Drawing.Point(416, 161);
			this.CzyscCzynnosciDniNumBox.Name = "CzyscCzynnosciDniNumBox";
			this.CzyscCzynnosciDniNumBox.Size = new System.Drawing.Size(44, 24);
			this.CzyscCzynnosciDniNumBox.TabIndex = 47;
			this.CzyscCzynnosciDniNumBox.Value = 30;
			// 
			// label45
			// 
			this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label45.ForeColor = System.Drawing.Color.Black;
			this.label45.Location = new System.Drawing.Point(465, 164);
			this.label45.Name = "label45";
			this.label45.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label45.Size = new System.Drawing.Size(61, 20);
			this.label45.TabIndex = 46;
			this.label45.Text = "dni";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label44
			// 
			this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label44.ForeColor = System.Drawing.Color.Black;
			this.label44.Location = new System.Drawing.Point(358, 164);
			this.label44.Name = "label44";
			this.label44.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label44.Size = new System.Drawing.Size(61, 20);
			this.label44.TabIndex = 45;
			this.label44.Text = "starsze niż";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ZastepcaNotWDodCzyCBYN
			// 
			this.ZastepcaNotWDodCzyCBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ZastepcaNotWDodCzyCBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ZastepcaNotWDodCzyCBYN.ForeColor = System.Drawing.Color.Black;
			this.ZastepcaNotWDodCzyCBYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.ZastepcaNotWDodCzyCBYN.Location = new System.Drawing.Point(304, 338);
			this.ZastepcaNotWDodCzyCBYN.MaxDropDownItems = 2;
			this.ZastepcaNotWDodCzyCBYN.Name = "ZastepcaNotWDodCzyCBYN";
			this.ZastepcaNotWDodCzyCBYN.Size = new System.Drawing.Size(48, 21);
			this.ZastepcaNotWDodCzyCBYN.TabIndex = 44;
			this.ZastepcaNotWDodCzyCBYN.Value = true;
			// 
			// ZastepcaNotWRepACBYN
			// 
			this.ZastepcaNotWRepACBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ZastepcaNotWRepACBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ZastepcaNotWRepACBYN.ForeColor = System.Drawing.Color.Black;
			this.ZastepcaNotWRepACBYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.ZastepcaNotWRepACBYN.Location = new System.Drawing.Point(304, 316);
			this.ZastepcaNotWRepACBYN.MaxDropDownItems = 2;
			this.ZastepcaNotWRepACBYN.Name = "ZastepcaNotWRepACBYN";
			this.ZastepcaNotWRepACBYN.Size = new System.Drawing.Size(48, 21);
			this.ZastepcaNotWRepACBYN.TabIndex = 42;
			this.ZastepcaNotWRepACBYN.Value = true;
			// 
			// label37
			// 
			this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label37.ForeColor = System.Drawing.Color.Black;
			this.label37.Location = new System.Drawing.Point(9, 341);
			this.label37.Name = "label37";
			this.label37.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label37.Size = new System.Drawing.Size(318, 19);
			this.label37.TabIndex = 43;
			this.label37.Text = "Imię i nazwisko zast. not. w widoku dodawania czynnosci";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label38
			// 
			this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label38.ForeColor = System.Drawing.Color.Black;
			this.label38.Location = new System.Drawing.Point(9, 315);
			this.label38.Name = "label38";
			this.label38.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label38.Size = new System.Drawing.Size(318, 24);
			this.label38.TabIndex = 41;
			this.label38.Text = "Imię i nazwisko zast. not. w treści czynnosci Rep A";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// stylNumerowaniaCB
			// 
			this.stylNumerowaniaCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.stylNumerowaniaCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.stylNumerowaniaCB.FormattingEnabled = true;
			this.stylNumerowaniaCB.Location = new System.Drawing.Point(484, 75);
			this.stylNumerowaniaCB.MaxDropDownItems = 10;
			this.stylNumerowaniaCB.Name = "stylNumerowaniaCB";
			this.stylNumerowaniaCB.Size = new System.Drawing.Size(65, 21);
			this.stylNumerowaniaCB.TabIndex = 40;
			// 
			// edycjaStawekRBT
			// 
			this.edycjaStawekRBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.edycjaStawekRBT.ForeColor = System.Drawing.Color.Black;
			this.edycjaStawekRBT.Location = new System.Drawing.Point(399, 291);
			this.edycjaStawekRBT.Name = "edycjaStawekRBT";
			this.edycjaStawekRBT.Size = new System.Drawing.Size(130, 23);
			this.edycjaStawekRBT.TabIndex = 38;
			this.edycjaStawekRBT.Text = "Edycja Stawek";
			this.edycjaStawekRBT.UseVisualStyleBackColor = true;
			this.edycjaStawekRBT.Click += new System.EventHandler(this.edycjaStawekBT_Click);
			// 
			// NotariuszWDodCzyCBYN
			// 
			this.NotariuszWDodCzyCBYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NotariuszWDodCzyCBYN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.NotariuszWDodCzyCBYN.ForeColor = System.Drawing.Color.Black;
			this.NotariuszWDodCzyCBYN.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.NotariuszWDodCzyCBYN.Location = new System.Drawing.Point(304, 271);
			this.NotariuszWDodCzyCBYN.MaxDropDownItems = 2;
			this.NotariuszWDodCzyCBYN.Name = "NotariuszWDodCzyCBYN";
			this.NotariuszWDodCzyCBYN.Size = new System.Drawing.Size(48, 21);
			this.NotariuszWDodCzyCBYN.TabIndex = 34;
			this.NotariuszWDodCzyCBYN.Value = true;
			// 
			// stawkaWynagNotDefCB
			// 
			this.stawkaWynagNotDefCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.stawkaWynagNotDefCB.FormattingEnabled = true;
			this.stawkaWynagNotDefCB.Location = new System.Drawing.Point(304, 293);
			this.stawkaWynagNotDefCB.Name = "stawkaWynagNotDefCB";
			this.stawkaWynagNotDefCB.Size = new System.Drawing.Size(89, 21);
			this.stawkaWynagNotDefCB.TabIndex = 34;
			// 
			// NotariuszWRepAComboBoxYesNo2
			// 
			this.NotariuszWRepAComboBoxYesNo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NotariuszWRepAComboBoxYesNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.NotariuszWRepAComboBoxYesNo2.ForeColor = System.Drawing.Color.Black;
			this.NotariuszWRepAComboBoxYesNo2.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.NotariuszWRepAComboBoxYesNo2.Location = new System.Drawing.Point(304, 249);
			this.NotariuszWRepAComboBoxYesNo2.MaxDropDownItems = 2;
			this.NotariuszWRepAComboBoxYesNo2.Name = "NotariuszWRepAComboBoxYesNo2";
			this.NotariuszWRepAComboBoxYesNo2.Size = new System.Drawing.Size(48, 21);
			this.NotariuszWRepAComboBoxYesNo2.TabIndex = 32;
			this.NotariuszWRepAComboBoxYesNo2.Value = true;
			// 
			// TBstatJakoTelnelia
			// 
			this.TBstatJakoTelnelia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TBstatJakoTelnelia.ForeColor = System.Drawing.Color.Black;
			this.TBstatJakoTelnelia.Location = new System.Drawing.Point(304, 228);
			this.TBstatJakoTelnelia.Name = "TBstatJakoTelnelia";
			this.TBstatJakoTelnelia.Size = new System.Drawing.Size(244, 20);
			this.TBstatJakoTelnelia.TabIndex = 28;
			// 
			// PrzelaczWidok
			// 
			this.PrzelaczWidok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PrzelaczWidok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.PrzelaczWidok.ForeColor = System.Drawing.Color.Black;
			this.PrzelaczWidok.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.PrzelaczWidok.Location = new System.Drawing.Point(304, 32);
			this.PrzelaczWidok.MaxDropDownItems = 2;
			this.PrzelaczWidok.Name = "PrzelaczWidok";
			this.PrzelaczWidok.Size = new System.Drawing.Size(48, 21);
			this.PrzelaczWidok.TabIndex = 2;
			this.PrzelaczWidok.Value = true;
			// 
			// PokazTelneliaNotarialny
			// 
			this.PokazTelneliaNotarialny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PokazTelneliaNotarialny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.PokazTelneliaNotarialny.ForeColor = System.Drawing.Color.Black;
			this.PokazTelneliaNotarialny.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.PokazTelneliaNotarialny.Location = new System.Drawing.Point(304, 141);
			this.PokazTelneliaNotarialny.MaxDropDownItems = 2;
			this.PokazTelneliaNotarialny.Name = "PokazTelneliaNotarialny";
			this.PokazTelneliaNotarialny.Size = new System.Drawing.Size(48, 21);
			this.PokazTelneliaNotarialny.TabIndex = 10;
			this.PokazTelneliaNotarialny.Value = true;
			// 
			// CzyscOczekujace
			// 
			this.CzyscOczekujace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CzyscOczekujace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CzyscOczekujace.ForeColor = System.Drawing.Color.Black;
			this.CzyscOczekujace.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.CzyscOczekujace.Location = new System.Drawing.Point(304, 163);
			this.CzyscOczekujace.MaxDropDownItems = 2;
			this.CzyscOczekujace.Name = "CzyscOczekujace";
			this.CzyscOczekujace.Size = new System.Drawing.Size(48, 21);
			this.CzyscOczekujace.TabIndex = 12;
			this.CzyscOczekujace.Value = true;
			// 
			// label33
			// 
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label33.ForeColor = System.Drawing.Color.Black;
			this.label33.Location = new System.Drawing.Point(12, 294);
			this.label33.Name = "label33";
			this.label33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label33.Size = new System.Drawing.Size(209, 20);
			this.label33.TabIndex = 33;
			this.label33.Text = "Stawka podatku VAT opłaty notarialnej";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// notariuszDomyslnyCB
			// 
			this.notariuszDomyslnyCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.notariuszDomyslnyCB.FormattingEnabled = true;
			this.notariuszDomyslnyCB.Location = new System.Drawing.Point(304, 10);
			this.notariuszDomyslnyCB.Name = "notariuszDomyslnyCB";
			this.notariuszDomyslnyCB.Size = new System.Drawing.Size(245, 21);
			this.notariuszDomyslnyCB.TabIndex = 30;
			// 
			// SortowanieComboBoxYesNo
			// 
			this.SortowanieComboBoxYesNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SortowanieComboBoxYesNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SortowanieComboBoxYesNo.ForeColor = System.Drawing.Color.Black;
			this.SortowanieComboBoxYesNo.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.SortowanieComboBoxYesNo.Location = new System.Drawing.Point(304, 206);
			this.SortowanieComboBoxYesNo.MaxDropDownItems = 2;
			this.SortowanieComboBoxYesNo.Name = "SortowanieComboBoxYesNo";
			this.SortowanieComboBoxYesNo.Size = new System.Drawing.Size(48, 21);
			this.SortowanieComboBoxYesNo.TabIndex = 12;
			this.SortowanieComboBoxYesNo.Value = true;
			// 
			// StronaRepertoriumA
			// 
			this.StronaRepertoriumA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.StronaRepertoriumA.ForeColor = System.Drawing.Color.Black;
			this.StronaRepertoriumA.In = true;
			this.StronaRepertoriumA.Location = new System.Drawing.Point(304, 76);
			this.StronaRepertoriumA.Multiline = true;
			this.StronaRepertoriumA.Name = "StronaRepertoriumA";
			this.StronaRepertoriumA.Size = new System.Drawing.Size(48, 20);
			this.StronaRepertoriumA.TabIndex = 24;
			this.StronaRepertoriumA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.StronaRepertoriumA.Value = 0;
			// 
			// PamietajNumerStronyCheckBox
			// 
			this.PamietajNumerStronyCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.PamietajNumerStronyCheckBox.ForeColor = System.Drawing.Color.Black;
			this.PamietajNumerStronyCheckBox.Location = new System.Drawing.Point(360, 70);
			this.PamietajNumerStronyCheckBox.Name = "PamietajNumerStronyCheckBox";
			this.PamietajNumerStronyCheckBox.Size = new System.Drawing.Size(136, 32);
			this.PamietajNumerStronyCheckBox.TabIndex = 26;
			this.PamietajNumerStronyCheckBox.Text = "pamiętaj numer strony po drukowaniu";
			// 
			// PierwszaPusta
			// 
			this.PierwszaPusta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PierwszaPusta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.PierwszaPusta.ForeColor = System.Drawing.Color.Black;
			this.PierwszaPusta.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.PierwszaPusta.Location = new System.Drawing.Point(304, 54);
			this.PierwszaPusta.MaxDropDownItems = 2;
			this.PierwszaPusta.Name = "PierwszaPusta";
			this.PierwszaPusta.Size = new System.Drawing.Size(48, 21);
			this.PierwszaPusta.TabIndex = 4;
			this.PierwszaPusta.Value = true;
			// 
			// WstawZero
			// 
			this.WstawZero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WstawZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.WstawZero.ForeColor = System.Drawing.Color.Black;
			this.WstawZero.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.WstawZero.Location = new System.Drawing.Point(304, 97);
			this.WstawZero.MaxDropDownItems = 2;
			this.WstawZero.Name = "WstawZero";
			this.WstawZero.Size = new System.Drawing.Size(48, 21);
			this.WstawZero.TabIndex = 6;
			this.WstawZero.Value = true;
			// 
			// NumerujParagrafyTELNELIA2003
			// 
			this.NumerujParagrafyTELNELIA2003.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NumerujParagrafyTELNELIA2003.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.NumerujParagrafyTELNELIA2003.ForeColor = System.Drawing.Color.Black;
			this.NumerujParagrafyTELNELIA2003.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie",
            "Tak",
            "Nie"});
			this.NumerujParagrafyTELNELIA2003.Location = new System.Drawing.Point(304, 119);
			this.NumerujParagrafyTELNELIA2003.MaxDropDownItems = 2;
			this.NumerujParagrafyTELNELIA2003.Name = "NumerujParagrafyTELNELIA2003";
			this.NumerujParagrafyTELNELIA2003.Size = new System.Drawing.Size(48, 21);
			this.NumerujParagrafyTELNELIA2003.TabIndex = 8;
			this.NumerujParagrafyTELNELIA2003.Value = true;
			// 
			// label31
			// 
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label31.ForeColor = System.Drawing.Color.Black;
			this.label31.Location = new System.Drawing.Point(9, 274);
			this.label31.Name = "label31";
			this.label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label31.Size = new System.Drawing.Size(318, 19);
			this.label31.TabIndex = 33;
			this.label31.Text = "Imię i nazwisko notariusza w widoku dodawania czynnosci";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		}
		
		#endregion
	}
}
