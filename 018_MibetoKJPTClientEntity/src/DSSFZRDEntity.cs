/*
 * Wraps one list of DSSFZRD; the list starts null until it is assigned.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 税费种认定信息查询结果
    /// </summary>
    public class DSSFZRDEntity
    {
        public List<DSSFZRD> listDSSFZRD { get; set; }
    }
}
