using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of the tax allocation sheet. It holds the same kind of fields as the heading record,
    /// plus the branch's allocation figures.
    /// </summary>
    public class UC_SB_SDSNBA109010MXEntity : BaseEntity
	{

		public UC_SB_SDSNBA109010MXEntity(){

		}

        #region  FIELDS
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private int? _CZWDXH;
        /// <summary>
        /// The ratio is text, so its format, such as a fraction or a percentage, is whatever the
        /// caller stores. Nothing here checks that the ratios on a sheet add up.
        /// </summary>
        private string _FPBL;
        /// <summary>
        /// This is stored independently of the ratio and is never computed from it here.
        /// </summary>
        private string _FPSDSE;
        private string _FZJGMC;
        private string _FZJGNSRSBH;
        private string _GXR;
        private string _GXSJ;
        /// <summary>
        /// The row number is kept as text, so sorting by this property is alphabetical: "10" comes
        /// before "2".
        /// </summary>
        private string _HC;
        private string _XM;
        private string _YYSR;
        private string _ZCZE;
        private string _ZGXC;
        private string _ZJ;
        #endregion

		/// <summary>
		/// 表单项目编码
		/// </summary>		
        
        public string ReportItemCode
        {
            set
            {
                 _BBXMBM=value;
                 RaisePropertyChanged("ReportItemCode");
            }
            get{return _BBXMBM;}
        }

		/// <summary>
		///表单项目名称
		/// </summary>		
        
        public string ReportItemName
        {
            set
            {
                 _BBXMMC=value;
                 RaisePropertyChanged("ReportItemName");
            }
            get{return _BBXMMC;}
        }

        public string OperatingSiteCode
        {
            set
            {
                 _CZWDBH=value;
                 RaisePropertyChanged("OperatingSiteCode");
            }
            get{return _CZWDBH;}
        }

        public int? OperatingSiteSeq
        {
            set
            {
                 _CZWDXH=value;
                 RaisePropertyChanged("OperatingSiteSeq");
            }
            get{return _CZWDXH;}
        }

		/// <summary>
		///分配比例
		/// </summary>		
        
        public string AllocationRatio
        {
            set
            {
                 // The value is stored first and the notice follows. The notice name must stay the
                 // same as the property name.
                 _FPBL=value;
                 // The notice is raised on every set, even for an unchanged value.
                 RaisePropertyChanged("AllocationRatio");
            }
            get{return _FPBL;}
        }

		/// <summary>
		///分配所得税额
		/// </summary>		
        
        public string AllocatedTaxAmount
        {
            set
            {
                 _FPSDSE=value;
                 RaisePropertyChanged("AllocatedTaxAmount");
            }
            get{return _FPSDSE;}
        }

		/// <summary>
		///分支机构名称
		/// </summary>		
        
        public string BranchName
        {
            set
            {
                 _FZJGMC=value;
                 RaisePropertyChanged("BranchName");
            }
            get{return _FZJGMC;}
        }

		/// <summary>
		///分支机构纳税人识别号
		/// </summary>		
        
        public string BranchTaxpayerId
        {
            set
            {
                 _FZJGNSRSBH=value;
                 RaisePropertyChanged("BranchTaxpayerId");
            }
            get{return _FZJGNSRSBH;}
        }

		/// <summary>
		///更新人
		/// </summary>		
        
        public string UpdatedBy
        {
            set
            {
                 _GXR=value;
                 RaisePropertyChanged("UpdatedBy");
            }
            get{return _GXR;}
        }

		/// <summary>
		///更新时间
		/// </summary>		
        
        public string UpdatedAt
        {
            set
            {
                 _GXSJ=value;
                 RaisePropertyChanged("UpdatedAt");
            }
            get{return _GXSJ;}
        }

		/// <summary>
		///行次
		/// </summary>		
        
        public string RowNote
        {
            set
            {
                 _HC=value;
                 RaisePropertyChanged("RowNote");
            }
            get{return _HC;}
        }

        public string ItemName
        {
            set
            {
                 _XM=value;
                 RaisePropertyChanged("ItemName");
            }
            get{return _XM;}
        }

		/// <summary>
		///营业收入
		/// </summary>		
        
        public string OperatingRevenue
        {
            // Revenue, total assets and payroll are kept as raw strings. Any arithmetic on them
            // has to parse them first, and empty or null values pass through untouched.
            set
            {
                 _YYSR=value;
                 RaisePropertyChanged("OperatingRevenue");
            }
            get{return _YYSR;}
        }

		/// <summary>
		///资产总额
		/// </summary>		
        
        public string TotalAssetsAmount
        {
            set
            {
                 _ZCZE=value;
                 RaisePropertyChanged("TotalAssetsAmount");
            }
            get{return _ZCZE;}
        }

		/// <summary>
		///总工薪额
		/// </summary>		
        
        public string EmployeeWelfareAmount
        {
            set
            {
                 _ZGXC=value;
                 RaisePropertyChanged("EmployeeWelfareAmount");
            }
            get{return _ZGXC;}
        }

        public string Note
        {
            set
            {
                 _ZJ=value;
                 RaisePropertyChanged("Note");
            }
            get{return _ZJ;}
        }
		
		
    }
}
