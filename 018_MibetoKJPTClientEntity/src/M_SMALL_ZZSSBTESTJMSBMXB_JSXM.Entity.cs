/*
 * Describes one row that combines the JSXZDM and JSXZMC code and name of M_SMALLZNBS_JSXMEntity
 * with the BQFSE, BQSJDJSE, BQYDJSE, LC, QCYE and QMYE values of M_SMALL_ZZSJMMXB_JMXMEntity. It
 * adds report item, operation point and Reserved1 fields. Each property is a backing field whose
 * setter assigns first and then calls RaisePropertyChanged with the property's name. ID and
 * OperationPointSequence are nullable ints; everything else is text with no parsing or validation.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTJMSBMXB_JSXM:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity : BaseEntity
    {
        /// <summary>
        /// Reserved1 is stored and notified like any other field; nothing in this class reads or
        /// fills it.
        /// </summary>
        private string _Reserved1;
        public string Reserved1
        {
            get { return _Reserved1; }
            set { _Reserved1 = value; RaisePropertyChanged("Reserved1"); }
        }

        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        /// <summary>
        /// ReportItemCode and ReportItemName are independent. Setting the code does not look up or
        /// refresh the name.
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

        private string _BQFSE;
        public string BQFSE
        {
            get { return _BQFSE; }
            set { _BQFSE = value; RaisePropertyChanged("BQFSE"); }
        }

        private string _BQSJDJSE;
        public string BQSJDJSE
        {
            get { return _BQSJDJSE; }
            set { _BQSJDJSE = value; RaisePropertyChanged("BQSJDJSE"); }
        }

        private string _BQYDJSE;
        public string BQYDJSE
        {
            get { return _BQYDJSE; }
            set { _BQYDJSE = value; RaisePropertyChanged("BQYDJSE"); }
        }

        /// <summary>
        /// OperationPointCode is text and OperationPointSequence is a nullable int. Either one can
        /// be null while the other is set.
        /// </summary>
        private string _OperationPointCode;
        public string OperationPointCode
        {
            get { return _OperationPointCode; }
            set { _OperationPointCode = value; RaisePropertyChanged("OperationPointCode"); }
        }

        private Nullable<System.Int32> _OperationPointSequence;
        public Nullable<System.Int32> OperationPointSequence
        {
            get { return _OperationPointSequence; }
            set { _OperationPointSequence = value; RaisePropertyChanged("OperationPointSequence"); }
        }

        /// <summary>
        /// JSXZDM and JSXZMC are a code and name separate from ReportItemCode and ReportItemName,
        /// and nothing here links them.
        /// </summary>
        private string _JSXZDM;
        public string JSXZDM
        {
            get { return _JSXZDM; }
            set { _JSXZDM = value; RaisePropertyChanged("JSXZDM"); }
        }

        private string _JSXZMC;
        public string JSXZMC
        {
            get { return _JSXZMC; }
            set { _JSXZMC = value; RaisePropertyChanged("JSXZMC"); }
        }

        /// <summary>
        /// LC is a string, so an ordinal compare puts "12" ahead of "3" unless callers convert it
        /// to a number first.
        /// </summary>
        private string _LC;
        public string LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
        }

        private string _QCYE;
        public string QCYE
        {
            get { return _QCYE; }
            set { _QCYE = value; RaisePropertyChanged("QCYE"); }
        }

        /// <summary>
        /// QMYE is stored, not worked out from QCYE and the period amounts.
        /// </summary>
        private string _QMYE;
        public string QMYE
        {
            get { return _QMYE; }
            set { _QMYE = value; RaisePropertyChanged("QMYE"); }
        }

        /// <summary>
        /// ZJ is assigned, not computed. Changing an amount raises only that amount's change,
        /// and ZJ stays as it was.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
