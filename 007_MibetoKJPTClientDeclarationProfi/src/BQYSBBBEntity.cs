using System;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls
{
    /// <summary>
    /// 本期应申报报表表单
    /// </summary>
    public class BQYSBBBEntity
    {
        /// <summary>
        /// 报表名称
        /// </summary>
        public String XM { get; set; }

        /// <summary>
        /// 所属期
        /// </summary>
        public String SSQ { get; set; }

        /// <summary>
        /// 填制状态
        /// </summary>
        public String ZT { get; set; }

        /// <summary>
        /// Unlike BQMoneyEntity, these auto-properties raise no change notification, so a bound
        /// view shows a value changed after binding only if the item is rebuilt or the list
        /// refreshed.
        /// </summary>
        public object Tag { get; set; }
        public object BdStyle { get; set; }
    }
}
