/*
 * Data access for the SB_CYSKWGQYDZGJMGDCGXX table. The constructor passes the table name and key
 * "ZJ" to BaseTableDAL, then maps sixteen columns, each to a name of the same spelling. Every
 * public method is a one-line forward to a base helper, so reading and writing rows go through
 * BaseTableDAL using this mapping. Like most classes here, besides the key-based operations it
 * offers a delete by the non-key CZWDBH column.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_CYSKWGQYDZGJMGDCGXX表操作类
    /// </summary>
    public class SB_CYSKWGQYDZGJMGDCGXXDAL : BaseTableDAL<SB_CYSKWGQYDZGJMGDCGXXEntity>
    {
        /// <summary>
        /// The base constructor receives the table and key names first; entityMap is filled
        /// afterwards.
        /// </summary>
        public SB_CYSKWGQYDZGJMGDCGXXDAL()
            : base("SB_CYSKWGQYDZGJMGDCGXX", "ZJ")
        {
            // Sixteen pairs, added alphabetically, each mapping a name to itself: CGBL, CGSL,
            // CZWDBH, CZWDXH, GDMC, GXR, GXSJ, JJCGBL, JJCGSL, JJJSSJ, JJKSSJ, ZJ, ZJCGBL, ZJCGSL,
            // ZJJSSJ and ZJKSSJ. Only the ZJ entry matches the key.
            entityMap.Add("CGBL", "CGBL");
            entityMap.Add("CGSL", "CGSL");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JJCGBL", "JJCGBL");
            entityMap.Add("JJCGSL", "JJCGSL");
            entityMap.Add("JJJSSJ", "JJJSSJ");
            entityMap.Add("JJKSSJ", "JJKSSJ");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJCGBL", "ZJCGBL");
            entityMap.Add("ZJCGSL", "ZJCGSL");
            entityMap.Add("ZJJSSJ", "ZJJSSJ");
            entityMap.Add("ZJKSSJ", "ZJKSSJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_CYSKWGQYDZGJMGDCGXX中一条记录
        /// </summary>
        public SB_CYSKWGQYDZGJMGDCGXXEntity QuerySB_CYSKWGQYDZGJMGDCGXXByGUID(string queryGUID)
        {
            // queryGUID is paired with KeyColumn, which this constructor set to "ZJ", so it is
            // matched against that column only.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_CYSKWGQYDZGJMGDCGXX中所有记录
        /// </summary>
        public List<SB_CYSKWGQYDZGJMGDCGXXEntity> QuerySB_CYSKWGQYDZGJMGDCGXXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_CYSKWGQYDZGJMGDCGXX中的记录
        /// </summary>
        public List<SB_CYSKWGQYDZGJMGDCGXXEntity> ScreenSB_CYSKWGQYDZGJMGDCGXX(SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            // The whole entity is handed to ScreenRows, which decides which of the sixteen mapped
            // values become filter conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_CYSKWGQYDZGJMGDCGXX中一条记录
        /// </summary>
        public int InsertSB_CYSKWGQYDZGJMGDCGXX(SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_CYSKWGQYDZGJMGDCGXX中一条记录
        /// </summary>
        public int UpdateSB_CYSKWGQYDZGJMGDCGXX(SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_CYSKWGQYDZGJMGDCGXX中一条记录
        /// </summary>
        public int DeleteSB_CYSKWGQYDZGJMGDCGXX(string deleteGUID)
        {
            // The key delete uses the same KeyColumn as the lookup, so it targets the row that the
            // lookup would return.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_CYSKWGQYDZGJMGDCGXX中的记录
        /// </summary>
        public int DeleteSB_CYSKWGQYDZGJMGDCGXXByCZWDBH(string CZWDBH)
        {
            // CZWDBH is a literal non-key name here, so any number of rows sharing that value may
            // be deleted.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
