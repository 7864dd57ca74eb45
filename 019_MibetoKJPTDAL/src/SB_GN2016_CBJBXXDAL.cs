/*
 * Maps the SB_GN2016_CBJBXX table onto BaseTableDAL, keyed on "ZJ", with twenty-one names
 * registered in entityMap. Each public method is one call to an inherited helper. Most of them
 * work by key or by an entity, but DeleteSB_GN2016_CBJBXXALL filters on the CZWDBH column instead,
 * so it can target rows without knowing their GUIDs. Results are returned exactly as the helpers
 * produce them, and no state is kept between calls.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_CBJBXX表操作类
    /// </summary>
    public class SB_GN2016_CBJBXXDAL : BaseTableDAL<SB_GN2016_CBJBXXEntity>
    {
        /// <summary>
        /// The base is bound to the table and key before the map is filled.
        /// </summary>
        public SB_GN2016_CBJBXXDAL()
            : base("SB_GN2016_CBJBXX", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CBFTXY", "CBFTXY");
            // "CZWDBH" is also the literal column that DeleteSB_GN2016_CBJBXXALL filters on, so
            // the two spellings must stay in step.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QDRQ", "QDRQ");
            entityMap.Add("SJFSCBZEBZ", "SJFSCBZEBZ");
            entityMap.Add("SJFSCBZEJE", "SJFSCBZEJE");
            entityMap.Add("SJSYZEBZ", "SJSYZEBZ");
            entityMap.Add("SJSYZEJE", "SJSYZEJE");
            entityMap.Add("XH", "XH");
            entityMap.Add("XYQSRQ", "XYQSRQ");
            entityMap.Add("XYZZRQ", "XYZZRQ");
            entityMap.Add("YQSYZEBZ", "YQSYZEBZ");
            entityMap.Add("YQSYZEJE", "YQSYZEJE");
            entityMap.Add("YXSJNR", "YXSJNR");
            entityMap.Add("ZJ", "ZJ");
            // "SXH" is added after "ZJ"; the position of an entry has no effect on this class's
            // own methods.
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_CBJBXX中一条记录
        /// </summary>
        public SB_GN2016_CBJBXXEntity QuerySB_GN2016_CBJBXXByGUID(string queryGUID)
        {
            // Matches the GUID against the inherited KeyColumn and returns one entity.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_CBJBXX中所有记录
        /// </summary>
        public List<SB_GN2016_CBJBXXEntity> QuerySB_GN2016_CBJBXXAll()
        {
            // Reads the table without any condition.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_CBJBXX中的记录
        /// </summary>
        public List<SB_GN2016_CBJBXXEntity> ScreenSB_GN2016_CBJBXX(SB_GN2016_CBJBXXEntity entity)
        {
            // ScreenRows decides which properties of the entity become conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_CBJBXX中一条记录
        /// </summary>
        public int InsertSB_GN2016_CBJBXX(SB_GN2016_CBJBXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_CBJBXX中一条记录
        /// </summary>
        public int UpdateSB_GN2016_CBJBXX(SB_GN2016_CBJBXXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_CBJBXX中一条记录
        /// </summary>
        public int DeleteSB_GN2016_CBJBXX(string deleteGUID)
        {
            // Key-based delete through KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_CBJBXX中的记录
        /// </summary>
        public int DeleteSB_GN2016_CBJBXXALL(string CZWDBH)
        {
            // Uses the literal "CZWDBH" in place of KeyColumn, so the condition is on that column
            // rather than on the key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
