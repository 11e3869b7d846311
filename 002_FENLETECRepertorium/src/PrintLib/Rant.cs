namespace IPL.PrintLib
{
    /// <summary>
    /// Border widths of a square, one per side, in 1/100 inch (0 = no line). One instance may be
    /// shared by many squares, so the library only reads it.
    /// </summary>
    public class Rant
    {
        public float Left, Top, Right, Bottom;

        public Rant()
        {
        }

        /// <param name="unused">Kept for the callers' five-argument form; always 0.</param>
        public Rant(float left, float top, float right, float bottom, float unused)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        internal Rant Copy()
        {
            return new Rant(Left, Top, Right, Bottom, 0);
        }
    }
}
