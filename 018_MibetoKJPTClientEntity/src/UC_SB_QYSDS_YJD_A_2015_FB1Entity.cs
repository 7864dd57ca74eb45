using System;

namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///企业所得税A类  2015年 附表1 实体类
    ///</summary>
    public class UC_SB_QYSDS_YJD_A_2015_FB1Entity : BaseEntity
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
            // This row type holds lines of schedule 1. The save entity carries these rows in
            // listUC_SB_QYSDS_YJD_A_2015_FB1.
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
                // The row number is text, so sorting rows by it is textual unless callers parse
                // it. For example, "10" sorts before "2".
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
                // The cumulative amount is set independently of BQJE. No running
                // sum is kept here.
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
        /// 总计
        /// </summary>
        public String ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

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
                // The reduction nature code is stored unvalidated. Rows without one keep null.
                _JMXZDM = value;
                RaisePropertyChanged("JMXZDM");
            }
        }
    }
}
