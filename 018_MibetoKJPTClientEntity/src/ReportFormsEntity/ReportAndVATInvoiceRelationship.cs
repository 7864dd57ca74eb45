namespace Mibeto.KJPT.ClientEntity.ReportFormsEntity
{
    public class ReportLoadEntity
    {
        public int MyProperty { get; set; }
    }

    /// <summary>
    /// Saved report record. The report body is carried as an XML string in XML, and nothing here
    /// validates it.
    /// </summary>
    public class CzSaveReportEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string ZJ { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string CZR { get; set; }

        /// <summary>
        /// 操作业务开始年度
        /// </summary>
        public string CZYWKSND { get; set; }

        /// <summary>
        /// 操作业务完成年度
        /// </summary>
        public string CZYWWCND { get; set; }

        /// <summary>
        /// 操作交易类型
        /// </summary>
        public string CZJYLX { get; set; }

        /// <summary>
        /// xml信息
        /// </summary>
        public string XML { get; set; }

    }
}
