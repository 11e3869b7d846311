namespace IPL.PrintLib
{
    /// <summary>
    /// A register printed in two halves: PageA and PageB are page templates whose bodies hold the
    /// same number of rows (row n of A belongs with row n of B). They are paginated together and
    /// printed as A page 1, B page 1, A page 2, B page 2, ...
    /// </summary>
    public class ABPagePS : OnePagePS
    {
        public ABPagePS()
        {
        }

        public PrintSquare PageA { get; set; }

        public PrintSquare PageB { get; set; }

        private protected override void CopyOwnParts()
        {
            base.CopyOwnParts();
            if (PageA != null)
                PageA = (PrintSquare)PageA.Clone();
            if (PageB != null)
                PageB = (PrintSquare)PageB.Clone();
        }
    }
}
