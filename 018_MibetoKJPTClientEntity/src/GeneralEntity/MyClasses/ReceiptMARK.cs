/*
 * All values, including both amount forms, are stored as preformatted strings, so nothing here
 * formats or converts them. Renaming any property breaks its match with the template bookmark of
 * the same name.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 缴款成功回执单的书签值：每个属性名即模板中的书签字段（SQZD），按名取值写入Word
    /// </summary>
    public class ReceiptMARK
    {
        /// <summary>发起时间</summary>
        public string FQSJ { get; set; }
        /// <summary>处理时间</summary>
        public string CLSJ { get; set; }
        /// <summary>扣款日期</summary>
        public string KKRQ { get; set; }
        /// <summary>
        /// These two have no doc comment but are matched by name in the same way, so their names
        /// must stay identical to the bookmark fields.
        /// </summary>
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        /// <summary>所属期</summary>
        public string SSQ { get; set; }
        /// <summary>申报表</summary>
        public string SBB { get; set; }
        /// <summary>凭证编号</summary>
        public string PZBH { get; set; }
        /// <summary>金额小写</summary>
        public string JEXX { get; set; }
        /// <summary>金额大写</summary>
        public string JEDX { get; set; }
    }
}
