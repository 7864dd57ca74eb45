using System;

namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///企业所得税A类 2014 表头信息表 实体类
    ///</summary>
    public class UC_SB_QYSDS_YJD_A_2014_BTEntity : BaseEntity
    {
         /// <summary>
        /// 重点行业类型
        /// </summary>
        private string _HYLX;
        /// <summary>
        /// 重点行业类型
        /// </summary>
        public string HYLX
        {
            // This is the header for the return: one instance per save, held in
            // uc_sb_qysds_yjd_a_2014_btentity. Each setter assigns and then raises its own
            // property name.
            get { return _HYLX; }
            set
            {
                _HYLX = value;
                RaisePropertyChanged("HYLX");
            }
        }

        /// <summary>
        /// 从业人数
        /// </summary>
        private String _CYRS;

        /// <summary>
        /// 从业人数
        /// </summary>
        public String CYRS
        {
            get { return _CYRS; }
            set
            {
                // The head count is stored as text, so no non-negative or integer check applies
                // when it is set.
                _CYRS = value;
                RaisePropertyChanged("CYRS");
            }
        }

        /// <summary>
        /// 资产总额
        /// </summary>
        private String _ZCZE;

        /// <summary>
        /// 资产总额
        /// </summary>
        public String ZCZE
        {
            get { return _ZCZE; }
            set
            {
                _ZCZE = value;
                RaisePropertyChanged("ZCZE");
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
        /// F_SQZB_ZJ
        /// </summary>
        private String _F_SQZB_ZJ;

        /// <summary>
        /// F_SQZB_ZJ
        /// </summary>
        public String F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set
            {
                // This property stores _F_SQZB_ZJ and raises "F_SQZB_ZJ". Bindings must
                // use the property name.
                _F_SQZB_ZJ = value;
                RaisePropertyChanged("F_SQZB_ZJ");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        private String _GXR;

        /// <summary>
        /// 更新人
        /// </summary>
        public String GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private DateTime _GXSJ;

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime GXSJ
        {
            get { return _GXSJ; }
            set
            {
                // The date fields are non-nullable DateTime. An instance that was never set holds
                // DateTime.MinValue rather than null, so callers must treat that value as "not
                // filled".
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }

        /// <summary>
        /// 企业名称
        /// </summary>
        private String _QYMC;

        /// <summary>
        /// 企业名称
        /// </summary>
        public String QYMC
        {
            get { return _QYMC; }
            set
            {
                _QYMC = value;
                RaisePropertyChanged("QYMC");
            }
        }

        /// <summary>
        /// 企业税号
        /// </summary>
        private String _QYSH;

        /// <summary>
        /// 企业税号
        /// </summary>
        public String QYSH
        {
            get { return _QYSH; }
            set
            {
                _QYSH = value;
                RaisePropertyChanged("QYSH");
            }
        }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        private DateTime _SSJSRQ;

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public DateTime SSJSRQ
        {
            get { return _SSJSRQ; }
            set
            {
                // SSJSRQ and SSKSRQ are set separately. Nothing here checks that the
                // start falls on or before the end.
                _SSJSRQ = value;
                RaisePropertyChanged("SSJSRQ");
            }
        }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        private DateTime _SSKSRQ;

        /// <summary>
        /// 税款所属期起
        /// </summary>
        public DateTime SSKSRQ
        {
            get { return _SSKSRQ; }
            set
            {
                _SSKSRQ = value;
                RaisePropertyChanged("SSKSRQ");
            }
        }

        /// <summary>
        /// 填报日期
        /// </summary>
        private DateTime _TBRQ;

        /// <summary>
        /// 填报日期
        /// </summary>
        public DateTime TBRQ
        {
            get { return _TBRQ; }
            set
            {
                _TBRQ = value;
                RaisePropertyChanged("TBRQ");
            }
        }

        /// <summary>
        /// 填报状态
        /// </summary>
        private String _TBZT;

        /// <summary>
        /// 填报状态
        /// </summary>
        public String TBZT
        {
            get { return _TBZT; }
            set
            {
                // The report status is free text with no fixed set of values enforced here.
                _TBZT = value;
                RaisePropertyChanged("TBZT");
            }
        }

        /// <summary>
        /// 总机构名称
        /// </summary>
        private String _ZJGMC;

        /// <summary>
        /// 总机构名称
        /// </summary>
        public String ZJGMC
        {
            get { return _ZJGMC; }
            set
            {
                _ZJGMC = value;
                RaisePropertyChanged("ZJGMC");
            }
        }

        /// <summary>
        /// These two flags carry no description. Like the other fields, each is a string, and each
        /// setter raises only its own property name.
        /// </summary>
        private string _ISXXWLQY;

        public string ISXXWLQY
        {
            get { return _ISXXWLQY; }
            set
            {
                // Any string is accepted for the flag, including null. The notification is raised
                // whether or not the value changed.
                _ISXXWLQY = value;
                RaisePropertyChanged("ISXXWLQY");
            }
        }

        private string _ISXX;

        public string ISXX
        {
            get { return _ISXX; }
            set
            {
                // The notification names ISXX. A binding on ISXXWLQY is not
                // refreshed by this setter.
                _ISXX = value;
                RaisePropertyChanged("ISXX");
            }
        }
    }
}
