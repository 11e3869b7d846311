namespace FENLETEC.Repertorium.Widoki {
    partial class KonfiguracjaPanel
    {
        private void InitializeComponentPart3()
        {
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.minSkladkaPriceTB.In = true;
            this.minSkladkaPriceTB.Location = new System.Drawing.Point(113, 41);
            this.minSkladkaPriceTB.Name = "minSkladkaPriceTB";
            this.minSkladkaPriceTB.Size = new System.Drawing.Size(100, 20);
            this.minSkladkaPriceTB.TabIndex = 1;
            this.minSkladkaPriceTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minSkladkaPriceTB.Value = ((double)(0));
            this.stawkaSkladkiPriceTB.In = true;
            this.stawkaSkladkiPriceTB.Location = new System.Drawing.Point(113, 16);
            this.stawkaSkladkiPriceTB.Name = "stawkaSkladkiPriceTB";
            this.stawkaSkladkiPriceTB.Size = new System.Drawing.Size(100, 20);
            this.stawkaSkladkiPriceTB.TabIndex = 0;
            this.stawkaSkladkiPriceTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stawkaSkladkiPriceTB.Value = ((double)(0));
            //
            // zmienFolderXlsBT
            //
            this.zmienFolderXlsBT.Location = new System.Drawing.Point(152, 285);
            this.zmienFolderXlsBT.Name = "zmienFolderXlsBT";
            this.zmienFolderXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienFolderXlsBT.TabIndex = 30;
            this.zmienFolderXlsBT.Text = "Zmień";
            this.zmienFolderXlsBT.UseVisualStyleBackColor = true;
            this.zmienFolderXlsBT.Click += new System.EventHandler(this.zmienFolderXlsBT_Click);
            //
            // dodajOpisDoOsobyOSYN
            //
            this.dodajOpisDoOsobyOSYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dodajOpisDoOsobyOSYN.Items.AddRange(new object[] {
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
            this.dodajOpisDoOsobyOSYN.Location = new System.Drawing.Point(269, 135);
            this.dodajOpisDoOsobyOSYN.MaxDropDownItems = 2;
            this.dodajOpisDoOsobyOSYN.Name = "dodajOpisDoOsobyOSYN";
            this.dodajOpisDoOsobyOSYN.Size = new System.Drawing.Size(48, 21);
            this.dodajOpisDoOsobyOSYN.TabIndex = 44;
            this.dodajOpisDoOsobyOSYN.Value = false;
            //
            // PamietajSadYN
            //
            this.PamietajSadYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PamietajSadYN.Items.AddRange(new object[] {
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
            this.PamietajSadYN.Location = new System.Drawing.Point(269, 85);
            this.PamietajSadYN.MaxDropDownItems = 2;
            this.PamietajSadYN.Name = "PamietajSadYN";
            this.PamietajSadYN.Size = new System.Drawing.Size(48, 21);
            this.PamietajSadYN.TabIndex = 27;
            this.PamietajSadYN.Value = false;
            //
            // tylkoNumerKWwOSYN
            //
            this.tylkoNumerKWwOSYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tylkoNumerKWwOSYN.Items.AddRange(new object[] {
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
            this.tylkoNumerKWwOSYN.Location = new System.Drawing.Point(269, 110);
            this.tylkoNumerKWwOSYN.MaxDropDownItems = 2;
            this.tylkoNumerKWwOSYN.Name = "tylkoNumerKWwOSYN";
            this.tylkoNumerKWwOSYN.Size = new System.Drawing.Size(48, 21);
            this.tylkoNumerKWwOSYN.TabIndex = 25;
            this.tylkoNumerKWwOSYN.Value = false;
            //
            // KrotkaTrescODKW
            //
            this.KrotkaTrescODKW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KrotkaTrescODKW.Items.AddRange(new object[] {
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
            this.KrotkaTrescODKW.Location = new System.Drawing.Point(269, 160);
            this.KrotkaTrescODKW.MaxDropDownItems = 2;
            this.KrotkaTrescODKW.Name = "KrotkaTrescODKW";
            this.KrotkaTrescODKW.Size = new System.Drawing.Size(48, 21);
            this.KrotkaTrescODKW.TabIndex = 23;
            this.KrotkaTrescODKW.Value = false;
            //
            // WylaczJakWyzejWZestawieniuDoUG
            //
            this.WylaczJakWyzejWZestawieniuDoUG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WylaczJakWyzejWZestawieniuDoUG.Items.AddRange(new object[] {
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
            this.WylaczJakWyzejWZestawieniuDoUG.Location = new System.Drawing.Point(269, 235);
            this.WylaczJakWyzejWZestawieniuDoUG.MaxDropDownItems = 2;
            this.WylaczJakWyzejWZestawieniuDoUG.Name = "WylaczJakWyzejWZestawieniuDoUG";
            this.WylaczJakWyzejWZestawieniuDoUG.Size = new System.Drawing.Size(48, 21);
            this.WylaczJakWyzejWZestawieniuDoUG.TabIndex = 17;
            this.WylaczJakWyzejWZestawieniuDoUG.Value = false;
            //
            // SprawdzNumeryStatystyczne
            //
            this.SprawdzNumeryStatystyczne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzNumeryStatystyczne.Items.AddRange(new object[] {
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
            this.SprawdzNumeryStatystyczne.Location = new System.Drawing.Point(269, 210);
            this.SprawdzNumeryStatystyczne.MaxDropDownItems = 2;
            this.SprawdzNumeryStatystyczne.Name = "SprawdzNumeryStatystyczne";
            this.SprawdzNumeryStatystyczne.Size = new System.Drawing.Size(48, 21);
            this.SprawdzNumeryStatystyczne.TabIndex = 14;
            this.SprawdzNumeryStatystyczne.Value = false;
            //
            // KrotkaTrescGIIF
            //
            this.KrotkaTrescGIIF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KrotkaTrescGIIF.Items.AddRange(new object[] {
            "Tak",
            "Nie"});
            this.KrotkaTrescGIIF.Location = new System.Drawing.Point(269, 185);
            this.KrotkaTrescGIIF.MaxDropDownItems = 2;
            this.KrotkaTrescGIIF.Name = "KrotkaTrescGIIF";
            this.KrotkaTrescGIIF.Size = new System.Drawing.Size(48, 21);
            this.KrotkaTrescGIIF.TabIndex = 10;
            this.KrotkaTrescGIIF.Value = true;
            //
            // ostrzegajBrakDanychComboBoxYesNo
            //
            this.ostrzegajBrakDanychComboBoxYesNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ostrzegajBrakDanychComboBoxYesNo.Items.AddRange(new object[] {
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
            this.ostrzegajBrakDanychComboBoxYesNo.Location = new System.Drawing.Point(269, 259);
            this.ostrzegajBrakDanychComboBoxYesNo.MaxDropDownItems = 2;
            this.ostrzegajBrakDanychComboBoxYesNo.Name = "ostrzegajBrakDanychComboBoxYesNo";
            this.ostrzegajBrakDanychComboBoxYesNo.Size = new System.Drawing.Size(48, 21);
            this.ostrzegajBrakDanychComboBoxYesNo.TabIndex = 19;
            this.ostrzegajBrakDanychComboBoxYesNo.Value = false;
            //
            // dodajOpisDoOsobyOSLabel
            //
            this.dodajOpisDoOsobyOSLabel.Location = new System.Drawing.Point(9, 137);
            this.dodajOpisDoOsobyOSLabel.Name = "dodajOpisDoOsobyOSLabel";
            this.dodajOpisDoOsobyOSLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dodajOpisDoOsobyOSLabel.Size = new System.Drawing.Size(263, 24);
            this.dodajOpisDoOsobyOSLabel.TabIndex = 45;
            this.dodajOpisDoOsobyOSLabel.Text = "Dodaj opis osoby do osoby w zestawieniu OS";
            this.dodajOpisDoOsobyOSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // krotkaTrescCzGB
            //
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescSDPCC);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescSD);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescSDLabel);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescPCCLabel);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescPCC);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescSDPCCLabel);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescUGLabel);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescUG);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescOSLabel);
            this.krotkaTrescCzGB.Controls.Add(this.KrotkaTrescOS);
            this.krotkaTrescCzGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.krotkaTrescCzGB.ForeColor = System.Drawing.Color.DarkOrange;
            this.krotkaTrescCzGB.Location = new System.Drawing.Point(7, 11);
            this.krotkaTrescCzGB.Name = "krotkaTrescCzGB";
            this.krotkaTrescCzGB.Size = new System.Drawing.Size(311, 66);
            this.krotkaTrescCzGB.TabIndex = 43;
            this.krotkaTrescCzGB.TabStop = false;
            this.krotkaTrescCzGB.Text = "Krótka treść czynności w zestawieniach:";
            //
            // KrotkaTrescSDPCC
            //
            this.KrotkaTrescSDPCC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KrotkaTrescSDPCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescSDPCC.Items.AddRange(new object[] {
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
            this.KrotkaTrescSDPCC.Location = new System.Drawing.Point(149, 39);
            this.KrotkaTrescSDPCC.MaxDropDownItems = 2;
            this.KrotkaTrescSDPCC.Name = "KrotkaTrescSDPCC";
            this.KrotkaTrescSDPCC.Size = new System.Drawing.Size(48, 21);
            this.KrotkaTrescSDPCC.TabIndex = 6;
            this.KrotkaTrescSDPCC.Value = false;
            //
            // KrotkaTrescSD
            //
            this.KrotkaTrescSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KrotkaTrescSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescSD.Items.AddRange(new object[] {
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
            this.KrotkaTrescSD.Location = new System.Drawing.Point(32, 14);
            this.KrotkaTrescSD.MaxDropDownItems = 2;
            this.KrotkaTrescSD.Name = "KrotkaTrescSD";
            this.KrotkaTrescSD.Size = new System.Drawing.Size(48, 21);
            this.KrotkaTrescSD.TabIndex = 2;
            this.KrotkaTrescSD.Value = false;
            //
            // KrotkaTrescSDLabel
            //
            this.KrotkaTrescSDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescSDLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescSDLabel.Location = new System.Drawing.Point(1, 14);
            this.KrotkaTrescSDLabel.Name = "KrotkaTrescSDLabel";
            this.KrotkaTrescSDLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescSDLabel.Size = new System.Drawing.Size(37, 20);
            this.KrotkaTrescSDLabel.TabIndex = 1;
            this.KrotkaTrescSDLabel.Text = "SD1";
            this.KrotkaTrescSDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // KrotkaTrescPCCLabel
            //
            this.KrotkaTrescPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescPCCLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescPCCLabel.Location = new System.Drawing.Point(214, 15);
            this.KrotkaTrescPCCLabel.Name = "KrotkaTrescPCCLabel";
            this.KrotkaTrescPCCLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescPCCLabel.Size = new System.Drawing.Size(40, 20);
            this.KrotkaTrescPCCLabel.TabIndex = 3;
            this.KrotkaTrescPCCLabel.Text = "PCC2";
            this.KrotkaTrescPCCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // KrotkaTrescPCC
            //
            this.KrotkaTrescPCC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KrotkaTrescPCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescPCC.Items.AddRange(new object[] {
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
            this.KrotkaTrescPCC.Location = new System.Drawing.Point(260, 14);
            this.KrotkaTrescPCC.MaxDropDownItems = 2;
            this.KrotkaTrescPCC.Name = "KrotkaTrescPCC";
            this.KrotkaTrescPCC.Size = new System.Drawing.Size(48, 21);
            this.KrotkaTrescPCC.TabIndex = 4;
            this.KrotkaTrescPCC.Value = false;
            //
            // KrotkaTrescSDPCCLabel
            //
            this.KrotkaTrescSDPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescSDPCCLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescSDPCCLabel.Location = new System.Drawing.Point(86, 38);
            this.KrotkaTrescSDPCCLabel.Name = "KrotkaTrescSDPCCLabel";
            this.KrotkaTrescSDPCCLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescSDPCCLabel.Size = new System.Drawing.Size(96, 20);
            this.KrotkaTrescSDPCCLabel.TabIndex = 5;
            this.KrotkaTrescSDPCCLabel.Text = "SD1/PCC2";
            this.KrotkaTrescSDPCCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // KrotkaTrescUGLabel
            //
            this.KrotkaTrescUGLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescUGLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescUGLabel.Location = new System.Drawing.Point(121, 16);
            this.KrotkaTrescUGLabel.Name = "KrotkaTrescUGLabel";
            this.KrotkaTrescUGLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescUGLabel.Size = new System.Drawing.Size(25, 20);
            this.KrotkaTrescUGLabel.TabIndex = 7;
            this.KrotkaTrescUGLabel.Text = "UG";
            this.KrotkaTrescUGLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // KrotkaTrescUG
            //
            this.KrotkaTrescUG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KrotkaTrescUG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescUG.Items.AddRange(new object[] {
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
            this.KrotkaTrescUG.Location = new System.Drawing.Point(149, 15);
            this.KrotkaTrescUG.MaxDropDownItems = 2;
            this.KrotkaTrescUG.Name = "KrotkaTrescUG";
            this.KrotkaTrescUG.Size = new System.Drawing.Size(48, 21);
            this.KrotkaTrescUG.TabIndex = 8;
            this.KrotkaTrescUG.Value = false;
            //
            // KrotkaTrescOSLabel
            //
            this.KrotkaTrescOSLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescOSLabel.ForeColor = System.Drawing.Color.Black;
            this.KrotkaTrescOSLabel.Location = new System.Drawing.Point(1, 35);
            this.KrotkaTrescOSLabel.Name = "KrotkaTrescOSLabel";
            this.KrotkaTrescOSLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescOSLabel.Size = new System.Drawing.Size(25, 24);
            this.KrotkaTrescOSLabel.TabIndex = 20;
            this.KrotkaTrescOSLabel.Text = "OS";
            this.KrotkaTrescOSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // KrotkaTrescOS
            //
            this.KrotkaTrescOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KrotkaTrescOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KrotkaTrescOS.Items.AddRange(new object[] {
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
            this.KrotkaTrescOS.Location = new System.Drawing.Point(32, 38);
            this.KrotkaTrescOS.MaxDropDownItems = 2;
            this.KrotkaTrescOS.Name = "KrotkaTrescOS";
            this.KrotkaTrescOS.Size = new System.Drawing.Size(48, 21);
            this.KrotkaTrescOS.TabIndex = 22;
            this.KrotkaTrescOS.Value = false;
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.setDefSzabZestBT);
            this.groupBox6.Controls.Add(this.zmienSzablonGrupSDXlsBT);
            this.groupBox6.Controls.Add(this.zmienSzablonGrupPCCXlsBT);
            this.groupBox6.Controls.Add(this.szablonGrupSDLabel);
            this.groupBox6.Controls.Add(this.szablonGrupPCCLabel);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.zmienSzablonSDXlsBT);
            this.groupBox6.Controls.Add(this.zmienSzablonOSXlsBT);
            this.groupBox6.Controls.Add(this.zmienSzablonPCCXlsBT);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.szablonSDLabel);
            this.groupBox6.Controls.Add(this.szablonPCCLabel);
            this.groupBox6.Controls.Add(this.szablonOSLabel);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox6.ForeColor = System.Drawing.Color.DarkOrange;
            this.groupBox6.Location = new System.Drawing.Point(3, 305);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(553, 162);
            this.groupBox6.TabIndex = 42;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Pliki szablonów";
            //
            // setDefSzabZestBT
            //
            this.setDefSzabZestBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setDefSzabZestBT.ForeColor = System.Drawing.Color.Black;
            this.setDefSzabZestBT.Location = new System.Drawing.Point(6, 135);
            this.setDefSzabZestBT.Name = "setDefSzabZestBT";
            this.setDefSzabZestBT.Size = new System.Drawing.Size(107, 23);
            this.setDefSzabZestBT.TabIndex = 47;
            this.setDefSzabZestBT.Text = "Ustaw domyślne";
            this.setDefSzabZestBT.UseVisualStyleBackColor = true;
            this.setDefSzabZestBT.Click += new System.EventHandler(this.setDefSzabZestBT_Click);
            //
            // zmienSzablonGrupSDXlsBT
            //
            this.zmienSzablonGrupSDXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonGrupSDXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonGrupSDXlsBT.Location = new System.Drawing.Point(83, 88);
            this.zmienSzablonGrupSDXlsBT.Name = "zmienSzablonGrupSDXlsBT";
            this.zmienSzablonGrupSDXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonGrupSDXlsBT.TabIndex = 43;
            this.zmienSzablonGrupSDXlsBT.Text = "Zmień";
            this.zmienSzablonGrupSDXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonGrupSDXlsBT.Click += new System.EventHandler(this.zmienSzablonGrupSDXlsBT_Click);
            //
            // zmienSzablonGrupPCCXlsBT
            //
            this.zmienSzablonGrupPCCXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonGrupPCCXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonGrupPCCXlsBT.Location = new System.Drawing.Point(83, 111);
            this.zmienSzablonGrupPCCXlsBT.Name = "zmienSzablonGrupPCCXlsBT";
            this.zmienSzablonGrupPCCXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonGrupPCCXlsBT.TabIndex = 44;
            this.zmienSzablonGrupPCCXlsBT.Text = "Zmień";
            this.zmienSzablonGrupPCCXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonGrupPCCXlsBT.Click += new System.EventHandler(this.zmienSzablonGrupPCCXlsBT_Click);
            //
            // szablonGrupSDLabel
            //
            this.szablonGrupSDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonGrupSDLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonGrupSDLabel.Location = new System.Drawing.Point(132, 89);
            this.szablonGrupSDLabel.Name = "szablonGrupSDLabel";
            this.szablonGrupSDLabel.Size = new System.Drawing.Size(415, 20);
            this.szablonGrupSDLabel.TabIndex = 45;
            this.szablonGrupSDLabel.Text = "C:\\telnelia_win\\fenletec\\zestawienia";
            this.szablonGrupSDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // szablonGrupPCCLabel
            //
            this.szablonGrupPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonGrupPCCLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonGrupPCCLabel.Location = new System.Drawing.Point(132, 112);
            this.szablonGrupPCCLabel.Name = "szablonGrupPCCLabel";
            this.szablonGrupPCCLabel.Size = new System.Drawing.Size(415, 20);
            this.szablonGrupPCCLabel.TabIndex = 46;
            this.szablonGrupPCCLabel.Text = "C:\\telnelia_win\\fenletec\\zestawienia";
            this.szablonGrupPCCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label29
            //
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(5, 111);
            this.label29.Name = "label29";
            this.label29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label29.Size = new System.Drawing.Size(76, 20);
            this.label29.TabIndex = 42;
            this.label29.Text = "PCC grupowe";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label28
            //
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(5, 88);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label28.Size = new System.Drawing.Size(76, 20);
            this.label28.TabIndex = 41;
            this.label28.Text = "SD grupowe";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // zmienSzablonSDXlsBT
            //
            this.zmienSzablonSDXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonSDXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonSDXlsBT.Location = new System.Drawing.Point(83, 19);
            this.zmienSzablonSDXlsBT.Name = "zmienSzablonSDXlsBT";
            this.zmienSzablonSDXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonSDXlsBT.TabIndex = 38;
            this.zmienSzablonSDXlsBT.Text = "Zmień";
            this.zmienSzablonSDXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonSDXlsBT.Click += new System.EventHandler(this.zmienSzablonSDXlsBT_Click);
            //
            // zmienSzablonOSXlsBT
            //
            this.zmienSzablonOSXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonOSXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonOSXlsBT.Location = new System.Drawing.Point(83, 65);
            this.zmienSzablonOSXlsBT.Name = "zmienSzablonOSXlsBT";
            this.zmienSzablonOSXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonOSXlsBT.TabIndex = 40;
            this.zmienSzablonOSXlsBT.Text = "Zmień";
            this.zmienSzablonOSXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonOSXlsBT.Click += new System.EventHandler(this.button6_Click);
            //
            // zmienSzablonPCCXlsBT
            //
            this.zmienSzablonPCCXlsBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmienSzablonPCCXlsBT.ForeColor = System.Drawing.Color.Black;
            this.zmienSzablonPCCXlsBT.Location = new System.Drawing.Point(83, 42);
            this.zmienSzablonPCCXlsBT.Name = "zmienSzablonPCCXlsBT";
            this.zmienSzablonPCCXlsBT.Size = new System.Drawing.Size(45, 23);
            this.zmienSzablonPCCXlsBT.TabIndex = 39;
            this.zmienSzablonPCCXlsBT.Text = "Zmień";
            this.zmienSzablonPCCXlsBT.UseVisualStyleBackColor = true;
            this.zmienSzablonPCCXlsBT.Click += new System.EventHandler(this.zmienSzablonPCCXlsBT_Click);
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(5, 70);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "OS";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label6
            //
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(5, 47);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "PCC";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label7
            //
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(5, 25);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "SD";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // szablonSDLabel
            //
            this.szablonSDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonSDLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonSDLabel.Location = new System.Drawing.Point(132, 18);
            this.szablonSDLabel.Name = "szablonSDLabel";
            this.szablonSDLabel.Size = new System.Drawing.Size(415, 20);
            this.szablonSDLabel.TabIndex = 35;
            this.szablonSDLabel.Text = "C:\\telnelia_win\\fenletec\\zestawienia";
            this.szablonSDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // szablonPCCLabel
            //
            this.szablonPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonPCCLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonPCCLabel.Location = new System.Drawing.Point(132, 41);
            this.szablonPCCLabel.Name = "szablonPCCLabel";
            this.szablonPCCLabel.Size = new System.Drawing.Size(415, 20);
            this.szablonPCCLabel.TabIndex = 36;
            this.szablonPCCLabel.Text = "C:\\telnelia_win\\fenletec\\zestawienia";
            this.szablonPCCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // szablonOSLabel
            //
            this.szablonOSLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonOSLabel.ForeColor = System.Drawing.Color.Black;
            this.szablonOSLabel.Location = new System.Drawing.Point(132, 64);
            this.szablonOSLabel.Name = "szablonOSLabel";
            this.szablonOSLabel.Size = new System.Drawing.Size(415, 20);
            this.szablonOSLabel.TabIndex = 37;
            this.szablonOSLabel.Text = "C:\\telnelia_win\\fenletec\\zestawienia";
            this.szablonOSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // poborcyGBox
            //
            this.poborcyGBox.Controls.Add(this.label14);
            this.poborcyGBox.Controls.Add(this.rodzajKlientaComboBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaODKWCBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaOSCBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaUGCBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaPCCCBox);
            this.poborcyGBox.Controls.Add(this.domyslnyPoborcaSDCBox);
            this.poborcyGBox.Controls.Add(this.label13);
            this.poborcyGBox.Controls.Add(this.label12);
            this.poborcyGBox.Controls.Add(this.label11);
            this.poborcyGBox.Controls.Add(this.label10);
            this.poborcyGBox.Controls.Add(this.label8);
            this.poborcyGBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.poborcyGBox.ForeColor = System.Drawing.Color.DarkOrange;
            this.poborcyGBox.Location = new System.Drawing.Point(321, 11);
            this.poborcyGBox.Name = "poborcyGBox";
            this.poborcyGBox.Size = new System.Drawing.Size(235, 183);
            this.poborcyGBox.TabIndex = 41;
            this.poborcyGBox.TabStop = false;
            this.poborcyGBox.Text = "Domyślni poborcy opłat:";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(4, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Typ";
            //
            // rodzajKlientaComboBox
            //
            this.rodzajKlientaComboBox.FormattingEnabled = true;
            this.rodzajKlientaComboBox.Location = new System.Drawing.Point(46, 19);
            this.rodzajKlientaComboBox.Name = "rodzajKlientaComboBox";
            this.rodzajKlientaComboBox.Size = new System.Drawing.Size(183, 21);
            this.rodzajKlientaComboBox.TabIndex = 10;
            this.rodzajKlientaComboBox.SelectedIndexChanged += new System.EventHandler(this.rodzajKlientaComboBox_SelectedIndexChanged);
            //
            // domyslnyPoborcaODKWCBox
            //
            this.domyslnyPoborcaODKWCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaODKWCBox.FormattingEnabled = true;
            this.domyslnyPoborcaODKWCBox.Location = new System.Drawing.Point(46, 151);
            this.domyslnyPoborcaODKWCBox.Name = "domyslnyPoborcaODKWCBox";
            this.domyslnyPoborcaODKWCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaODKWCBox.TabIndex = 9;
            this.domyslnyPoborcaODKWCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaODKWCBox_SelectedIndexChanged);
            //
            // domyslnyPoborcaOSCBox
            //
            this.domyslnyPoborcaOSCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaOSCBox.FormattingEnabled = true;
            this.domyslnyPoborcaOSCBox.Location = new System.Drawing.Point(46, 129);
            this.domyslnyPoborcaOSCBox.Name = "domyslnyPoborcaOSCBox";
            this.domyslnyPoborcaOSCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaOSCBox.TabIndex = 8;
            this.domyslnyPoborcaOSCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaOSCBox_SelectedIndexChanged);
            //
            // domyslnyPoborcaUGCBox
            //
            this.domyslnyPoborcaUGCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaUGCBox.FormattingEnabled = true;
            this.domyslnyPoborcaUGCBox.Location = new System.Drawing.Point(46, 107);
            this.domyslnyPoborcaUGCBox.Name = "domyslnyPoborcaUGCBox";
            this.domyslnyPoborcaUGCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaUGCBox.TabIndex = 7;
            this.domyslnyPoborcaUGCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaUGCBox_SelectedIndexChanged);
            //
            // domyslnyPoborcaPCCCBox
            //
            this.domyslnyPoborcaPCCCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaPCCCBox.FormattingEnabled = true;
            this.domyslnyPoborcaPCCCBox.Location = new System.Drawing.Point(46, 85);
            this.domyslnyPoborcaPCCCBox.Name = "domyslnyPoborcaPCCCBox";
            this.domyslnyPoborcaPCCCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaPCCCBox.TabIndex = 6;
            this.domyslnyPoborcaPCCCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaPCCCBox_SelectedIndexChanged);
            //
            // domyslnyPoborcaSDCBox
            //
            this.domyslnyPoborcaSDCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyPoborcaSDCBox.FormattingEnabled = true;
            this.domyslnyPoborcaSDCBox.Location = new System.Drawing.Point(46, 63);
            this.domyslnyPoborcaSDCBox.Name = "domyslnyPoborcaSDCBox";
            this.domyslnyPoborcaSDCBox.Size = new System.Drawing.Size(183, 21);
            this.domyslnyPoborcaSDCBox.TabIndex = 5;
            this.domyslnyPoborcaSDCBox.SelectedIndexChanged += new System.EventHandler(this.domyslnyPoborcaSDCBox_SelectedIndexChanged);
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(4, 110);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "UG";
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(4, 154);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "ODKW";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(4, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "OS";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(4, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "PCC";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(4, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "SD";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 290);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(136, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Miejsce zapisywania plików";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // katZestXlsLabel
            //
            this.katZestXlsLabel.Location = new System.Drawing.Point(203, 286);
            this.katZestXlsLabel.Name = "katZestXlsLabel";
            this.katZestXlsLabel.Size = new System.Drawing.Size(338, 20);
            this.katZestXlsLabel.TabIndex = 29;
            this.katZestXlsLabel.Text = "C:\\telnelia_win\\fenletec\\zestawienia";
            this.katZestXlsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pamietajSadLabel
            //
            this.pamietajSadLabel.Location = new System.Drawing.Point(9, 85);
            this.pamietajSadLabel.Name = "pamietajSadLabel";
            this.pamietajSadLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pamietajSadLabel.Size = new System.Drawing.Size(263, 24);
            this.pamietajSadLabel.TabIndex = 26;
            this.pamietajSadLabel.Text = "Pamiętaj ostatnio wybrany sąd w opłacie OS";
            this.pamietajSadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tylkoNrKsiegiWZestOSLabel
            //
            this.tylkoNrKsiegiWZestOSLabel.Location = new System.Drawing.Point(9, 111);
            this.tylkoNrKsiegiWZestOSLabel.Name = "tylkoNrKsiegiWZestOSLabel";
            this.tylkoNrKsiegiWZestOSLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tylkoNrKsiegiWZestOSLabel.Size = new System.Drawing.Size(263, 24);
            this.tylkoNrKsiegiWZestOSLabel.TabIndex = 24;
            this.tylkoNrKsiegiWZestOSLabel.Text = "Tylko numer księgi wieczystej w zestawieniu OS";
            this.tylkoNrKsiegiWZestOSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // KrotkaTrescODKWLabel
            //
            this.KrotkaTrescODKWLabel.Location = new System.Drawing.Point(9, 163);
            this.KrotkaTrescODKWLabel.Name = "KrotkaTrescODKWLabel";
            this.KrotkaTrescODKWLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescODKWLabel.Size = new System.Drawing.Size(266, 24);
            this.KrotkaTrescODKWLabel.TabIndex = 21;
            this.KrotkaTrescODKWLabel.Text = "Krótka treść czynności w zestawieniu ODKW";
            this.KrotkaTrescODKWLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(9, 230);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(266, 23);
            this.label1.TabIndex = 15;
            this.label1.Text = "Wyłącz \'jak wyżej\' w zestawieniu UG";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // SprawdzNumeryStatystyczneLabel
            //
            this.SprawdzNumeryStatystyczneLabel.Location = new System.Drawing.Point(9, 208);
            this.SprawdzNumeryStatystyczneLabel.Name = "SprawdzNumeryStatystyczneLabel";
            this.SprawdzNumeryStatystyczneLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SprawdzNumeryStatystyczneLabel.Size = new System.Drawing.Size(266, 20);
            this.SprawdzNumeryStatystyczneLabel.TabIndex = 13;
            this.SprawdzNumeryStatystyczneLabel.Text = "Sprawdź czy zostały nadane numery statystyczne";
            this.SprawdzNumeryStatystyczneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // KrotkaTrescGIIFLabel
            //
            this.KrotkaTrescGIIFLabel.Location = new System.Drawing.Point(9, 189);
            this.KrotkaTrescGIIFLabel.Name = "KrotkaTrescGIIFLabel";
            this.KrotkaTrescGIIFLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KrotkaTrescGIIFLabel.Size = new System.Drawing.Size(266, 20);
            this.KrotkaTrescGIIFLabel.TabIndex = 9;
            this.KrotkaTrescGIIFLabel.Text = "Krotka treść czynności w zestawieniach GIIF";
            this.KrotkaTrescGIIFLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // ostrzegajBrakDanychDoDeklaracjiLabel
            //
            this.ostrzegajBrakDanychDoDeklaracjiLabel.Location = new System.Drawing.Point(9, 255);
            this.ostrzegajBrakDanychDoDeklaracjiLabel.Name = "ostrzegajBrakDanychDoDeklaracjiLabel";
            this.ostrzegajBrakDanychDoDeklaracjiLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ostrzegajBrakDanychDoDeklaracjiLabel.Size = new System.Drawing.Size(266, 23);
            this.ostrzegajBrakDanychDoDeklaracjiLabel.TabIndex = 18;
            this.ostrzegajBrakDanychDoDeklaracjiLabel.Text = "Ostrzegaj o braku danych do deklaracji";
            this.ostrzegajBrakDanychDoDeklaracjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // RepertoriumTabPage
            //
            this.RepertoriumTabPage.AutoScroll = true;
            this.RepertoriumTabPage.AutoScrollMargin = new System.Drawing.Size(2, 2);
            this.RepertoriumTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.RepertoriumTabPage.Controls.Add(this.podsOplatWrepA_CBYN);
            this.RepertoriumTabPage.Controls.Add(this.label39);
            this.RepertoriumTabPage.Controls.Add(this.repAonOnePageCBYN);
            this.RepertoriumTabPage.Controls.Add(this.label36);
            this.RepertoriumTabPage.Controls.Add(this.DrukZeroWRepCBYN);
            this.RepertoriumTabPage.Controls.Add(this.label32);
            this.RepertoriumTabPage.Controls.Add(this.groupBox3);
            this.RepertoriumTabPage.Controls.Add(this.groupBox2);
        }
    }
}
