/*
 * UC_SB_SDSNBA109010BTEntity holds one record of twelve values: eleven strings and CZWDXH, a
 * nullable int. Each value sits behind a property whose setter writes the backing field and then
 * calls the inherited RaisePropertyChanged with the property's name. Nothing is computed or
 * validated here. Numeric-looking values such as YNSDSE are kept as text, so any parsing or
 * arithmetic happens in the code that reads them.
 */
using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA109010BTEntity : BaseEntity
	{

		/// <summary>
		/// The constructor sets nothing, so every property starts as null, CZWDXH included.
		/// </summary>
		public UC_SB_SDSNBA109010BTEntity(){

		}

        #region  FIELDS
        /// <summary>
        /// Each private field is touched only by its own property's getter and setter, so assigning
        /// a field directly would skip the notification.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _FJZGFTSDSE;
        private string _GXR;
        private string _GXSJ;
        private string _YNSDSE;
        private string _ZJ;
        private string _ZJGCZJZFPSDSE;
        private string _ZJGFTSDSE;
        private string _ZJGNSRSBH;
        #endregion

		/// <summary>
		/// 表单项目编码
		/// </summary>		
        
        public string BBXMBM
        {
            set
            {
                 // The field is written before RaisePropertyChanged runs, so anything that reads
                 // BBXMBM during that call already gets the new value.
                 _BBXMBM=value;
                 RaisePropertyChanged("BBXMBM");
            }
            get{return _BBXMBM;}
        }

		/// <summary>
		/// 表单项目名称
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

        /// <summary>
        /// CZWDXH is the only non-string value; being int?, it stays null when no number has been
        /// supplied.
        /// </summary>
        public int? CZWDXH
        {
            set
            {
                 _CZWDXH=value;
                 RaisePropertyChanged("CZWDXH");
            }
            get{return _CZWDXH;}
        }

        public string FJZGFTSDSE
        {
            set
            {
                 _FJZGFTSDSE=value;
                 RaisePropertyChanged("FJZGFTSDSE");
            }
            get{return _FJZGFTSDSE;}
        }

		/// <summary>
		/// 更新人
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
		///应纳所得税额
		/// </summary>		
        
        public string YNSDSE
        {
            // YNSDSE is a string, so null, empty or non-numeric text is accepted unchanged.
            set
            {
                 _YNSDSE=value;
                 RaisePropertyChanged("YNSDSE");
            }
            get{return _YNSDSE;}
        }

        public string ZJ
        {
            set
            {
                 _ZJ=value;
                 RaisePropertyChanged("ZJ");
            }
            get{return _ZJ;}
        }

        public string ZJGCZJZFPSDSE
        {
            set
            {
                 _ZJGCZJZFPSDSE=value;
                 RaisePropertyChanged("ZJGCZJZFPSDSE");
            }
            get{return _ZJGCZJZFPSDSE;}
        }

        public string ZJGFTSDSE
        {
            set
            {
                 _ZJGFTSDSE=value;
                 RaisePropertyChanged("ZJGFTSDSE");
            }
            get{return _ZJGFTSDSE;}
        }

        /// <summary>
        /// ZJGNSRSBH is stored exactly as given; no format or length check is applied.
        /// </summary>
        public string ZJGNSRSBH
        {
            set
            {
                 _ZJGNSRSBH=value;
                 RaisePropertyChanged("ZJGNSRSBH");
            }
            get{return _ZJGNSRSBH;}
        }
		
		
    }
}
