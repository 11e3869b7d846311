using System;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// A spin box that takes its typed number when it is left, as on .NET. Mono's takes it only on
    /// Enter or an arrow: the first typing after the box shows its number is not marked as the
    /// user's, so leaving the box drops it.
    /// </summary>
    public class SpinBox : NumericUpDown
    {
        protected override void OnLostFocus(EventArgs e)
        {
            ValidateEditText();
            base.OnLostFocus(e);
        }
    }
}
