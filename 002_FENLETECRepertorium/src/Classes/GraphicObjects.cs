using System.Drawing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The font, brush, pen and text alignments of the printed statements. They are made on first
    /// use, so callers that never call Initialize get them too. The alignments do not clip: under
    /// Mono a printer's Graphics has an empty clip, and text clipped to its box is not printed.
    /// </summary>
    public static class GraphicObjects
    {
        public static Font Font { get; private set; }
        public static Brush Brush { get; private set; }
        public static Pen Pen { get; private set; }
        public static StringFormat TopLeft { get; private set; }
        public static StringFormat TopCenter { get; private set; }
        public static StringFormat TopRight { get; private set; }
        public static StringFormat MiddleLeft { get; private set; }
        public static StringFormat MiddleCenter { get; private set; }
        public static StringFormat MiddleRight { get; private set; }

        static GraphicObjects()
        {
            Initialize();
        }

        /// <summary>
        /// Makes the objects once; later calls keep them.
        /// </summary>
        public static void Initialize()
        {
            if (Font != null)
                return;
            Font = new Font("Arial", 7f);
            Brush = new SolidBrush(Color.Black);
            Pen = new Pen(Color.Black, 1f);
            TopLeft = Format(StringAlignment.Near, StringAlignment.Near);
            TopCenter = Format(StringAlignment.Center, StringAlignment.Near);
            TopRight = Format(StringAlignment.Far, StringAlignment.Near);
            MiddleLeft = Format(StringAlignment.Near, StringAlignment.Center);
            MiddleCenter = Format(StringAlignment.Center, StringAlignment.Center);
            MiddleRight = Format(StringAlignment.Far, StringAlignment.Center);
        }

        private static StringFormat Format(StringAlignment alignment, StringAlignment lineAlignment)
        {
            StringFormat format = new StringFormat(StringFormatFlags.NoClip);
            format.Alignment = alignment;
            format.LineAlignment = lineAlignment;
            return format;
        }
    }
}
