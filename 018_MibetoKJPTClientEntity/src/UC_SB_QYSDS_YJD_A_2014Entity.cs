using System;

namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///企业所得税A类  2014年 实体类
    ///</summary>
    public class UC_SB_QYSDS_YJD_A_2014Entity : BaseEntity
    {
        /// <summary>
        /// 报表项目编码
        /// </summary>
        private String _BBXMBM;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public String BBXMBM
        {
            // This row type holds main-table lines of the A-class prepayment return. The save
            // entity carries these rows in listUC_SB_QYSDS_YJD_A_2014.
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// 报表项目名称1
        /// </summary>
        private String _BBXMMC1;

        /// <summary>
        /// 报表项目名称1
        /// </summary>
        public String BBXMMC1
        {
            get { return _BBXMMC1; }
            set
            {
                _BBXMMC1 = value;
                RaisePropertyChanged("BBXMMC1");
            }
        }

        /// <summary>
        /// 报表项目名称2
        /// </summary>
        private String _BBXMMC2;

        /// <summary>
        /// 报表项目名称2
        /// </summary>
        public String BBXMMC2
        {
            get { return _BBXMMC2; }
            set
            {
                // BBXMMC1 and BBXMMC2 are independent. Setting one raises only its
                // own name.
                _BBXMMC2 = value;
                RaisePropertyChanged("BBXMMC2");
            }
        }

        /// <summary>
        /// 本期金额
        /// </summary>
        private String _BQJE;

        /// <summary>
        /// 本期金额
        /// </summary>
        public String BQJE
        {
            get { return _BQJE; }
            set
            {
                // The current-period and cumulative amounts are separate strings. Nothing here
                // makes LJJE follow a change to BQJE.
                _BQJE = value;
                RaisePropertyChanged("BQJE");
            }
        }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        private String _CZWDBH;

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public String CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        private Nullable<int> _CZWDXH;

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                // A null serial is accepted and announced like any other value.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 累计金额
        /// </summary>
        private String _LJJE;

        /// <summary>
        /// 累计金额
        /// </summary>
        public String LJJE
        {
            get { return _LJJE; }
            set
            {
                _LJJE = value;
                RaisePropertyChanged("LJJE");
            }
        }

        /// <summary>
        /// 总计
        /// </summary>
        private String _ZJ;

        /// <summary>
        /// 总计
        /// </summary>
        public String ZJ
        {
            get { return _ZJ; }
            set
            {
                // ZJ is stored as set and is not derived from the amounts in this row.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
