using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;


using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// pageing控件实体类
    /// </summary>
    public class UC_PagingEntity
    {
        /// <summary>
        /// 当前页数
        /// </summary>
        public string DQYS { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public string ZYS { get; set; }
        /// <summary>
        /// 数据表的数据源
        /// </summary>
        public List<SB_SBJLBEntity> listDataSource { get; set; }
    }
}
