/*
 * Gives typed access to the SB_SDSNBA_CZ_CLBG table through the generic BaseTableDAL base, with 27
 * column entries registered in the constructor before any other call. Besides the key-based query,
 * screen, insert, update and delete wrappers, it adds a list query by CZWDBH and a delete that
 * runs its own SQL through ExecuteCompilation against a table the caller names. That delete
 * filters on CZWDBH, a column that sibling classes such as SB_SDSNBA_CZ_QYHB_BTDAL also map, so
 * the same call works for any of those tables.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_CLBG表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_CLBGDAL : BaseTableDAL<SB_SDSNBA_CZ_CLBGEntity>
    {
        /// <summary>
        /// ZJ is both the base's key argument and a mapped column, the last entry below.
        /// </summary>
        public SB_SDSNBA_CZ_CLBGDAL()
            : base("SB_SDSNBA_CZ_CLBG", "ZJ")
        {
            entityMap.Add("CWFZR", "CWFZR");
            entityMap.Add("CZJYLX", "CZJYLX");
            entityMap.Add("CZR", "CZR");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("CZYWKSND", "CZYWKSND");
            entityMap.Add("CZYWWCND", "CZYWWCND");
            entityMap.Add("DSFLX", "DSFLX");
            entityMap.Add("DWDZ", "DWDZ");
            entityMap.Add("FB_XML", "FB_XML");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LXDH", "LXDH");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("QTXYSMDSX", "QTXYSMDSX");
            entityMap.Add("TSXSWCL_1", "TSXSWCL_1");
            entityMap.Add("TSXSWCL_2", "TSXSWCL_2");
            entityMap.Add("TSXSWCL_2_BL", "TSXSWCL_2_BL");
            entityMap.Add("TSXSWCL_3", "TSXSWCL_3");
            entityMap.Add("TSXSWCL_4", "TSXSWCL_4");
            entityMap.Add("TSXSWCL_5", "TSXSWCL_5");
            entityMap.Add("TSXSWCL_5_BL", "TSXSWCL_5_BL");
            entityMap.Add("ZGSWJG", "ZGSWJG");
            entityMap.Add("ZGSWJGBM", "ZGSWJGBM");
            entityMap.Add("ZGSWJGSLYJ", "ZGSWJGSLYJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_CLBG中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_CLBGEntity QuerySB_SDSNBA_CZ_CLBGByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_CLBG中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_CLBGEntity> QuerySB_SDSNBA_CZ_CLBGAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_CLBG中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_CLBGEntity> ScreenSB_SDSNBA_CZ_CLBG(SB_SDSNBA_CZ_CLBGEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_CLBG中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_CLBG(SB_SDSNBA_CZ_CLBGEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_CLBG中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_CLBG(SB_SDSNBA_CZ_CLBGEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_CLBG中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_CLBG(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH查询表SB_SDSNBA_CZ_CLBG中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_CLBGEntity> QuerySB_SDSNBA_CZ_CLBGByCZWDBH(string CZWDBH)
        {
            // Returns a list rather than one entity because it filters on CZWDBH, not KeyColumn;
            // the column name is a literal and must track its entityMap entry.
            return QueryBy("CZWDBH", CZWDBH);
        }

        /// <summary>
        /// 根据CZWDBH删除企业重组表（表名由tableName给出）的记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_GQSG_BTByCZWDBH(string tableName, string CZWDBH)
        {
            // OleDb binds parameters by position, not by name, so this single parameter fills the
            // lone ? placeholder and the name CZWDBH is only a label.
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            sqlParas.Add(new OleDbParameter("CZWDBH", CZWDBH));
            // Only the filter value is a parameter; tableName is joined into the statement text,
            // so it must name a table that has a CZWDBH column or the statement fails. For
            // example, tableName SB_SDSNBA_CZ_QYHB_GQZC gives: delete from SB_SDSNBA_CZ_QYHB_GQZC
            // where CZWDBH = ?. CommandType.Text makes the provider run the string as SQL rather
            // than as a stored procedure name.
            return ExecuteCompilation("delete from " + tableName + " where CZWDBH = ?", sqlParas, CommandType.Text);
        }
    }
}
