/*
 * A typed data set for a printout's QR image. EWMDataTable holds one binary column, and its
 * row-type overrides make NewRow return EWMRow, whose DataEWM property turns DBNull into null when
 * read.
 */
using System.Data;

namespace Mibeto.KJPT.Client.Commons.PrintWindow
{
    /// <summary>
    /// 打印预览的二维码数据集：表 EWM 一行，DataEWM 列放二维码图片字节
    /// </summary>
    public class dsEWM : DataSet
    {
        public class EWMDataTable : DataTable
        {
            public EWMDataTable() : base("EWM")
            {
                Columns.Add("DataEWM", typeof(byte[]));
            }

            public EWMRow NewEWMRow()
            {
                return (EWMRow)NewRow();
            }

            /// <summary>
            /// DataTable calls this for each new row, so every row from NewRow is an EWMRow and the
            /// cast in NewEWMRow holds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EWMRow(builder);
            }

            protected override System.Type GetRowType()
            {
                return typeof(EWMRow);
            }
        }

        public class EWMRow : DataRow
        {
            internal EWMRow(DataRowBuilder builder) : base(builder) { }

            public byte[] DataEWM
            {
                get { return IsNull("DataEWM") ? null : (byte[])this["DataEWM"]; }
                // Null is stored as DBNull, so IsNull reports it and the getter returns null
                // again.
                set { this["DataEWM"] = (object)value ?? System.DBNull.Value; }
            }
        }
    }
}
