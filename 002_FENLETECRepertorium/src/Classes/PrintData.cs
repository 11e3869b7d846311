using System.Drawing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// What one Content.Print call laid out: its size, whether the content is finished (IsWhole;
    /// false means the rest goes on the next page) and whether the page has to end after it.
    /// </summary>
    public class PrintData
    {
        public SizeF PrintedSize { get; set; }
        public bool IsWhole { get; set; } = true;
        public bool NewPage { get; set; }
    }
}
