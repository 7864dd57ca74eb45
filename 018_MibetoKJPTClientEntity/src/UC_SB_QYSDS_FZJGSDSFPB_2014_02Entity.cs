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
        public String ReportItemCode
        {
            // This row type serves the second part of the branch allocation table. The save entity
            // carries these rows in BranchAllocation2014Part2Items.
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("ReportItemCode");
            }
        }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        private String _BBXMMC;

        /// <summary>
        /// 报表项目名称
        /// </summary>
        public String ReportItemName
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("ReportItemName");
            }
        }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        private String _CZWDBH;

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public String OperationSiteCode
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("OperationSiteCode");
            }
        }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        private String _CZWDXH;

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public String OperationSiteSerial
        {
            get { return _CZWDXH; }
            set
            {
                // Unlike the other row types, the serial here is a string. An empty string and
                // null are both possible and are stored as given.
                _CZWDXH = value;
                RaisePropertyChanged("OperationSiteSerial");
            }
        }

        /// <summary>
        /// 分配比例(%)
        /// </summary>
        private String _FPBL;

        /// <summary>
        /// 分配比例(%)
        /// </summary>
        public String ApportionmentRatio
        {
            get { return _FPBL; }
            set
            {
                // The ratio is described as a percentage and stored as text. For example, "25"
                // would mean a quarter only if callers treat it as percent; no scaling happens
                // here.
                _FPBL = value;
                RaisePropertyChanged("ApportionmentRatio");
            }
        }

        /// <summary>
        /// 分配所得税额
        /// </summary>
        private String _FPSDSE;

        /// <summary>
        /// 分配所得税额
        /// </summary>
        public String ApportionedTax
        {
            get { return _FPSDSE; }
            set
            {
                // ApportionedTax is not computed from ApportionmentRatio when either one is set.
                // The two stay consistent only if callers update both.
                _FPSDSE = value;
                RaisePropertyChanged("ApportionedTax");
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
        public String SmallProfitReductionQuota
        {
            get { return _XSDFJMFD; }
            set
            {
                // This property stores _XSDFJMFD and raises "SmallProfitReductionQuota". Bindings
                // must use the property name, not the field's meaning, for the screen to refresh.
                _XSDFJMFD = value;
                RaisePropertyChanged("SmallProfitReductionQuota");
            }
        }

        /// <summary>
        /// 享受的民族自治地方所得税地方分享部分减免金额
        /// </summary>
        private String _XSDFJMJE;

        /// <summary>
        /// 享受的民族自治地方所得税地方分享部分减免金额
        /// </summary>
        public String SmallProfitReductionAmount
        {
            get { return _XSDFJMJE; }
            set
            {
                // This property stores _XSDFJMJE and raises "SmallProfitReductionAmount". Changing
                // it does not notify IsSmallProfitReduction.
                _XSDFJMJE = value;
                RaisePropertyChanged("SmallProfitReductionAmount");
            }
        }

        /// <summary>
        /// 是否享受的民族自治地方所得税地方分享部分减免
        /// </summary>
        private String _SFXSDFJM;

        /// <summary>
        /// 是否享受的民族自治地方所得税地方分享部分减免
        /// </summary>
        public String IsSmallProfitReduction
        {
            get { return _SFXSDFJM; }
            set
            {
                // The flag is a string, not a bool, so any text is accepted. Code that tests it
                // must compare against the exact values its callers use.
                _SFXSDFJM = value;
                RaisePropertyChanged("IsSmallProfitReduction");
            }
        }

        /// <summary>
        /// 分支机构名称
        /// </summary>
        private String _FZJGMC;

        /// <summary>
        /// 分支机构名称
        /// </summary>
        public String BranchName
        {
            get { return _FZJGMC; }
            set
            {
                _FZJGMC = value;
                RaisePropertyChanged("BranchName");
            }
        }

        /// <summary>
        /// 分支机构纳税人识别号
        /// </summary>
        private String _FZJGNSRSBH;

        /// <summary>
        /// 分支机构纳税人识别号
        /// </summary>
        public String BranchTaxpayerId
        {
            get { return _FZJGNSRSBH; }
            set
            {
                // The branch taxpayer id is stored unvalidated. Duplicate ids across rows are not
                // detected here.
                _FZJGNSRSBH = value;
                RaisePropertyChanged("BranchTaxpayerId");
            }
        }

        /// <summary>
        /// 营业收入
        /// </summary>
        private String _YYSR;

        /// <summary>
        /// 营业收入
        /// </summary>
        public String OperatingRevenue
        {
            get { return _YYSR; }
            set
            {
                _YYSR = value;
                RaisePropertyChanged("OperatingRevenue");
            }
        }

        /// <summary>
        /// 资产总额
        /// </summary>
        private String _ZCZE;

        /// <summary>
        /// 资产总额
        /// </summary>
        public String TotalAssets
        {
            get { return _ZCZE; }
            set
            {
                // Revenue, assets and the staff figure are plain strings. Any ratio computed from
                // them must parse them and deal with null, empty or zero totals outside this
                // class.
                _ZCZE = value;
                RaisePropertyChanged("TotalAssets");
            }
        }

        /// <summary>
        /// 职工薪酬
        /// </summary>
        private String _ZGXQ;

        /// <summary>
        /// 职工薪酬
        /// </summary>
        public String StaffSize
        {
            get { return _ZGXQ; }
            set
            {
                // The field is _ZGXQ, described as staff pay, and the property is StaffSize. Both
                // names are kept as they stand, and the notification uses "StaffSize".
                _ZGXQ = value;
                RaisePropertyChanged("StaffSize");
            }
        }

        /// <summary>
        /// 总计
        /// </summary>
        private String _ZJ;

        /// <summary>
        /// 总计
        /// </summary>
        public String Total
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("Total");
            }
        }
    }
}
