using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IPL.PrintLib
{
    /// <summary>
    /// One box of a print layout tree. Sizes are design values in 1/100 inch; the layout reads
    /// them and never writes them back. A square with children is a container: its own Text is not
    /// printed.
    /// </summary>
    public class PrintSquare : ICloneable
    {
        private static readonly Font defaultFont = new Font("Arial", 8f);

        private List<PrintSquare> childrens = new List<PrintSquare>();
        private SizeF size;
        // Alignments set explicitly win over TextFormat, so that a caller can restyle one cell of
        // a row whose format it shares; unset ones come from TextFormat.
        private StringAlignment? textAligment, lineAligment;

        public PrintSquare()
        {
        }

        public PrintSquare(string name)
        {
            Name = name;
        }

        public PrintSquare(string name, params PrintSquare[] children)
        {
            Name = name;
            if (children != null)
                childrens.AddRange(children);
        }

        /// <summary>Font used when Font is null: Arial 8.</summary>
        public static Font DefaultFont
        {
            get { return defaultFont; }
        }

        public string Name { get; set; }

        public List<PrintSquare> Childrens
        {
            get { return childrens; }
        }

        public ChildrenArrangeType ChildrenArrange { get; set; }

        public PrintingPositionType PrintPosition { get; set; }

        public SquareType SquareType { get; set; }

        public SizeF Size
        {
            get { return size; }
            set { size = value; }
        }

        public float Width
        {
            get { return size.Width; }
            set { size.Width = value; }
        }

        public float Height
        {
            get { return size.Height; }
            set { size.Height = value; }
        }

        public SizeType WidthSizeType { get; set; } = SizeType.AutoSize;

        public SizeType HeightSizeType { get; set; } = SizeType.AutoSize;

        public float PercentWidth { get; set; }

        public float PercentHeight { get; set; }

        public string Text { get; set; } = "";

        public Font Font { get; set; }

        public Color FontKolor { get; set; }

        public StringAlignment TextAligment
        {
            get { return textAligment ?? (TextFormat != null ? TextFormat.Alignment : StringAlignment.Near); }
            set { textAligment = value; }
        }

        public StringAlignment LineAligment
        {
            get { return lineAligment ?? (TextFormat != null ? TextFormat.LineAlignment : StringAlignment.Near); }
            set { lineAligment = value; }
        }

        public StringFormat TextFormat { get; set; }

        public Rant Frame { get; set; } = new Rant();

        public Color FrameColor { get; set; }

        /// <summary>
        /// Deep copy of the same type: own Childrens list with cloned children and own Frame.
        /// Fonts and StringFormats are shared.
        /// </summary>
        public object Clone()
        {
            var copy = (PrintSquare)MemberwiseClone();
            copy.CopyOwnParts();
            return copy;
        }

        /// <summary>
        /// Called on a fresh member-wise copy: replaces the references it must not share with the
        /// original by copies. Derived types add their own members.
        /// </summary>
        private protected virtual void CopyOwnParts()
        {
            childrens = childrens.Select(c => (PrintSquare)c.Clone()).ToList();
            if (Frame != null)
                Frame = Frame.Copy();
        }
    }
}
