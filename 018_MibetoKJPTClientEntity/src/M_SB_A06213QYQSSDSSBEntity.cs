/*
 * Holds one row of a schedule as a bindable object: each of the six string properties keeps its
 * value in a private field and, whenever it is set, passes its own name to the inherited
 * RaisePropertyChanged.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 免税收入、减计收入等
    /// </summary>
    public class M_SB_A06213QYQSSDSSBEntity : BaseEntity
    {
        public M_SB_A06213QYQSSDSSBEntity()
        {

        }
        string zj;
        /// <summary>
        /// 代码
        /// </summary>
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                // The name is passed as a string literal, so renaming ZJ without editing "ZJ" here
                // leaves the notification carrying the old name.
                RaisePropertyChanged("ZJ");
            }
        }
        string _ID;
        /// <summary>
        /// 序号
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set
            {
                // The setter does not compare with the old value, so assigning the same ID twice
                // raises the notification twice.
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        string _LB;
        /// <summary>
        /// 列次
        /// </summary>
        public string LB
        {
            get { return _LB; }
            set
            {
                _LB = value;
                RaisePropertyChanged("LB");
            }
        }
        string _HC;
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
        string _XM;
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
        string _JE;
        /// <summary>
        /// 减免税额
        /// </summary>
        public string JE
        {
            // JE is text, not a number: any string, including null or empty, is stored without
            // parsing or range checks.
            get { return _JE; }
            set
            {
                _JE = value;
                RaisePropertyChanged("JE");
            }
        }
    }
}
