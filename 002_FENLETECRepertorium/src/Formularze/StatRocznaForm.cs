using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Repertorium.Plugins.RejNETWeb;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// Confirms writing the statistics of the period to the RejNET file.
    /// </summary>
    public class StatRocznaForm : Form
    {
        public XMLRejStatRoczna Statystyka { get; set; }

        public StatRocznaForm()
        {
            Button ok = new Button(), anuluj = new Button();
            ok.Text = "Zapisz";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(60, 15, 80, 24);
            anuluj.Text = "Anuluj";
            anuluj.DialogResult = DialogResult.Cancel;
            anuluj.SetBounds(150, 15, 80, 24);
            Controls.AddRange(new Control[] { ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
            ClientSize = new Size(240, 55);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dane statystyczne roczne";
        }
    }
}
