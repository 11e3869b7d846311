using System;
using System.Collections.Generic;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The registered entries of a period in register order, grouped by fee family: a deed with
    /// the copies issued of it. Each group's first entry is the deed.
    /// </summary>
    public class RepertoriumGroups : List<OperationGroupData>
    {
        public static RepertoriumGroups Create(DateTime dzien)
        {
            return Create(dzien, dzien);
        }

        public static RepertoriumGroups Create(DateTime od, DateTime @do)
        {
            return Grupuj(RepertoriumOperations.Create(od, @do, 0, 0, 0));
        }

        public static RepertoriumGroups Create(string numerOd, string numerDo)
        {
            return Grupuj(RepertoriumOperations.Create(numerOd, numerDo));
        }

        private static RepertoriumGroups Grupuj(RepertoriumOperations wpisy)
        {
            RepertoriumGroups grupy = new RepertoriumGroups();
            Dictionary<long, OperationGroupData> rodziny = new Dictionary<long, OperationGroupData>();
            foreach (RepertoriumOperationData wpis in wpisy)
            {
                long rodzina = wpis.Data.RodzinaOplat != 0 ? wpis.Data.RodzinaOplat : -wpis.Data.IdCzynnosci;
                OperationGroupData grupa;
                if (!rodziny.TryGetValue(rodzina, out grupa))
                {
                    grupa = new OperationGroupData();
                    rodziny[rodzina] = grupa;
                    grupy.Add(grupa);
                }
                grupa.Operations.Add(wpis);
            }
            return grupy;
        }
    }
}
