/*
 * Gives typed access to table US_LOGGL. The constructor passes the table name and key ZJ to
 * BaseTableDAL and registers fourteen identical name pairs in entityMap. Each public method
 * forwards its single argument, or none, to one inherited helper and returns that helper's value
 * untouched, so the class keeps no state beyond the map.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// US_LOGGL表操作类
    /// </summary>
    public class US_LOGGLDAL : BaseTableDAL<US_LOGGLEntity>
    {
        public US_LOGGLDAL()
            : base("US_LOGGL", "ZJ")
        {
            // Fourteen pairs, each repeating one name, from BZ1 and BZ2 through SSKSSJ to the key
            // ZJ.
            entityMap.Add("BZ1", "BZ1");
            entityMap.Add("BZ2", "BZ2");
            entityMap.Add("CONTENT", "CONTENT");
            entityMap.Add("FILEPATH", "FILEPATH");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LOGNAME", "LOGNAME");
            entityMap.Add("LOGTYPE", "LOGTYPE");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("PZZL", "PZZL");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("RESULTS", "RESULTS");
            entityMap.Add("SSJSSJ", "SSJSSJ");
            entityMap.Add("SSKSSJ", "SSKSSJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表US_LOGGL中一条记录
        /// </summary>
        public US_LOGGLEntity QueryUS_LOGGLByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表US_LOGGL中所有记录
        /// </summary>
        public List<US_LOGGLEntity> QueryUS_LOGGLAll()
        {
            // No argument is passed, so nothing in this class narrows the rows that come back.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表US_LOGGL中的记录
        /// </summary>
        public List<US_LOGGLEntity> ScreenUS_LOGGL(US_LOGGLEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表US_LOGGL中一条记录
        /// </summary>
        public int InsertUS_LOGGL(US_LOGGLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表US_LOGGL中一条记录
        /// </summary>
        public int UpdateUS_LOGGL(US_LOGGLEntity entity)
        {
            // The full entity goes to UpdateRow, and its int comes back unchanged; this class
            // checks nothing on the entity first.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表US_LOGGL中一条记录
        /// </summary>
        public int DeleteUS_LOGGL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
