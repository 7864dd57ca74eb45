using System;

namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///消费税减免税申报明细 实体类
    ///</summary>
    public class UC_SB_XFS_JMSBMXEntity : BaseEntity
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
            // Reads return the stored string exactly as it was set. No trimming or parsing happens
            // here, so null and empty both reach the bound screen as they are.
            get { return _BBXMBM; }
            set
            {
                // The field is assigned before the notification, so any handler that reads
                // BBXMBM during the event sees the new value.
                _BBXMBM = value;
                // The string passed here must match the property name exactly. A binding that
                // listens for "BBXMBM" will not refresh if the two differ after a rename.
                RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        private String _BBXMMC;

        /// <summary>
        /// 报表项目名称
        /// </summary>
        public String BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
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
                // A null serial is stored and announced like any other value. There is no check
                // that the serial is positive or unique within a report.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 减免金额
        /// </summary>
        private String _JMJE;

        /// <summary>
        /// 减免金额
        /// </summary>
        public String JMJE
        {
            get { return _JMJE; }
            set
            {
                // The amount is held as text, so no numeric range, rounding or format is enforced
                // when it is set. Callers that add amounts must parse the text themselves and
                // handle null or non-numeric input.
                _JMJE = value;
                RaisePropertyChanged("JMJE");
            }
        }

        /// <summary>
        /// 减免税额
        /// </summary>
        private String _JMSE;

        /// <summary>
        /// 减免税额
        /// </summary>
        public String JMSE
        {
            get { return _JMSE; }
            set
            {
                // There is no equality check before notifying. Setting the same value again still
                // raises a change and refreshes bound screens.
                _JMSE = value;
                // The notification uses the name "JMSE", matching this property's own name rather
                // than the English naming used by its neighbours. Bindings must use "JMSE".
                RaisePropertyChanged("JMSE");
            }
        }

        /// <summary>
        /// 减免税率
        /// </summary>
        private String _JMSL;

        /// <summary>
        /// 减免税率
        /// </summary>
        public String JMSL
        {
            get { return _JMSL; }
            set
            {
                // The rate is stored as free text. A value such as "0.5" and one such as "50" are
                // both accepted, and nothing here says which scale is meant.
                _JMSL = value;
                RaisePropertyChanged("JMSL");
            }
        }

        /// <summary>
        /// 减免项目名称
        /// </summary>
        private String _JMXMMC;

        /// <summary>
        /// 减免项目名称
        /// </summary>
        public String JMXMMC
        {
            get { return _JMXMMC; }
            set
            {
                _JMXMMC = value;
                RaisePropertyChanged("JMXMMC");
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
                _JMXZDM = value;
                RaisePropertyChanged("JMXZDM");
            }
        }

        /// <summary>
        /// 适用税率
        /// </summary>
        private String _SYSL_CJDL;

        /// <summary>
        /// 适用税率
        /// </summary>
        public String SYSL_CJDL
        {
            get { return _SYSL_CJDL; }
            set
            {
                // SYSL_CJDL and SYSL_CLDL are separate fields with the same description. Each
                // raises only its own name, so setting one never refreshes a binding on the other.
                _SYSL_CJDL = value;
                RaisePropertyChanged("SYSL_CJDL");
            }
        }

        /// <summary>
        /// 适用税率
        /// </summary>
        private String _SYSL_CLDL;

        /// <summary>
        /// 适用税率
        /// </summary>
        public String SYSL_CLDL
        {
            get { return _SYSL_CLDL; }
            set
            {
                _SYSL_CLDL = value;
                RaisePropertyChanged("SYSL_CLDL");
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
                // The total is stored as given and is never recomputed from the other amounts in
                // this row. It changes only when a caller sets it.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

    }
}
