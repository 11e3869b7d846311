using System.Collections.Generic;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A register entry as a list or a print names it: its data and its fee groups.
    /// </summary>
    public class RepertoriumOperationData
    {
        public OperationData Data = new OperationData();
        public List<Oplata> Oplaty = new List<Oplata>();

        public CenyCzynnosci Prices
        {
            get { return new CenyCzynnosci(Oplaty); }
        }
    }
}
