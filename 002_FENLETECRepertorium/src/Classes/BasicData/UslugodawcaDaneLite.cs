using System;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A person of the office as the pickers list them.
    /// </summary>
    public class UslugodawcaDaneLite : ICloneable
    {
        public long IdUslugodawcy { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Nazwa { get; set; }

        public string NazwaId
        {
            get { return Nazwa; }
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
