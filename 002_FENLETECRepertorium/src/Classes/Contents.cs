using System.Collections;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The printed elements of a statement, in print order.
    /// </summary>
    public class Contents : CollectionBase
    {
        public Content this[int index]
        {
            get { return (Content)List[index]; }
            set { List[index] = value; }
        }

        public int Add(Content content)
        {
            return List.Add(content);
        }

        public void Insert(int index, Content content)
        {
            List.Insert(index, content);
        }

        /// <summary>
        /// Starts every element again from its beginning, for the next print or preview.
        /// </summary>
        public void ClearPrinted()
        {
            foreach (Content content in List)
                content.ClearPrinted();
        }
    }
}
