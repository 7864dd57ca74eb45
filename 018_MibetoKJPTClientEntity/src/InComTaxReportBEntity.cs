using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One detail row of the B-type return, keyed by line number HC.
    /// </summary>
    public class InComTaxReportBEntity : BaseEntity
    {
        //ZJ	nvarchar	50		Checked	用户ID
        //HC	nvarchar	50		Checked	行次
        //ID	NUMBER	50		Checked	ID
        //LJJE	nvarchar	50		Checked	累计金额
        //XM1	nvarchar	50		Checked	项目1
        //XM2	nvarchar	50		Checked	项目2
        //XM3	nvarchar	50		Checked	项目3
        //HDZSLXDM	nvarchar	50		Checked	核定征收类型代码
        //SYNYNSSDE	nvarchar	50		Checked	使用年应纳所得税额

        //ZJ	nvarchar	50		Checked	用户ID
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        //HC	nvarchar	50		Checked	行次
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }

        //ID	NUMBER	50		Checked	ID
        private Nullable<Int32> _ID;
        /// <summary>
        /// Nullable, so a row without a database ID reads as null rather than 0.
        /// </summary>
        public Nullable<Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        //LJJE	nvarchar	50		Checked	累计金额
        private string _LJJE;
        /// <summary>
        /// Amounts are stored as text and must be parsed before adding them up.
        /// </summary>
        public string LJJE
        {
            get { return _LJJE; }
            set { _LJJE = value; RaisePropertyChanged("LJJE"); }
        }

        //XM1	nvarchar	50		Checked	项目1
        private string _XM1;
        public string XM1
        {
            get { return _XM1; }
            set { _XM1 = value; RaisePropertyChanged("XM1"); }
        }

        //XM2	nvarchar	50		Checked	项目2
        private string _XM2;
        public string XM2
        {
            get { return _XM2; }
            set { _XM2 = value; RaisePropertyChanged("XM2"); }
        }

        //XM3	nvarchar	50		Checked	项目3
        private string _XM3;
        public string XM3
        {
            get { return _XM3; }
            set { _XM3 = value; RaisePropertyChanged("XM3"); }
        }

        //HDZSLXDM	nvarchar	50		Checked	核定征收类型代码
        private string _hdzsLxDm;
        public string HdzsLxDm
        {
            get { return _hdzsLxDm; }
            set { _hdzsLxDm = value; RaisePropertyChanged("HdzsLxDm"); }
        }

        //SYNYNSSDE	nvarchar	50		Checked	使用年应纳所得税额
        private string _SYNYNSSDE;
        public string SYNYNSSDE
        {
            get { return _SYNYNSSDE; }
            set { _SYNYNSSDE = value; RaisePropertyChanged("SYNYNSSDE"); }
        }
    }
}
