/*
 * Maps rows of the [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1] table to and from
 * UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity objects over OLE DB. It offers lookup and deletion by ZJ, a
 * full read, a substring filter, an insert, a full-row update and deletion by CZWDBH. The
 * constructor fills entityMap, which every read passes to the inherited ExecuteQuery together with
 * the SQL text, while every write goes through the inherited ExecuteCompilation. Each statement is
 * plain text with one OleDbParameter per placeholder, and each method adds its parameters in the
 * same order their placeholders appear. Reads give null, not an empty list, when no row matches.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_MX1DAL : VATBaseDAL
    {
        /// <summary>
        /// 实体映射，键：实体属性名称，值：数据库列名
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<String, String>();

        /// <summary>
        /// Registers eleven pairs, each mapping a property to the column of the same name. The map
        /// is built once per instance and passed unchanged to every ExecuteQuery call in this
        /// class. Dictionary.Add throws on a repeated key, so registering one column twice makes
        /// construction fail.
        /// </summary>
        public UC_SB_YBNSR_ZZS_DLQY_CDD_MX1DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZSDJWFY", "BZSDJWFY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DESLFYZL", "DESLFYZL");
            entityMap.Add("DJ", "DJ");
            entityMap.Add("SDSR", "SDSR");
            entityMap.Add("XSDL", "XSDL");
            entityMap.Add("YSJWFY", "YSJWFY");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据ZJ查询
        /// </summary>
        public Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity QueryUC_SB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID(String queryGUID)
        {
            try
            {
                // Matches ZJ exactly, unlike the filter method, which treats ZJ as a substring.
                String strQuery = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> entities =
                    this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>(strQuery, parms, CommandType.Text, this.entityMap);
                // Only the first row is kept: if several rows share the ZJ value the rest are
                // dropped, and no match gives null, so callers must test the result before using
                // it.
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

        /// <summary>
        /// 无条件全查询
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> QueryUC_SB_YBNSR_ZZS_DLQY_CDD_MX1All()
        {
            try
            {
                String strQuery = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1]";
                List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> entities =
                    this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>(strQuery, CommandType.Text, this.entityMap);
                // An empty table gives null rather than an empty list, so a caller that iterates
                // the result without a null check fails on an empty table.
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

        /// <summary>
        /// 根据实体提供的参数不为空作为查询条件的筛选查询方法
        /// </summary>
        /// <param name="entity">包含查询条件的实体对象</param>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> ScreenUC_SB_YBNSR_ZZS_DLQY_CDD_MX1(Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below append itself with a
                // leading " and " without tracking whether it is the first condition. If no field
                // of the entity is filled, nothing is appended and the whole table is read. The
                // entity itself must not be null, or its first property read throws.
                String strQuery = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))//该段SQL拼接不可删除
                {
                    // Text fields filter by substring: the SQL concatenates wildcards around the
                    // bound value, so BBXMBM = "01" matches "01", "A01" and "010". A null or empty
                    // field adds no condition, so this method cannot search for empty values.
                    strQuery += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }//该段SQL拼接不可删除
                if (!string.IsNullOrEmpty(entity.BBXMMC))//该段SQL拼接不可删除
                {
                    strQuery += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }//该段SQL拼接不可删除
                if (!string.IsNullOrEmpty(entity.BZSDJWFY))//该段SQL拼接不可删除
                {
                    strQuery += " and [BZSDJWFY] like '%'+@BZSDJWFY+'%'";
                    parms.Add(new OleDbParameter("@BZSDJWFY", entity.BZSDJWFY));
                }//该段SQL拼接不可删除
                if (!string.IsNullOrEmpty(entity.CZWDBH))//该段SQL拼接不可删除
                {
                    strQuery += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }//该段SQL拼接不可删除
                // CZWDXH is tested only for null, not for emptiness, and filters by exact equality
                // rather than by substring, so any non-null value becomes a strict match.
                if (entity.CZWDXH != null)//该段SQL拼接不可删除
                {
                    strQuery += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }//该段SQL拼接不可删除
                if (!string.IsNullOrEmpty(entity.DESLFYZL))//该段SQL拼接不可删除
                {
                    strQuery += " and [DESLFYZL] like '%'+@DESLFYZL+'%'";
                    parms.Add(new OleDbParameter("@DESLFYZL", entity.DESLFYZL));
                }//该段SQL拼接不可删除
                if (!string.IsNullOrEmpty(entity.DJ))//该段SQL拼接不可删除
                {
                    strQuery += " and [DJ] like '%'+@DJ+'%'";
                    parms.Add(new OleDbParameter("@DJ", entity.DJ));
                }//该段SQL拼接不可删除
                if (!string.IsNullOrEmpty(entity.SDSR))//该段SQL拼接不可删除
                {
                    strQuery += " and [SDSR] like '%'+@SDSR+'%'";
                    parms.Add(new OleDbParameter("@SDSR", entity.SDSR));
                }//该段SQL拼接不可删除
                if (!string.IsNullOrEmpty(entity.XSDL))//该段SQL拼接不可删除
                {
                    strQuery += " and [XSDL] like '%'+@XSDL+'%'";
                    parms.Add(new OleDbParameter("@XSDL", entity.XSDL));
                }//该段SQL拼接不可删除
                if (!string.IsNullOrEmpty(entity.YSJWFY))//该段SQL拼接不可删除
                {
                    strQuery += " and [YSJWFY] like '%'+@YSJWFY+'%'";
                    parms.Add(new OleDbParameter("@YSJWFY", entity.YSJWFY));
                }//该段SQL拼接不可删除
                // Here ZJ is matched as a substring too, so a partial key can return several rows,
                // whereas QueryUC_SB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID needs the exact value.
                if (!string.IsNullOrEmpty(entity.ZJ))//该段SQL拼接不可删除
                {
                    strQuery += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }//该段SQL拼接不可删除
                // With only BBXMBM = "01" and DJ = "3" filled, the text becomes "select * from
                // [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1] where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and
                // [DJ] like '%'+@DJ+'%'" with two parameters in that same order.
                List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> entities =
                    this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>(strQuery, parms, CommandType.Text, this.entityMap);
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

        /// <summary>
        /// 插入实体对象
        /// </summary>
        /// <param name="entity">需要插入到数据库中的实体信息</param>
        /// <returns>返回插入操作影响的行数</returns>
        public Int32 InsertUC_SB_YBNSR_ZZS_DLQY_CDD_MX1(Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            try
            {
                // The column list holds only the fields that are filled: text fields must be
                // non-empty and CZWDXH non-null. Columns left out get whatever the table supplies
                // on insert instead of an explicit null.
                String sql = "insert into [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1](";//该段SQL拼接不可删除
                if (!String.IsNullOrEmpty(entity.BBXMBM))//该段SQL拼接不可删除
                {
                    sql += "[BBXMBM],";//该段SQL拼接不可删除
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))//该段SQL拼接不可删除
                {
                    sql += "[BBXMMC],";//该段SQL拼接不可删除
                }
                if (!String.IsNullOrEmpty(entity.BZSDJWFY))//该段SQL拼接不可删除
                {
                    sql += "[BZSDJWFY],";//该段SQL拼接不可删除
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))//该段SQL拼接不可删除
                {
                    sql += "[CZWDBH],";//该段SQL拼接不可删除
                }
                if (entity.CZWDXH != null)//该段SQL拼接不可删除
                {
                    sql += "[CZWDXH],";//该段SQL拼接不可删除
                }
                if (!String.IsNullOrEmpty(entity.DESLFYZL))//该段SQL拼接不可删除
                {
                    sql += "[DESLFYZL],";//该段SQL拼接不可删除
                }
                if (!String.IsNullOrEmpty(entity.DJ))//该段SQL拼接不可删除
                {
                    sql += "[DJ],";//该段SQL拼接不可删除
                }
                if (!String.IsNullOrEmpty(entity.SDSR))//该段SQL拼接不可删除
                {
                    sql += "[SDSR],";//该段SQL拼接不可删除
                }
                if (!String.IsNullOrEmpty(entity.XSDL))//该段SQL拼接不可删除
                {
                    sql += "[XSDL],";//该段SQL拼接不可删除
                }
                if (!String.IsNullOrEmpty(entity.YSJWFY))//该段SQL拼接不可删除
                {
                    sql += "[YSJWFY],";//该段SQL拼接不可删除
                }
                if (!String.IsNullOrEmpty(entity.ZJ))//该段SQL拼接不可删除
                {
                    sql += "[ZJ],";//该段SQL拼接不可删除
                }
                // Drops the trailing comma left by the last column appended, for example
                // "...([BBXMMC],[ZJ]," becomes "...([BBXMMC],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);//该段SQL拼接不可删除
                sql += ") values (";//该段SQL拼接不可删除
                // This second pass repeats the same eleven tests in the same order as the column
                // list. That keeps the nth placeholder, the nth column and the nth parameter
                // paired. A field added to one pass must be added to the other at the same
                // position, or values land in the wrong columns.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))//该段SQL拼接不可删除
                {
                    sql += "@BBXMBM,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))//该段SQL拼接不可删除
                {
                    sql += "@BBXMMC,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BZSDJWFY))//该段SQL拼接不可删除
                {
                    sql += "@BZSDJWFY,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@BZSDJWFY", entity.BZSDJWFY));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))//该段SQL拼接不可删除
                {
                    sql += "@CZWDBH,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)//该段SQL拼接不可删除
                {
                    sql += "@CZWDXH,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.DESLFYZL))//该段SQL拼接不可删除
                {
                    sql += "@DESLFYZL,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@DESLFYZL", entity.DESLFYZL));
                }
                if (!String.IsNullOrEmpty(entity.DJ))//该段SQL拼接不可删除
                {
                    sql += "@DJ,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@DJ", entity.DJ));
                }
                if (!String.IsNullOrEmpty(entity.SDSR))//该段SQL拼接不可删除
                {
                    sql += "@SDSR,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@SDSR", entity.SDSR));
                }
                if (!String.IsNullOrEmpty(entity.XSDL))//该段SQL拼接不可删除
                {
                    sql += "@XSDL,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@XSDL", entity.XSDL));
                }
                if (!String.IsNullOrEmpty(entity.YSJWFY))//该段SQL拼接不可删除
                {
                    sql += "@YSJWFY,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@YSJWFY", entity.YSJWFY));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))//该段SQL拼接不可删除
                {
                    sql += "@ZJ,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // With only BBXMMC and ZJ filled, the finished statement is "insert into
                // [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1]([BBXMMC],[ZJ]) values (@BBXMMC,@ZJ)" with two
                // parameters.
                sql = sql.Substring(0, sql.Length - 1);//该段SQL拼接不可删除
                sql += ")";//该段SQL拼接不可删除
                // The value from ExecuteCompilation is passed back to the caller unchanged.
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据ZJ更新数据
        /// </summary>
        /// <param name="entity">需要更新的实体对象</param>
        public int UpdateUC_SB_YBNSR_ZZS_DLQY_CDD_MX1(Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            try
            {
                // Every one of the ten non-key columns is written on each call. Filled values are
                // bound as given; empty or null ones are bound as DBNull.Value. A partly filled
                // entity therefore clears the columns it leaves blank instead of keeping their
                // stored values. ZJ is never in the set list; it only selects the row.
                String sql = "update [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1] set ";//该段SQL拼接不可删除
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))//该段SQL拼接不可删除
                {
                    sql += "[BBXMBM] = @BBXMBM,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    // The else branch appends the same fragment as the filled branch and changes
                    // only the bound value. The placeholder list therefore has the same length and
                    // order whichever fields are filled.
                    sql += "[BBXMBM] = @BBXMBM,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))//该段SQL拼接不可删除
                {
                    sql += "[BBXMMC] = @BBXMMC,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    sql += "[BBXMMC] = @BBXMMC,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZSDJWFY))//该段SQL拼接不可删除
                {
                    sql += "[BZSDJWFY] = @BZSDJWFY,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@BZSDJWFY", entity.BZSDJWFY));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    sql += "[BZSDJWFY] = @BZSDJWFY,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@BZSDJWFY", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))//该段SQL拼接不可删除
                {
                    sql += "[CZWDBH] = @CZWDBH,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    sql += "[CZWDBH] = @CZWDBH,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                if (entity.CZWDXH != null)//该段SQL拼接不可删除
                {
                    sql += "[CZWDXH] = @CZWDXH,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    sql += "[CZWDXH] = @CZWDXH,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DESLFYZL))//该段SQL拼接不可删除
                {
                    sql += "[DESLFYZL] = @DESLFYZL,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@DESLFYZL", entity.DESLFYZL));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    sql += "[DESLFYZL] = @DESLFYZL,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@DESLFYZL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DJ))//该段SQL拼接不可删除
                {
                    sql += "[DJ] = @DJ,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@DJ", entity.DJ));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    sql += "[DJ] = @DJ,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@DJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SDSR))//该段SQL拼接不可删除
                {
                    sql += "[SDSR] = @SDSR,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@SDSR", entity.SDSR));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    sql += "[SDSR] = @SDSR,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@SDSR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSDL))//该段SQL拼接不可删除
                {
                    sql += "[XSDL] = @XSDL,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@XSDL", entity.XSDL));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    sql += "[XSDL] = @XSDL,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@XSDL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSJWFY))//该段SQL拼接不可删除
                {
                    sql += "[YSJWFY] = @YSJWFY,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@YSJWFY", entity.YSJWFY));
                }//该段SQL拼接不可删除 
                else//该段SQL拼接不可删除
                {
                    sql += "[YSJWFY] = @YSJWFY,";//该段SQL拼接不可删除
                    parms.Add(new OleDbParameter("@YSJWFY", System.DBNull.Value));
                }
                // The set list always has ten entries, so there is always exactly one trailing
                // comma to trim here.
                sql = sql.Substring(0, sql.Length - 1);//该段SQL拼接不可删除
                sql += " where ZJ = @ZJ";//该段SQL拼接不可删除
                // @ZJ is added after the ten set parameters because its placeholder is last in the
                // statement. OLE DB binds parameters by position, so adding it earlier would shift
                // every value by one column.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据ZJ删除
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX1(String deleteGUID)
        {
            try
            {
                // Exact match on ZJ; every row carrying that value is deleted in one statement.
                String sql = "delete from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The result of ExecuteCompilation is returned as is; a ZJ that matches nothing
                // still runs the statement without error from this method.
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX1CZWDBH(String CZWDBH)
        {
            try
            {
                // Deletes by exact CZWDBH rather than by key, so a single call removes every row
                // sharing that value, whereas the filter method treats CZWDBH as a substring.
                String sql = "delete from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
