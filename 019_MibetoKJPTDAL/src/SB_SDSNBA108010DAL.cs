/*
 * Gives typed access to the SB_SDSNBA108010 table. The constructor gives the table name and ZJ to
 * BaseTableDAL and fills entityMap with twenty-seven same-named pairs. Each public method is a
 * single call to a base helper, so all SQL and row mapping happen outside this class. GUID
 * operations use the base's KeyColumn.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA108010表操作类
    /// </summary>
    public class SB_SDSNBA108010DAL : BaseTableDAL<SB_SDSNBA108010Entity>
    {
        public SB_SDSNBA108010DAL()
            : base("SB_SDSNBA108010", "ZJ")
        {
            // Twenty-seven pairs in alphabetical order, each key equal to its value.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CCZRSD", "CCZRSD");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FZJGYNSD", "FZJGYNSD");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXHLDQYXTZSD", "GXHLDQYXTZSD");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JJFDDSDSE", "JJFDDSDSE");
            entityMap.Add("JWFZJGTZFTKCDYGCBFY", "JWFZJGTZFTKCDYGCBFY");
            entityMap.Add("JWFZJGYZCNSTZE", "JWFZJGYZCNSTZE");
            entityMap.Add("JWSDKDMDSDSEXJ", "JWSDKDMDSDSEXJ");
            entityMap.Add("JWSDTZDXGCPFYZC", "JWSDTZDXGCPFYZC");
            entityMap.Add("JWSHSDXJ", "JWSHSDXJ");
            entityMap.Add("JWSQSD", "JWSQSD");
            entityMap.Add("JWTZNSSD", "JWTZNSSD");
            entityMap.Add("LXSD", "LXSD");
            entityMap.Add("QTSD", "QTSD");
            entityMap.Add("TXQSYHSD", "TXQSYHSD");
            entityMap.Add("XM", "XM");
            entityMap.Add("XSSSRRDMSE", "XSSSRRDMSE");
            // ZJ is a prefix of the two names that follow it, so a text search for ZJ finds three
            // entries. Only this one matches the column given to the base constructor.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJJNDSDSE", "ZJJNDSDSE");
            entityMap.Add("ZJSD", "ZJSD");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA108010中一条记录
        /// </summary>
        public SB_SDSNBA108010Entity QuerySB_SDSNBA108010ByGUID(string queryGUID)
        {
            // Looks up through KeyColumn and returns one entity instead of a list.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA108010中所有记录
        /// </summary>
        public List<SB_SDSNBA108010Entity> QuerySB_SDSNBA108010All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA108010中的记录
        /// </summary>
        public List<SB_SDSNBA108010Entity> ScreenSB_SDSNBA108010(SB_SDSNBA108010Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA108010中一条记录
        /// </summary>
        public int InsertSB_SDSNBA108010(SB_SDSNBA108010Entity entity)
        {
            // The entity reaches InsertRow untouched. Nothing here fills ZJ or any other field.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA108010中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA108010(SB_SDSNBA108010Entity entity)
        {
            // Whatever int UpdateRow yields is returned directly.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA108010中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA108010(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA108010中的记录
        /// </summary>
        public int DeleteSB_SDSNBA108010ByCZWDBH(string CZWDBH)
        {
            // Deletes through the literal CZWDBH column, while the GUID delete above goes through
            // KeyColumn.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
