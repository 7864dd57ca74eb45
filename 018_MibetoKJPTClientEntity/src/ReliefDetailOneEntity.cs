/*
 * Holds one row of a relief detail table as a bindable record. Each public property wraps a
 * private field, and its setter writes the field and then calls the inherited RaisePropertyChanged
 * with a hand-written copy of the property name. The row carries opening, current-period and
 * closing amounts, two further amounts, and paired name and code fields, all as plain strings. The
 * class does not check that the closing figure follows from the others, so any balance a caller
 * relies on must be kept by the code that fills the row.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity : BaseEntity
    {




        private string _CZWDBH;


        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                // There is no equality check: every assignment, even of an unchanged value, raises
                // the notification.
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }



        /// <summary>
        /// Left null until assigned, since Nullable&lt;int&gt; defaults to null rather than 0.
        /// </summary>
        private Nullable<int> _CZWDXH;


        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }



        private string _QCYE;


        /// <summary>
        ///《金税盘采集数据》   《期初余额》
        /// </summary>
        public string QCYE
        {
            get { return _QCYE; }
            set
            {
                _QCYE = value;
                RaisePropertyChanged("QCYE");
            }
        }



        private string _BQFSE;


        /// <summary>
        ///《金税盘采集数据》   《本期发生额》
        /// </summary>
        public string BQFSE
        {
            get { return _BQFSE; }
            set
            {
                _BQFSE = value;
                RaisePropertyChanged("BQFSE");
            }
        }



        private string _BQYDJSE;


        public string BQYDJSE
        {
            get { return _BQYDJSE; }
            set
            {
                _BQYDJSE = value;
                RaisePropertyChanged("BQYDJSE");
            }
        }



        private string _BQSJDJSE;


        public string BQSJDJSE
        {
            get { return _BQSJDJSE; }
            set
            {
                _BQSJDJSE = value;
                RaisePropertyChanged("BQSJDJSE");
            }
        }



        private string _QMYE;


        /// <summary>
        ///《金税盘采集数据》   《期末余额》
        /// </summary>
        public string QMYE
        {
            // Stored independently of QCYE, BQFSE, BQYDJSE and BQSJDJSE; nothing here recomputes
            // it when they change, and it may hold any text, including null or empty.
            get { return _QMYE; }
            set
            {
                _QMYE = value;
                RaisePropertyChanged("QMYE");
            }
        }
        private string _BBXMMC;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); }
        }
        private string _JSXZMC;
        /// <summary>
        /// 减税性质名称
        /// </summary>				
        public string JSXZMC
        {
            get { return _JSXZMC; }
            set { _JSXZMC = value; this.RaisePropertyChanged("JSXZMC"); }
        }
        private string _BBXMBM;
        /// <summary>
        /// 报表项目-本体.报表项目编码
        /// </summary>				
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); }
        }
        /// <summary>
        /// Name and code pairs (JSXZMC with JSXZDM, BBXMMC with BBXMBM) are separate fields with no
        /// link kept between them, so setting one never updates or checks the other.
        /// </summary>
        private string _JSXZDM;
        /// <summary>
        /// 减税性质-本体.代码
        /// </summary>				
        public string JSXZDM
        {
            get { return _JSXZDM; }
            set { _JSXZDM = value; this.RaisePropertyChanged("JSXZDM"); }
        }
        private string _LC;
        public string LC
        {
            get { return _LC; }
            set { _LC = value; this.RaisePropertyChanged("LC"); }
        }
        private string _ZJ;
        public string ZJ
        {
            // As in the other properties, the literal must stay equal to the property name if
            // either is renamed.
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
