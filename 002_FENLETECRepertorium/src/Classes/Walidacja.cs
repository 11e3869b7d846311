using System.Text.RegularExpressions;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Checks of entered data.
    /// </summary>
    public static class Walidacja
    {
        /// <summary>
        /// The text is an e-mail address: name@domain.top.
        /// </summary>
        public static bool SprawdzEmail(string adres)
        {
            return Regex.IsMatch(adres, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
