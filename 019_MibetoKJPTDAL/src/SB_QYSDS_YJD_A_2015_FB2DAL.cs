/*
 * Gives typed access to the SB_QYSDS_YJD_A_2015_FB2 table through BaseTableDAL. The constructor
 * names the table and ZJ as its key and registers 24 column pairs in entityMap. Each public method
 * then forwards to one base helper and returns that helper's result untouched. Reads go by key,
 * over the whole table, or by screening with an entity. Deletes match either on KeyColumn or on
 * the literal column CZWDBH, so a caller can clear rows by their CZWDBH value without knowing each
 * ZJ.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_QYSDS_YJD_A_2015_FB2表操作类
    /// </summary>
    public class SB_QYSDS_YJD_A_2015_FB2DAL : BaseTableDAL<SB_QYSDS_YJD_A_2015_FB2Entity>
    {
        public SB_QYSDS_YJD_A_2015_FB2DAL()
            : base("SB_QYSDS_YJD_A_2015_FB2", "ZJ")
        {
            // The two strings in each pair are the same. The CZWDBH entry has the same spelling as
            // the literal that the CZWDBH delete passes to DeleteRows, so a rename here also needs
            // that literal renamed.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FWJZWBQZJE", "FWJZWBQZJE");
            entityMap.Add("FWJZWLJZJE", "FWJZWLJZJE");
            entityMap.Add("FWJZWYZ", "FWJZWYZ");
            entityMap.Add("HC", "HC");
            entityMap.Add("HJBQZJEJSZJYHTJE", "HJBQZJEJSZJYHTJE");
            entityMap.Add("HJBQZJEKJZJE", "HJBQZJEKJZJE");
            entityMap.Add("HJBQZJENSTZE", "HJBQZJENSTZE");
            entityMap.Add("HJBQZJESSJSZJE", "HJBQZJESSJSZJE");
            entityMap.Add("HJBQZJEZCZJE", "HJBQZJEZCZJE");
            entityMap.Add("HJLJZJEJSZJTJE", "HJLJZJEJSZJTJE");
            entityMap.Add("HJLJZJEKJZJE", "HJLJZJEKJZJE");
            entityMap.Add("HJLJZJENSTZE", "HJLJZJENSTZE");
            entityMap.Add("HJLJZJESSJSZJE", "HJLJZJESSJSZJE");
            entityMap.Add("HJLJZJEZCZJE", "HJLJZJEZCZJE");
            entityMap.Add("HJYZ", "HJYZ");
            entityMap.Add("JQSBHQTGDZCBQZJE", "JQSBHQTGDZCBQZJE");
            entityMap.Add("JQSBHQTGDZCLJZJE", "JQSBHQTGDZCLJZJE");
            entityMap.Add("JQSBHQTGDZCYZ", "JQSBHQTGDZCYZ");
            entityMap.Add("LC", "LC");
            entityMap.Add("XM", "XM");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_QYSDS_YJD_A_2015_FB2中一条记录
        /// </summary>
        public SB_QYSDS_YJD_A_2015_FB2Entity QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(string queryGUID)
        {
            // Returns one entity, the first that QueryFirstBy yields for the value in the
            // KeyColumn column.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_QYSDS_YJD_A_2015_FB2中所有记录
        /// </summary>
        public List<SB_QYSDS_YJD_A_2015_FB2Entity> QuerySB_QYSDS_YJD_A_2015_FB2All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_QYSDS_YJD_A_2015_FB2中的记录
        /// </summary>
        public List<SB_QYSDS_YJD_A_2015_FB2Entity> ScreenSB_QYSDS_YJD_A_2015_FB2(SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            // The entity goes to ScreenRows unchanged; that helper decides which of its values
            // become conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_QYSDS_YJD_A_2015_FB2中一条记录
        /// </summary>
        public int InsertSB_QYSDS_YJD_A_2015_FB2(SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            // Returns the int from InsertRow unchanged.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_QYSDS_YJD_A_2015_FB2中一条记录
        /// </summary>
        public int UpdateSB_QYSDS_YJD_A_2015_FB2(SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            // Returns the int from UpdateRow unchanged.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_QYSDS_YJD_A_2015_FB2中一条记录
        /// </summary>
        public int DeleteSB_QYSDS_YJD_A_2015_FB2(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_QYSDS_YJD_A_2015_FB2中的记录
        /// </summary>
        public int DeleteSB_QYSDS_YJD_A_2015_FB2ByCZWDBH(string CZWDBH)
        {
            // Passes the literal name CZWDBH instead of KeyColumn, so one call can reach several
            // rows that share a CZWDBH value, rather than the single ZJ row that the delete above
            // targets.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
