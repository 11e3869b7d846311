using System.Windows.Forms;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// A yes/no choice: the items are "Tak" and "Nie", and Value is true when "Tak" is chosen.
    /// </summary>
    public class ComboBoxYesNo : ComboBox
    {
        public bool Value
        {
            get { return "Tak".Equals(SelectedItem); }
            set { SelectedIndex = value ? 0 : 1; }
        }
    }
}
