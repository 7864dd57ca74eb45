using System;


namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///企业所得税A类  2015年 附表3 实体类
    ///</summary>
    public class UC_SB_QYSDS_YJD_A_2015_FB3Entity : BaseEntity
    {
        /// <summary>
        /// 本期金额
        /// </summary>
        private String _BQJE;

        /// <summary>
        /// 本期金额
        /// </summary>
        public String BQJE
        {
            // This row type holds lines of schedule 3. The save entity carries these rows in
            // listUC_SB_QYSDS_YJD_A_2015_FB3.
            get { return _BQJE; }
            set
            {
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
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 行次
        /// </summary>
        private String _HC;

        /// <summary>
        /// 行次
        /// </summary>
        public String HC
        {
            get { return _HC; }
            set
            {
                // The row number is text. Ordering by it is textual unless callers parse it.
                _HC = value;
                RaisePropertyChanged("HC");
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
                // The cumulative amount is stored apart from BQJE, with no running
                // sum kept.
                _LJJE = value;
                RaisePropertyChanged("LJJE");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        private String _XM;

        /// <summary>
        /// 项目
        /// </summary>
        public String XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }

        /// <summary>
        /// 总计
        /// </summary>
        private String _ZJ;


        /// <summary>
        /// 减免性质代码
        /// </summary>
        private String _JMXZDM;

        /// <summary>
        /// 减免性质代码
        /// </summary>
        public String JMXZDM
        {
            get { return _JMXZDM; }
            set
            {
                // The reduction nature code is stored as given. Null means no code was assigned.
                _JMXZDM = value;
                RaisePropertyChanged("JMXZDM");
            }
        }

        /// <summary>
        /// 总计
        /// </summary>
        public String ZJ
        {
            // The backing field _ZJ is declared further up the class, before _JMXZDM. ZJ reads
            // and writes that field and raises "ZJ".
            get { return _ZJ; }
            set
            {
                // As elsewhere, the value is assigned before the notification so listeners read
                // the new total.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
