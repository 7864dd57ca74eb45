using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Everything saved for one B-type income tax return: the main record, header, detail rows and
    /// the assessment type code.
    /// </summary>
    public class InComTaxReportBSaveEntity : BaseEntity
    { 
        /// <summary>
        /// 所属表主表数据
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }

        /// <summary>
        /// 报表头信息
        /// </summary>
        public UC_SB_QYSDSBLBTEntity ReportHead { get; set; }
        /// <summary>
        /// 报表系信息
        /// </summary>
        public List<UC_SB_QYSDSBLMXEntity> listUC_SB_QYSDSBLMXEntity { get; set; }

        /// <summary>
        /// 核定征收类型代码
        /// </summary>
        public string HdzsLxDm { get; set; }
    }
}
