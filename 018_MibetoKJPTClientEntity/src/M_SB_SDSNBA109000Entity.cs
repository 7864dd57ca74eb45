/*
 * Holds one row as HC, XM, JE and ZJ strings plus a nullable integer ID, with each setter storing
 * its value and then calling RaisePropertyChanged from the base class with the property's name.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA109000Entity : BaseEntity
    {
        /// <summary>
        /// 行次
        /// </summary>
        private string _HC;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 金额
        /// </summary>
        private string _JE;
        /// <summary>
        /// 项目
        /// </summary>
        private string _XM;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _ZJ;

        /// <summary>
        /// 行次
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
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
        /// 金额
        /// </summary>
        public string JE
        {
            // JE is kept as text and never parsed, so "1,000" and "1000" are stored as different
            // strings.
            get { return _JE; }
            set
            {
                _JE = value;
                RaisePropertyChanged("JE");
            }
        }
        /// <summary>
        /// 项目
        /// </summary>
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string ZJ
        {
            // ZJ is not computed from JE; it reads back exactly what was assigned.
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
