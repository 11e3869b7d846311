namespace IPL.PrintLib
{
    /// <summary>
    /// A data table: PrintDoc.BindTable adds one clone of RowSzablon per data row to Childrens.
    /// The rows are stacked whatever ChildrenArrange says.
    /// </summary>
    public class TableDataPS : PrintSquare
    {
        public TableDataPS(string name, params PrintSquare[] children) : base(name, children)
        {
        }

        public PrintSquare RowSzablon { get; set; }

        private protected override void CopyOwnParts()
        {
            base.CopyOwnParts();
            if (RowSzablon != null)
                RowSzablon = (PrintSquare)RowSzablon.Clone();
        }
    }
}
