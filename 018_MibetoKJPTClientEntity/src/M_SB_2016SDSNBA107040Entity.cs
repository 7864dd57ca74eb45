/*
 * Holds one form row in the same way as the neighbouring entities: a string key, a nullable
 * integer ID, and the strings XM, HC and JE, whose setters store the value and then call
 * RaisePropertyChanged with the property name. The two code fields SWSXDM and JMXZDM are the
 * exception, because their setters only store the value.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_2016SDSNBA107040Entity : BaseEntity
    {

        #region 主键
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
        #endregion

        #region 编号
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; this.RaisePropertyChanged("ID"); }
        }

        #endregion

        #region 减免税项目代码
        private string _SWSXDM;
        /// <summary>
        /// 20170612 添加实体类型字段
        /// </summary>
        public string SWSXDM
        {
            get { return _SWSXDM; }
            // Neither this setter nor JMXZDM's calls RaisePropertyChanged. A change to either code
            // therefore goes without the base-class notification that the other properties raise.
            set { _SWSXDM = value; }
        }
        #endregion

        #region 减免类型代码
        private string _JMXZDM;
        /// <summary>
        /// 20170612 添加实体类型字段
        /// </summary>
        public string JMXZDM
        {
            get { return _JMXZDM; }
            set { _JMXZDM = value; }
        }
        #endregion

        #region 项目
        private string _XM;
        public string XM
        {
            get { return _XM; }
            set { _XM = value; this.RaisePropertyChanged("XM"); }
        }
        #endregion

        #region 行次
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set { _HC = value; this.RaisePropertyChanged("HC"); }
        }
        #endregion

        #region 金额
        private string _JE;
        public string JE
        {
            get { return _JE; }
            set { _JE = value; this.RaisePropertyChanged("JE"); }
        }
        #endregion
    }
}
