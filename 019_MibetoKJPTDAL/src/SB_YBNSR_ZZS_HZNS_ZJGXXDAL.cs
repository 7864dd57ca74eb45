/*
 * Binds table SB_YBNSR_ZZS_HZNS_ZJGXX, keyed on ZJ, to its entity. Each public method forwards to
 * the matching BaseTableDAL helper, and that helper builds parameterized Sql from entityMap. The
 * constructor must fill entityMap before any call, because every helper walks it, and a property
 * missing from the map is never read or written.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZS_HZNS_ZJGXX表操作类
    /// </summary>
    public class SB_YBNSR_ZZS_HZNS_ZJGXXDAL : BaseTableDAL<SB_YBNSR_ZZS_HZNS_ZJGXXEntity>
    {
        public SB_YBNSR_ZZS_HZNS_ZJGXXDAL()
            : base("SB_YBNSR_ZZS_HZNS_ZJGXX", "ZJ")
        {
            // Each key is an entity property and each value its column. All names here are upper
            // case, so Name leaves them unquoted. Because ZJ equals KeyColumn, Update uses it only
            // in the where clause.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("JE1", "JE1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("JE2", "JE2");
            entityMap.Add("XM3", "XM3");
            entityMap.Add("JE3", "JE3");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZS_HZNS_ZJGXX中一条记录
        /// </summary>
        public SB_YBNSR_ZZS_HZNS_ZJGXXEntity QuerySB_YBNSR_ZZS_HZNS_ZJGXXByGUID(string queryGUID)
        {
            // Returns null when no row has this ZJ; when several do, it returns the first row the
            // query yields.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_ZZS_HZNS_ZJGXX中所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> QuerySB_YBNSR_ZZS_HZNS_ZJGXXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZS_HZNS_ZJGXX中的记录
        /// </summary>
        public List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZS_HZNS_ZJGXX中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZS_HZNS_ZJGXX(SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZS_HZNS_ZJGXX中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HZNS_ZJGXX(SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZS_HZNS_ZJGXX中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HZNS_ZJGXX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZS_HZNS_ZJGXX中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HZNS_ZJGXXByCZWDBH(string CZWDBH)
        {
            // This can remove many rows at once and returns how many were deleted.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
