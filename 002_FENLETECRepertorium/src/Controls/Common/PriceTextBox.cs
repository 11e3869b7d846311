using System;
using System.Windows.Forms;

namespace FENLETEC.Controls.Common
{
    /// <summary>
    /// A text box showing an amount with two decimals; text that is no number counts as 0.
    /// </summary>
    public class PriceTextBox : TextBox
    {
        /// <summary>
        /// Whether the amount is typed in rather than worked out.
        /// </summary>
        public bool In { get; set; }

        public double Value
        {
            get
            {
                double wartosc;
                return double.TryParse(Text, out wartosc) ? wartosc : 0;
            }
            set { Text = value.ToString("F2"); }
        }
    }
}
