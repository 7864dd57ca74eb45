/*
 * Wraps one list; the list is not created here and starts null.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 纳税人未清缴税款查询结果
    /// </summary>
    public class DSNSRWQJEntity
    {
        public List<NSRWQJEntity> listNSRWQJ { get; set; }
    }
}
