/*
 * Maps table SB_YBNSR_ZZSHZNSQY_ZJGXX to its entity through BaseTableDAL, with "ZJ" as key column
 * and a twenty-six-entry name map filled in the constructor. Callers can read one row by key, all
 * rows, or the rows matching a filled entity. They can also insert, update, delete by key or
 * delete every row under a CZWDBH. Every method is a direct forward, so none of the SQL is built
 * here.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSHZNSQY_ZJGXX表操作类
    /// </summary>
    public class SB_YBNSR_ZZSHZNSQY_ZJGXXDAL : BaseTableDAL<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity>
    {
        public SB_YBNSR_ZZSHZNSQY_ZJGXXDAL()
            : base("SB_YBNSR_ZZSHZNSQY_ZJGXX", "ZJ")
        {
            // Entries are alphabetical and each maps a name to itself; the map is complete once
            // the constructor returns.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FDDBRMC", "FDDBRMC");
            entityMap.Add("KHYH", "KHYH");
            entityMap.Add("LXDH", "LXDH");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("XSEHJ", "XSEHJ");
            // The YBHWLW_ and YSFW_ groups each list six columns with the same suffixes in the
            // same order.
            entityMap.Add("YBHWLW_FPBL", "YBHWLW_FPBL");
            entityMap.Add("YBHWLW_FPSE", "YBHWLW_FPSE");
            entityMap.Add("YBHWLW_JZJTFPBL", "YBHWLW_JZJTFPBL");
            entityMap.Add("YBHWLW_JZJTFPSE", "YBHWLW_JZJTFPSE");
            entityMap.Add("YBHWLW_JZJTXSSR", "YBHWLW_JZJTXSSR");
            entityMap.Add("YBHWLW_XSSR", "YBHWLW_XSSR");
            entityMap.Add("YBTSE", "YBTSE");
            entityMap.Add("YHDM", "YHDM");
            entityMap.Add("YHZH", "YHZH");
            entityMap.Add("YSFW_FPBL", "YSFW_FPBL");
            entityMap.Add("YSFW_FPSE", "YSFW_FPSE");
            entityMap.Add("YSFW_JZJTFPBL", "YSFW_JZJTFPBL");
            entityMap.Add("YSFW_JZJTFPSE", "YSFW_JZJTFPSE");
            entityMap.Add("YSFW_JZJTXSSR", "YSFW_JZJTXSSR");
            entityMap.Add("YSFW_XSSR", "YSFW_XSSR");
            entityMap.Add("YYDZ", "YYDZ");
            entityMap.Add("ZJ", "ZJ");
            // ZJGNSRFPBLZ sorts after ZJ alphabetically, which is why the key is not the last
            // entry here.
            entityMap.Add("ZJGNSRFPBLZ", "ZJGNSRFPBLZ");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZSHZNSQY_ZJGXX中一条记录
        /// </summary>
        public SB_YBNSR_ZZSHZNSQY_ZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(string queryGUID)
        {
            // Returns the first row whose base KeyColumn equals the GUID.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_ZZSHZNSQY_ZJGXX中所有记录
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAll()
        {
            // Reads the whole table without a condition.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSHZNSQY_ZJGXX中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            // Conditions come only from how ScreenRows reads the entity.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSHZNSQY_ZJGXX中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSHZNSQY_ZJGXX(SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSHZNSQY_ZJGXX中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSHZNSQY_ZJGXX(SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSHZNSQY_ZJGXX中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSHZNSQY_ZJGXX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSHZNSQY_ZJGXX中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSHZNSQY_ZJGXXByCZWDBH(string CZWDBH)
        {
            // Removes every row under the given CZWDBH, which can be several.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
