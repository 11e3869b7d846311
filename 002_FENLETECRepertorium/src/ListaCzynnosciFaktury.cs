/*
 * Typed list of CzynnoscFaktury entries that holds the links between an invoice and its
 * activities. Build reads the link ids for one invoice in ascending id_powiazania order and
 * constructs one entry for each id.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using System.Data;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Repertorium
{
    public sealed class ListaCzynnosciFaktury : CollectionBase
    {
        public CzynnoscFaktury this[int index]
        {
            get { return (CzynnoscFaktury)InnerList[index]; }

            // If the assignment throws, for example at an index equal to Count, the value is
            // inserted there instead, which appends it.
            set
            {
                try
                {
                    InnerList[index] = value;
                }
                catch
                {
                    InnerList.Insert(index, value);
                }
            }
        }

        public ListaCzynnosciFaktury() { }

        public int Add( CzynnoscFaktury czynnosc )
        {
            return List.Add(czynnosc);
        }

        public static ListaCzynnosciFaktury Build(long id_faktury)
        {
            ListaCzynnosciFaktury result = new ListaCzynnosciFaktury();

            DataTable powiazania;

            // Each id_powiazania found is turned into one CzynnoscFaktury; no matching rows give
            // an empty list.
            powiazania = BD.SExQueryDT("SELECT id_powiazania FROM powiazanie_czynnosc_faktura WHERE id_faktury LIKE '" + id_faktury.ToString() + "' ORDER BY id_powiazania");

            for (int i = 0; i < powiazania.Rows.Count; i++)
            {
                result.Add(new CzynnoscFaktury(Convert.ToInt32(powiazania.Rows[i]["id_powiazania"].ToString())));
            }

            return result;
        }
    }
}
