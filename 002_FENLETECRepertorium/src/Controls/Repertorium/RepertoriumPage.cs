/*
 * Stacks the data, fee and closing parts of a register page over the balance part, which sits in a
 * fixed 36-pixel row. Pokaz passes one RepertoriumGroups to the three upper parts, and Save has
 * them store their edits.
 */
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// A register page: the data, fee and closing parts of the shown entries and their balance.
    /// </summary>
    public class RepertoriumPage : UserControl
    {
        private DataPart dataPart;
        private PricePart pricePart;
        private FinalPart finalPart;
        private BalancePart balance;
        private TableLayoutPanel czesci;

        public RepertoriumPage()
        {
            InitializeComponent();
        }

        public BalancePart Balance
        {
            get { return balance; }
        }

        public void Pokaz(RepertoriumGroups grupy)
        {
            dataPart.Pokaz(grupy);
            pricePart.Pokaz(grupy);
            finalPart.Pokaz(grupy);
        }

        /// <summary>
        /// Stores the edits of all parts.
        /// </summary>
        public void Save()
        {
            dataPart.Zapisz();
            pricePart.Zapisz();
            finalPart.Zapisz();
            // Assigning Day to itself runs the balance part's Day setter once more, after the
            // three parts have stored their edits.
            balance.Day = balance.Day;
        }

        private void InitializeComponent()
        {
            this.czesci = new TableLayoutPanel();
            this.dataPart = new DataPart();
            this.pricePart = new PricePart();
            this.finalPart = new FinalPart();
            this.balance = new BalancePart();
            this.czesci.SuspendLayout();
            this.SuspendLayout();
            // 
            // czesci
            // 
            this.czesci.ColumnCount = 1;
            this.czesci.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.czesci.Controls.Add(this.dataPart, 0, 0);
            this.czesci.Controls.Add(this.pricePart, 0, 1);
            this.czesci.Controls.Add(this.finalPart, 0, 2);
            this.czesci.Controls.Add(this.balance, 0, 3);
            this.czesci.Dock = DockStyle.Fill;
            this.czesci.Name = "czesci";
            this.czesci.RowCount = 4;
            this.czesci.RowStyles.Add(new RowStyle(SizeType.Percent, 34F));
            this.czesci.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            this.czesci.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            this.czesci.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.dataPart.Dock = DockStyle.Fill;
            this.pricePart.Dock = DockStyle.Fill;
            this.finalPart.Dock = DockStyle.Fill;
            this.balance.Dock = DockStyle.Fill;
            // 
            // RepertoriumPage
            // 
            this.Controls.Add(this.czesci);
            this.Name = "RepertoriumPage";
            this.Size = new Size(744, 475);
            this.czesci.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
