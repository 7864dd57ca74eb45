/*
 * Reads and writes rows of one table as UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity objects, using the query
 * and execute helpers inherited from JRQYBaseDAL. The constructor fills entityMap once, and every
 * read passes that map to ExecuteQuery to pair result columns with entity properties. The write
 * methods build SQL text piece by piece from the fields the entity has set. Each placeholder is
 * added together with its OleDbParameter, so the text and the parameter list stay in the same
 * order. ZJ is the key for lookup, update and single-row delete, while CZWDBH allows deleting a
 * whole group of rows at once. The read methods return null, not an empty list, when nothing
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access class for one table; each public method builds one SQL statement, runs it
    /// through an inherited helper, and keeps no state besides entityMap.
    /// </summary>
    public class UC_SB_JRQYCWBB_YHL_SYZQYBDBDAL : JRQYBaseDAL
    {
	/// <summary>
	/// Property-to-column map handed to every ExecuteQuery call; it is filled in the constructor
	/// and not changed by any method here. Keep it in step with the 23 fields that the Screen,
	/// Insert and Update builders name.
	/// </summary>
	private Dictionary<string, string> entityMap = new Dictionary<string, string>(); 
        /// <summary>
        /// Registers 23 fields: BBXMBM, BBXMMC, CZWDBH, CZWDXH, nine _BNJE/_SNJE pairs, and ZJ.
        /// Each key equals its value, so every property maps to the column of the same name.
        /// Dictionary.Add throws on a duplicate key, so listing a name twice fails when the object
        /// is constructed.
        /// </summary>
        public UC_SB_JRQYCWBB_YHL_SYZQYBDBDAL()
        {
            //设置实体属性和字段之间的映射关系
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            // From here the entries come in _BNJE/_SNJE pairs, one pair per amount group, in the
            // same order the SQL builders below use.
            entityMap.Add("JKCG_BNJE", "JKCG_BNJE");
            entityMap.Add("JKCG_SNJE", "JKCG_SNJE");
            entityMap.Add("QT_BNJE", "QT_BNJE");
            entityMap.Add("QT_SNJE", "QT_SNJE");
            entityMap.Add("SSGDQY_BNJE", "SSGDQY_BNJE");
            entityMap.Add("SSGDQY_SNJE", "SSGDQY_SNJE");
            entityMap.Add("SSZB_BNJE", "SSZB_BNJE");
            entityMap.Add("SSZB_SNJE", "SSZB_SNJE");
            entityMap.Add("SSZQYHJ_BNJE", "SSZQYHJ_BNJE");
            entityMap.Add("SSZQYHJ_SNJE", "SSZQYHJ_SNJE");
            entityMap.Add("WFPLR_BNJE", "WFPLR_BNJE");
            entityMap.Add("WFPLR_SNJE", "WFPLR_SNJE");
            entityMap.Add("YBFXZB_BNJE", "YBFXZB_BNJE");
            entityMap.Add("YBFXZB_SNJE", "YBFXZB_SNJE");
            entityMap.Add("YYGJ_BNJE", "YYGJ_BNJE");
            entityMap.Add("YYGJ_SNJE", "YYGJ_SNJE");
            entityMap.Add("ZBGJ_BNJE", "ZBGJ_BNJE");
            entityMap.Add("ZBGJ_SNJE", "ZBGJ_SNJE");
            // ZJ is the column that the GUID-based query, the update's WHERE clause and the GUID
            // delete all filter on.
            entityMap.Add("ZJ", "ZJ");
        }
        
        /// <summary>
        /// 根据GUID查询获得实体信息
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity QueryUC_SB_JRQYCWBB_YHL_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ. OLE DB binds the parameters of a text command by position, so
                // the single parameter added below fills the single placeholder whatever its name.
                string sqlContent = "select * from [UC_SB_JRQYCWBB_YHL_SYZQYBDB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                //条件表达式
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The base helper receives entityMap so it can match the columns returned by
                // select * to entity properties.
                List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> entityList = this.ExecuteQuery<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>(sqlContent, parameters, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first is returned; the query has no
                // ORDER BY, so the SQL does not decide which row comes first.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    // No matching row gives null rather than an exception, so callers must check
                    // the result before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The catch only rethrows the caught exception, so errors from the database or the
                // base class still reach the caller.
                throw ex;
            }
        }
        
        /// <summary>
        /// 查询获得全部实体信息
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> QueryUC_SB_JRQYCWBB_YHL_SYZQYBDBAll()
        {
            try
            {
                // No filter and no ORDER BY: every row is read, in whatever order the database
                // returns them.
                string sqlContent = "select * from [UC_SB_JRQYCWBB_YHL_SYZQYBDB]";
                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> entityList = this.ExecuteQuery<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>(sqlContent, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // An empty table gives null, not an empty list; callers that iterate over the
                    // result must check for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据指定实体作为查询条件获得全部实体信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> ScreenUC_SB_JRQYCWBB_YHL_SYZQYBDB(UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                // Every non-empty text field of entity becomes a substring filter, and a non-null
                // CZWDXH becomes an exact filter. All filters are joined with AND, so an entity
                // with no fields set returns every row, sorted by CZWDXH. A null entity throws at
                // the first property read, and the catch below rethrows it.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The condition 1=1 is always true, so each optional filter can begin with " and "
                // no matter which filters came before it.
                string sqlContent = "select * from [UC_SB_JRQYCWBB_YHL_SYZQYBDB] where 1=1";
                // IsNullOrEmpty treats an empty string the same as null, so "" never adds a
                // filter.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are joined to the parameter inside the SQL, so the value may
                    // appear anywhere in the column: "A1" matches "A1", "XA1" and "A10". Any % or
                    // _ inside the value itself keeps its LIKE meaning.
                    sqlContent=sqlContent+" and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its placeholder is appended, so the list
                    // order follows the text order, which positional binding needs; keep each pair
                    // of lines together when reordering.
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlContent=sqlContent+" and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlContent=sqlContent+" and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked only for null and compared with "=", so it is the one field
                // here that filters by exact value rather than by substring.
                if (entity.CZWDXH != null)
                {
                    sqlContent=sqlContent+" and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                // The amount fields are strings on the entity and are matched the same substring
                // way, so "100" also matches "1000" and "2100".
                if (!String.IsNullOrEmpty(entity.JKCG_BNJE))
                {
                    sqlContent=sqlContent+" and [JKCG_BNJE] like '%'+@JKCG_BNJE+'%'";
                    parameters.Add(new OleDbParameter("@JKCG_BNJE", entity.JKCG_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.JKCG_SNJE))
                {
                    sqlContent=sqlContent+" and [JKCG_SNJE] like '%'+@JKCG_SNJE+'%'";
                    parameters.Add(new OleDbParameter("@JKCG_SNJE", entity.JKCG_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.QT_BNJE))
                {
                    sqlContent=sqlContent+" and [QT_BNJE] like '%'+@QT_BNJE+'%'";
                    parameters.Add(new OleDbParameter("@QT_BNJE", entity.QT_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.QT_SNJE))
                {
                    sqlContent=sqlContent+" and [QT_SNJE] like '%'+@QT_SNJE+'%'";
                    parameters.Add(new OleDbParameter("@QT_SNJE", entity.QT_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSGDQY_BNJE))
                {
                    sqlContent=sqlContent+" and [SSGDQY_BNJE] like '%'+@SSGDQY_BNJE+'%'";
                    parameters.Add(new OleDbParameter("@SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSGDQY_SNJE))
                {
                    sqlContent=sqlContent+" and [SSGDQY_SNJE] like '%'+@SSGDQY_SNJE+'%'";
                    parameters.Add(new OleDbParameter("@SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSZB_BNJE))
                {
                    sqlContent=sqlContent+" and [SSZB_BNJE] like '%'+@SSZB_BNJE+'%'";
                    parameters.Add(new OleDbParameter("@SSZB_BNJE", entity.SSZB_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSZB_SNJE))
                {
                    sqlContent=sqlContent+" and [SSZB_SNJE] like '%'+@SSZB_SNJE+'%'";
                    parameters.Add(new OleDbParameter("@SSZB_SNJE", entity.SSZB_SNJE));
                }
                // The SSZQYHJ pair is filtered independently of the other amount groups; no total
                // is computed or checked against them here.
                if (!String.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
                {
                    sqlContent=sqlContent+" and [SSZQYHJ_BNJE] like '%'+@SSZQYHJ_BNJE+'%'";
                    parameters.Add(new OleDbParameter("@SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
                {
                    sqlContent=sqlContent+" and [SSZQYHJ_SNJE] like '%'+@SSZQYHJ_SNJE+'%'";
                    parameters.Add(new OleDbParameter("@SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.WFPLR_BNJE))
                {
                    sqlContent=sqlContent+" and [WFPLR_BNJE] like '%'+@WFPLR_BNJE+'%'";
                    parameters.Add(new OleDbParameter("@WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.WFPLR_SNJE))
                {
                    sqlContent=sqlContent+" and [WFPLR_SNJE] like '%'+@WFPLR_SNJE+'%'";
                    parameters.Add(new OleDbParameter("@WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.YBFXZB_BNJE))
                {
                    sqlContent=sqlContent+" and [YBFXZB_BNJE] like '%'+@YBFXZB_BNJE+'%'";
                    parameters.Add(new OleDbParameter("@YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.YBFXZB_SNJE))
                {
                    sqlContent=sqlContent+" and [YBFXZB_SNJE] like '%'+@YBFXZB_SNJE+'%'";
                    parameters.Add(new OleDbParameter("@YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.YYGJ_BNJE))
                {
                    sqlContent=sqlContent+" and [YYGJ_BNJE] like '%'+@YYGJ_BNJE+'%'";
                    parameters.Add(new OleDbParameter("@YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.YYGJ_SNJE))
                {
                    sqlContent=sqlContent+" and [YYGJ_SNJE] like '%'+@YYGJ_SNJE+'%'";
                    parameters.Add(new OleDbParameter("@YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.ZBGJ_BNJE))
                {
                    sqlContent=sqlContent+" and [ZBGJ_BNJE] like '%'+@ZBGJ_BNJE+'%'";
                    parameters.Add(new OleDbParameter("@ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.ZBGJ_SNJE))
                {
                    sqlContent=sqlContent+" and [ZBGJ_SNJE] like '%'+@ZBGJ_SNJE+'%'";
                    parameters.Add(new OleDbParameter("@ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                // ZJ is matched by substring here, unlike the exact match in
                // QueryUC_SB_JRQYCWBB_YHL_SYZQYBDBByGUID, so a partial key can return several
                // rows.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlContent=sqlContent+" and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The sort is appended after all the filters so it always ends the statement; rows
                // with the same CZWDXH have no further order.
                sqlContent += " order by CZWDXH";
                // When no field is set, the parameter list is empty and the statement has no
                // placeholders, which the base helper receives as is.
                List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> entityList = this.ExecuteQuery<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>(sqlContent, parameters, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // A search with no hits returns null, the same as the other read methods.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 将实体信息插入到表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_JRQYCWBB_YHL_SYZQYBDB(UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes with the
                // same conditions in the same order. The Nth column name must line up with the Nth
                // placeholder and the Nth parameter, so any change to one pass must be made in the
                // other as well.
                string sqlContent = "insert into [UC_SB_JRQYCWBB_YHL_SYZQYBDB](";
                // A null or empty field is left out of the statement entirely, so its column gets
                // the database's default or NULL rather than an empty string.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlContent += "[BBXMBM],";
                    }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlContent += "[BBXMMC],";
                    }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlContent += "[CZWDBH],";
                    }
                // CZWDXH is included whenever it is not null, with no emptiness test, matching the
                // check in the values pass below.
                if (entity.CZWDXH != null)
                {
                    sqlContent += "[CZWDXH],";
                    }
                if (!String.IsNullOrEmpty(entity.JKCG_BNJE))
                {
                    sqlContent += "[JKCG_BNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.JKCG_SNJE))
                {
                    sqlContent += "[JKCG_SNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.QT_BNJE))
                {
                    sqlContent += "[QT_BNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.QT_SNJE))
                {
                    sqlContent += "[QT_SNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.SSGDQY_BNJE))
                {
                    sqlContent += "[SSGDQY_BNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.SSGDQY_SNJE))
                {
                    sqlContent += "[SSGDQY_SNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.SSZB_BNJE))
                {
                    sqlContent += "[SSZB_BNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.SSZB_SNJE))
                {
                    sqlContent += "[SSZB_SNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
                {
                    sqlContent += "[SSZQYHJ_BNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
                {
                    sqlContent += "[SSZQYHJ_SNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.WFPLR_BNJE))
                {
                    sqlContent += "[WFPLR_BNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.WFPLR_SNJE))
                {
                    sqlContent += "[WFPLR_SNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.YBFXZB_BNJE))
                {
                    sqlContent += "[YBFXZB_BNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.YBFXZB_SNJE))
                {
                    sqlContent += "[YBFXZB_SNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.YYGJ_BNJE))
                {
                    sqlContent += "[YYGJ_BNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.YYGJ_SNJE))
                {
                    sqlContent += "[YYGJ_SNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.ZBGJ_BNJE))
                {
                    sqlContent += "[ZBGJ_BNJE],";
                    }
                if (!String.IsNullOrEmpty(entity.ZBGJ_SNJE))
                {
                    sqlContent += "[ZBGJ_SNJE],";
                    }
                // ZJ is written only when the caller sets it; no key is generated here, so the
                // caller supplies the value that the GUID-based methods later look up.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlContent += "[ZJ],";
                    }
                // Each column name was appended with a trailing comma, so the last character is
                // dropped here. This assumes at least one field is set.
                sqlContent=sqlContent.Substring(0,sqlContent.Length-1);
                sqlContent += ") values (";
                // Example: with only BBXMBM = "A01" and CZWDXH = 3 set, the finished text is
                // insert into [UC_SB_JRQYCWBB_YHL_SYZQYBDB]([BBXMBM],[CZWDXH]) values
                // (@BBXMBM,@CZWDXH), and this list ends up holding the two parameters in that
                // order.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Same condition as in the column pass. Each placeholder is appended together with
                // its parameter, which keeps the text and the list in step.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlContent += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlContent += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlContent += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // The null-only test matches the one used for CZWDXH in the column pass; if either
                // test changed alone, the columns and values would no longer line up.
                if (entity.CZWDXH != null)
                {
                    sqlContent += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.JKCG_BNJE))
                {
                    sqlContent += "@JKCG_BNJE,";
                    parameters.Add(new OleDbParameter("@JKCG_BNJE", entity.JKCG_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.JKCG_SNJE))
                {
                    sqlContent += "@JKCG_SNJE,";
                    parameters.Add(new OleDbParameter("@JKCG_SNJE", entity.JKCG_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.QT_BNJE))
                {
                    sqlContent += "@QT_BNJE,";
                    parameters.Add(new OleDbParameter("@QT_BNJE", entity.QT_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.QT_SNJE))
                {
                    sqlContent += "@QT_SNJE,";
                    parameters.Add(new OleDbParameter("@QT_SNJE", entity.QT_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSGDQY_BNJE))
                {
                    sqlContent += "@SSGDQY_BNJE,";
                    parameters.Add(new OleDbParameter("@SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSGDQY_SNJE))
                {
                    sqlContent += "@SSGDQY_SNJE,";
                    parameters.Add(new OleDbParameter("@SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSZB_BNJE))
                {
                    sqlContent += "@SSZB_BNJE,";
                    parameters.Add(new OleDbParameter("@SSZB_BNJE", entity.SSZB_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSZB_SNJE))
                {
                    sqlContent += "@SSZB_SNJE,";
                    parameters.Add(new OleDbParameter("@SSZB_SNJE", entity.SSZB_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
                {
                    sqlContent += "@SSZQYHJ_BNJE,";
                    parameters.Add(new OleDbParameter("@SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
                {
                    sqlContent += "@SSZQYHJ_SNJE,";
                    parameters.Add(new OleDbParameter("@SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.WFPLR_BNJE))
                {
                    sqlContent += "@WFPLR_BNJE,";
                    parameters.Add(new OleDbParameter("@WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.WFPLR_SNJE))
                {
                    sqlContent += "@WFPLR_SNJE,";
                    parameters.Add(new OleDbParameter("@WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.YBFXZB_BNJE))
                {
                    sqlContent += "@YBFXZB_BNJE,";
                    parameters.Add(new OleDbParameter("@YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.YBFXZB_SNJE))
                {
                    sqlContent += "@YBFXZB_SNJE,";
                    parameters.Add(new OleDbParameter("@YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.YYGJ_BNJE))
                {
                    sqlContent += "@YYGJ_BNJE,";
                    parameters.Add(new OleDbParameter("@YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.YYGJ_SNJE))
                {
                    sqlContent += "@YYGJ_SNJE,";
                    parameters.Add(new OleDbParameter("@YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                if (!String.IsNullOrEmpty(entity.ZBGJ_BNJE))
                {
                    sqlContent += "@ZBGJ_BNJE,";
                    parameters.Add(new OleDbParameter("@ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                if (!String.IsNullOrEmpty(entity.ZBGJ_SNJE))
                {
                    sqlContent += "@ZBGJ_SNJE,";
                    parameters.Add(new OleDbParameter("@ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                // ZJ comes last in both passes, so its placeholder and its parameter are also
                // last.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlContent += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the comma after the last placeholder, under the same at-least-one-field
                // assumption as the column list.
                sqlContent = sqlContent.Substring(0, sqlContent.Length - 1);
                sqlContent += ")";
                // The integer from ExecuteCompilation is returned unchanged; this method does not
                // inspect it.
                int res = this.ExecuteCompilation(sqlContent, parameters, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 将实体信息更新到表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_JRQYCWBB_YHL_SYZQYBDB(UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                // Unlike Insert, every non-key column is written. A set field stores its value,
                // and a null or empty field stores DBNull, so the update replaces the whole row
                // except ZJ. Pass an entity that holds all the values you want, for example one
                // read by QueryUC_SB_JRQYCWBB_YHL_SYZQYBDBByGUID and then edited; a partly filled
                // entity clears the other columns.
                string sqlContent = "update [UC_SB_JRQYCWBB_YHL_SYZQYBDB] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches append the same SQL text and differ only in the bound value, so
                // the statement has the same shape for every entity.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlContent += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlContent += "[BBXMBM] = @BBXMBM,";
                    // An empty string is stored as NULL, not as "", so this method never writes an
                    // empty string into a column.
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlContent += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlContent += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlContent += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlContent += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH becomes DBNull only when it is null; any other value is written as it is.
                if (entity.CZWDXH != null)
                {
                    sqlContent += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlContent += "[CZWDXH] = @CZWDXH,";
                    // The placeholder text is still appended in the null case, so the parameter
                    // count and positions stay fixed at one per column.
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JKCG_BNJE))
                {
                    sqlContent += "[JKCG_BNJE] = @JKCG_BNJE,";
                    parameters.Add(new OleDbParameter("@JKCG_BNJE", entity.JKCG_BNJE));
                }
                else
                {
                    sqlContent += "[JKCG_BNJE] = @JKCG_BNJE,";
                    parameters.Add(new OleDbParameter("@JKCG_BNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JKCG_SNJE))
                {
                    sqlContent += "[JKCG_SNJE] = @JKCG_SNJE,";
                    parameters.Add(new OleDbParameter("@JKCG_SNJE", entity.JKCG_SNJE));
                }
                else
                {
                    sqlContent += "[JKCG_SNJE] = @JKCG_SNJE,";
                    parameters.Add(new OleDbParameter("@JKCG_SNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.QT_BNJE))
                {
                    sqlContent += "[QT_BNJE] = @QT_BNJE,";
                    parameters.Add(new OleDbParameter("@QT_BNJE", entity.QT_BNJE));
                }
                else
                {
                    sqlContent += "[QT_BNJE] = @QT_BNJE,";
                    parameters.Add(new OleDbParameter("@QT_BNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.QT_SNJE))
                {
                    sqlContent += "[QT_SNJE] = @QT_SNJE,";
                    parameters.Add(new OleDbParameter("@QT_SNJE", entity.QT_SNJE));
                }
                else
                {
                    sqlContent += "[QT_SNJE] = @QT_SNJE,";
                    parameters.Add(new OleDbParameter("@QT_SNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SSGDQY_BNJE))
                {
                    sqlContent += "[SSGDQY_BNJE] = @SSGDQY_BNJE,";
                    parameters.Add(new OleDbParameter("@SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                else
                {
                    sqlContent += "[SSGDQY_BNJE] = @SSGDQY_BNJE,";
                    parameters.Add(new OleDbParameter("@SSGDQY_BNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SSGDQY_SNJE))
                {
                    sqlContent += "[SSGDQY_SNJE] = @SSGDQY_SNJE,";
                    parameters.Add(new OleDbParameter("@SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                else
                {
                    sqlContent += "[SSGDQY_SNJE] = @SSGDQY_SNJE,";
                    parameters.Add(new OleDbParameter("@SSGDQY_SNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SSZB_BNJE))
                {
                    sqlContent += "[SSZB_BNJE] = @SSZB_BNJE,";
                    parameters.Add(new OleDbParameter("@SSZB_BNJE", entity.SSZB_BNJE));
                }
                else
                {
                    sqlContent += "[SSZB_BNJE] = @SSZB_BNJE,";
                    parameters.Add(new OleDbParameter("@SSZB_BNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SSZB_SNJE))
                {
                    sqlContent += "[SSZB_SNJE] = @SSZB_SNJE,";
                    parameters.Add(new OleDbParameter("@SSZB_SNJE", entity.SSZB_SNJE));
                }
                else
                {
                    sqlContent += "[SSZB_SNJE] = @SSZB_SNJE,";
                    parameters.Add(new OleDbParameter("@SSZB_SNJE", DBNull.Value));
                }
                // The SSZQYHJ pair is written from the entity as given; nothing here derives it
                // from the other amount fields.
                if (!String.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
                {
                    sqlContent += "[SSZQYHJ_BNJE] = @SSZQYHJ_BNJE,";
                    parameters.Add(new OleDbParameter("@SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                else
                {
                    sqlContent += "[SSZQYHJ_BNJE] = @SSZQYHJ_BNJE,";
                    parameters.Add(new OleDbParameter("@SSZQYHJ_BNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
                {
                    sqlContent += "[SSZQYHJ_SNJE] = @SSZQYHJ_SNJE,";
                    parameters.Add(new OleDbParameter("@SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }
                else
                {
                    sqlContent += "[SSZQYHJ_SNJE] = @SSZQYHJ_SNJE,";
                    parameters.Add(new OleDbParameter("@SSZQYHJ_SNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.WFPLR_BNJE))
                {
                    sqlContent += "[WFPLR_BNJE] = @WFPLR_BNJE,";
                    parameters.Add(new OleDbParameter("@WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                else
                {
                    sqlContent += "[WFPLR_BNJE] = @WFPLR_BNJE,";
                    parameters.Add(new OleDbParameter("@WFPLR_BNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.WFPLR_SNJE))
                {
                    sqlContent += "[WFPLR_SNJE] = @WFPLR_SNJE,";
                    parameters.Add(new OleDbParameter("@WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                else
                {
                    sqlContent += "[WFPLR_SNJE] = @WFPLR_SNJE,";
                    parameters.Add(new OleDbParameter("@WFPLR_SNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.YBFXZB_BNJE))
                {
                    sqlContent += "[YBFXZB_BNJE] = @YBFXZB_BNJE,";
                    parameters.Add(new OleDbParameter("@YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                else
                {
                    sqlContent += "[YBFXZB_BNJE] = @YBFXZB_BNJE,";
                    parameters.Add(new OleDbParameter("@YBFXZB_BNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.YBFXZB_SNJE))
                {
                    sqlContent += "[YBFXZB_SNJE] = @YBFXZB_SNJE,";
                    parameters.Add(new OleDbParameter("@YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                else
                {
                    sqlContent += "[YBFXZB_SNJE] = @YBFXZB_SNJE,";
                    parameters.Add(new OleDbParameter("@YBFXZB_SNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.YYGJ_BNJE))
                {
                    sqlContent += "[YYGJ_BNJE] = @YYGJ_BNJE,";
                    parameters.Add(new OleDbParameter("@YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                else
                {
                    sqlContent += "[YYGJ_BNJE] = @YYGJ_BNJE,";
                    parameters.Add(new OleDbParameter("@YYGJ_BNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.YYGJ_SNJE))
                {
                    sqlContent += "[YYGJ_SNJE] = @YYGJ_SNJE,";
                    parameters.Add(new OleDbParameter("@YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                else
                {
                    sqlContent += "[YYGJ_SNJE] = @YYGJ_SNJE,";
                    parameters.Add(new OleDbParameter("@YYGJ_SNJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.ZBGJ_BNJE))
                {
                    sqlContent += "[ZBGJ_BNJE] = @ZBGJ_BNJE,";
                    parameters.Add(new OleDbParameter("@ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                else
                {
                    sqlContent += "[ZBGJ_BNJE] = @ZBGJ_BNJE,";
                    parameters.Add(new OleDbParameter("@ZBGJ_BNJE", DBNull.Value));
                }
                // ZBGJ_SNJE is the last SET column. ZJ is left out of the SET list, so an update
                // never changes the key.
                if (!String.IsNullOrEmpty(entity.ZBGJ_SNJE))
                {
                    sqlContent += "[ZBGJ_SNJE] = @ZBGJ_SNJE,";
                    parameters.Add(new OleDbParameter("@ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                else
                {
                    sqlContent += "[ZBGJ_SNJE] = @ZBGJ_SNJE,";
                    parameters.Add(new OleDbParameter("@ZBGJ_SNJE", DBNull.Value));
                }
                // Twenty-two SET clauses are always added, so removing the final comma always cuts
                // a comma here.
                sqlContent = sqlContent.Substring(0, sqlContent.Length - 1);
                // The key column is compared by exact match, so only rows whose ZJ equals
                // entity.ZJ are changed.
                sqlContent = sqlContent + " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text;
                // under positional binding, adding it earlier would shift every value one column
                // along. Example: an entity with only BBXMBM = "A01" and ZJ = "k" sets BBXMBM to
                // "A01", sets the other 21 columns to NULL, and touches only rows whose ZJ is "k".
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // If no row has the given ZJ, nothing changes and the statement still runs; the
                // integer ExecuteCompilation gives back is returned unchanged.
                int res = this.ExecuteCompilation(sqlContent, parameters, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据GUID删除表中的数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_YHL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ, so only rows with that key are removed; no existence check
                // comes before the delete.
                string sqlContent = "delete from [UC_SB_JRQYCWBB_YHL_SYZQYBDB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                //条件表达式
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // As with the other writes, the helper's integer result is passed straight back to
                // the caller.
                int res = this.ExecuteCompilation(sqlContent, parameters, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据CZWDBH删除表中的数据
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_YHL_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which can be many rows. The
                // match is exact, unlike the substring match that
                // ScreenUC_SB_JRQYCWBB_YHL_SYZQYBDB uses for the same column.
                string sqlContent = "delete from [UC_SB_JRQYCWBB_YHL_SYZQYBDB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                //条件表达式
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The single parameter fills the single placeholder by position, and the helper's
                // integer result is returned unchanged.
                int res = this.ExecuteCompilation(sqlContent, parameters, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
