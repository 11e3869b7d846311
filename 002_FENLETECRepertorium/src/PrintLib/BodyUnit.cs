namespace IPL.PrintLib
{
    /// <summary>
    /// One piece of a page body that is kept whole on a page (a row, or a leaf square), with the
    /// horizontal place and height it was measured at.
    /// </summary>
    internal sealed class BodyUnit
    {
        public BodyUnit(PrintSquare square, float x, float width, float height)
        {
            Square = square;
            X = x;
            Width = width;
            Height = height;
        }

        public PrintSquare Square { get; }

        public float X { get; }

        public float Width { get; }

        public float Height { get; }
    }
}
