namespace FENLETEC.Classes.TextTools
{
    /// <summary>
    /// Text helpers.
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// The text with every run of the character znak cut to one ("a  b" gives "a b").
        /// </summary>
        public static string RemDoubled(string tekst, char znak)
        {
            string podwojny = new string(znak, 2);
            while (tekst.Contains(podwojny))
                tekst = tekst.Replace(podwojny, znak.ToString());
            return tekst;
        }
    }
}
