/*
 * Shows the given text in a fixed window with one OK button docked at the bottom. Closing with OK
 * or Enter returns DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// Tells which fields of a declaration will stay empty.
    /// </summary>
    public class ListaPustychRubryk : Form
    {
        public ListaPustychRubryk(string tekst)
        {
            Label opis = new Label();
            Button ok = new Button();
            opis.Dock = DockStyle.Fill;
            opis.Text = tekst;
            ok.Dock = DockStyle.Bottom;
            ok.DialogResult = DialogResult.OK;
            ok.Text = "OK";
            // The label is added first, so it fills only the space left by the button docked at
            // the bottom.
            Controls.Add(opis);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new Size(400, 460);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Brak danych do deklaracji";
        }
    }
}
