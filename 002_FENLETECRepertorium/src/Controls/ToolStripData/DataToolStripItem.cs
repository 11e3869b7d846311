/*
 * Hosts a DateTimePicker that shows dates as year-month-day and exposes its value through Data.
 */
using System;
using System.Windows.Forms;

namespace FENLETEC.Controls.ToolStripData
{
    /// <summary>
    /// A date picker on a tool strip.
    /// </summary>
    public class DataToolStripItem : ToolStripControlHost
    {
        public DataToolStripItem()
            : base(new DateTimePicker())
        {
            DateTimePicker picker = (DateTimePicker)Control;
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = "yyyy-MM-dd";
        }

        public DateTime Data
        {
            // Date drops the time part, so the getter always returns midnight of the picked day.
            get { return ((DateTimePicker)Control).Value.Date; }
            set { ((DateTimePicker)Control).Value = value; }
        }
    }
}
