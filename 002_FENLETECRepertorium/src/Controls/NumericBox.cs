/*
 * Adapts the spin box to whole numbers. Value reads and writes it as an int, and the upper limit
 * is raised to int.MaxValue. The inherited ValueChanged is raised again as OnValueChanged, with
 * this box as the sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// A box for a whole number.
    /// </summary>
    public class NumericBox : SpinBox
    {
        private readonly ToolTip toolTip = new ToolTip();

        public new event EventHandler OnValueChanged;

        public NumericBox()
        {
            Maximum = int.MaxValue;
            // The handler is called only when one is attached, so an unsubscribed OnValueChanged
            // is skipped rather than invoked as null.
            ValueChanged += delegate(object sender, EventArgs e) { if (OnValueChanged != null) OnValueChanged(this, e); };
        }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }

        public Color BackTextColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string ToolTipText
        {
            get { return toolTip.GetToolTip(this); }
            set { toolTip.SetToolTip(this, value); }
        }
    }
}
