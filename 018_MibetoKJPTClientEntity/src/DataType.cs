/*
 * Gives four kinds of value the numbers 1 to 4 and then adds many further names, each set equal to
 * one of those four, so many spellings parse to the same value. Because aliases share a number, a
 * switch can hold only one case label per number, ToString on such a value may return any of its
 * names, and two aliases compare equal with == whenever they share a number.
 */
namespace Mibeto.KJPT.ClientEntity
{
  public enum DataType 
  {
        /// <summary>
        /// Numbering starts at 1, so default(DataType), which is 0, matches no name and falls
        /// outside every case keyed on these four.
        /// </summary>
        Type_String=1,
        Type_Int=2,
        Type_DateTime=3,
        Type_DateTable=4,

        // The names below are those the print callers use; each stands for one of the four kinds
        // above, since the print windows switch on one name per kind.
        String = Type_String, StringType = Type_String, Text = Type_String, STRING = Type_String, TypeString = Type_String, @string = Type_String,
        C = Type_String, NString = Type_String, TEXT = Type_String, ChineseCharacter = Type_String, Date = Type_String, str = Type_String,
        StringData = Type_String, DataTypeStr = Type_String, stringType = Type_String, Str = Type_String, string_type = Type_String, System_String = Type_String,
        dtString = Type_String, CellValue = Type_String, CellString = Type_String, 文本 = Type_String, Double = Type_String, DateTime = Type_String,
        STR = Type_String, TextType = Type_String, FinanceDataType = Type_String, 系统_字符型 = Type_String, dtNumDecimal1 = Type_String, _String = Type_String,
        类型_字符串 = Type_String, StringDataType = Type_String, Char = Type_String, DTString = Type_String, DT_TEXT = Type_String, SrtingType = Type_String,
        STString = Type_String, 类型_数字 = Type_String, stringValue = Type_String, Varchar = Type_String,
        /// <summary>
        /// Only Int and intValue share 2, so Enum.Parse on either gives Type_Int, and
        /// Enum.IsDefined is true for 2 whichever name produced it.
        /// </summary>
        Int = Type_Int, intValue = Type_Int,
        /// <summary>
        /// Only these two names share 3, the value of Type_DateTime.
        /// </summary>
        timeValue = Type_DateTime, Time = Type_DateTime,
        /// <summary>
        /// From here to the end every name equals 4, so for example Enum.Parse of "DataSet" yields
        /// the same value as Type_DateTable.
        /// </summary>
        DataTable = Type_DateTable, DATATABLE = Type_DateTable, DataSet = Type_DateTable, Table = Type_DateTable, Dataset = Type_DateTable, DataSource = Type_DateTable,
        DataTableType = Type_DateTable, TableType = Type_DateTable, Other = Type_DateTable, dtTable = Type_DateTable, SqlTable = Type_DateTable, CellDataGridViewEntity = Type_DateTable,
        数据集 = Type_DateTable, DataTableDataType = Type_DateTable, Bytes = Type_DateTable, DATASET = Type_DateTable, Image = Type_DateTable, DataTableData = Type_DateTable,
        SourceDataTable = Type_DateTable, Datatable = Type_DateTable, TableDataSet = Type_DateTable, Object = Type_DateTable, DTTable = Type_DateTable, XMLData = Type_DateTable,
        Blob = Type_DateTable, table = Type_DateTable, 类型_数据集 = Type_DateTable, DataTypeObject = Type_DateTable, Dt = Type_DateTable, Bytable = Type_DateTable,
        TableValue = Type_DateTable, TaxSB = Type_DateTable, DataSetDataType = Type_DateTable, ADO = Type_DateTable, DsType = Type_DateTable, STDataTable = Type_DateTable,
        ListDT = Type_DateTable, ObjectType = Type_DateTable, ActiveReport = Type_DateTable, datatable = Type_DateTable, dsType = Type_DateTable, DT_DataSource = Type_DateTable,
        BG_DATASET = Type_DateTable, ObjectData = Type_DateTable, TABLE = Type_DateTable, System_DataSet = Type_DateTable, Parameter = Type_DateTable, List = Type_DateTable,
        CellDataset = Type_DateTable, System_Data_DataTable = Type_DateTable, TypeDataTable = Type_DateTable, XMLS = Type_DateTable, table1dt = Type_DateTable, image = Type_DateTable,
        REPORTDATASET = Type_DateTable, COLLECTION = Type_DateTable, TYPE_DATATABLE = Type_DateTable, DatasSet = Type_DateTable, REPORT = Type_DateTable, DT_DATASET = Type_DateTable,
        _dataTable = Type_DateTable
  }
}
