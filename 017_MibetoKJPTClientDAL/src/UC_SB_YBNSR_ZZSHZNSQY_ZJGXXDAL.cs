using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 汇总纳税企业总机构信息（[UC_SB_YBNSR_ZZSHZNSQY_ZJGXX]）数据访问类
    /// </summary>
    public class UC_SB_YBNSR_ZZSHZNSQY_ZJGXXDAL : VATBaseDAL
    {
        /// <summary>
        /// 删除该申报（操作文档编号 CZWDBH）的全部行
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSHZNSQY_ZJGXXByCZWDBH(string CZWDBH)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
            return ExecuteCompilation("delete from [UC_SB_YBNSR_ZZSHZNSQY_ZJGXX] where [CZWDBH] = @CZWDBH", parms, CommandType.Text);
        }
    }
}
