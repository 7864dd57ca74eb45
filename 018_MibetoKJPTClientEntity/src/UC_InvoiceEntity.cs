/*
 * Carries nine text values of one query result. Each setter stores its value and then passes the
 * property's name to RaisePropertyChanged, so filling the fields one at a time makes a separate
 * call for each field.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 发票查询结果（查询界面以它为数据上下文，取回后逐项填入）
    /// </summary>
    public class UC_InvoiceEntity : BaseEntity
    {
        private string _FPMC;
        public string FPMC { set { _FPMC = value; RaisePropertyChanged("FPMC"); } get { return _FPMC; } }
        private string _FPDM;
        public string FPDM { set { _FPDM = value; RaisePropertyChanged("FPDM"); } get { return _FPDM; } }
        private string _FPHM;
        public string FPHM { set { _FPHM = value; RaisePropertyChanged("FPHM"); } get { return _FPHM; } }
        private string _FPZT;
        public string FPZT { set { _FPZT = value; RaisePropertyChanged("FPZT"); } get { return _FPZT; } }
        private string _FSDW;
        public string FSDW { set { _FSDW = value; RaisePropertyChanged("FSDW"); } get { return _FSDW; } }
        private string _LGR;
        public string LGR { set { _LGR = value; RaisePropertyChanged("LGR"); } get { return _LGR; } }
        /// <summary>
        /// JSHJJE, FSRQ and YJRQ are strings like the rest, so nothing here parses a number or a
        /// date. Any formatting is kept exactly as assigned, and a failed conversion can only
        /// happen in the code that reads them.
        /// </summary>
        private string _JSHJJE;
        public string JSHJJE { set { _JSHJJE = value; RaisePropertyChanged("JSHJJE"); } get { return _JSHJJE; } }
        private string _FSRQ;
        public string FSRQ { set { _FSRQ = value; RaisePropertyChanged("FSRQ"); } get { return _FSRQ; } }
        private string _YJRQ;
        public string YJRQ { set { _YJRQ = value; RaisePropertyChanged("YJRQ"); } get { return _YJRQ; } }
    }
}
