/*
 * Gives callers access to the rows of table SB_YBNSR_BFCPXSTJB through BaseTableDAL. The
 * constructor supplies the table name, "ZJ" as key column and a column map, and every public
 * method is a one-line forward to a base helper. Because the map is filled in the constructor, an
 * instance is ready to use as soon as it exists, with no separate setup call.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_BFCPXSTJB表操作类
    /// </summary>
    public class SB_YBNSR_BFCPXSTJBDAL : BaseTableDAL<SB_YBNSR_BFCPXSTJBEntity>
    {
        /// <summary>
        /// Each map pair below uses the same name on both sides. "ZJ" appears both here as the key
        /// and inside the map, so renaming the key column means changing both strings.
        /// </summary>
        public SB_YBNSR_BFCPXSTJBDAL()
            : base("SB_YBNSR_BFCPXSTJB", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("XSE", "XSE");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_BFCPXSTJB中一条记录
        /// </summary>
        public SB_YBNSR_BFCPXSTJBEntity QuerySB_YBNSR_BFCPXSTJBByGUID(string queryGUID)
        {
            // Filters on the base class's KeyColumn with the GUID as the value and returns the
            // first row that QueryFirstBy yields.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_BFCPXSTJB中所有记录
        /// </summary>
        public List<SB_YBNSR_BFCPXSTJBEntity> QuerySB_YBNSR_BFCPXSTJBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_BFCPXSTJB中的记录
        /// </summary>
        public List<SB_YBNSR_BFCPXSTJBEntity> ScreenSB_YBNSR_BFCPXSTJB(SB_YBNSR_BFCPXSTJBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_BFCPXSTJB中一条记录
        /// </summary>
        public int InsertSB_YBNSR_BFCPXSTJB(SB_YBNSR_BFCPXSTJBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_BFCPXSTJB中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_BFCPXSTJB(SB_YBNSR_BFCPXSTJBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_BFCPXSTJB中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_BFCPXSTJB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_BFCPXSTJB中的记录
        /// </summary>
        public int DeleteSB_YBNSR_BFCPXSTJBByCZWDBH(string CZWDBH)
        {
            // The filter is CZWDBH rather than the key, so every row sharing that value is deleted
            // and the returned count can be above one.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
