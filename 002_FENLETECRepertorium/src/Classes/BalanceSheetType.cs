namespace FENLETEC.Classes
{
    /// <summary>
    /// The kinds of statements and prints. The balance kinds have several names in the callers
    /// (the panel, its report tabs, the sheets and the row builders); each group of names is one value.
    /// </summary>
    public enum BalanceSheetType
    {
        RepertoriumA,
        Skorowidz,
        SD,
        PCC,
        SD_PCC,
        Gmina,
        OS,
        ODKW,
        MsNot,
        BalansDzienny,
        BalansMiesieczny,
        BalansRoczny,
        InnyBalans,

        DayBalanceSheet = BalansDzienny,
        Day = BalansDzienny,
        /// <summary>One row per deed of the day.</summary>
        DAY = BalansDzienny,
        MonthBalanceSheet = BalansMiesieczny,
        Month = BalansMiesieczny,
        /// <summary>One row per day of the month.</summary>
        WEEK = BalansMiesieczny,
        YearBalanceSheet = BalansRoczny,
        Year = BalansRoczny,
        /// <summary>One row per month of the year.</summary>
        MONTH = BalansRoczny,
        OtherBalanceSheet = InnyBalans,

        // The report tabs of the summaries panel.
        SD2 = SD,
        PCC2 = PCC,
        SD2IPPC2 = SD_PCC,
        UrzadGminy = Gmina,
        MSNOT24 = MsNot
    }
}
