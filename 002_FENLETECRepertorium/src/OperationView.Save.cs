/*
 * Saves the repertory operation edited in this form, and also loads, saves and deletes operation
 * templates and moves between operations in a list. zapiszCzynnosc drops kinds whose active period
 * misses the operation date. It then warns or stops when SD/PCC assignment or statistics are
 * missing, calls SaveOperation and stores the receipt-confirmation texts in the configuration.
 * SaveOperation rebuilds the parties text, reconciles linked extracts with the chosen notary,
 * shifts later act numbers, and writes through an OstatnieId counter whose Abort runs in finally.
 * Templates are rows with status SZABLON, and their ids sit in idSzablonow in the same order as
 * the title combo items.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.Repertorium;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Repertorium;
using FENLETEC.Controls.Shared;
using FENLETEC.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Repertorium
{
	public sealed partial class OperationView : Form
	{
		/// <summary>
		/// Returns true only when SaveOperation succeeded and the configuration was written. A
		/// declined warning, a failed statistics check or a failed SaveOperation return false.
		/// Kinds are first taken from the rodzaje control, so every later check sees the user's
		/// current selection.
		/// </summary>
		private bool zapiszCzynnosc()
		{
			czynnosc.Rodzaje = rodzaje.Rodzaje;

			/**********************************/
			/** 29.05.2007 wysrywamy rodzaje **/
			/*  które nie pokrywaj si¹ (data) */
			if (czynnosc.Rodzaje.Glowny != null &&
				czynnosc.Rodzaje.Glowny.Numer > 0)
				for(int i = 0; i < czynnosc.Rodzaje.Count; i++)
					if (czynnosc.Rodzaje[i].Status == StatusRodzaju.Typ.Aktywny &&
					   (czynnosc.Rodzaje[i].AktywnaDo < czynnosc.Dane.Data ||
						czynnosc.Rodzaje[i].AktywnaOd > czynnosc.Dane.Data))
					{
						// RemoveAt(i--) steps the index back so the element that slides into slot
						// i is checked next: removing index 2 leaves i at 2 after the loop's i++.
						// Only Aktywny kinds whose AktywnaOd..AktywnaDo range excludes the
						// operation date are dropped, and only when a main kind with a positive
						// number exists.
						czynnosc.Rodzaje.RemoveAt(i--);
					}

			/* Czy telnelia notarialny -  ope³nione PCC lub SD ?*/
			bool telneliaNotarialny = true;
			// An operation with a non-zero act number passes only if at least one fee is flagged
			// for the PCC or SD statement. With act number 0 the flag stays true and no warning
			// appears.
			bool czyOpowiedznie = false;
			if (czynnosc.Dane.NumerAktu != 0)
			{
				telneliaNotarialny = false;
				foreach (Oplata oplata in czynnosc.Oplaty)
					if (oplata.DoZestawieniaPCC || oplata.DoZestawieniaSD) {
						telneliaNotarialny = true;
						break;
					}
			}

			// The statistics count as marked when a main kind with a positive number other than
			// 401 is set.
			if (czynnosc.Rodzaje.Glowny != null && czynnosc.Rodzaje.Glowny.Numer > 0 &&
				czynnosc.Rodzaje.Glowny.Numer != 401)
				czyOpowiedznie = true;

			// Short-circuit means the dialog appears only for an act with no PCC/SD fee. The
			// default button is No, so pressing Enter cancels the save.
			if (!telneliaNotarialny && MessageBox.Show("Aktualna czynność jest aktem notarialnym i nie została przypisana "+
				"do żadnego z zestawień SD i PCC.\n"+
				"Czy mimo to chcesz zapisać czynność?", "Ostrzeżenie", MessageBoxButtons.YesNo,
				MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return false;

			// Only the statistics check can turn DlgRes to No. With SprawdzNumeryStatystyczne off,
			// the save always proceeds to SaveOperation.
			DialogResult DlgRes = DialogResult.Yes;
			if (RepertoriumConfiguration2.Repertorium.Zestawienia.SprawdzNumeryStatystyczne) {
				// Titles containing wypis or odpis, compared in lower case, are exempt. Otherwise
				// the dialog only informs, and the method returns false without saving.
				if (!czyOpowiedznie &&
					czynnosc.Dane.Tytul.ToLower().IndexOf("wypis") < 0 &&
					czynnosc.Dane.Tytul.ToLower().IndexOf("odpis") < 0) {
					DlgRes = DialogResult.No;
					MessageBox.Show("Aktualna czynność nie ma zaznaczonej statystyki.\r\n"+
									"Należy ją zaznaczyć.",
									"Uwaga !!!",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
				}
			}
			if (DlgRes == DialogResult.Yes) {			
				if (!SaveOperation())
					return false;
				// The confirmation texts reach the configuration only after a successful save, and
				// are then persisted with WriteConfiguration(true).
				konfiguracja.Wypisy.PotwierdzenieKlient = klienciOdbiorTextBox.Text;
				konfiguracja.Wypisy.PotwierdzenieKsiegi = ksiegiOdbiorTextBox.Text;
				konfiguracja.Wypisy.PotwierdzenieGeodezja = geodezjaOdbiorTextBox.Text;
				konfiguracja.Wypisy.PotwierdzenieSpoldzielnia = spoldzielniaOdbiorTextBox.Text;
				konfiguracja.Wypisy.PotwierdzenieSkarbowy = skarbowyOdbiorTextBox.Text;
				konfiguracja.Wypisy.PotwierdzenieGmina = gminaOdbiorTextBox.Text;
				konfiguracja.Wypisy.PotwierdzenieMinisterstwo = ministerstwoOdbiorTextBox.Text;
				konfiguracja.Wypisy.PotwierdzenieAgencja = agencjaOdbiorTextBox.Text;
				konfiguracja.Wypisy.PotwierdzenieKRUS = krusOdbiorTextBox.Text;
				konfiguracja.Wypisy.PotwierdzenieINNE = inneOdbiorTextBox.Text;
				RepertoriumConfiguration2.WriteConfiguration(true);
				return true;
			}

			return false;
		}

		private void PotwierdzButton_Click(object sender, EventArgs e)
		{
			NextView();
		}

		/// <summary>
		/// Copies the title on every text change and assigns the operation to details again.
		/// </summary>
		private void TytulComboBox_TextChanged(object sender, EventArgs e)
		{
			czynnosc.Dane.Tytul = this.TytulComboBox.Text;
			details.Czynnosc = czynnosc;
		}

		/// <summary>
		/// Fills idSzablonow and the combo items in step, newest id first, so a combo SelectedIndex
		/// indexes directly into idSzablonow. The delete button stays disabled until a template is
		/// picked.
		/// </summary>
		private void ZaladujSzablonButton_Click(object sender, EventArgs e)
		{
			DataTable Szablony = BD.SExQueryDT("SELECT id_czynnosci, tytul FROM czynnosc WHERE status='SZABLON' ORDER BY id_czynnosci DESC");
			idSzablonow.Clear();
			TytulComboBox.Items.Clear();
			for (int i = 0; i < Szablony.Rows.Count; i++)
			{
				idSzablonow.Add(Szablony.Rows[i]["id_czynnosci"].ToString());
				TytulComboBox.Items.Add(Szablony.Rows[i]["tytul"].ToString());
			}
			UsunSzablonButton.Enabled = false;
		}

		private void TytulComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The index goes straight into idSzablonow, so the combo items must come from
			// ZaladujSzablonButton_Click.
			CzynnoscRepertoriumZWypisami Czynnosc = CzynnoscRepertoriumZWypisami.Create(Convert.ToInt64(idSzablonow[TytulComboBox.SelectedIndex]));

			// IdCzynnosci 0 makes the copy a new record. Repertory number, status, date and
			// timestamp come from the form and the current counters rather than from the template.
			Czynnosc.Dane.IdCzynnosci = 0;
			Czynnosc.Dane.NumerRepertorium = new NumerRepertorium(number.Text);
			Czynnosc.Dane.Status = StatusCzynnosci.Typ.Repertorium;
			Czynnosc.Dane.Data = OstatnieId.CurrentData().DataRepertorium;
			Czynnosc.Dane.ZnacznikCzasu = DateTime.Now;

			// A non-zero act number marks the template as a deed, so it receives the next act
			// number. Deed templates store -5.
			if (Czynnosc.Dane.NumerAktu != 0)
			{
				// TelneliaLast is read by the act-numbering block in SaveOperation, where a value
				// above 0 lets a new entry shift later act numbers up by one.
				Czynnosc.Dane.NumerAktu = OstatnieId.CurrentData().NumerAktu;
				TelneliaLast += 1;
				rodzaje_StatChanged(null, null);
			}

			// The loaded template is wrapped in a new CzynnoscRepertoriumZWypisami and set through
			// the Czynnosc property. SumaChanged is then raised with a zero sum and -1 markers.
			this.Czynnosc = new CzynnoscRepertoriumZWypisami(Czynnosc, false);
			SumaChanged(null, new SumaKontrolnaOplatEventArgs(0.0, -1.0, -1));
			UsunSzablonButton.Enabled = true;
		}

		/// <summary>
		/// Here index 0 is a real notary (&gt;= 0), unlike the substitute and referent boxes below.
		/// With no selection only Uslugodawca is cleared, and IdUslugodawcy keeps its previous
		/// value.
		/// </summary>
		private void inicjaly_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (czynnosc != null)
			{
				if (notariuszCzyCB.SelectedIndex >= 0) {
					czynnosc.Uslugodawca = Uslugodawca.Create(((UslugodawcaDaneLite)notariuszCzyCB.SelectedItem).IdUslugodawcy);
					czynnosc.Dane.IdUslugodawcy = czynnosc.Uslugodawca.IdUslugodawcy;
				}
				else
					czynnosc.Uslugodawca = null;
			}
		}

		/// <summary>
		/// SelectedIndex 0 or below means no substitute, so both the object and IdZastUslugodawcy
		/// are reset.
		/// </summary>
		private void zastepcaNotCB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (czynnosc != null)
			{
				if (zastepcaNotCB.SelectedIndex > 0) {
					czynnosc.ZastepcaUslugodawcy = Uslugodawca.Create(((UslugodawcaDaneLite)zastepcaNotCB.SelectedItem).IdUslugodawcy);
					czynnosc.Dane.IdZastUslugodawcy = czynnosc.ZastepcaUslugodawcy.IdUslugodawcy;
				}
				else {
					czynnosc.ZastepcaUslugodawcy = null;
					czynnosc.Dane.IdZastUslugodawcy = 0;
				}
			}
		}

		/// <summary>
		/// Same rule as the substitute box: index 0 or no selection clears the referent and sets
		/// IdReferentaCzynnosci to 0.
		/// </summary>
		private void referentCzyCB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (czynnosc != null)
			{
				if (referentCzyCB.SelectedIndex > 0) {
					czynnosc.ReferentCzynnosci = Uslugodawca.Create(((UslugodawcaDaneLite)referentCzyCB.SelectedItem).IdUslugodawcy);
					czynnosc.Dane.IdReferentaCzynnosci = czynnosc.ReferentCzynnosci.IdUslugodawcy;
				}
				else {
					czynnosc.ReferentCzynnosci = null;
					czynnosc.Dane.IdReferentaCzynnosci = 0;
				}
			}
		}

		/// <summary>
		/// Returns true on success. Any exception is shown in a message box and yields false. The
		/// counter is loaded inside the try, and Abort runs in finally on every path, including
		/// after lastId.Save.
		/// </summary>
		private bool SaveOperation()
		{
			InitializeSave();

			OstatnieId lastId = new OstatnieId(false);
			try
			{
				if (type == ViewType.Edycja || type == ViewType.Archiwum)
				{
					// (15.09.2017) Zabezpieczenie przy wypisach i zmianie kancelarii notarialnej.
					czynnosc.InitWypisy();
					// In edit or archive mode with linked extracts, a changed notary lets the user
					// choose between moving every extract to the new notary and clearing the list.
					// When the notary is unchanged, the list is cleared as well.
					if (czynnosc.Wypisy.Count > 0)
					{
						String kanc_io = BD.SExQueryS("SELECT id_uslugodawcy FROM czynnosc WHERE id_czynnosci = '" +
						                              czynnosc.Dane.IdCzynnosci + "' LIMIT 0,1");
						// The comparison is on text: the stored id_uslugodawcy against
						// IdUslugodawcy.ToString(), so an empty result also counts as a change.
						if (kanc_io != czynnosc.Dane.IdUslugodawcy.ToString())
						{
							if (MessageBox.Show("Czynność ma powiązane wypisy czy zmienić notariusza w powiązanych wypisach?", "Uwaga !!!",
								MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								for (int cc = 0; cc < czynnosc.Wypisy.Count; cc++)
								{
									czynnosc.Wypisy[cc].Dane.IdUslugodawcy   = czynnosc.Dane.IdUslugodawcy;
									czynnosc.Wypisy[cc].Uslugodawca          = Uslugodawca.Create(czynnosc.Dane.IdUslugodawcy);
								}
							}
							else
							{
								czynnosc.Wypisy.Clear();
							}
						}
						else
						{
							czynnosc.Wypisy.Clear();
						}
					}
				}

				lastId.Load();

				Int64 LastTelnelia = 0;
				// An empty result means this repertory number is not in the database yet, so
				// LastTelnelia stays 0 and it is treated as a new entry.
				string lcr = BD.SExQueryS("SELECT numer_aktu FROM czynnosc WHERE numer_repertorium  = '" +
					EscapeSqlLiteral(czynnosc.Dane.NumerRepertorium.CalyNumer) + "' LIMIT 0,1");
				if (lcr != "")
					LastTelnelia = Convert.ToInt64(lcr);

				#region Numerowanie aktów
				// A value typed into NumerAktuTextBox wins outright. If not, an entry absent from
				// the database (LastTelnelia 0) with TelneliaLast above 0 shifts every later act
				// of the same year up by one. A stored entry with TelneliaLast 0 shifts them down
				// by one, and lastId.NumerAktu follows each shift.
				if (czynnosc.Dane.NumerAktu != NumerAktuTextBox.Value)
				{
					czynnosc.Dane.NumerAktu = (Int64)NumerAktuTextBox.Value;
				}
				else if (LastTelnelia == 0)
				{
					if (TelneliaLast > 0)
					{
						// The year is matched on the last four characters. Order compares, as
						// text, the first nine characters of the repertory number zero-padded to
						// 14 with Numer zero-padded to nine. Equal widths make text order follow
						// numeric order, e.g. 12 becomes 000000012.
						BD.SExNonQuery("UPDATE czynnosc SET numer_aktu = numer_aktu + 1 WHERE numer_aktu>0 " +
							"AND RIGHT(numer_repertorium,4) = '" + EscapeSqlLiteral(Convert.ToString(czynnosc.Dane.NumerRepertorium.Rok)) + "' " +
							"AND LEFT(LPAD(numer_repertorium,14,'0'),9) > LPAD('" +
							EscapeSqlLiteral(Convert.ToString(czynnosc.Dane.NumerRepertorium.Numer)) + "',9,'0')");
						lastId.NumerAktu += 1;
					}
				}
				else if(TelneliaLast == 0)
				{
					BD.SExNonQuery("UPDATE czynnosc SET numer_aktu = numer_aktu - 1 WHERE numer_aktu>0 " +
						"AND RIGHT(numer_repertorium,4) = '" + EscapeSqlLiteral(Convert.ToString(czynnosc.Dane.NumerRepertorium.Rok)) + "' " +
						"AND LEFT(LPAD(numer_repertorium,14,'0'),9) > LPAD('" +
						EscapeSqlLiteral(Convert.ToString(czynnosc.Dane.NumerRepertorium.Numer)) + "',9,'0')");
						lastId.NumerAktu -= 1;
				}
				#endregion

				// The operation's SQL runs before the counter is saved, so an exception here skips
				// lastId.Save and the attachments.
				BD.SExNonQuery(czynnosc.Save(lastId));
				lastId.Save();

				importCzynnosci.ZapiszZalaczniki((int)czynnosc.Dane.IdCzynnosci);
				return true;
			}
			catch (Exception exc)
			{
				MessageBox.Show("Zapisanie czynności repertorium nie powiodło się. Wystąpił błąd:\n" +
					"\n" + exc.Message, "Błąd zapisu czynności repertorium",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				lastId.Abort();
			}
			return false;
		}

		/// <summary>
		/// Prepares text for a single-quoted literal with backslash escapes. Backslashes are
		/// doubled first so the ones added for quotes stay single: a'b\c becomes a\'b\\c. Null
		/// yields an empty string.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			if (value == null)
				return "";
			return value.Replace(@"\", @"\\").Replace("'", @"\'");
		}

		/// <summary>
		/// Keeps the stored parties text when it contains jak wyżej; otherwise rebuilds it from the
		/// clients. With more than one client, entries are prefixed 1., 2., and so on. A client
		/// with empty first and last name is written by Nazwa, others as last name then first name,
		/// each followed by its Opis line. With no clients the text is empty.
		/// </summary>
		private void InitializeSave()
		{
			if (czynnosc.Dane.Strony.IndexOf("jak wyżej") == -1)
			{
			czynnosc.Dane.Strony = "";
			for (int i = 0; i < czynnosc.Klienci.Count; i++)
			{
				KlientArchiwum klient = czynnosc.Klienci[i];
				if (czynnosc.Klienci.Count > 1)
					czynnosc.Dane.Strony = czynnosc.Dane.Strony + (i + 1).ToString() + ".";
				if (klient.Imie.Length == 0 && klient.Nazwisko.Length == 0)
					czynnosc.Dane.Strony = czynnosc.Dane.Strony + klient.Nazwa + "\n";
				else
					czynnosc.Dane.Strony = czynnosc.Dane.Strony + klient.Nazwisko + " " + klient.Imie + "\n";
				czynnosc.Dane.Strony = czynnosc.Dane.Strony + klient.Opis + "\n";
			}
			}
		}

		private void ZapiszSzablonButton_Click(object sender, EventArgs e)
		{
			// Saves a template only when the title is non-empty and no SZABLON row with that title
			// exists.
			if (TytulComboBox.Text.Length > 0)
			{
				DataTable IstniejeTytul = BD.SExQueryDT("SELECT COUNT(*) FROM czynnosc WHERE status LIKE 'SZABLON' AND tytul LIKE '" +
					TytulComboBox.Text.Replace(@"\", @"\\").Replace("'", @"\'") + "'");

				if (IstniejeTytul.Rows.Count > 0)
				{
					// COUNT(*) is read by column name; only 0 lets the save go on.
					if (Convert.ToInt32(IstniejeTytul.Rows[0]["COUNT(*)"].ToString()) < 1)
					{
						InitializeSave();
						czynnosc.Rodzaje = rodzaje.Rodzaje;
						// The copy is taken after InitializeSave and the kind refresh, so parties
						// and kinds match the form. A positive act number then becomes -5 and the
						// status becomes Szablon before writing.
						CzynnoscRepertoriumZWypisami Szablon = new CzynnoscRepertoriumZWypisami(czynnosc, false);


						OstatnieId lastId = new OstatnieId(false);
						try
						{
							lastId.Load();

							if (Szablon.Dane.NumerAktu > 0) {
								Szablon.Dane.NumerAktu = -5;
							}
							Szablon.Dane.Status = StatusCzynnosci.Typ.Szablon;

							DataBaseEx.Query(Szablon.Save(lastId));
							lastId.Save();
							MessageBox.Show("Czynność została poprawnie zapisana jako szablon.", "Informacja",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (Exception exc)
						{
							MessageBox.Show("Zapisanie szablonu nie powiodło się. Wystąpił błąd:\n" +
								"\n" + exc.Message, "Błąd zapisu czynności repertorium",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						finally
						{
							lastId.Abort();
						}

						// Reloads the list even when saving failed, which also disables the delete
						// button.
						ZaladujSzablonButton_Click(null, null);
					}
					else
					{
						MessageBox.Show("Szablon o podanej nazwie już istnieje !", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			else
				MessageBox.Show("Nie można zapisać szablonu bez nazwy !", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);

		}

		/// <summary>
		/// Removes the selected template's operation row, fees, client links with their archived
		/// clients, and kind links as one Queries batch. On success the list reloads, and czynnosc
		/// is set to null before FromCzynnosc clears the form.
		/// </summary>
		private void UsunSzablonButton_Click(object sender, EventArgs e)
		{
			Queries q = new Queries();
			string idCzynnosci = idSzablonow[TytulComboBox.SelectedIndex].ToString();
			q.Add("DELETE FROM czynnosc WHERE id_czynnosci='" + idCzynnosci + "'");
			q.Add("DELETE FROM oplata WHERE id_czynnosci='" + idCzynnosci + "'");
			q.Add("DELETE powiazanie_czynnosc_klient, klient_archiwum " +
				"FROM powiazanie_czynnosc_klient, klient_archiwum " +
				"WHERE powiazanie_czynnosc_klient.id_klienta=klient_archiwum.id_klienta " +
				"AND powiazanie_czynnosc_klient.id_czynnosci='" + idCzynnosci + "'");
			q.Add("DELETE FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci='" + idCzynnosci + "'");
			try
			{
				DataBaseEx.Query(q);
				ZaladujSzablonButton_Click(null, null);
				czynnosc = null;
				FromCzynnosc();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Wystąpił błąd przy próbie skasowania szablonu.\n" + ex.ToString(), "Błąd zapisu",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/* ********************************** */
		/* M E T O D Y   P R Z E S U W A N I A */
		/* ********************************** */
		private void poprzedniaCzynnoscBT_Click(object sender, EventArgs e)
		{
			// ListaCzyCurrentItem indexes listaCzynnosciID. After loading, each arrow is enabled
			// only if an item exists in its direction.
			if (ListaCzyCurrentItem > 0)
			{
				ListaCzyCurrentItem -= 1;

				this.Cursor = Cursors.WaitCursor;
				this.Czynnosc = CzynnoscRepertoriumZWypisami.Create(this.listaCzynnosciID[this.ListaCzyCurrentItem]);

				poprzedniaCzynnoscBT.Enabled = (ListaCzyCurrentItem > 0);
				nastepnaCzynnoscBT.Enabled = ListaCzyCurrentItem < (listaCzynnosciID.Count - 1);
				this.Cursor = Cursors.Default;
			}
		}

		private void zapiszBT_Click(object sender, EventArgs e)
		{
			zapiszCzynnosc();
		}

		private void nastepnaCzynnoscBT_Click(object sender, EventArgs e)
		{
			// Mirror of the previous button: advances only while a later id exists.
			if (ListaCzyCurrentItem < listaCzynnosciID.Count - 1)
			{
				ListaCzyCurrentItem += 1;

				this.Cursor = Cursors.WaitCursor;
				this.Czynnosc = CzynnoscRepertoriumZWypisami.Create(this.listaCzynnosciID[ListaCzyCurrentItem]);

				poprzedniaCzynnoscBT.Enabled = (ListaCzyCurrentItem > 0); 
				nastepnaCzynnoscBT.Enabled = ListaCzyCurrentItem < (listaCzynnosciID.Count - 1);
				this.Cursor = Cursors.Default;
			}
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
