/*
 * Deletes one form's rows from the SB_CWBB_GY_nL detail table that matches a given column count.
 * The table name is built from the integer, and CZWDBH and MBMC are bound as positional OleDb
 * parameters in placeholder order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 通用报表明细表（SB_CWBB_GY_1L … SB_CWBB_GY_30L，按报表栏数分表）中一张表单的记录
    /// </summary>
    public class SB_CWBB_GYDAL : BaseDAL
    {
        /// <summary>
        /// 删除栏数为columns的明细表中一份报表（CZWDBH）的一张表单（模板名MBMC）的记录
        /// </summary>
        public int DeleteByCZWDBHAndMBMC(int columns, string CZWDBH, string MBMC)
        {
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            sqlParas.Add(new OleDbParameter("CZWDBH", CZWDBH));
            sqlParas.Add(new OleDbParameter("MBMC", MBMC));
            // With columns = 10 the statement targets SB_CWBB_GY_10L. The count is not
            // range-checked, so it must name a table that exists.
            return ExecuteCompilation("delete from SB_CWBB_GY_" + columns + "L where CZWDBH = ? and MBMC = ?", sqlParas, CommandType.Text);
        }
    }
}
