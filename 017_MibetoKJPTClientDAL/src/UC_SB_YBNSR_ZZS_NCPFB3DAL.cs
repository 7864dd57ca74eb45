/*
 * Reads and writes rows of table UC_SB_YBNSR_ZZS_NCPFB3 through OleDb text commands, on top of
 * VATBaseDAL's ExecuteQuery (reads) and ExecuteCompilation (writes). ZJ serves as the row key for
 * lookup, update and delete, while a second delete removes rows by CZWDBH. Insert and the filtered
 * search build SQL from only the non-empty string fields, but update always writes every non-key
 * column. Every method binds values as OleDb parameters added in the same order their placeholders
 * appear in the SQL, because OleDb matches text-command parameters by position rather than by
 * name. The column map filled in the constructor is shared by all read methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据访问类UC_SB_YBNSR_ZZS_NCPFB3
    /// </summary>
    public class UC_SB_YBNSR_ZZS_NCPFB3DAL : VATBaseDAL
    {
        #region 声明变量

        /// <summary>
        /// 储存字段映射关系，方便使用ExecuteQuery通用方法
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_YBNSR_ZZS_NCPFB3DAL()
        {
            // Each of the eleven columns maps to a property of the same name, and the map is
            // passed to every ExecuteQuery call; Dictionary.Add throws ArgumentException on a
            // repeated key, so a new column needs a unique entry here.
            entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CAWDXH", "CAWDXH");
			entityMap.Add("CPMC", "CPMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("L1", "L1");
			entityMap.Add("L2", "L2");
			entityMap.Add("L3", "L3");
			entityMap.Add("L4", "L4");
			entityMap.Add("LC", "LC");
			entityMap.Add("ZJ", "ZJ");
        }

        #endregion

        #region Interface method

                   /// <summary>
        /// 主体查询（根据GUID，实体类型的变量）-精确查询
        /// </summary>
        /// <param name="queryGUID">根据此依据进行查询</param>
        /// <returns>符合条件的列表</returns>
        public UC_SB_YBNSR_ZZS_NCPFB3Entity QueryUC_SB_YBNSR_ZZS_NCPFB3ByGUID(string queryGUID)
        {
            try
            {
// Exact match on the key column; the placeholder name differs from the column name, which does not
// matter because binding is positional.
string sql = "select * from [UC_SB_YBNSR_ZZS_NCPFB3] where [ZJ] = @QueryGUID";

                List<OleDbParameter> listParams = new List<OleDbParameter>();
                listParams.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // Rows come back through the shared column map, so the entity properties are
                // filled from the same-named columns.
                List<UC_SB_YBNSR_ZZS_NCPFB3Entity> listEntity = ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB3Entity>(sql, listParams, CommandType.Text, this.entityMap);
                // If several rows share a ZJ value only the first returned is used, and no match
                // gives null rather than an empty entity.
                if (listEntity.Count > 0)
                {
                    return listEntity[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any failure, including a database or mapping error, propagates to the caller;
                // nothing here logs or retries.
                throw ex;
            }
        }
		
        /// <summary>
        /// 主体查询（无条件）
        /// </summary>
        /// <returns>符合条件的列表</returns>
        public List<UC_SB_YBNSR_ZZS_NCPFB3Entity> QueryUC_SB_YBNSR_ZZS_NCPFB3All()
        {
            try
            {
string sql = "select * from [UC_SB_YBNSR_ZZS_NCPFB3]";

                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_YBNSR_ZZS_NCPFB3Entity> listEntity = ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB3Entity>(sql, CommandType.Text, this.entityMap);
                // An empty table yields null instead of an empty list, so callers must check for
                // null before iterating.
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 查询UC_SB_YBNSR_ZZS_NCPFB3（根据UC_SB_YBNSR_ZZS_NCPFB3实体中，对应的条件）-模糊查询
        /// </summary>
        /// <param name="entity">根据此依据，进行查询</param>
        /// <returns>符合条件的列表</returns>
        public List<UC_SB_YBNSR_ZZS_NCPFB3Entity> ScreenUC_SB_YBNSR_ZZS_NCPFB3(UC_SB_YBNSR_ZZS_NCPFB3Entity entity)
        {
            try
            {
                List<OleDbParameter> listParams = new List<OleDbParameter>();

                // The always-true condition lets every optional filter below be appended uniformly
                // as " and ..." without tracking whether it is the first one.
                string sql = "select * from [UC_SB_YBNSR_ZZS_NCPFB3] where 1=1";

                // A null or empty field adds no filter; if every field is empty the query returns
                // all rows, or null when there are none. A null entity throws
                // NullReferenceException here, which is rethrown.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {                    
                    // The wildcards are concatenated inside SQL, so a value of "12" matches any
                    // BBXMBM containing "12", such as "0123".
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its clause, which keeps parameter order
                    // identical to placeholder order.
                    listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {                    
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CAWDXH))
                {                    
                    sql += " and [CAWDXH] like '%'+@CAWDXH+'%'";
                    listParams.Add(new OleDbParameter("@CAWDXH", entity.CAWDXH));
                }
                if (!string.IsNullOrEmpty(entity.CPMC))
                {                    
                    sql += " and [CPMC] like '%'+@CPMC+'%'";
                    listParams.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {                    
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {                    
                    sql += " and [L1] like '%'+@L1+'%'";
                    listParams.Add(new OleDbParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {                    
                    sql += " and [L2] like '%'+@L2+'%'";
                    listParams.Add(new OleDbParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {                    
                    sql += " and [L3] like '%'+@L3+'%'";
                    listParams.Add(new OleDbParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {                    
                    sql += " and [L4] like '%'+@L4+'%'";
                    listParams.Add(new OleDbParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {                    
                    sql += " and [LC] like '%'+@LC+'%'";
                    listParams.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {                    
                    // Unlike the key lookup, ZJ is matched here as a substring, so a partial key
                    // can return several rows.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The parameter list may be empty when no filters applied; the statement then has
                // no placeholders to bind.
                List<UC_SB_YBNSR_ZZS_NCPFB3Entity> listEntity = ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB3Entity>(sql, listParams, CommandType.Text, this.entityMap);
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }
                // As in the other queries, no matches gives null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据UC_SB_YBNSR_ZZS_NCPFB3实体插入一条新记录
        /// </summary>
        /// <param name="entity">插入记录，对应值为空时会变为数据库空值</param>
        /// <returns>返回是否插入成功</returns>
        public int InsertUC_SB_YBNSR_ZZS_NCPFB3(UC_SB_YBNSR_ZZS_NCPFB3Entity entity)
        { 
            try
            {
                // The column list and the value list are built in two passes with the same
                // conditions in the same order, so the nth column lines up with the nth
                // placeholder and the nth parameter.
                string sql = "insert into [UC_SB_YBNSR_ZZS_NCPFB3](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
				if (!string.IsNullOrEmpty(entity.CAWDXH))
                {
                    sql += "[CAWDXH],";
                }
				if (!string.IsNullOrEmpty(entity.CPMC))
                {
                    sql += "[CPMC],";
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
				if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1],";
                }
				if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2],";
                }
				if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3],";
                }
				if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4],";
                }
				if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql += "[LC],";
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma; with only CPMC and ZJ set the final text is insert
                // into [UC_SB_YBNSR_ZZS_NCPFB3]([CPMC],[ZJ]) values (@CPMC,@ZJ). This expects at
                // least one non-empty field to supply that comma.
                sql = sql.Substring(0, sql.Length - 1) ;
                sql += ") values (";
                
                List<OleDbParameter> listParams = new List<OleDbParameter>();                
                
                // Empty fields are left out of the statement entirely rather than bound to DBNull,
                // so those columns get whatever the table gives an omitted column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {                    
                    sql += "@BBXMBM,";                    
                    listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {                    
                    sql += "@BBXMMC,";                    
                    listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.CAWDXH))
                {                    
                    sql += "@CAWDXH,";                    
                    listParams.Add(new OleDbParameter("@CAWDXH", entity.CAWDXH));
                }
				if (!string.IsNullOrEmpty(entity.CPMC))
                {                    
                    sql += "@CPMC,";                    
                    listParams.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {                    
                    sql += "@CZWDBH,";                    
                    listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				if (!string.IsNullOrEmpty(entity.L1))
                {                    
                    sql += "@L1,";                    
                    listParams.Add(new OleDbParameter("@L1", entity.L1));
                }
				if (!string.IsNullOrEmpty(entity.L2))
                {                    
                    sql += "@L2,";                    
                    listParams.Add(new OleDbParameter("@L2", entity.L2));
                }
				if (!string.IsNullOrEmpty(entity.L3))
                {                    
                    sql += "@L3,";                    
                    listParams.Add(new OleDbParameter("@L3", entity.L3));
                }
				if (!string.IsNullOrEmpty(entity.L4))
                {                    
                    sql += "@L4,";                    
                    listParams.Add(new OleDbParameter("@L4", entity.L4));
                }
				if (!string.IsNullOrEmpty(entity.LC))
                {                    
                    sql += "@LC,";                    
                    listParams.Add(new OleDbParameter("@LC", entity.LC));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {                    
                    sql += "@ZJ,";                    
                    listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trailing-comma trim as for the column list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever int ExecuteCompilation reports, unchanged.
                return base.ExecuteCompilation(sql, listParams, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据UC_SB_YBNSR_ZZS_NCPFB3实体修改一条记录
        /// </summary>
        /// <param name="entity">修改此记录，对应值为空时会变为数据库空值</param>
        /// <returns>返回是否修改成功</returns>
        public int UpdateUC_SB_YBNSR_ZZS_NCPFB3(UC_SB_YBNSR_ZZS_NCPFB3Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always written, so the entity must carry
                // the full row: a field left empty overwrites the stored value.
                string sql = "update [UC_SB_YBNSR_ZZS_NCPFB3] set ";
                
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty string is stored as DBNull, not as an empty string, so a read-back
                    // returns null for that column.
                    sql += "[BBXMBM] = @BBXMBM,";
                    listParams.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    listParams.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CAWDXH))
                {
                    sql += "[CAWDXH] = @CAWDXH,";
                    listParams.Add(new OleDbParameter("@CAWDXH", entity.CAWDXH));
                }
                else
                {
                    sql += "[CAWDXH] = @CAWDXH,";
                    listParams.Add(new OleDbParameter("@CAWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CPMC))
                {
                    sql += "[CPMC] = @CPMC,";
                    listParams.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
                else
                {
                    sql += "[CPMC] = @CPMC,";
                    listParams.Add(new OleDbParameter("@CPMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    listParams.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    listParams.Add(new OleDbParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    listParams.Add(new OleDbParameter("@L1", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    listParams.Add(new OleDbParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    listParams.Add(new OleDbParameter("@L2", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    listParams.Add(new OleDbParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    listParams.Add(new OleDbParameter("@L3", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    listParams.Add(new OleDbParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    listParams.Add(new OleDbParameter("@L4", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql += "[LC] = @LC,";
                    listParams.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                    sql += "[LC] = @LC,";
                    listParams.Add(new OleDbParameter("@LC", System.DBNull.Value));
                }
                // Trims the comma after the last assignment, LC, which is always present because
                // every column is always assigned.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is only used to pick the row and is never changed; an entity whose ZJ matches
                // no row updates nothing.
                sql += " where ZJ = @ZJ";
                
                // The key parameter is added last because its placeholder comes after all the
                // assignments in the statement.
                listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return base.ExecuteCompilation(sql, listParams, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除指定查询条件的一条记录
        /// </summary>
        /// <param name="deleteGUID">根据此依据，删除记录</param>
        /// <returns>返回是否删除成功</returns>
        public int DeleteUC_SB_YBNSR_ZZS_NCPFB3(string deleteGUID)
        {
            try
            {
// Removes the row or rows whose key equals the given value.
string sql = "delete from [UC_SB_YBNSR_ZZS_NCPFB3] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> listParams = new List<OleDbParameter>();
                listParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The int from ExecuteCompilation is passed through as is.
                return base.ExecuteCompilation(sql, listParams, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        

        /// <summary>
        /// 删除指定查询条件的一条记录
        /// </summary>
        /// <param name="deleteGUID">根据此依据，删除记录</param>
        /// <returns>返回是否删除成功</returns>
        public int DeleteUC_SB_YBNSR_ZZS_NCPFB3ByCZWDBH(string deleteGUID)
        {
            try
            {
// CZWDBH is matched instead of the key, so one call can remove several rows that share that value;
// the parameter keeps the DeleteGUID name but carries a CZWDBH value.
string sql = "delete from [UC_SB_YBNSR_ZZS_NCPFB3] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> listParams = new List<OleDbParameter>();
                listParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The result is passed through as in the key-based delete.
                return base.ExecuteCompilation(sql, listParams, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
