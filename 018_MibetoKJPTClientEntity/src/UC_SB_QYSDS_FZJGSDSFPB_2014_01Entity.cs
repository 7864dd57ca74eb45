using System;

namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///分支机构所得税分配表 实体类
    ///</summary>
    public class UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity : BaseEntity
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
            // This row type serves the first part of the branch allocation table. The save entity
            // carries these rows in BranchAllocation2014Part1Items.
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
                // The notification is raised after the assignment. A listener that reads
                // OperationSiteCode therefore always gets the value just written.
                _CZWDBH = value;
                RaisePropertyChanged("OperationSiteCode");
            }
        }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        private Nullable<int> _CZWDXH;

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public Nullable<int> OperationSiteSerial
        {
            get { return _CZWDXH; }
            set
            {
                // OperationSiteSerial is a nullable int here, while the part 2 row type stores its
                // serial as a string. Code that copies serials between the two must convert
                // between the types.
                _CZWDXH = value;
                RaisePropertyChanged("OperationSiteSerial");
            }
        }

        /// <summary>
        /// 分支机构分摊所得税额
        /// </summary>
        private String _FZJGFTSDSE;

        /// <summary>
        /// 分支机构分摊所得税额
        /// </summary>
        public String BranchApportionedTax
        {
            get { return _FZJGFTSDSE; }
            set
            {
                // The apportioned amounts are strings. Nothing here checks that the branch, head
                // office and central shares add up to PayableIncomeTax, so any such rule lives
                // with the callers.
                _FZJGFTSDSE = value;
                RaisePropertyChanged("BranchApportionedTax");
            }
        }

        /// <summary>
        /// 应纳所得税额
        /// </summary>
        private String _YNSDSE;

        /// <summary>
        /// 应纳所得税额
        /// </summary>
        public String PayableIncomeTax
        {
            get { return _YNSDSE; }
            set
            {
                _YNSDSE = value;
                RaisePropertyChanged("PayableIncomeTax");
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
                // Total is set independently of the tax columns in this row and is never derived
                // from them here.
                _ZJ = value;
                RaisePropertyChanged("Total");
            }
        }

        /// <summary>
        /// 总机构财政集中分配所得税额
        /// </summary>
        private String _ZJGCZJZFPSDSE;

        /// <summary>
        /// 总机构财政集中分配所得税额
        /// </summary>
        public String HeadOfficeCentralAllocatedTax
        {
            get { return _ZJGCZJZFPSDSE; }
            set
            {
                _ZJGCZJZFPSDSE = value;
                RaisePropertyChanged("HeadOfficeCentralAllocatedTax");
            }
        }

        /// <summary>
        /// 总机构分摊所得税额
        /// </summary>
        private String _ZJGFTSDSE;

        /// <summary>
        /// 总机构分摊所得税额
        /// </summary>
        public String HeadOfficeApportionedTax
        {
            get { return _ZJGFTSDSE; }
            set
            {
                _ZJGFTSDSE = value;
                RaisePropertyChanged("HeadOfficeApportionedTax");
            }
        }

        /// <summary>
        /// 总机构纳税人识别号
        /// </summary>
        private String _ZJGNSRSBH;

        /// <summary>
        /// 总机构纳税人识别号
        /// </summary>
        public String HeadOfficeTaxpayerId
        {
            get { return _ZJGNSRSBH; }
            set
            {
                // The taxpayer id is kept as text with no length or format check when it is
                // assigned.
                _ZJGNSRSBH = value;
                RaisePropertyChanged("HeadOfficeTaxpayerId");
            }
        }

        /// <summary>
        /// 总机构名称
        /// </summary>
        private String _ZJGMC;

        /// <summary>
        /// 总机构名称
        /// </summary>
        public String HeadOfficeName
        {
            get { return _ZJGMC; }
            set
            {
                _ZJGMC = value;
                RaisePropertyChanged("HeadOfficeName");
            }
        }
    }
}
