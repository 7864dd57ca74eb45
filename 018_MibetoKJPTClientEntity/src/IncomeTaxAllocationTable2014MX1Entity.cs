/*
 * Holds one row of the first part of the branch income-tax allocation table as bindable
 * properties: the tax payable, the shares apportioned to the branches and the head office, the
 * head office's central fiscal allocation, the head office taxpayer number, a total and a nullable
 * ID. Each setter writes its field and then raises a change notification naming its own property.
 */
using Microsoft.Practices.Prism.Mvvm;
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 分支机构所得税分配表2014实体
    /// </summary>
    public class IncomeTaxAllocationTable2014MX1Entity : BaseEntity
    {
        /// <summary>
        /// 分支机构分摊所得税额
        /// </summary>
        private String _FZJGFTSDSE;
        /// <summary>
        /// 分支机构分摊所得税额
        /// </summary>
        public String FZJGFTSDSE
        {
            get { return _FZJGFTSDSE; }
            set
            {
                // Every assignment raises the notification, even when the new value equals the old
                // one, because no comparison is made first.
                _FZJGFTSDSE = value;
                RaisePropertyChanged("FZJGFTSDSE");
            }
        }

        /// <summary>
        /// ID is the only non-string member, so null is its unset state; the tax columns stay as
        /// text and are not parsed or checked here.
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
        /// 应纳所得税额
        /// </summary>
        private String _YNSDSE;
        /// <summary>
        /// 应纳所得税额
        /// </summary>
        public String YNSDSE
        {
            get { return _YNSDSE; }
            set
            {
                // YNSDSE is not compared with FZJGFTSDSE, ZJGFTSDSE or ZJGCZJZFPSDSE, so any rule
                // that the shares add up to it is left to callers.
                _YNSDSE = value;
                RaisePropertyChanged("YNSDSE");
            }
        }

        /// <summary>
        /// 总机构财政集中分配所得税额
        /// </summary>
        private String _ZJGCZJZFPSDSE;
        /// <summary>
        /// 总机构财政集中分配所得税额
        /// </summary>
        public String ZJGCZJZFPSDSE
        {
            get { return _ZJGCZJZFPSDSE; }
            set
            {
                _ZJGCZJZFPSDSE = value;
                RaisePropertyChanged("ZJGCZJZFPSDSE");
            }
        }

        /// <summary>
        /// 总机构分摊所得税额
        /// </summary>
        private String _ZJGFTSDSE;
        /// <summary>
        /// 总机构分摊所得税额
        /// </summary>
        public String ZJGFTSDSE
        {
            get { return _ZJGFTSDSE; }
            set
            {
                _ZJGFTSDSE = value;
                RaisePropertyChanged("ZJGFTSDSE");
            }
        }

        /// <summary>
        /// 总机构纳税人识别号
        /// </summary>
        private String _ZJGNSRSBH;
        /// <summary>
        /// 总机构纳税人识别号
        /// </summary>
        public String ZJGNSRSBH
        {
            get { return _ZJGNSRSBH; }
            set
            {
                _ZJGNSRSBH = value;
                RaisePropertyChanged("ZJGNSRSBH");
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
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
