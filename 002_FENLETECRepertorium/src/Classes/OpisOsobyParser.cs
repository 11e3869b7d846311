namespace FENLETEC.Classes
{
    /// <summary>
    /// Reads the marked parts of a deed's text.
    /// </summary>
    public static class OpisOsobyParser
    {
        /// <summary>
        /// The text between the first two bookmarks; the whole text, without bookmarks, when there
        /// is no such pair.
        /// </summary>
        public static string GetTextInBookmark(string text, string bookmark)
        {
            string[] czesci = text.Split(new[] { bookmark }, System.StringSplitOptions.None);
            return czesci.Length > 2 ? czesci[1] : string.Join("", czesci);
        }
    }
}
