using System;

namespace FENLETEC.Controls.Delegates
{
    /// <summary>
    /// A change of the control sum: the new value of the fee group at Indeks, and the new value of
    /// the copies (negative: unchanged).
    /// </summary>
    public class SumaKontrolnaOplatEventArgs : EventArgs
    {
        public double NewCzynnoscValue { get; private set; }
        public double NewWypisyValue { get; private set; }
        public int Indeks { get; private set; }

        public SumaKontrolnaOplatEventArgs(double newCzynnoscValue, double newWypisyValue, int indeks)
        {
            NewCzynnoscValue = newCzynnoscValue;
            NewWypisyValue = newWypisyValue;
            Indeks = indeks;
        }
    }
}
