using System;

namespace FENLETEC.Plugins.GiiFXML
{
    /// <summary>
    /// A deposit or withdrawal read from a transaction file: its amount also in EUR, its link to
    /// the client's other transactions, and the client data the list shows ("brak !" where the
    /// client or its authorised person is missing).
    /// </summary>
    public class trasakcjaS
    {
        public long Deal;
        public long LoginKlienta;
        public string Name = "";
        public DateTime Data;
        public decimal Kwota;
        public string Waluta = "";
        public decimal KwotaEuro;
        public decimal SumaEuro;
        public string Comment = "";
        public bool Wyplata;
        public bool OZ;
        public TypTransakcji Przeznaczenie;
        public TransakcjaState Stan;
        public bool Powiazana;
        public string PowiazaneText = "";
        public int IdPowiazania;
        public string Pelnomocnik = "";
        public string Typ = "";
        public string Pesel = "";
        public string AML = "";

        public trasakcjaS Kopia()
        {
            return (trasakcjaS)MemberwiseClone();
        }
    }
}
