/*
 * DQYS and ZYS are strings with no parsing or range check, and OBJECT starts null rather than
 * empty.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// 分页结果：当前页数、总页数与当前页的数据
    /// </summary>
    public class FENYE
    {
        public string DQYS { get; set; }
        public string ZYS { get; set; }
        public List<US_QueryQYXXEntity> OBJECT { get; set; }
    }
}
