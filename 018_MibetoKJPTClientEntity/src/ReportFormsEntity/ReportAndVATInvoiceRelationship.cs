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
        public string RecordId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// 操作业务开始年度
        /// </summary>
        public string OperationStartYear { get; set; }

        /// <summary>
        /// 操作业务完成年度
        /// </summary>
        public string OperationEndYear { get; set; }

        /// <summary>
        /// 操作交易类型
        /// </summary>
        public string OperationType { get; set; }

        /// <summary>
        /// xml信息
        /// </summary>
        public string XML { get; set; }

    }
}
