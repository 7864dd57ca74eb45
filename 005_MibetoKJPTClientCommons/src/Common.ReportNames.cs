namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Report names that CellValueChangeClass compares with a grid's name, which is the template's
    /// MODENAME. A107020_4 and A105090 are the ids that CellValueChangeClass.CellValueChange and
    /// .LostFocusFormulas handle with FormulaA107020_4 and A105090Formal. The other templates' ids
    /// do not stand in these files; those names hold the form's own code until a template carries it.
    /// </summary>
    public static partial class Common
    {
        public const string A107020_4 = "S26ce2749d044680b327d206bea84b90";
        public const string A105090 = "S951d988892049ec84f6211d18c52a29";
        public const string A102010 = "A102010";
        public const string A102020 = "A102020";
        public const string A102020Dw = "A102020Dw";
        public const string A103010 = "A103010";
        public const string A107012EE = "A107012EE";
        public const string A107012_UseOfSanctionReportRDG2 = "A107012_UseOfSanctionReportRDG2";
        public const string A107020Part1 = "A107020Part1";
        public const string A107020Part2 = "A107020Part2";
        public const string A107020Part3 = "A107020Part3";
        public const string A107020Part4 = "A107020Part4";
        public const string A107020Part51 = "A107020Part51";
        public const string A107020_2 = "A107020_2";
        public const string A107020_3 = "A107020_3";
        public const string A107020_5 = "A107020_5";
        public const string A107020bu = "A107020bu";
        public const string A107040AboutBreport = "A107040AboutBreport";
        public const string A107040Two = "A107040Two";
    }
}
