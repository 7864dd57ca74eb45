/*
 * Reads and writes rows of the UC_SB_NDGLYWWL003MX4 table through OleDb, and maps them to
 * UC_SB_NDGLYWWL003MX4Entity objects using the ExecuteQuery and ExecuteCompilation helpers
 * inherited from SDSNBBaseDAL. Each method builds SQL text with bracketed column names and
 * parameter placeholders, collects the matching OleDbParameter objects in the same order, and
 * passes both to the base class. ZJ is the column used for single-row lookup, update and delete,
 * while CZWDBH can delete a whole group of rows. The constructor fills entityMap, which every
 * query passes along so the base class can pair result columns with entity properties. The query
 * methods return null, not an empty list, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据访问类:UC_SB_NDGLYWWL003MX4DAL
    /// </summary>	
    public class UC_SB_NDGLYWWL003MX4DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 属性
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers all thirteen table columns in entityMap, each mapped to an identically named
        /// key, so one instance can serve every query method; ExecuteQuery receives this map on
        /// each read.
        /// </summary>
        public UC_SB_NDGLYWWL003MX4DAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJFF", "DJFF");
            entityMap.Add("FJWGLFFMC", "FJWGLFFMC");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
		}

        #region interface
        /// <summary>
        /// 根据查询条件查询实体UC_SB_NDGLYWWL003MX4Entity
        /// </summary>
        public UC_SB_NDGLYWWL003MX4Entity QueryUC_SB_NDGLYWWL003MX4ByGUID(string queryGUID)
        {
            try
            {
                // Looks up by the ZJ column, the same column that UpdateUC_SB_NDGLYWWL003MX4 and
                // DeleteUC_SB_NDGLYWWL003MX4 filter on.
                string Sql = @"select * from [UC_SB_NDGLYWWL003MX4] where [ZJ] = @QueryGUID";
                List<OleDbParameter> Parameters = new List<OleDbParameter>();
				// OleDb binds parameters by position in text commands, so what matters is that the
				// single placeholder and the single parameter line up, not the name used.
				Parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_NDGLYWWL003MX4Entity> List = this.ExecuteQuery<UC_SB_NDGLYWWL003MX4Entity>(Sql, Parameters, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first returned row is kept; no
                // match yields null, so callers must check the result before using it.
                if (List.Count > 0)
                {
                    return List[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // The catch does no handling of its own; any failure from the base helper reaches
                // the caller as an exception.
                throw ex;
            }
        }

        public List<UC_SB_NDGLYWWL003MX4Entity> QueryUC_SB_NDGLYWWL003MX4All()
        {
            try
            {
                string sql = @"select * from [UC_SB_NDGLYWWL003MX4]";
                // Uses the overload without a parameter list because the statement has no
                // placeholders.
                List<UC_SB_NDGLYWWL003MX4Entity> list = this.ExecuteQuery<UC_SB_NDGLYWWL003MX4Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers that iterate must test
                // for null first.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_NDGLYWWL003MX4Entity> ScreenUC_SB_NDGLYWWL003MX4(UC_SB_NDGLYWWL003MX4Entity entity)
        {
            try
            {
                List<OleDbParameter> Parameters = new List<OleDbParameter>();
                // The constant 1=1 condition lets each optional filter below start with " and",
                // whether or not an earlier filter was added; an entity whose fields are all empty
                // therefore returns every row.
                string sql = "select * from [UC_SB_NDGLYWWL003MX4] where 1=1";
				
				// Text fields filter only when non-empty, so null and "" both mean no filter on
				// that column; a set value matches as a substring through the '%' wildcards on
				// both sides.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each clause and its parameter are appended in the same branch, which keeps
                    // placeholder order and parameter order identical, as OleDb's positional
                    // binding requires.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    Parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    Parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    Parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    Parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				// CZWDXH is a nullable value, so it filters by exact equality rather than a like
				// match, and only when HasValue is true.
				if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    Parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += " and [DJFF] like '%'+@DJFF+'%'";
                    Parameters.Add(new OleDbParameter("@DJFF", entity.DJFF));
                }
				if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
                {
                    sql += " and [FJWGLFFMC] like '%'+@FJWGLFFMC+'%'";
                    Parameters.Add(new OleDbParameter("@FJWGLFFMC", entity.FJWGLFFMC));
                }
				if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and [GJDQ] like '%'+@GJDQ+'%'";
                    Parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    Parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    Parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
				if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    Parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
				if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += " and [JYJE] like '%'+@JYJE+'%'";
                    Parameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    Parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Rows are always ordered by CZWDXH, whatever filters applied. Example: BZ = "a"
                // and CZWDXH = 3 give "select * from [UC_SB_NDGLYWWL003MX4] where 1=1 and [BZ]
                // like '%'+@BZ+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]", with parameters @BZ
                // then @CZWDXH.
                sql+= " order by [CZWDXH]" ;

                List<UC_SB_NDGLYWWL003MX4Entity> list = this.ExecuteQuery<UC_SB_NDGLYWWL003MX4Entity>(sql, Parameters, CommandType.Text, entityMap);

                // As with QueryUC_SB_NDGLYWWL003MX4All, no matching rows returns null.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int InsertUC_SB_NDGLYWWL003MX4(UC_SB_NDGLYWWL003MX4Entity entity)
        {
            try
            {
                // The statement is built in two passes, first the column list and then the values
                // list; both passes test the fields with the same conditions in the same order, so
                // the nth column pairs with the nth placeholder and the nth parameter.
                string sql = "insert into [UC_SB_NDGLYWWL003MX4](";
				
				// Empty strings and null are both left out of the insert, so those columns receive
				// whatever the table gives to omitted columns.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
				// CZWDXH is included only when it HasValue, mirroring the string fields' non-empty
				// test.
				if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }
				if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += "[DJFF],";
                }
				if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
                {
                    sql += "[FJWGLFFMC],";
                }
				if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ],";
                }
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
				if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
				if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
				if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE],";
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Drops the comma after the last appended column name; this relies on at least one
                // field being set.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are collected only in the second pass, in the same order as the
                // placeholders written there.
                List<OleDbParameter> Parameters = new List<OleDbParameter>();
				
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    Parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    Parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    Parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    Parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    Parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += "@DJFF,";
                    Parameters.Add(new OleDbParameter("@DJFF", entity.DJFF));
                }
				if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
                {
                    sql += "@FJWGLFFMC,";
                    Parameters.Add(new OleDbParameter("@FJWGLFFMC", entity.FJWGLFFMC));
                }
				if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "@GJDQ,";
                    Parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    Parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    Parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
				if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    Parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
				if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "@JYJE,";
                    Parameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    Parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Trims the last placeholder's comma before closing the values list. Example: an
                // entity with only BZ = "x" and ZJ = "k" yields "insert into
                // [UC_SB_NDGLYWWL003MX4]([BZ],[ZJ]) values (@BZ,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns the int produced by ExecuteCompilation unchanged.
                int result = ExecuteCompilation(sql, Parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateUC_SB_NDGLYWWL003MX4(UC_SB_NDGLYWWL003MX4Entity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is written on each call: a non-empty
                // value is stored and an empty or null one is written as DBNull, so a partly
                // filled entity clears the columns it leaves blank.
                string sql = "update [UC_SB_NDGLYWWL003MX4] set ";
                List<OleDbParameter> Parameters = new List<OleDbParameter>();

                // Both branches emit the same SET fragment and differ only in the bound value, so
                // the statement always has twelve SET placeholders plus the key.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    Parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    Parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    Parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    Parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    Parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    Parameters.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    Parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    Parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A CZWDXH without a value sets the column to NULL as well.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    Parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    Parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += "[DJFF] = @DJFF,";
                    Parameters.Add(new OleDbParameter("@DJFF", entity.DJFF));
                }
                else
                {
                    sql += "[DJFF] = @DJFF,";
                    Parameters.Add(new OleDbParameter("@DJFF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
                {
                    sql += "[FJWGLFFMC] = @FJWGLFFMC,";
                    Parameters.Add(new OleDbParameter("@FJWGLFFMC", entity.FJWGLFFMC));
                }
                else
                {
                    sql += "[FJWGLFFMC] = @FJWGLFFMC,";
                    Parameters.Add(new OleDbParameter("@FJWGLFFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ] = @GJDQ,";
                    Parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    sql += "[GJDQ] = @GJDQ,";
                    Parameters.Add(new OleDbParameter("@GJDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    Parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    Parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    Parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    Parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    Parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    Parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE] = @JYJE,";
                    Parameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                else
                {
                    sql += "[JYJE] = @JYJE,";
                    Parameters.Add(new OleDbParameter("@JYJE", DBNull.Value));
                }
                // Removes the comma after the last SET item; the twelve fixed SET items ensure
                // there is one to remove. Example: an entity with only HC = "5" and ZJ = "k" sets
                // HC to "5" and the other eleven columns to NULL in the row whose ZJ is "k".
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ selects the row and never appears in the SET list, so this method cannot
                // change a row's ZJ.
                sql += " where ZJ = @ZJ";
				// The key parameter is added after all the SET parameters because its placeholder
				// comes last in the text and OleDb binds by position.
				Parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int result = ExecuteCompilation(sql, Parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL003MX4(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals deleteGUID.
                string Sql = @"delete from [UC_SB_NDGLYWWL003MX4] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> Parameters = new List<OleDbParameter>();

				Parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the int from ExecuteCompilation, as the other write methods do.
                int result = ExecuteCompilation(Sql, Parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按CZWDBH删除数据
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL003MX4ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike DeleteUC_SB_NDGLYWWL003MX4, this filters on CZWDBH, so every row sharing
                // that value is removed in one statement.
                string Sql = @"delete from [UC_SB_NDGLYWWL003MX4] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> Parameters = new List<OleDbParameter>();

                Parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int result = ExecuteCompilation(Sql, Parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
