namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Row and column numbers that CellValueChangeClass compares with its string row/colum
    /// arguments and passes to SetCellValue/GetCellValue, which take them as text.
    /// </summary>
    public static partial class Common
    {
        // A107012Mutex tests the same check boxes as colum == "2"/"3" && row == "0"; the handler
        // beside it reads them as DataSource[0].L2/L3. A105090Formal skips rows 0, 8 and 13.
        public const string zerodex = "0";
        public const string twodex = "2";
        public const string threedex = "3";
        // A107040Formal pairs these with the DataSource[0].L4/L5 flags of the same row 0.
        public const string fourdex = "4";
        public const string fivedex = "5";
        public const string eightdex = "8";
        public const string thirteendex = "13";

        // A107010Formal reads the row it has just tested as DataSource[47]; A107012Mutex clears
        // the same target cells as SetCellValue("", "3", "25"/"26").
        public const string Twentyfive = "25";
        public const string Twentysix = "26";
        public const string Fortyseven = "47";

        // ComboxChangeCellList: column 3 fills columns 4 and 5 and clears L4/L5, column 4 fills
        // column 5 and clears L5; row 0 fills rows 1 and 2, row 1 fills row 2.
        public const string NumberZero = "0";
        public const string NumberOne = "1";
        public const string NumberThree = "3";
        public const string NumberFour = "4";
    }
}
