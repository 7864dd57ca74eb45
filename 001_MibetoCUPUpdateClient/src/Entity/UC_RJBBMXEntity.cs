namespace Mibeto.CUP.UpdateClient.Entity
{
    /// <summary>
    /// 类名：UC_RJBBMXEntity（软件包文件明细）
    /// One row of UC_RJBBMX. Property names must match the column names, since rows are mapped by
    /// column name; the columns are those UC_RJBBMXDAL reads and writes.
    /// </summary>
    public class UC_RJBBMXEntity
    {
        public string ZJ { get; set; }

        public string ZJ_WJGL { get; set; }

        public string ZJ_BBGL { get; set; }

        public string BBH { get; set; }

        public string CJR { get; set; }

        public string CJSJ { get; set; }

        public string GXR { get; set; }

        public string GXSJ { get; set; }

        public long? QYBZ { get; set; }

        public string BZ { get; set; }

        public string KHDWJLJ { get; set; }
    }
}
