using System;

namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///分支机构所得税分配表 实体类
    ///</summary>
    public class UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity : BaseEntity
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
            // This row type serves the second part of the branch allocation table. The save entity
            // carries these rows in listUC_SB_QYSDS_FZJGSDSFPB_2014_02.
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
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
        private String _CZWDXH;

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public String CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                // Unlike the other row types, the serial here is a string. An empty string and
                // null are both possible and are stored as given.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 分配比例(%)
        /// </summary>
        private String _FPBL;

        /// <summary>
        /// 分配比例(%)
        /// </summary>
        public String FPBL
        {
            get { return _FPBL; }
            set
            {
                // The ratio is described as a percentage and stored as text. For example, "25"
                // would mean a quarter only if callers treat it as percent; no scaling happens
                // here.
                _FPBL = value;
                RaisePropertyChanged("FPBL");
            }
        }

        /// <summary>
        /// 分配所得税额
        /// </summary>
        private String _FPSDSE;

        /// <summary>
        /// 分配所得税额
        /// </summary>
        public String FPSDSE
        {
            get { return _FPSDSE; }
            set
            {
                // FPSDSE is not computed from FPBL when either one is set.
                // The two stay consistent only if callers update both.
                _FPSDSE = value;
                RaisePropertyChanged("FPSDSE");
            }
        }

        /// <summary>
        /// 享受的民族<br/>
        ///自治地方所得税<br/>
        ///优惠政策条款名称
        /// </summary>
        private String _XSDFJMFD;

        /// <summary>
        /// 享受的民族<br/>
        ///自治地方所得税<br/>
        ///优惠政策条款名称
        /// </summary>
        public String XSDFJMFD
        {
            get { return _XSDFJMFD; }
            set
            {
                // This property stores _XSDFJMFD and raises "XSDFJMFD". Bindings
                // must use the property name, not the field's meaning, for the screen to refresh.
                _XSDFJMFD = value;
                RaisePropertyChanged("XSDFJMFD");
            }
        }

        /// <summary>
        /// 享受的民族自治地方所得税地方分享部分减免金额
        /// </summary>
        private String _XSDFJMJE;

        /// <summary>
        /// 享受的民族自治地方所得税地方分享部分减免金额
        /// </summary>
        public String XSDFJMJE
        {
            get { return _XSDFJMJE; }
            set
            {
                // This property stores _XSDFJMJE and raises "XSDFJMJE". Changing
                // it does not notify SFXSDFJM.
                _XSDFJMJE = value;
                RaisePropertyChanged("XSDFJMJE");
            }
        }

        /// <summary>
        /// 是否享受的民族自治地方所得税地方分享部分减免
        /// </summary>
        private String _SFXSDFJM;

        /// <summary>
        /// 是否享受的民族自治地方所得税地方分享部分减免
        /// </summary>
        public String SFXSDFJM
        {
            get { return _SFXSDFJM; }
            set
            {
                // The flag is a string, not a bool, so any text is accepted. Code that tests it
                // must compare against the exact values its callers use.
                _SFXSDFJM = value;
                RaisePropertyChanged("SFXSDFJM");
            }
        }

        /// <summary>
        /// 分支机构名称
        /// </summary>
        private String _FZJGMC;

        /// <summary>
        /// 分支机构名称
        /// </summary>
        public String FZJGMC
        {
            get { return _FZJGMC; }
            set
            {
                _FZJGMC = value;
                RaisePropertyChanged("FZJGMC");
            }
        }

        /// <summary>
        /// 分支机构纳税人识别号
        /// </summary>
        private String _FZJGNSRSBH;

        /// <summary>
        /// 分支机构纳税人识别号
        /// </summary>
        public String FZJGNSRSBH
        {
            get { return _FZJGNSRSBH; }
            set
            {
                // The branch taxpayer id is stored unvalidated. Duplicate ids across rows are not
                // detected here.
                _FZJGNSRSBH = value;
                RaisePropertyChanged("FZJGNSRSBH");
            }
        }

        /// <summary>
        /// 营业收入
        /// </summary>
        private String _YYSR;

        /// <summary>
        /// 营业收入
        /// </summary>
        public String YYSR
        {
            get { return _YYSR; }
            set
            {
                _YYSR = value;
                RaisePropertyChanged("YYSR");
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
                // Revenue, assets and the staff figure are plain strings. Any ratio computed from
                // them must parse them and deal with null, empty or zero totals outside this
                // class.
                _ZCZE = value;
                RaisePropertyChanged("ZCZE");
            }
        }

        /// <summary>
        /// 职工薪酬
        /// </summary>
        private String _ZGXQ;

        /// <summary>
        /// 职工薪酬
        /// </summary>
        public String ZGXQ
        {
            get { return _ZGXQ; }
            set
            {
                // The field is _ZGXQ, described as staff pay, and the property is ZGXQ. Both
                // names are kept as they stand, and the notification uses "ZGXQ".
                _ZGXQ = value;
                RaisePropertyChanged("ZGXQ");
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
    }
}
