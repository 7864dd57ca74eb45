/*
 * Holds one row of the declaration details grid: an enterprise's tax number, name and registration
 * number, its status and payment record lists, a set of filing and payment marks (each with a
 * cursor style and image path), and one Tag string per voucher type. Every property except IsCheck
 * is a plain auto-property, so changing it after binding raises no notification from this class.
 * IsCheck alone goes through RaisePropertyChanged, which lets a bound check column follow
 * select-all changes. The constructor gives both record lists empty instances.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement
{
    /// <summary>
    /// 申报明细表的一行：一户企业各税种的申报、缴款状态
    /// </summary>
    public class DetailsOfTheDeclarationEntity : BaseEntity
    {
        /// <summary>
        /// Starting both lists empty lets callers add records without a null check. The setters
        /// stay public, though, so later code can still replace either list with null.
        /// </summary>
        public DetailsOfTheDeclarationEntity()
        {
            // Each row gets its own list instances, so records added to one enterprise never show
            // up under another.
            ListEnterpriseReportStatus = new List<EnterpriseReportStatusEntity>();
            ListPayment = new List<PaymentEntity>();
        }
        /// <summary>序号</summary>
        public int ID { get; set; }
        /// <summary>企业税号</summary>
        public string QYSH { get; set; }
        /// <summary>企业名称</summary>
        public string QYMC { get; set; }
        /// <summary>登记序号</summary>
        public string djxh { get; set; }
        /// <summary>
        /// The backing field exists so the setter can raise "IsCheck" on every assignment. There is
        /// no equality check, so setting the same value again still notifies. The string has to
        /// match the property name exactly, or bound cells will not refresh. The nullable type
        /// allows three states: true, false and null.
        /// </summary>
        private bool? _IsCheck;
        /// <summary>是否勾选（全选改写时通知勾选列）</summary>
        public bool? IsCheck { get { return _IsCheck; } set { _IsCheck = value; RaisePropertyChanged("IsCheck"); } }
        /// <summary>是否可勾选（有未申报或未缴款项）</summary>
        public bool IsEnable { get; set; }
        /// <summary>该户的申报状态记录</summary>
        public List<EnterpriseReportStatusEntity> ListEnterpriseReportStatus { get; set; }
        /// <summary>该户待缴款的记录</summary>
        public List<PaymentEntity> ListPayment { get; set; }
        /// <summary>申报标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string SumbitZZS { get; set; }
        /// <summary>申报单元格的鼠标样式</summary>
        public string SumbitZZSCursor { get; set; }
        /// <summary>申报标记图片路径</summary>
        public string SumbitZZSimage { get; set; }
        /// <summary>申报标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string SumbitHSQJ { get; set; }
        /// <summary>申报单元格的鼠标样式</summary>
        public string SumbitHSQJCursor { get; set; }
        /// <summary>申报标记图片路径</summary>
        public string SumbitHSQJimage { get; set; }
        /// <summary>申报标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string SumbitSDS { get; set; }
        /// <summary>申报单元格的鼠标样式</summary>
        public string SumbitSDSCursor { get; set; }
        /// <summary>申报标记图片路径</summary>
        public string SumbitSDSimage { get; set; }
        /// <summary>申报标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string SumbitXFS { get; set; }
        /// <summary>申报单元格的鼠标样式</summary>
        public string SumbitXFSCursor { get; set; }
        /// <summary>申报标记图片路径</summary>
        public string SumbitXFSimage { get; set; }
        /// <summary>申报标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string SumbitWHSYJSF { get; set; }
        /// <summary>申报单元格的鼠标样式</summary>
        public string SumbitWHSYJSFCursor { get; set; }
        /// <summary>申报标记图片路径</summary>
        public string SumbitWHSYJSFimage { get; set; }
        /// <summary>申报标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string SumbitFJS { get; set; }
        /// <summary>申报单元格的鼠标样式</summary>
        public string SumbitFJSCursor { get; set; }
        /// <summary>申报标记图片路径</summary>
        public string SumbitFJSimage { get; set; }
        /// <summary>申报标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string SumbitYear { get; set; }
        /// <summary>申报单元格的鼠标样式</summary>
        public string SumbitYearCursor { get; set; }
        /// <summary>申报标记图片路径</summary>
        public string SumbitYearimage { get; set; }
        /// <summary>申报标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string SumbitMouth { get; set; }
        /// <summary>申报单元格的鼠标样式</summary>
        public string SumbitMothCursor { get; set; }
        /// <summary>申报标记图片路径</summary>
        public string SumbitMothimage { get; set; }
        /// <summary>缴款标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string PaymentZZS { get; set; }
        /// <summary>缴款单元格的鼠标样式</summary>
        public string PaymentZZSCursor { get; set; }
        /// <summary>缴款标记图片路径</summary>
        public string PaymentZZSimage { get; set; }
        /// <summary>缴款标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string PaymentHSQJ { get; set; }
        /// <summary>缴款单元格的鼠标样式</summary>
        public string PaymentHSQJCursor { get; set; }
        /// <summary>缴款标记图片路径</summary>
        public string PaymentHSQJimage { get; set; }
        /// <summary>缴款标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string PaymentSDS { get; set; }
        /// <summary>缴款单元格的鼠标样式</summary>
        public string PaymentSDSCursor { get; set; }
        /// <summary>缴款标记图片路径</summary>
        public string PaymentSDSimage { get; set; }
        /// <summary>缴款标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string PaymentXFS { get; set; }
        /// <summary>缴款单元格的鼠标样式</summary>
        public string PaymentXFSCursor { get; set; }
        /// <summary>缴款标记图片路径</summary>
        public string PaymentXFSimage { get; set; }
        /// <summary>缴款标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string PaymentWHSYJSF { get; set; }
        /// <summary>缴款单元格的鼠标样式</summary>
        public string PaymentWHSYJSFCursor { get; set; }
        /// <summary>缴款标记图片路径</summary>
        public string PaymentWHSYJSFimage { get; set; }
        /// <summary>缴款标记（✔ 已办、✘ 未办、◯ 无需办理）</summary>
        public string PaymentFJS { get; set; }
        /// <summary>缴款单元格的鼠标样式</summary>
        public string PaymentFJSCursor { get; set; }
        /// <summary>缴款标记图片路径</summary>
        public string PaymentFJSimage { get; set; }
        /// <summary>凭证种类代码_申报标记_缴款标记（单元格 Tag）</summary>
        public string PZZLDMCWBBN { get; set; }
        /// <summary>凭证种类代码_申报标记_缴款标记（单元格 Tag）</summary>
        public string PZZLDMCWBBY { get; set; }
        /// <summary>凭证种类代码_申报标记_缴款标记（单元格 Tag）</summary>
        public string PZZLDMFJS { get; set; }
        /// <summary>凭证种类代码_申报标记_缴款标记（单元格 Tag）</summary>
        public string PZZLDMHSQJ { get; set; }
        /// <summary>凭证种类代码_申报标记_缴款标记（单元格 Tag）</summary>
        public string PZZLDMSDS { get; set; }
        /// <summary>凭证种类代码_申报标记_缴款标记（单元格 Tag）</summary>
        public string PZZLDMWHSJSF { get; set; }
        /// <summary>凭证种类代码_申报标记_缴款标记（单元格 Tag）</summary>
        public string PZZLDMXFS { get; set; }
        /// <summary>凭证种类代码_申报标记_缴款标记（单元格 Tag）</summary>
        public string PZZLDMZZS { get; set; }
    }
}
