/*
 * Holds one row of a form: a string key, a nullable integer ID and the three strings XM, HC and
 * JE. Each setter stores the value and then calls RaisePropertyChanged with the property name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_2016SDSNBA107030Entity : BaseEntity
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
        /// <summary>
        /// JE is a string, so text such as "1,000.00" or "abc" is kept exactly as given. Callers
        /// must parse it before any arithmetic.
        /// </summary>
        private string _JE;
        public string JE
        {
            get { return _JE; }
            set { _JE = value; this.RaisePropertyChanged("JE"); }
        }
        #endregion
    }
}
