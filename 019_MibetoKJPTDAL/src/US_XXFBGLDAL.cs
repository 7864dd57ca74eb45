/*
 * Wraps table US_XXFBGL. Besides the six forwards to inherited helpers, it runs two hand-written
 * queries that both require QYBZ = 1 and differ in the second condition: SFQBXS = 1, or a given
 * ZJ. Both bind ? markers by position, so each Add must match its marker's place in the SQL text.
 * Both also turn an empty result into null, so callers test for null rather than for a count of
 * zero.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// US_XXFBGL表操作类
    /// </summary>
    public class US_XXFBGLDAL : BaseTableDAL<US_XXFBGLEntity>
    {
        public US_XXFBGLDAL()
            : base("US_XXFBGL", "ZJ")
        {
            // Nineteen identical name pairs, ZJ among them. The two hand-written queries below
            // pass this same map to ExecuteQuery.
            entityMap.Add("FBYH_ZJ", "FBYH_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LEFTBUTTONMESSAGE", "LEFTBUTTONMESSAGE");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("RIGHTBUTTONMESSAGE", "RIGHTBUTTONMESSAGE");
            entityMap.Add("SFQBXS", "SFQBXS");
            entityMap.Add("SFZDDQCZ", "SFZDDQCZ");
            entityMap.Add("XXBT", "XXBT");
            entityMap.Add("XXFBJSSJ", "XXFBJSSJ");
            entityMap.Add("XXFBKSSJ", "XXFBKSSJ");
            entityMap.Add("XXLJ", "XXLJ");
            entityMap.Add("XXLX", "XXLX");
            entityMap.Add("XXNR", "XXNR");
            entityMap.Add("XXXYWZ", "XXXYWZ");
            entityMap.Add("YSCSXZ", "YSCSXZ");
            entityMap.Add("YXJZSJ", "YXJZSJ");
            entityMap.Add("YXKSSJ", "YXKSSJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表US_XXFBGL中一条记录
        /// </summary>
        public US_XXFBGLEntity QueryUS_XXFBGLByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表US_XXFBGL中所有记录
        /// </summary>
        public List<US_XXFBGLEntity> QueryUS_XXFBGLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表US_XXFBGL中的记录
        /// </summary>
        public List<US_XXFBGLEntity> ScreenUS_XXFBGL(US_XXFBGLEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表US_XXFBGL中一条记录
        /// </summary>
        public int InsertUS_XXFBGL(US_XXFBGLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表US_XXFBGL中一条记录
        /// </summary>
        public int UpdateUS_XXFBGL(US_XXFBGLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表US_XXFBGL中一条记录
        /// </summary>
        public int DeleteUS_XXFBGL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 查询全部用户显示的启用消息
        /// </summary>
        public List<US_XXFBGLEntity> ScreenUS_XXFBGLAllUserShow()
        {
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            // Both values are 1 here, but the order of the two Adds still matters as soon as
            // either value changes, because binding is positional.
            sqlParas.Add(new OleDbParameter("SFQBXS", 1));
            sqlParas.Add(new OleDbParameter("QYBZ", 1));
            List<US_XXFBGLEntity> result = ExecuteQuery<US_XXFBGLEntity>("select * from US_XXFBGL where SFQBXS = ? and QYBZ = ?", sqlParas, CommandType.Text, entityMap);
            // An empty list becomes null, so no caller ever receives a zero-length list from this
            // method.
            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// 按消息发布主键查询启用的消息
        /// </summary>
        public List<US_XXFBGLEntity> ScreenUS_XXFBGLByXXFPZJ(string StrXXFPZJ)
        {
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            // ZJ takes the caller's string and comes first, matching the first marker. QYBZ is
            // fixed to 1, so a record with another QYBZ is not returned even when its ZJ matches.
            sqlParas.Add(new OleDbParameter("ZJ", StrXXFPZJ));
            sqlParas.Add(new OleDbParameter("QYBZ", 1));
            List<US_XXFBGLEntity> result = ExecuteQuery<US_XXFBGLEntity>("select * from US_XXFBGL where ZJ = ? and QYBZ = ?", sqlParas, CommandType.Text, entityMap);
            // The result stays a list even though the filter includes ZJ; an empty result again
            // becomes null.
            return result.Count > 0 ? result : null;
        }
    }
}
