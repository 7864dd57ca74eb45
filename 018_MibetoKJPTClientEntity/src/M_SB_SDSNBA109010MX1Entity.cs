/*
 * Holds one row of string amounts, the ZJGNSRSBH string and a nullable integer ID. Every setter
 * writes its field before calling RaisePropertyChanged from the base class under the property's
 * own name, and no value is derived from another.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA109010MX1Entity : BaseEntity
    {
        /// <summary>
        /// 分配给上海企业所得税额
        /// </summary>
        private string _FJZGFTSDSE;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 依纳税所得额
        /// </summary>
        private string _YNSDSE;
        /// <summary>
        /// 总公司纳税调整额
        /// </summary>
        private string _ZJGCZJZFPSDSE;
        /// <summary>
        /// _ZJGFTSDSE has no summary of its own and is a separate field from _FJZGFTSDSE and
        /// _ZJGCZJZFPSDSE. Nothing keeps the three in step.
        /// </summary>
        private string _ZJGFTSDSE;
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        private string _ZJGNSRSBH;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _ZJ;

        /// <summary>
        /// 分配给上海企业所得税额
        /// </summary>
        public string FJZGFTSDSE
        {
            get { return _FJZGFTSDSE; }
            set
            {
                _FJZGFTSDSE = value;
                RaisePropertyChanged("FJZGFTSDSE");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 依纳税所得额
        /// </summary>
        public string YNSDSE
        {
            get { return _YNSDSE; }
            set
            {
                _YNSDSE = value;
                RaisePropertyChanged("YNSDSE");
            }
        }
        /// <summary>
        /// 总公司纳税调整额
        /// </summary>
        public string ZJGCZJZFPSDSE
        {
            get { return _ZJGCZJZFPSDSE; }
            set
            {
                _ZJGCZJZFPSDSE = value;
                RaisePropertyChanged("ZJGCZJZFPSDSE");
            }
        }
        /// <summary>
        /// Setting ZJGFTSDSE does not change FJZGFTSDSE or ZJ, even though the names share most
        /// letters.
        /// </summary>
        public string ZJGFTSDSE
        {
            get { return _ZJGFTSDSE; }
            set
            {
                _ZJGFTSDSE = value;
                RaisePropertyChanged("ZJGFTSDSE");
            }
        }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string ZJGNSRSBH
        {
            // Stored as entered, with no format or length check.
            get { return _ZJGNSRSBH; }
            set
            {
                _ZJGNSRSBH = value;
                RaisePropertyChanged("ZJGNSRSBH");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string ZJ
        {
            // ZJ reads back only what was set, not a total of the other amounts.
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
