/*
 * UC_SB_SDSNBA109010MXEntity holds one record of sixteen values: fifteen strings and the nullable
 * int CZWDXH. Each value is exposed through a property whose setter stores the value and then
 * calls the inherited RaisePropertyChanged with the property's name. It has BBXMBM, BBXMMC,
 * CZWDBH, CZWDXH, GXR, GXSJ and ZJ under the same names and types as UC_SB_SDSNBA109010BTEntity.
 * Amounts and ratios are kept as strings, and nothing here checks them or derives one from
 * another.
 */
using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA109010MXEntity : BaseEntity
	{

		/// <summary>
		/// No defaults are assigned, so a new instance has null in every property.
		/// </summary>
		public UC_SB_SDSNBA109010MXEntity(){

		}

        #region  FIELDS
        /// <summary>
        /// The fields are listed in alphabetical order of their property names, and each is used
        /// only by its own property.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _FPBL;
        private string _FPSDSE;
        /// <summary>
        /// FZJGMC and FZJGNSRSBH are separate fields, and this class enforces no link between them.
        /// </summary>
        private string _FZJGMC;
        private string _FZJGNSRSBH;
        private string _GXR;
        private string _GXSJ;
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
        
        public string BBXMBM
        {
            set
            {
                 _BBXMBM=value;
                 RaisePropertyChanged("BBXMBM");
            }
            get{return _BBXMBM;}
        }

		/// <summary>
		///表单项目名称
		/// </summary>		
        
        public string BBXMMC
        {
            set
            {
                 _BBXMMC=value;
                 RaisePropertyChanged("BBXMMC");
            }
            get{return _BBXMMC;}
        }

        public string CZWDBH
        {
            set
            {
                 _CZWDBH=value;
                 RaisePropertyChanged("CZWDBH");
            }
            get{return _CZWDBH;}
        }

        public int? CZWDXH
        {
            set
            {
                 _CZWDXH=value;
                 RaisePropertyChanged("CZWDXH");
            }
            get{return _CZWDXH;}
        }

		/// <summary>
		///分配比例
		/// </summary>		
        
        public string FPBL
        {
            // FPBL and FPSDSE are independent strings: changing FPBL does not recompute FPSDSE, so
            // whatever sets one must set the other itself.
            set
            {
                 _FPBL=value;
                 RaisePropertyChanged("FPBL");
            }
            get{return _FPBL;}
        }

		/// <summary>
		///分配所得税额
		/// </summary>		
        
        public string FPSDSE
        {
            set
            {
                 _FPSDSE=value;
                 RaisePropertyChanged("FPSDSE");
            }
            get{return _FPSDSE;}
        }

		/// <summary>
		///分支机构名称
		/// </summary>		
        
        public string FZJGMC
        {
            set
            {
                 _FZJGMC=value;
                 RaisePropertyChanged("FZJGMC");
            }
            get{return _FZJGMC;}
        }

		/// <summary>
		///分支机构纳税人识别号
		/// </summary>		
        
        public string FZJGNSRSBH
        {
            set
            {
                 _FZJGNSRSBH=value;
                 RaisePropertyChanged("FZJGNSRSBH");
            }
            get{return _FZJGNSRSBH;}
        }

		/// <summary>
		///更新人
		/// </summary>		
        
        public string GXR
        {
            set
            {
                 _GXR=value;
                 RaisePropertyChanged("GXR");
            }
            get{return _GXR;}
        }

		/// <summary>
		///更新时间
		/// </summary>		
        
        public string GXSJ
        {
            set
            {
                 _GXSJ=value;
                 RaisePropertyChanged("GXSJ");
            }
            get{return _GXSJ;}
        }

		/// <summary>
		///行次
		/// </summary>		
        
        public string HC
        {
            // HC is a string, so sorting by it compares text, and "10" orders before "2".
            set
            {
                 _HC=value;
                 RaisePropertyChanged("HC");
            }
            get{return _HC;}
        }

        public string XM
        {
            set
            {
                 _XM=value;
                 RaisePropertyChanged("XM");
            }
            get{return _XM;}
        }

		/// <summary>
		///营业收入
		/// </summary>		
        
        public string YYSR
        {
            // YYSR, ZCZE and ZGXC are stored as text; code that sums them must parse each value
            // and decide how to treat null or empty strings.
            set
            {
                 _YYSR=value;
                 RaisePropertyChanged("YYSR");
            }
            get{return _YYSR;}
        }

		/// <summary>
		///资产总额
		/// </summary>		
        
        public string ZCZE
        {
            set
            {
                 _ZCZE=value;
                 RaisePropertyChanged("ZCZE");
            }
            get{return _ZCZE;}
        }

		/// <summary>
		///总工薪额
		/// </summary>		
        
        public string ZGXC
        {
            set
            {
                 _ZGXC=value;
                 RaisePropertyChanged("ZGXC");
            }
            get{return _ZGXC;}
        }

        public string ZJ
        {
            set
            {
                 // As in every other setter here, there is no equality check, so assigning the
                 // current value still calls RaisePropertyChanged.
                 _ZJ=value;
                 RaisePropertyChanged("ZJ");
            }
            get{return _ZJ;}
        }
		
		
    }
}
