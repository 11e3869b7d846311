using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The lines of an invoice, in their order on it.
    /// </summary>
    public class ListaUslugWPlatnosci : List<UslugaWPlatnosci>
    {
        /// <summary>
        /// The saved lines of the invoice with this id.
        /// </summary>
        public static ListaUslugWPlatnosci Create(long idFaktury)
        {
            ListaUslugWPlatnosci lista = new ListaUslugWPlatnosci();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT * FROM powiazanie_czynnosc_faktura WHERE id_faktury=@p0 ORDER BY id_powiazania", idFaktury).Rows)
                lista.Add(new UslugaWPlatnosci(wiersz));
            lista.Przelicz();
            return lista;
        }

        /// <summary>
        /// Numbers the lines and works out each net amount (quantity times unit price) and tax, both
        /// rounded to the grosz.
        /// </summary>
        public void Przelicz()
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].Lp = i + 1;
                this[i].Netto = Math.Round(this[i].Ilosc * this[i].CenaJednostkowa, 2, MidpointRounding.AwayFromZero);
                this[i].KwotaVat = Math.Round(this[i].Netto * this[i].ProcentPodatku / 100, 2, MidpointRounding.AwayFromZero);
            }
        }
    }
}
