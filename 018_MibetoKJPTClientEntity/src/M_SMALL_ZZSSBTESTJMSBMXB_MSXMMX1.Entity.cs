/*
 * Describes one row that joins the MSXZDM, MSXZMC, MZXSE, SJKCJE, MSE and ZJ fields of
 * M_SMALLZNBS_MSXMEntity with KCHMSXSE, LC and HideZSL from the M_SMALL_ZZSJMMXB_MSXM row. It adds
 * JXSE, report item, operation point and Reserved1 fields. Each setter writes its backing field
 * and then calls the inherited RaisePropertyChanged with a literal equal to the property's name,
 * without comparing old and new values. Only ID and OperationPointSequence are numeric, and both
 * are nullable.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity : BaseEntity
    {

        /// <summary>
        /// HideZSL is plain text, and no property here changes behaviour or visibility based on it.
        /// </summary>
        private string _HideZSL;
        public string HideZSL
        {
            get { return _HideZSL; }
            set { _HideZSL = value; RaisePropertyChanged("HideZSL"); }
        }


        /// <summary>
        /// Reserved1 has no reader in this class; it is only kept and notified.
        /// </summary>
        private string _Reserved1;
        public string Reserved1
        {
            get { return _Reserved1; }
            set { _Reserved1 = value; RaisePropertyChanged("Reserved1"); }
        }

        /// <summary>
        /// Null until assigned. ID.Value throws while it is null, so check HasValue first.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        /// <summary>
        /// The report item code and name are set independently. Assigning one leaves the other, and
        /// its notification, alone.
        /// </summary>
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }

        private string _OperationPointCode;
        public string OperationPointCode
        {
            get { return _OperationPointCode; }
            set { _OperationPointCode = value; RaisePropertyChanged("OperationPointCode"); }
        }

        /// <summary>
        /// OperationPointSequence is numeric but OperationPointCode is text, so the two need
        /// different empty checks: HasValue here, a null or empty string test for the code.
        /// </summary>
        private Nullable<System.Int32> _OperationPointSequence;
        public Nullable<System.Int32> OperationPointSequence
        {
            get { return _OperationPointSequence; }
            set { _OperationPointSequence = value; RaisePropertyChanged("OperationPointSequence"); }
        }

        /// <summary>
        /// This amount is independent of MSE and the sales fields, and none of them is
        /// derived from another here.
        /// </summary>
        private string _JXSE;
        public string JXSE
        {
            get { return _JXSE; }
            set { _JXSE = value; RaisePropertyChanged("JXSE"); }
        }

        private string _KCHMSXSE;
        public string KCHMSXSE
        {
            get { return _KCHMSXSE; }
            set { _KCHMSXSE = value; RaisePropertyChanged("KCHMSXSE"); }
        }

        /// <summary>
        /// LC holds text, so ordering rows by it compares characters, and "2" follows "10".
        /// </summary>
        private string _LC;
        public string LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
        }

        private string _MSE;
        public string MSE
        {
            get { return _MSE; }
            set { _MSE = value; RaisePropertyChanged("MSE"); }
        }

        /// <summary>
        /// MSXZDM and MSXZMC are stored separately, and changing the code does not update the name.
        /// </summary>
        private string _MSXZDM;
        public string MSXZDM
        {
            get { return _MSXZDM; }
            set { _MSXZDM = value; RaisePropertyChanged("MSXZDM"); }
        }

        private string _MSXZMC;
        public string MSXZMC
        {
            get { return _MSXZMC; }
            set { _MSXZMC = value; RaisePropertyChanged("MSXZMC"); }
        }

        /// <summary>
        /// MZXSE, SJKCJE and MSE are raw strings, so summing them needs parsing: in C#, "5" + "3"
        /// yields "53".
        /// </summary>
        private string _MZXSE;
        public string MZXSE
        {
            get { return _MZXSE; }
            set { _MZXSE = value; RaisePropertyChanged("MZXSE"); }
        }

        private string _SJKCJE;
        public string SJKCJE
        {
            get { return _SJKCJE; }
            set { _SJKCJE = value; RaisePropertyChanged("SJKCJE"); }
        }

        /// <summary>
        /// ZJ is set by callers. It does not follow changes to MZXSE,
        /// SJKCJE or the other amounts, and none of them raise a change for it.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
