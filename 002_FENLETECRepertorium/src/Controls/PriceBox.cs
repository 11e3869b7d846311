/*
 * Spin box for money amounts with two decimal places and an upper limit of one billion. Value is
 * exposed as a double and converted to and from the decimal of the base box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// A box for an amount with two decimals.
    /// </summary>
    public class PriceBox : SpinBox
    {
        private readonly ToolTip toolTip = new ToolTip();

        public PriceBox()
        {
            DecimalPlaces = 2;
            Maximum = 1000000000;
        }

        public new double Value
        {
            get { return (double)base.Value; }
            set { base.Value = (decimal)value; }
        }

        public Color BackTextColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string ToolTipOnText
        {
            get { return toolTip.GetToolTip(this); }
            set { toolTip.SetToolTip(this, value); }
        }
    }
}
