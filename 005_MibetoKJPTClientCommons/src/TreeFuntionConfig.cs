/*
 * Groups settings for a tree control's style and behaviour: two nested config objects, three bool
 * flags and an int display length, all plain auto-properties with no logic.
 */
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 设定树型数控件的样式和方式
    /// 用于展示当前选中的那几级，不能和树控件的树显示级数混淆
    /// </summary>
    public class TreeFuntionConfig
    {
        /// <summary>
        /// Left null until a caller assigns it, as is TNSC.
        /// </summary>
        public CheckTreeNodeConfig CTNC
        {
            get;
            set;
        }

        public TreeNodeShowConfig TNSC
        {
            get;
            set;
        }

        /// <summary>
        /// Unset bools here default to false, and ShowTreeLeave to 0.
        /// </summary>
        public bool NotShowSearchBox
        {
            get;
            set;
        }

        public bool NotShowSureButton
        {
            get;
            set;
        }

        public bool IsExpandedSearchNode
        {
            get;
            set;
        }
        /// <summary>
        /// 树可显示的长度，控制树横向显示
        /// </summary>
        public int ShowTreeLeave
        {
            get;
            set;
        }
    }
}
