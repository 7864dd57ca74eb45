/*
 * Holds one row as bindable properties: each setter stores the value and then calls
 * RaisePropertyChanged with its own name as a literal, even when the value has not changed.
 * Amounts and line numbers are text; only ID is numeric, and being nullable it stays null until
 * set.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 研发项目可加计扣除研究开发费用情况归集表的一行：主键、序号、行次、两级项目名称与发生额（文本）
    /// </summary>
    public class AnnualIncomeEntity : BaseEntity
    {
        private string _HC;
        public string HC { set { _HC = value; RaisePropertyChanged("HC"); } get { return _HC; } }
        private string _XM1;
        public string XM1 { set { _XM1 = value; RaisePropertyChanged("XM1"); } get { return _XM1; } }
        private string _XM2;
        public string XM2 { set { _XM2 = value; RaisePropertyChanged("XM2"); } get { return _XM2; } }
        private string _FSE;
        public string FSE { set { _FSE = value; RaisePropertyChanged("FSE"); } get { return _FSE; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
        private int? _ID;
        public int? ID { set { _ID = value; RaisePropertyChanged("ID"); } get { return _ID; } }
    }
}
