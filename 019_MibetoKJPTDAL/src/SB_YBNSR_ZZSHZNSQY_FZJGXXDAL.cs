/*
 * Maps table SB_YBNSR_ZZSHZNSQY_FZJGXX to its entity through BaseTableDAL, with "ZJ" as key and a
 * seventeen-entry map built in the constructor. Each public method forwards to one base helper.
 * Reads go by key, full scan or entity filter, and writes by insert, update, key delete or delete
 * by CZWDBH. The class keeps no state beyond what the constructor hands to the base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSHZNSQY_FZJGXX表操作类
    /// </summary>
    public class SB_YBNSR_ZZSHZNSQY_FZJGXXDAL : BaseTableDAL<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>
    {
        /// <summary>
        /// ZJ is both the key given to the base and the last map entry, so renaming it means
        /// changing both.
        /// </summary>
        public SB_YBNSR_ZZSHZNSQY_FZJGXXDAL()
            : base("SB_YBNSR_ZZSHZNSQY_FZJGXX", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            // Two groups of six columns follow, prefixed YBHWLW_ and YSFW_. Their names are
            // spelled out one by one, so each group must be edited on its own when a column
            // changes.
            entityMap.Add("YBHWLW_FPBL", "YBHWLW_FPBL");
            entityMap.Add("YBHWLW_FPSE", "YBHWLW_FPSE");
            entityMap.Add("YBHWLW_JZJTFPBL", "YBHWLW_JZJTFPBL");
            entityMap.Add("YBHWLW_JZJTFPSE", "YBHWLW_JZJTFPSE");
            entityMap.Add("YBHWLW_JZJTXSSR", "YBHWLW_JZJTXSSR");
            entityMap.Add("YBHWLW_XSSR", "YBHWLW_XSSR");
            entityMap.Add("YSFW_FPBL", "YSFW_FPBL");
            entityMap.Add("YSFW_FPSE", "YSFW_FPSE");
            entityMap.Add("YSFW_JXJTFPBL", "YSFW_JXJTFPBL");
            entityMap.Add("YSFW_JXJTFPSE", "YSFW_JXJTFPSE");
            entityMap.Add("YSFW_JXJTXSSR", "YSFW_JXJTXSSR");
            entityMap.Add("YSFW_XSSR", "YSFW_XSSR");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZSHZNSQY_FZJGXX中一条记录
        /// </summary>
        public SB_YBNSR_ZZSHZNSQY_FZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(string queryGUID)
        {
            // Filters on the base KeyColumn with the GUID and returns the first match.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_ZZSHZNSQY_FZJGXX中所有记录
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll()
        {
            // Reads every row with no condition.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSHZNSQY_FZJGXX中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            // Which fields of the entity act as filters is decided by ScreenRows alone.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSHZNSQY_FZJGXX中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSHZNSQY_FZJGXX中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSHZNSQY_FZJGXX中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSHZNSQY_FZJGXX中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSHZNSQY_FZJGXXByCZWDBH(string CZWDBH)
        {
            // Deletes all rows sharing the CZWDBH value, so the count returned may be more than
            // one.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
