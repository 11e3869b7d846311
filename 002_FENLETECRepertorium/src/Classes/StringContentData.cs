using System.Drawing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// One cell of a StringContent row: its text and alignment. A cell made with Polacz true is
    /// joined with the next cell into one box, which shows the text of the last cell of the run
    /// (so "Razem" after two true cells spans three columns).
    /// </summary>
    public class StringContentData
    {
        private string text;

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public StringFormat Format { get; set; }
        public bool Polacz { get; set; }

        public StringContentData() : this("", GraphicObjects.TopLeft, false) { }

        public StringContentData(bool polacz) : this("", GraphicObjects.TopLeft, polacz) { }

        public StringContentData(string text) : this(text, GraphicObjects.TopLeft, false) { }

        public StringContentData(string text, StringFormat format) : this(text, format, false) { }

        public StringContentData(string text, StringFormat format, bool polacz)
        {
            Text = text;
            Format = format ?? GraphicObjects.TopLeft;
            Polacz = polacz;
        }
    }
}
