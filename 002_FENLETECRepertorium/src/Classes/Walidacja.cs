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

        /// <summary>
        /// The text is a tax number (NIP): ten digits, dashes and spaces aside, the last one the
        /// check digit.
        /// </summary>
        public static bool SprawdzNIP(string nip)
        {
            string cyfry = nip.Replace("-", "").Replace(" ", "");
            int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            if (cyfry.Length != 10 || !Regex.IsMatch(cyfry, "^[0-9]+$"))
                return false;
            int suma = 0;
            for (int i = 0; i < 9; i++)
                suma += wagi[i] * (cyfry[i] - '0');
            return suma % 11 == cyfry[9] - '0';
        }
    }
}
