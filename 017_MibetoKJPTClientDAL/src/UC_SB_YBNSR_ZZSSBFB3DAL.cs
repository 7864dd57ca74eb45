/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSSBFB3 table through OleDb. Each public method builds
 * a SQL text with a matching parameter list and passes it to the base class: ExecuteQuery for
 * selects, ExecuteCompilation for insert, update and delete. Select results are turned into entity
 * objects with the help of entityMap, which the constructor fills so that each column name points
 * to the property of the same name. ZJ is the key for single-row lookup, update and delete, CZWDBH
 * groups rows that can be deleted together, and CZWDXH sets the order of filtered results. Empty
 * strings in an entity are treated the same as nulls throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The only state is entityMap, which does not change after construction, so one instance can
    /// serve repeated calls. Every method catches and rethrows, so database failures reach the
    /// caller as exceptions.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB3DAL : VATBaseDAL
    {

        #region 查询
        /// <summary>
        /// 按GUID查询
        /// </summary>
        public UC_SB_YBNSR_ZZSSBFB3Entity QueryUC_SB_YBNSR_ZZSSBFB3ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly. If several rows share the value, only the first row the
                // query returns is kept, and when no row matches the method returns null rather
                // than throwing.
                string sql = "select * from [UC_SB_YBNSR_ZZSSBFB3] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // entityMap is passed along so that result columns can be matched to entity
                // properties.
                List<UC_SB_YBNSR_ZZSSBFB3Entity> entities = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB3Entity>(sql, parms, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //查询所有
        public List<UC_SB_YBNSR_ZZSSBFB3Entity> QueryUC_SB_YBNSR_ZZSSBFB3All()
        {
            try
            {
                string sql = "select * from [UC_SB_YBNSR_ZZSSBFB3]";
                List<UC_SB_YBNSR_ZZSSBFB3Entity> entities = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB3Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating or counting.
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //查询(带筛选条件)
        public List<UC_SB_YBNSR_ZZSSBFB3Entity> ScreenUC_SB_YBNSR_ZZSSBFB3(UC_SB_YBNSR_ZZSSBFB3Entity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Starting with "where 1=1" lets every optional filter begin with " and ",
                // whichever filters are present. With no filter set, the query returns the whole
                // table sorted by CZWDXH.
                string sql = "select * from [UC_SB_YBNSR_ZZSSBFB3] where 1=1";
                
                // Text fields match as substrings through LIKE '%'+value+'%', so a filter of "12"
                // also matches a stored "112.50". The entity must not be null, or reading its
                // first property throws.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += " and [BQFSE] like '%'+@BQFSE+'%'";
                    parms.Add(new OleDbParameter("@BQFSE",entity.BQFSE));
                }
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += " and [BQSJDJSE] like '%'+@BQSJDJSE+'%'";
                    parms.Add(new OleDbParameter("@BQSJDJSE",entity.BQSJDJSE));
                }
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sql += " and [BQYDJSE] like '%'+@BQYDJSE+'%'";
                    parms.Add(new OleDbParameter("@BQYDJSE",entity.BQYDJSE));
                }
                if (!string.IsNullOrEmpty(entity.BQYSFWJSHJE))
                {
                    sql += " and [BQYSFWJSHJE] like '%'+@BQYSFWJSHJE+'%'";
                    parms.Add(new OleDbParameter("@BQYSFWJSHJE",entity.BQYSFWJSHJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                // CZWDXH is checked against null rather than for emptiness, and it is compared
                // with = instead of LIKE, so only an exact value matches.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += " and [QCYE] like '%'+@QCYE+'%'";
                    parms.Add(new OleDbParameter("@QCYE",entity.QCYE));
                }
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += " and [QMYE] like '%'+@QMYE+'%'";
                    parms.Add(new OleDbParameter("@QMYE",entity.QMYE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // Example: if only BBXMMC="abc" and CZWDXH=3 are set, the text becomes "select *
                // from [UC_SB_YBNSR_ZZSSBFB3] where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and
                // [CZWDXH] = @CZWDXH order by CZWDXH", and parms holds @BBXMMC then @CZWDXH.
                sql += " order by CZWDXH";
                // OleDb binds parameters by position, so each parameter must be added in the same
                // order in which its placeholder appears in sql. Pairing the append and the Add
                // inside each if block keeps them in step.
                List<UC_SB_YBNSR_ZZSSBFB3Entity> entities = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB3Entity>(sql, parms, CommandType.Text, entityMap);
                // No match gives null, not an empty list, just as in the other list queries.
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 增删改
        //增
        public int InsertUC_SB_YBNSR_ZZSSBFB3(UC_SB_YBNSR_ZZSSBFB3Entity entity)
        {
            try
            {
                // Example: with only BBXMBM="01" and CZWDXH=5 set, the finished text is "insert
                // into [UC_SB_YBNSR_ZZSSBFB3]([BBXMBM],[CZWDXH]) values (@BBXMBM,@CZWDXH)".
                string sql = "insert into [UC_SB_YBNSR_ZZSSBFB3](";
                
                // A null or empty property leaves its column out of the insert, so the column gets
                // whatever the database supplies for an omitted column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE],";
                }
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += "[BQSJDJSE],";
                }
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sql += "[BQYDJSE],";
                }
                if (!string.IsNullOrEmpty(entity.BQYSFWJSHJE))
                {
                    sql += "[BQYSFWJSHJE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "[QCYE],";
                }
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "[QMYE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Removes the trailing comma after the last column name. This assumes at least one
                // field was set; if none is, it removes the opening bracket instead, and the
                // statement cannot run.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // This second pass must test the same conditions in the same order as the column
                // pass. Then the nth column, the nth placeholder and the nth parameter all refer
                // to the same property.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "@BQFSE,";
                    parms.Add(new OleDbParameter("@BQFSE",entity.BQFSE));
                }
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += "@BQSJDJSE,";
                    parms.Add(new OleDbParameter("@BQSJDJSE",entity.BQSJDJSE));
                }
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sql += "@BQYDJSE,";
                    parms.Add(new OleDbParameter("@BQYDJSE",entity.BQYDJSE));
                }
                if (!string.IsNullOrEmpty(entity.BQYSFWJSHJE))
                {
                    sql += "@BQYSFWJSHJE,";
                    parms.Add(new OleDbParameter("@BQYSFWJSHJE",entity.BQYSFWJSHJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "@QCYE,";
                    parms.Add(new OleDbParameter("@QCYE",entity.QCYE));
                }
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "@QMYE,";
                    parms.Add(new OleDbParameter("@QMYE",entity.QMYE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // Removes the comma after the last placeholder, with the same requirement that at
                // least one field is set.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The value from ExecuteCompilation is returned unchanged.
                int result = base.ExecuteCompilation(sql, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        //改
        public int UpdateUC_SB_YBNSR_ZZSSBFB3(UC_SB_YBNSR_ZZSSBFB3Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is written. A null or empty property is
                // sent as DBNull, so the update clears that column instead of leaving it as it
                // was. Callers should load the full row and change it, not pass an entity with
                // only the changed fields filled in.
                string sql = "update [UC_SB_YBNSR_ZZSSBFB3] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                
                // Both branches append the same assignment; only the parameter value differs. Each
                // column therefore appears exactly once in the SET list, in a fixed order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE] = @BQFSE,";
                    parms.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                else
                {
                    sql += "[BQFSE] = @BQFSE,";
                    parms.Add(new OleDbParameter("@BQFSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += "[BQSJDJSE] = @BQSJDJSE,";
                    parms.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }
                else
                {
                    sql += "[BQSJDJSE] = @BQSJDJSE,";
                    parms.Add(new OleDbParameter("@BQSJDJSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sql += "[BQYDJSE] = @BQYDJSE,";
                    parms.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }
                else
                {
                    sql += "[BQYDJSE] = @BQYDJSE,";
                    parms.Add(new OleDbParameter("@BQYDJSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQYSFWJSHJE))
                {
                    sql += "[BQYSFWJSHJE] = @BQYSFWJSHJE,";
                    parms.Add(new OleDbParameter("@BQYSFWJSHJE", entity.BQYSFWJSHJE));
                }
                else
                {
                    sql += "[BQYSFWJSHJE] = @BQYSFWJSHJE,";
                    parms.Add(new OleDbParameter("@BQYSFWJSHJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested for null rather than emptiness. When it is null the column is
                // cleared, in the same way as the text columns.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "[QCYE] = @QCYE,";
                    parms.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                else
                {
                    sql += "[QCYE] = @QCYE,";
                    parms.Add(new OleDbParameter("@QCYE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "[QMYE] = @QMYE,";
                    parms.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                else
                {
                    sql += "[QMYE] = @QMYE,";
                    parms.Add(new OleDbParameter("@QMYE", DBNull.Value));
                }
                // Ten assignments always come before this point, so the character removed is
                // always a comma.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is only matched, never changed. Its parameter is added last because its
                // placeholder comes after every SET placeholder, and OleDb binds by position.
                sql += " where ZJ = @ZJ";
                parms.Add(new OleDbParameter("@ZJ",entity.ZJ));
                int result = base.ExecuteCompilation(sql, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //按GUID删
        public int DeleteUC_SB_YBNSR_ZZSSBFB3(string deleteGUID)
        {
            try
            {
                // Deletes by exact key match. The result comes straight from ExecuteCompilation.
                string sql = "delete from [UC_SB_YBNSR_ZZSSBFB3] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return base.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //按CZWDBH删
        public int DeleteUC_SB_YBNSR_ZZSSBFB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row that shares this CZWDBH in one statement, which can be many
                // rows or none.
                string sql = "delete from [UC_SB_YBNSR_ZZSSBFB3] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return base.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 构造实体关系映射
        /// <summary>
        /// Maps column names to entity property names for ExecuteQuery. As an instance field
        /// initializer, it runs before the constructor body, so the dictionary already exists when
        /// the entries are added.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_SB_YBNSR_ZZSSBFB3DAL()
        {
            // Keys and values are identical, one entry per column. Dictionary.Add throws on a
            // duplicate key, so each column may appear only once. A new column must be added here,
            // as well as in the insert, update and filter methods, before it can be read back.
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("BQFSE","BQFSE");
            entityMap.Add("BQSJDJSE","BQSJDJSE");
            entityMap.Add("BQYDJSE","BQYDJSE");
            entityMap.Add("BQYSFWJSHJE","BQYSFWJSHJE");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("QCYE","QCYE");
            entityMap.Add("QMYE","QMYE");
            entityMap.Add("ZJ","ZJ");
        }
        #endregion
    }
}
