using System.Net;

namespace FENLETEC.Classes.Internet
{
    /// <summary>
    /// Checks of web services.
    /// </summary>
    public static class Conection
    {
        /// <summary>
        /// Whether the site at the address answers at all (any HTTP status).
        /// </summary>
        public static bool IsWWWSiteOnline(string adres)
        {
            try
            {
                HttpWebRequest zapytanie = (HttpWebRequest)WebRequest.Create(adres);
                zapytanie.Timeout = 5000;
                using (zapytanie.GetResponse())
                    return true;
            }
            catch (WebException blad)
            {
                return blad.Response != null;
            }
        }
    }
}
