/*
 * Maps the SB_JRQYCWBB_DBL_SYZQYZJBDB table onto its entity class through BaseTableDAL, with "ZJ"
 * as the key column. The map holds nine same-named pairs: ZJ, CZWDBH, CZWDXH, and two numbered
 * sets of three columns ending in 1 and 2. The public methods are thin wrappers, each handing its
 * argument to one inherited method and returning that result. Deletes run through DeleteRows and
 * differ only in the column passed: KeyColumn, or the literal "CZWDBH".
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_DBL_SYZQYZJBDB表操作类
    /// </summary>
    public class SB_JRQYCWBB_DBL_SYZQYZJBDBDAL : BaseTableDAL<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>
    {
        /// <summary>
        /// The second base argument fixes the key column that KeyColumn supplies to the lookup and
        /// the key delete.
        /// </summary>
        public SB_JRQYCWBB_DBL_SYZQYZJBDBDAL()
            : base("SB_JRQYCWBB_DBL_SYZQYZJBDB", "ZJ")
        {
            // Every entry pairs identical strings; JE1 and JE2 are separate columns, like the
            // other numbered names.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("JE1", "JE1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("JE2", "JE2");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_DBL_SYZQYZJBDB中一条记录
        /// </summary>
        public SB_JRQYCWBB_DBL_SYZQYZJBDBEntity QuerySB_JRQYCWBB_DBL_SYZQYZJBDBByGUID(string queryGUID)
        {
            // Filters on the inherited KeyColumn and returns the single entity QueryFirstBy gives
            // back.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_DBL_SYZQYZJBDB中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> QuerySB_JRQYCWBB_DBL_SYZQYZJBDBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_DBL_SYZQYZJBDB中的记录
        /// </summary>
        public List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            // Passes the sample entity to ScreenRows unchanged and returns its list.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_DBL_SYZQYZJBDB中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_DBL_SYZQYZJBDB(SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_DBL_SYZQYZJBDB中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_DBL_SYZQYZJBDB(SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_DBL_SYZQYZJBDB中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_DBL_SYZQYZJBDB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_DBL_SYZQYZJBDB中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_DBL_SYZQYZJBDBByCZWDBH(string CZWDBH)
        {
            // Same DeleteRows call as the key delete above, but on the literal column "CZWDBH"
            // rather than KeyColumn.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
