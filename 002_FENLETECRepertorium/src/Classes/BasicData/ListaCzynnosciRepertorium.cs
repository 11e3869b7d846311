using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Register entries in the order they were named.
    /// </summary>
    public class ListaCzynnosciRepertorium : List<CzynnoscRepertorium>
    {
        /// <summary>
        /// The entries of the register numbers given, separated by commas; a range "5/2026-8/2026"
        /// names the entries 5 to 8 of 2026. Numbers of no entry are left out, and each entry is
        /// given once.
        /// </summary>
        public static ListaCzynnosciRepertorium CreatyByNrRep(string numery)
        {
            ListaCzynnosciRepertorium lista = new ListaCzynnosciRepertorium();
            foreach (string pozycja in Regex.Replace(numery, @"\s", "").Split(','))
            {
                Match zakres = Regex.Match(pozycja, @"^(\d+)/(\d+)-(\d+)/(\d+)$");
                List<string> nazwane = new List<string>();
                if (zakres.Success && zakres.Groups[2].Value == zakres.Groups[4].Value)
                    for (long n = long.Parse(zakres.Groups[1].Value); n <= long.Parse(zakres.Groups[3].Value); n++)
                        nazwane.Add(n + "/" + zakres.Groups[2].Value);
                else if (pozycja.Length > 0)
                    nazwane.Add(pozycja);
                foreach (string numer in nazwane)
                {
                    CzynnoscRepertorium czynnosc = CzynnoscRepertorium.Create(numer);
                    if (czynnosc != null && !lista.Exists(c => c.Dane.IdCzynnosci == czynnosc.Dane.IdCzynnosci))
                        lista.Add(czynnosc);
                }
            }
            return lista;
        }
    }
}
