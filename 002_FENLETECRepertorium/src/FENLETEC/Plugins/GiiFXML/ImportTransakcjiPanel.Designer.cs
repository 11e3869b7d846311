namespace FENLETEC.Plugins.GiiFXML
{
    partial class ImportTransakcjiPanel
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox idUslugodawcyTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button importklientowBT;
        private System.Windows.Forms.GroupBox GiifInportGB;
        private System.Windows.Forms.Button importTransakcjiBT;
        private System.Windows.Forms.ListView transakcjeLV;
        private System.Windows.Forms.ColumnHeader dataCH;
        private System.Windows.Forms.ColumnHeader loginCH;
        private System.Windows.Forms.ColumnHeader powiazanieCH;
        private System.Windows.Forms.ColumnHeader kwotaCH;
        private System.Windows.Forms.Button przypiszKarteBT;
        private System.Windows.Forms.Button usunBT;
        public TransakcjeList transakcje;
        private System.Windows.Forms.ColumnHeader kwEurCH;
        private System.Windows.Forms.ColumnHeader sumEurCH;
        private System.Windows.Forms.ColumnHeader stanCH;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader walutaCH;
        private System.Windows.Forms.Button czyszczenieTransakcjiBT;
        private System.Windows.Forms.Button wyszukajPowiazaneBT;
        private System.Windows.Forms.Button przypiszKartyAuto;
        private System.Windows.Forms.CheckBox powiazanePeselCcKBOX;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker raportDoDTP;
        private System.Windows.Forms.DateTimePicker raportOdDTP;
        private System.Windows.Forms.Button raportPowiazaneAmlBT;
        private System.Windows.Forms.Button raportPowiazaneBT;
        private System.Windows.Forms.ColumnHeader wyplataCH;
        private System.Windows.Forms.CheckBox pokazTylkoGiiFChB;
        private System.Windows.Forms.Button setSzablonRapBT;
        private System.Windows.Forms.ColumnHeader pelnomocnikCH;
        private System.Windows.Forms.Button wyczyscKlientowBT;
        private System.Windows.Forms.ColumnHeader typCH;
        private System.Windows.Forms.Button zestAMLSzablonBT;
        private System.Windows.Forms.Button korektyAutoBT;

        /// <summary> 
        /// Wyczyść wszystkies używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana dla obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.idUslugodawcyTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.importklientowBT = new System.Windows.Forms.Button();
            this.GiifInportGB = new System.Windows.Forms.GroupBox();
            this.korektyAutoBT = new System.Windows.Forms.Button();
            this.wyczyscKlientowBT = new System.Windows.Forms.Button();
            this.pokazTylkoGiiFChB = new System.Windows.Forms.CheckBox();
            this.powiazanePeselCcKBOX = new System.Windows.Forms.CheckBox();
            this.przypiszKartyAuto = new System.Windows.Forms.Button();
            this.wyszukajPowiazaneBT = new System.Windows.Forms.Button();
            this.usunBT = new System.Windows.Forms.Button();
            this.przypiszKarteBT = new System.Windows.Forms.Button();
            this.czyszczenieTransakcjiBT = new System.Windows.Forms.Button();
            this.importTransakcjiBT = new System.Windows.Forms.Button();
            this.transakcjeLV = new System.Windows.Forms.ListView();
            this.dataCH = new System.Windows.Forms.ColumnHeader();
            this.loginCH = new System.Windows.Forms.ColumnHeader();
            this.pelnomocnikCH = new System.Windows.Forms.ColumnHeader();
            this.powiazanieCH = new System.Windows.Forms.ColumnHeader();
            this.kwotaCH = new System.Windows.Forms.ColumnHeader();
            this.walutaCH = new System.Windows.Forms.ColumnHeader();
            this.kwEurCH = new System.Windows.Forms.ColumnHeader();
            this.sumEurCH = new System.Windows.Forms.ColumnHeader();
            this.stanCH = new System.Windows.Forms.ColumnHeader();
            this.wyplataCH = new System.Windows.Forms.ColumnHeader();
            this.typCH = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.raportDoDTP = new System.Windows.Forms.DateTimePicker();
            this.raportOdDTP = new System.Windows.Forms.DateTimePicker();
            this.zestAMLSzablonBT = new System.Windows.Forms.Button();
            this.setSzablonRapBT = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.raportPowiazaneAmlBT = new System.Windows.Forms.Button();
            this.raportPowiazaneBT = new System.Windows.Forms.Button();
            this.GiifInportGB.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // idUslugodawcyTB
            // 
            this.idUslugodawcyTB.Location = new System.Drawing.Point(146, 26);
            this.idUslugodawcyTB.Name = "idUslugodawcyTB";
            this.idUslugodawcyTB.Size = new System.Drawing.Size(60, 20);
            this.idUslugodawcyTB.TabIndex = 6;
            this.idUslugodawcyTB.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "ID uslugodawcy";
            // 
            // importklientowBT
            // 
            this.importklientowBT.Location = new System.Drawing.Point(3, 38);
            this.importklientowBT.Name = "importklientowBT";
            this.importklientowBT.Size = new System.Drawing.Size(120, 23);
            this.importklientowBT.TabIndex = 8;
            this.importklientowBT.Text = "Dodaj klientów";
            this.importklientowBT.UseVisualStyleBackColor = true;
            this.importklientowBT.Click += new System.EventHandler(this.button1_Click);
            // 
            // GiifInportGB
            // 
            this.GiifInportGB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GiifInportGB.Controls.Add(this.korektyAutoBT);
            this.GiifInportGB.Controls.Add(this.wyczyscKlientowBT);
            this.GiifInportGB.Controls.Add(this.pokazTylkoGiiFChB);
            this.GiifInportGB.Controls.Add(this.powiazanePeselCcKBOX);
            this.GiifInportGB.Controls.Add(this.przypiszKartyAuto);
            this.GiifInportGB.Controls.Add(this.wyszukajPowiazaneBT);
            this.GiifInportGB.Controls.Add(this.usunBT);
            this.GiifInportGB.Controls.Add(this.przypiszKarteBT);
            this.GiifInportGB.Controls.Add(this.czyszczenieTransakcjiBT);
            this.GiifInportGB.Controls.Add(this.importTransakcjiBT);
            this.GiifInportGB.Controls.Add(this.importklientowBT);
            this.GiifInportGB.Controls.Add(this.label1);
            this.GiifInportGB.Controls.Add(this.idUslugodawcyTB);
            this.GiifInportGB.Location = new System.Drawing.Point(548, 2);
            this.GiifInportGB.Name = "GiifInportGB";
            this.GiifInportGB.Size = new System.Drawing.Size(231, 200);
            this.GiifInportGB.TabIndex = 9;
            this.GiifInportGB.TabStop = false;
            this.GiifInportGB.Text = "Import";
            // 
            // korektyAutoBT
            // 
            this.korektyAutoBT.Location = new System.Drawing.Point(128, 126);
            this.korektyAutoBT.Name = "korektyAutoBT";
            this.korektyAutoBT.Size = new System.Drawing.Size(97, 23);
            this.korektyAutoBT.TabIndex = 23;
            this.korektyAutoBT.Text = "Korekty Auto";
            this.korektyAutoBT.UseVisualStyleBackColor = true;
            this.korektyAutoBT.Click += new System.EventHandler(this.korektyAutoBT_Click);
            // 
            // wyczyscKlientowBT
            // 
            this.wyczyscKlientowBT.Location = new System.Drawing.Point(3, 16);
            this.wyczyscKlientowBT.Name = "wyczyscKlientowBT";
            this.wyczyscKlientowBT.Size = new System.Drawing.Size(120, 23);
            this.wyczyscKlientowBT.TabIndex = 22;
            this.wyczyscKlientowBT.Text = "Wyczyść klientów";
            this.wyczyscKlientowBT.UseVisualStyleBackColor = true;
            this.wyczyscKlientowBT.Click += new System.EventHandler(this.wyczyscKlientowBT_Click);
            // 
            // pokazTylkoGiiFChB
            // 
            this.pokazTylkoGiiFChB.AutoSize = true;
            this.pokazTylkoGiiFChB.Location = new System.Drawing.Point(129, 52);
            this.pokazTylkoGiiFChB.Name = "pokazTylkoGiiFChB";
            this.pokazTylkoGiiFChB.Size = new System.Drawing.Size(88, 17);
            this.pokazTylkoGiiFChB.TabIndex = 21;
            this.pokazTylkoGiiFChB.Text = "Tylko do GiiF";
            this.pokazTylkoGiiFChB.UseVisualStyleBackColor = true;
            this.pokazTylkoGiiFChB.CheckedChanged += new System.EventHandler(this.pokazTylkoGiiFChB_CheckedChanged);
            // 
            // powiazanePeselCcKBOX
            // 
            this.powiazanePeselCcKBOX.AutoSize = true;
            this.powiazanePeselCcKBOX.Checked = true;
            this.powiazanePeselCcKBOX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.powiazanePeselCcKBOX.Location = new System.Drawing.Point(128, 104);
            this.powiazanePeselCcKBOX.Name = "powiazanePeselCcKBOX";
            this.powiazanePeselCcKBOX.Size = new System.Drawing.Size(60, 17);
            this.powiazanePeselCcKBOX.TabIndex = 20;
            this.powiazanePeselCcKBOX.Text = "PESEL";
            this.powiazanePeselCcKBOX.UseVisualStyleBackColor = true;
            // 
            // przypiszKartyAuto
            // 
            this.przypiszKartyAuto.Location = new System.Drawing.Point(3, 148);
            this.przypiszKartyAuto.Name = "przypiszKartyAuto";
            this.przypiszKartyAuto.Size = new System.Drawing.Size(120, 23);
            this.przypiszKartyAuto.TabIndex = 19;
            this.przypiszKartyAuto.Text = "Przypisz Kartę Auto";
            this.przypiszKartyAuto.UseVisualStyleBackColor = true;
            this.przypiszKartyAuto.Click += new System.EventHandler(this.przypiszKartyAuto_Click);
            // 
            // wyszukajPowiazaneBT
            // 
            this.wyszukajPowiazaneBT.Location = new System.Drawing.Point(3, 104);
            this.wyszukajPowiazaneBT.Name = "wyszukajPowiazaneBT";
            this.wyszukajPowiazaneBT.Size = new System.Drawing.Size(120, 23);
            this.wyszukajPowiazaneBT.TabIndex = 18;
            this.wyszukajPowiazaneBT.Text = "Wyszukaj powiązane";
            this.wyszukajPowiazaneBT.UseVisualStyleBackColor = true;
            this.wyszukajPowiazaneBT.Click += new System.EventHandler(this.wyszukajPowiazaneBT_Click);
            // 
            // usunBT
            // 
            this.usunBT.Location = new System.Drawing.Point(3, 170);
            this.usunBT.Name = "usunBT";
            this.usunBT.Size = new System.Drawing.Size(120, 23);
            this.usunBT.TabIndex = 15;
            this.usunBT.Text = "Usuń/Przywróć";
            this.usunBT.UseVisualStyleBackColor = true;
            this.usunBT.Click += new System.EventHandler(this.usunBT_Click);
            // 
            // przypiszKarteBT
            // 
            this.przypiszKarteBT.Location = new System.Drawing.Point(3, 126);
            this.przypiszKarteBT.Name = "przypiszKarteBT";
            this.przypiszKarteBT.Size = new System.Drawing.Size(120, 23);
            this.przypiszKarteBT.TabIndex = 13;
            this.przypiszKarteBT.Text = "Przypisz Kartę";
            this.przypiszKarteBT.UseVisualStyleBackColor = true;
            this.przypiszKarteBT.Click += new System.EventHandler(this.przypiszKarteBT_Click);
            // 
            // czyszczenieTransakcjiBT
            // 
            this.czyszczenieTransakcjiBT.Location = new System.Drawing.Point(3, 60);
            this.czyszczenieTransakcjiBT.Name = "czyszczenieTransakcjiBT";
            this.czyszczenieTransakcjiBT.Size = new System.Drawing.Size(120, 23);
            this.czyszczenieTransakcjiBT.TabIndex = 16;
            this.czyszczenieTransakcjiBT.Text = "Wyczyść transakcje";
            this.czyszczenieTransakcjiBT.UseVisualStyleBackColor = true;
            this.czyszczenieTransakcjiBT.Click += new System.EventHandler(this.czyszczenieTransakcjiBT_Click);
            // 
            // importTransakcjiBT
            // 
            this.importTransakcjiBT.Location = new System.Drawing.Point(3, 82);
            this.importTransakcjiBT.Name = "importTransakcjiBT";
            this.importTransakcjiBT.Size = new System.Drawing.Size(120, 23);
            this.importTransakcjiBT.TabIndex = 9;
            this.importTransakcjiBT.Text = "Dodaj transakcje";
            this.importTransakcjiBT.UseVisualStyleBackColor = true;
            this.importTransakcjiBT.Click += new System.EventHandler(this.importTransakcjiBT_Click);
            // 
            // transakcjeLV
            // 
            this.transakcjeLV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.transakcjeLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dataCH,
            this.loginCH,
            this.pelnomocnikCH,
            this.powiazanieCH,
            this.kwotaCH,
            this.walutaCH,
            this.kwEurCH,
            this.sumEurCH,
            this.stanCH,
            this.wyplataCH,
            this.typCH});
            this.transakcjeLV.FullRowSelect = true;
            this.transakcjeLV.GridLines = true;
            this.transakcjeLV.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.transakcjeLV.HideSelection = false;
            this.transakcjeLV.Location = new System.Drawing.Point(3, 19);
            this.transakcjeLV.Name = "transakcjeLV";
            this.transakcjeLV.Size = new System.Drawing.Size(542, 271);
            this.transakcjeLV.TabIndex = 11;
            this.transakcjeLV.UseCompatibleStateImageBehavior = false;
            this.transakcjeLV.View = System.Windows.Forms.View.Details;
            this.transakcjeLV.SelectedIndexChanged += new System.EventHandler(this.transakcjeLV_SelectedIndexChanged);
            // 
            // dataCH
            // 
            this.dataCH.Text = "Data";
            this.dataCH.Width = 63;
            // 
            // loginCH
            // 
            this.loginCH.Text = "Login";
            this.loginCH.Width = 83;
            // 
            // pelnomocnikCH
            // 
            this.pelnomocnikCH.Text = "Pełnomocnik";
            // 
            // powiazanieCH
            // 
            this.powiazanieCH.Text = "Powiązanie";
            this.powiazanieCH.Width = 77;
            // 
            // kwotaCH
            // 
            this.kwotaCH.Text = "Kwota";
            this.kwotaCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaCH.Width = 70;
            // 
            // walutaCH
            // 
            this.walutaCH.Text = "Waluta";
            // 
            // kwEurCH
            // 
            this.kwEurCH.Text = "Kw. EUR";
            this.kwEurCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwEurCH.Width = 68;
            // 
            // sumEurCH
            // 
            this.sumEurCH.Text = "Suma EUR";
            this.sumEurCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sumEurCH.Width = 92;
            // 
            // stanCH
            // 
            this.stanCH.Text = "Stan";
            this.stanCH.Width = 81;
            // 
            // wyplataCH
            // 
            this.wyplataCH.Text = "Wypłata";
            this.wyplataCH.Width = 40;
            // 
            // typCH
            // 
            this.typCH.Text = "Typ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(237, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Import Transakcji";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.raportDoDTP);
            this.groupBox1.Controls.Add(this.raportOdDTP);
            this.groupBox1.Controls.Add(this.zestAMLSzablonBT);
            this.groupBox1.Controls.Add(this.setSzablonRapBT);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.raportPowiazaneAmlBT);
            this.groupBox1.Controls.Add(this.raportPowiazaneBT);
            this.groupBox1.Location = new System.Drawing.Point(548, 206);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(231, 84);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Raporty";
            // 
            // raportDoDTP
            // 
            this.raportDoDTP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.raportDoDTP.Location = new System.Drawing.Point(148, 40);
            this.raportDoDTP.Name = "raportDoDTP";
            this.raportDoDTP.Size = new System.Drawing.Size(79, 20);
            this.raportDoDTP.TabIndex = 19;
            // 
            // raportOdDTP
            // 
            this.raportOdDTP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.raportOdDTP.Location = new System.Drawing.Point(148, 14);
            this.raportOdDTP.Name = "raportOdDTP";
            this.raportOdDTP.Size = new System.Drawing.Size(79, 20);
            this.raportOdDTP.TabIndex = 18;
            // 
            // zestAMLSzablonBT
            // 
            this.zestAMLSzablonBT.Location = new System.Drawing.Point(114, 38);
            this.zestAMLSzablonBT.Name = "zestAMLSzablonBT";
            this.zestAMLSzablonBT.Size = new System.Drawing.Size(18, 23);
            this.zestAMLSzablonBT.TabIndex = 23;
            this.zestAMLSzablonBT.Text = "Ustaw szablon";
            this.zestAMLSzablonBT.UseVisualStyleBackColor = true;
            this.zestAMLSzablonBT.Click += new System.EventHandler(this.zestAMLSzablonBT_Click);
            // 
            // setSzablonRapBT
            // 
            this.setSzablonRapBT.Location = new System.Drawing.Point(114, 14);
            this.setSzablonRapBT.Name = "setSzablonRapBT";
            this.setSzablonRapBT.Size = new System.Drawing.Size(18, 23);
            this.setSzablonRapBT.TabIndex = 22;
            this.setSzablonRapBT.Text = "Ustaw szablon";
            this.setSzablonRapBT.UseVisualStyleBackColor = true;
            this.setSzablonRapBT.Click += new System.EventHandler(this.setSzablonRapBT_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(132, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "do";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(132, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "od";
            // 
            // raportPowiazaneAmlBT
            // 
            this.raportPowiazaneAmlBT.Location = new System.Drawing.Point(3, 38);
            this.raportPowiazaneAmlBT.Name = "raportPowiazaneAmlBT";
            this.raportPowiazaneAmlBT.Size = new System.Drawing.Size(111, 23);
            this.raportPowiazaneAmlBT.TabIndex = 17;
            this.raportPowiazaneAmlBT.Text = "Tr. powiązane AML";
            this.raportPowiazaneAmlBT.UseVisualStyleBackColor = true;
            this.raportPowiazaneAmlBT.Click += new System.EventHandler(this.raportPowiazaneAmlBT_Click);
            // 
            // raportPowiazaneBT
            // 
            this.raportPowiazaneBT.Location = new System.Drawing.Point(3, 14);
            this.raportPowiazaneBT.Name = "raportPowiazaneBT";
            this.raportPowiazaneBT.Size = new System.Drawing.Size(111, 23);
            this.raportPowiazaneBT.TabIndex = 16;
            this.raportPowiazaneBT.Text = "Tr. powiązane";
            this.raportPowiazaneBT.UseVisualStyleBackColor = true;
            this.raportPowiazaneBT.Click += new System.EventHandler(this.raportpowiazaneBT_Click);
            // 
            // ImportTransakcjiPanel
            // 
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.transakcjeLV);
            this.Controls.Add(this.GiifInportGB);
            this.Name = "ImportTransakcjiPanel";
            this.Size = new System.Drawing.Size(779, 297);
            this.GiifInportGB.ResumeLayout(false);
            this.GiifInportGB.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
