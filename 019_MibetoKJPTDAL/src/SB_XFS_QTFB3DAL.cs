/*
 * Reads and writes the SB_XFS_QTFB3 table as SB_XFS_QTFB3Entity objects through BaseTableDAL. The
 * constructor names the table and the "ZJ" column for the base and lists twelve columns in
 * entityMap. The seven public methods each forward to one base helper and return its value as is.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_QTFB3表操作类
    /// </summary>
    public class SB_XFS_QTFB3DAL : BaseTableDAL<SB_XFS_QTFB3Entity>
    {
        /// <summary>
        /// After the ZJ, CZWDBH, CZWDXH, BBXMBM and BBXMMC entries it shares with the QTFB2 map,
        /// this map carries PZZL through XFSE instead of the longer QTFB2 column run. Every name
        /// maps to itself.
        /// </summary>
        public SB_XFS_QTFB3DAL()
            : base("SB_XFS_QTFB3", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("PZZL", "PZZL");
            entityMap.Add("PZHM", "PZHM");
            entityMap.Add("KPRQ", "KPRQ");
            entityMap.Add("SLS", "SLS");
            entityMap.Add("JE", "JE");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("XFSE", "XFSE");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_QTFB3中一条记录
        /// </summary>
        public SB_XFS_QTFB3Entity QuerySB_XFS_QTFB3ByGUID(string queryGUID)
        {
            // KeyColumn supplies the match column, so the lookup stays tied to the base's key
            // instead of a repeated literal.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_QTFB3中所有记录
        /// </summary>
        public List<SB_XFS_QTFB3Entity> QuerySB_XFS_QTFB3All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_QTFB3中的记录
        /// </summary>
        public List<SB_XFS_QTFB3Entity> ScreenSB_XFS_QTFB3(SB_XFS_QTFB3Entity entity)
        {
            // The screening rules depend on ScreenRows and the values in the entity; nothing is
            // filtered here.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_QTFB3中一条记录
        /// </summary>
        public int InsertSB_XFS_QTFB3(SB_XFS_QTFB3Entity entity)
        {
            // Nothing on the entity is filled in or checked here before InsertRow receives it.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_QTFB3中一条记录
        /// </summary>
        public int UpdateSB_XFS_QTFB3(SB_XFS_QTFB3Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_QTFB3中一条记录
        /// </summary>
        public int DeleteSB_XFS_QTFB3(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_QTFB3中的记录
        /// </summary>
        public int DeleteSB_XFS_QTFB3ByCZWDBH(string CZWDBH)
        {
            // Uses the same CZWDBH column filter as the other SB_XFS table classes in this
            // document.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
