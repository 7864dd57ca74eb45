/*
 * Holds one row of the second part of the branch income-tax allocation table as bindable
 * properties: the branch name and taxpayer number, its operating revenue, staff pay and total
 * assets, the allocation ratio and allocated tax, whether an ethnic-autonomous-area local-share
 * reduction applies with its clause name and amount, a total and a nullable ID. Every value except
 * ID is a string, and each setter writes its field and then raises a notification carrying its own
 * property name, so only bindings on that property refresh.
 */
using Microsoft.Practices.Prism.Mvvm;
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 分支机构所得税分配表2014实体
    /// </summary>
    public class IncomeTaxAllocationTable2014MX2Entity : BaseEntity
    {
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
                // FPBL keeps the ratio as text, with no parsing, range check or percent conversion
                // here, and FPSDSE is not recalculated when it changes.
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
                // FPSDSE is stored as given rather than derived from FPBL, so callers must keep
                // the ratio and the allocated amount in step themselves.
                _FPSDSE = value;
                RaisePropertyChanged("FPSDSE");
            }
        }

        /// <summary>
        /// 享受的民族自治地方所得税地方分享部分减免优惠政策条款名称
        /// </summary>
        private String _XSDFJMFD;
        /// <summary>
        /// 享受的民族自治地方所得税地方分享部分减免优惠政策条款名称
        /// </summary>
        public String XSDFJMFD
        {
            get { return _XSDFJMFD; }
            set
            {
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
                // Changing SFXSDFJM neither clears nor notifies XSDFJMFD or XSDFJMJE; those keep
                // whatever was last set.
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
                _FZJGNSRSBH = value;
                RaisePropertyChanged("FZJGNSRSBH");
            }
        }

        /// <summary>
        /// Unlike UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity, this type has no BBXMBM, BBXMMC, CZWDBH or
        /// CZWDXH, so ID is its only member outside the table columns.
        /// </summary>
        private Nullable<int> _ID;
        public Nullable<int> ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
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
                _ZGXQ = value;
                RaisePropertyChanged("ZGXQ");
            }
        }

        /// <summary>
        /// 总计
        /// </summary>
        private String zj;
        /// <summary>
        /// 总计
        /// </summary>
        public String ZJ
        {
            get { return zj; }
            set
            {
                // ZJ is backed by the lowercase field zj and is stored as set, not summed from the
                // row's amounts.
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
