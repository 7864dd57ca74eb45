/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_HZNS_ZJGXX table through the query and command
 * helpers inherited from VATBaseDAL. Each method builds SQL text with bracketed column names plus
 * a matching list of OleDbParameter objects, hands both to base.ExecuteQuery or
 * base.ExecuteCompilation, and lets any exception go back to the caller through a catch that
 * rethrows it. Reads pass entityMap so that result columns are paired with entity properties by
 * name, while writes return the int that ExecuteCompilation produces. Column ZJ keys the
 * single-row lookup, the update and the first delete, and CZWDBH keys the bulk delete. Null or
 * empty entity fields are left out of filters and inserts, but updates write them as database
 * NULL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientDAL;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The only instance state is entityMap, which the constructor fills once and the query methods
    /// read; the insert, update and delete methods don't use it.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_HZNS_ZJGXXDAL : VATBaseDAL
    {
        /// <summary>
        /// 字段映射初始化
        /// </summary>
		#region 初始化字段映射
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #region 构造函数
		/// <summary>
		/// Fills entityMap with eleven entries whose key and value are the same column name, one
		/// per table column including the key ZJ, and ExecuteQuery receives this map on every read.
		/// Dictionary.Add throws on a repeated key, so each name can appear only once here.
		/// </summary>
		public UC_SB_YBNSR_ZZS_HZNS_ZJGXXDAL()
		{
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JE1", "JE1");
            entityMap.Add("JE2", "JE2");
            entityMap.Add("JE3", "JE3");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("XM3", "XM3");
            entityMap.Add("ZJ", "ZJ");
		}
		#endregion
        #endregion

        #region  按照GUID查询实体
        /// <summary>
        /// 按照GUID查询实体
        /// </summary>
        /// <param name="queryGUID">查询实体Entity的GUID</param>
        /// <returns>查询实体Entity</returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity QueryUC_SB_YBNSR_ZZS_HZNS_ZJGXXByGUID(string queryGUID)
        {
            // Looks up a row by equality on ZJ. Only the first element of the result is returned,
            // so if several rows shared a ZJ value the rest would be ignored. An empty result
            // gives null rather than an exception.
            try
            {
                string queryString = "select * from [UC_SB_YBNSR_ZZS_HZNS_ZJGXX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> queryOleDbParameterList = new List<OleDbParameter>();
                queryOleDbParameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity> list = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity>(queryString, queryOleDbParameterList, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    // The as cast can't yield null for a non-null element here, because the list
                    // is already typed to this entity class.
                    return list[0] as Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity;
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
        #region  查询全部实体集合
        /// <summary>
        /// 查询全部实体集合
        /// </summary>
        /// <returns>实体集合</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity> QueryUC_SB_YBNSR_ZZS_HZNS_ZJGXXAll()
        {
            // Reads the whole table with no parameters, using the ExecuteQuery overload that takes
            // no parameter list.
            try
            {
                string queryString = "select * from [UC_SB_YBNSR_ZZS_HZNS_ZJGXX]";
                List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity> list = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity>(queryString, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating or reading Count. The same holds for the filtered query
                // below.
                if (list.Count > 0)
                {
                    return list;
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
        #region  按条件查询实体集合
        /// <summary>
        /// 按条件查询实体集合
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity> ScreenUC_SB_YBNSR_ZZS_HZNS_ZJGXX(Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            // Builds a filter from whichever fields of the example entity are set, joined with
            // AND. A null entity throws NullReferenceException at the first property read, and the
            // catch passes that exception on.
            try
            {
                List<OleDbParameter> queryOleDbParameterList = new List<OleDbParameter>();
                // The always-true 1=1 lets every later condition start with " and " whether or not
                // a condition came before it. With no fields set, the query returns the whole
                // table, just as QueryUC_SB_YBNSR_ZZS_HZNS_ZJGXXAll does.
                string queryString = "select * from [UC_SB_YBNSR_ZZS_HZNS_ZJGXX] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields match as substrings: the SQL wraps the parameter in % on both
                    // sides, so a value of 12 matches 12, 3120 or A12B. The value itself travels
                    // as a parameter and is never pasted into the SQL text.
                    queryString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null and compared with =, so any non-null value
                // filters exactly. For the text fields, an empty string skips the filter as well.
                if (entity.CZWDXH != null)
                {
                    queryString += " and [CZWDXH] = @CZWDXH";
                    queryOleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JE1))
                {
                    queryString += " and [JE1] like '%'+@JE1+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE1", entity.JE1));
                }
                if (!string.IsNullOrEmpty(entity.JE2))
                {
                    queryString += " and [JE2] like '%'+@JE2+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE2", entity.JE2));
                }
                if (!string.IsNullOrEmpty(entity.JE3))
                {
                    queryString += " and [JE3] like '%'+@JE3+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE3", entity.JE3));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    queryString += " and [XM1] like '%'+@XM1+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    queryString += " and [XM2] like '%'+@XM2+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM2", entity.XM2));
                }
                if (!string.IsNullOrEmpty(entity.XM3))
                {
                    queryString += " and [XM3] like '%'+@XM3+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM3", entity.XM3));
                }
                // ZJ is matched with like here, so a partial key can select several rows, whereas
                // the GUID lookup compares ZJ exactly.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and [ZJ] like '%'+@ZJ+'%'";
                    queryOleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Each parameter was added at the same point its placeholder was appended, which
                // keeps the text and the list in the same order. A new condition must add both in
                // one place to preserve that order.
                List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity> list = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity>(queryString, queryOleDbParameterList, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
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
        #region  插入实体
        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>是否成功</returns>
        public int InsertUC_SB_YBNSR_ZZS_HZNS_ZJGXX(Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            // Builds the insert in two passes over the same eleven fields: first the column list,
            // then the value placeholders with their parameters. Each field is guarded by the same
            // test in both passes, so column n lines up with placeholder n. Null or empty fields
            // are left out of the statement, so those columns take whatever the table gives
            // omitted columns.
            try
            {
                string queryString = "insert into [UC_SB_YBNSR_ZZS_HZNS_ZJGXX](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryString += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    queryString += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JE1))
                {
                    queryString += "[JE1],";
                }
                if (!string.IsNullOrEmpty(entity.JE2))
                {
                    queryString += "[JE2],";
                }
                if (!string.IsNullOrEmpty(entity.JE3))
                {
                    queryString += "[JE3],";
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    queryString += "[XM1],";
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    queryString += "[XM2],";
                }
                if (!string.IsNullOrEmpty(entity.XM3))
                {
                    queryString += "[XM3],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += "[ZJ],";
                }
                // Every appended column ends in a comma, so dropping the last character closes the
                // list. For example, with only CZWDBH and ZJ set, the text reads insert into
                // [UC_SB_YBNSR_ZZS_HZNS_ZJGXX]([CZWDBH],[ZJ], and the trim removes the final
                // comma. The trim relies on at least one column having been appended.
                queryString = queryString.Substring(0, queryString.Length - 1);
                queryString += ") values (";
                List<OleDbParameter> queryOleDbParameterList = new List<OleDbParameter>();
                // This second pass must keep the same field order and the same tests as the column
                // list above. If the two drift apart, values land in the wrong columns or the
                // counts stop matching.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryString += "@BBXMBM,";
                    queryOleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += "@BBXMMC,";
                    queryOleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += "@CZWDBH,";
                    queryOleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    queryString += "@CZWDXH,";
                    queryOleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JE1))
                {
                    queryString += "@JE1,";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE1", entity.JE1));
                }
                if (!string.IsNullOrEmpty(entity.JE2))
                {
                    queryString += "@JE2,";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE2", entity.JE2));
                }
                if (!string.IsNullOrEmpty(entity.JE3))
                {
                    queryString += "@JE3,";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE3", entity.JE3));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    queryString += "@XM1,";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    queryString += "@XM2,";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM2", entity.XM2));
                }
                if (!string.IsNullOrEmpty(entity.XM3))
                {
                    queryString += "@XM3,";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM3", entity.XM3));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += "@ZJ,";
                    queryOleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // This is the same comma trim as for the column list. Continuing the example, the
                // values part becomes (@CZWDBH,@ZJ) and two parameters are sent.
                queryString = queryString.Substring(0, queryString.Length - 1);
                queryString += ")";
                // The int that ExecuteCompilation returns for the statement is passed back
                // unchanged.
                return base.ExecuteCompilation(queryString, queryOleDbParameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region  更新实体
        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>是否成功</returns>
        public int UpdateUC_SB_YBNSR_ZZS_HZNS_ZJGXX(Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            // Rewrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike insert
            // and the filtered query, this method writes every field: a set value is sent as is,
            // and a null or empty value is sent as DBNull.Value. A caller that passes a partly
            // filled entity therefore clears the other columns to NULL rather than leaving them as
            // they were.
            try
            {
                string queryString = "update [UC_SB_YBNSR_ZZS_HZNS_ZJGXX] set ";
                List<OleDbParameter> queryOleDbParameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryString += "[BBXMBM] = @BBXMBM,";
                    queryOleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Both branches append identical SQL and differ only in the parameter value,
                    // so the statement text is the same on every call and only the values change.
                    queryString += "[BBXMBM] = @BBXMBM,";
                    queryOleDbParameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += "[BBXMMC] = @BBXMMC,";
                    queryOleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    queryString += "[BBXMMC] = @BBXMMC,";
                    queryOleDbParameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += "[CZWDBH] = @CZWDBH,";
                    queryOleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    queryString += "[CZWDBH] = @CZWDBH,";
                    queryOleDbParameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // As in the other methods, CZWDXH is tested only against null, so any non-null
                // value is written.
                if (entity.CZWDXH!=null)
                {
                    queryString += "[CZWDXH] = @CZWDXH,";
                    queryOleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    queryString += "[CZWDXH] = @CZWDXH,";
                    queryOleDbParameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE1))
                {
                    queryString += "[JE1] = @JE1,";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE1", entity.JE1));
                }
                else
                {
                    queryString += "[JE1] = @JE1,";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE2))
                {
                    queryString += "[JE2] = @JE2,";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE2", entity.JE2));
                }
                else
                {
                    queryString += "[JE2] = @JE2,";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE3))
                {
                    queryString += "[JE3] = @JE3,";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE3", entity.JE3));
                }
                else
                {
                    queryString += "[JE3] = @JE3,";
                    queryOleDbParameterList.Add(new OleDbParameter("@JE3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    queryString += "[XM1] = @XM1,";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                else
                {
                    queryString += "[XM1] = @XM1,";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    queryString += "[XM2] = @XM2,";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM2", entity.XM2));
                }
                else
                {
                    queryString += "[XM2] = @XM2,";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM3))
                {
                    queryString += "[XM3] = @XM3,";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM3", entity.XM3));
                }
                else
                {
                    queryString += "[XM3] = @XM3,";
                    queryOleDbParameterList.Add(new OleDbParameter("@XM3", DBNull.Value));
                }
                // Ten set clauses are always appended, so a trailing comma is always there to
                // drop, and this trim never reaches into the SET keyword.
                queryString = queryString.Substring(0, queryString.Length - 1);
                // ZJ is not in the SET list, so this method never changes the key itself. The @ZJ
                // parameter is added last to match its place at the end of the text. If no row has
                // this ZJ, the statement changes nothing, and the method does not check for that
                // case itself.
                queryString += " where ZJ = @ZJ";
                queryOleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return base.ExecuteCompilation(queryString, queryOleDbParameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region  删除实体
        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="deleteGUID">删除实体的GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteUC_SB_YBNSR_ZZS_HZNS_ZJGXX(string deleteGUID)
        {
            // Deletes by exact match on ZJ, the same key used by the GUID lookup and the update.
            try
            {
                string queryString = "delete from [UC_SB_YBNSR_ZZS_HZNS_ZJGXX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> queryOleDbParameterList = new List<OleDbParameter>();
                queryOleDbParameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return base.ExecuteCompilation(queryString, queryOleDbParameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="CZWDBH">操作点编号</param>
        /// <returns>是否成功</returns>
        public int DeleteUC_SB_YBNSR_ZZS_HZNS_ZJGXXbyCZWDBH(string CZWDBH)
        {
            // Deletes every row whose CZWDBH equals the argument, which can be several rows
            // because CZWDBH is not the key the other methods use. The filtered query matches
            // CZWDBH as a substring, but this delete needs the exact value.
            try
            {
                string queryString = "delete from [UC_SB_YBNSR_ZZS_HZNS_ZJGXX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> queryOleDbParameterList = new List<OleDbParameter>();
                queryOleDbParameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return base.ExecuteCompilation(queryString, queryOleDbParameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
