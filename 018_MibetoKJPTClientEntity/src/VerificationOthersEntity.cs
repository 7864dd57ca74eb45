/*
 * Eight string properties with no logic, all null until set; even DecimalDigitsLeft and
 * DecimalDigitsRight are strings, so callers must parse them.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 输入规则属性返回实体
    /// </summary>
    public class VerificationOthersEntity
    {
        public string Focus { get; set; }
        public string VerType { get; set; }
        public string VerValue { get; set; }
        public string FormatType { get; set; }
        public string SpecialValue { get; set; }
        public string DecimalDigitsLeft { get; set; }
        public string DecimalDigitsRight { get; set; }
        public string RowNamebyColumn { get; set; }
    }
}
