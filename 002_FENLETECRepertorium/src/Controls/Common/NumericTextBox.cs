using System.Windows.Forms;

namespace FENLETEC.Controls.Common
{
    /// <summary>
    /// A text box for a whole number; text that is no number counts as 0.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// Whether the number is typed in rather than worked out.
        /// </summary>
        public bool In { get; set; }

        public int Value
        {
            get
            {
                int wartosc;
                return int.TryParse(Text, out wartosc) ? wartosc : 0;
            }
            set { Text = value.ToString(); }
        }
    }
}
