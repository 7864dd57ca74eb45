/*
 * Reads and writes rows of the UC_SB_XFS_YLFB2 table through the query and execute helpers
 * inherited from XFSBaseDAL, turning entity objects into parameterised SQL text. Lookups and
 * filters go through ExecuteQuery with the shared column map and come back as entity lists, while
 * insert, update and delete go through ExecuteCompilation and return its int. Each statement is
 * built by appending fragments and OleDbParameter objects in the same order. OleDb binds
 * parameters by position rather than by name, so that order is what ties each value to its
 * placeholder. Every method rethrows any exception it catches, so failures reach the caller.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_XFS_YLFB2DAL : XFSBaseDAL // UC_SB_XFS_YLFB2表数据层
    {
        /// <summary>
        /// Column-to-member pairs for the eleven table columns, filled once in the constructor and
        /// passed to every ExecuteQuery call in this class; each key equals its value, so adding a
        /// column means adding one identical pair here.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_SB_XFS_YLFB2DAL() // UC_SB_XFS_YLFB2表构造函数
        {
            entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BBXMMC1", "BBXMMC1");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("HJ", "HJ");
			entityMap.Add("JY_36", "JY_36");
			entityMap.Add("JY_56", "JY_56");
			entityMap.Add("XJS", "XJS");
			entityMap.Add("YS", "YS");
			entityMap.Add("ZJ", "ZJ");
        }
        
        /// <summary>
        /// Looks up a row by its ZJ column. If several rows share that value, only the first one
        /// returned by the query is used, and null comes back when there is no match.
        /// </summary>
        public UC_SB_XFS_YLFB2Entity QueryUC_SB_XFS_YLFB2ByGUID(string queryGUID) // 按GUID查询
        {
            try
            {
                string sql = "select * from [UC_SB_XFS_YLFB2] where [ZJ] = @QueryGUID";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                // This is the only placeholder in the statement, so positional binding cannot
                // misplace it.
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_YLFB2Entity> list = ExecuteQuery<UC_SB_XFS_YLFB2Entity>(sql, paras, CommandType.Text, entityMap);

                // Callers must check for null, since an unmatched key yields no entity rather than
                // an exception.
                if (list.Count > 0) return list[0];
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads every row with no filter and no ordering.
        /// </summary>
        public List<UC_SB_XFS_YLFB2Entity> QueryUC_SB_XFS_YLFB2All() // 查询所有
        {
            try
            {
                string sql = "select * from [UC_SB_XFS_YLFB2]";

                List<UC_SB_XFS_YLFB2Entity> list = ExecuteQuery<UC_SB_XFS_YLFB2Entity>(sql, CommandType.Text, entityMap);

                // An empty table gives null rather than an empty list, so callers must test for
                // null before iterating.
                if (list.Count > 0) return list;
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filter from whichever entity fields are set and combines them with AND. If
        /// every field is null or empty, no conditions are added and the result is the whole table.
        /// The method returns null when nothing matches.
        /// </summary>
        public List<UC_SB_XFS_YLFB2Entity> ScreenUC_SB_XFS_YLFB2(UC_SB_XFS_YLFB2Entity entity) // 筛选
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();

                // 动态构成sql语句
                string sql = "select * from [UC_SB_XFS_YLFB2] where 1=1";
                
				// Each text field becomes a substring match. For example, BBXMMC = "ab" appends
				// [BBXMMC] like '%'+@BBXMMC+'%', which matches any stored value containing "ab".
				// The where 1=1 prefix lets every condition begin with " and" whichever fields are
				// present.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    paras.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }

				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

				// CZWDXH is tested only against null, not for emptiness, and it is matched with
				// equality instead of like. It is the one filter that needs an exact value.
				if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

				if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += " and [HJ] like '%'+@HJ+'%'";
                    paras.Add(new OleDbParameter("@HJ", entity.HJ));
                }

				if (!string.IsNullOrEmpty(entity.JY_36))
                {
                    sql += " and [JY_36] like '%'+@JY_36+'%'";
                    paras.Add(new OleDbParameter("@JY_36", entity.JY_36));
                }

				if (!string.IsNullOrEmpty(entity.JY_56))
                {
                    sql += " and [JY_56] like '%'+@JY_56+'%'";
                    paras.Add(new OleDbParameter("@JY_56", entity.JY_56));
                }

				if (!string.IsNullOrEmpty(entity.XJS))
                {
                    sql += " and [XJS] like '%'+@XJS+'%'";
                    paras.Add(new OleDbParameter("@XJS", entity.XJS));
                }

				if (!string.IsNullOrEmpty(entity.YS))
                {
                    sql += " and [YS] like '%'+@YS+'%'";
                    paras.Add(new OleDbParameter("@YS", entity.YS));
                }

				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Parameters were added in the same order as their placeholders, which positional
                // OleDb binding requires; reordering one block without the other would bind values
                // to the wrong columns.
                List<UC_SB_XFS_YLFB2Entity> list = ExecuteQuery<UC_SB_XFS_YLFB2Entity>(sql, paras, CommandType.Text, entityMap);

                if (list.Count > 0) return list;
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts only the fields that hold a value: a column name and its placeholder are
        /// appended only when the field is non-empty, or for CZWDXH non-null. Unset columns are
        /// left out of the statement entirely.
        /// </summary>
        public int InsertUC_SB_XFS_YLFB2(UC_SB_XFS_YLFB2Entity entity) // 插入
        {
            try
            {
                // 字段名
                string sql = "insert into [UC_SB_XFS_YLFB2](";

				// The column list here and the values list below must use the same conditions in
				// the same order. For example, if only BBXMBM and ZJ are set, the text becomes
				// insert into [UC_SB_XFS_YLFB2]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ).
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "[BBXMMC1],";
                }

				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }

				if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }

				if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "[HJ],";
                }

				if (!string.IsNullOrEmpty(entity.JY_36))
                {
                    sql += "[JY_36],";
                }

				if (!string.IsNullOrEmpty(entity.JY_56))
                {
                    sql += "[JY_56],";
                }

				if (!string.IsNullOrEmpty(entity.XJS))
                {
                    sql += "[XJS],";
                }

				if (!string.IsNullOrEmpty(entity.YS))
                {
                    sql += "[YS],";
                }

				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // 去掉末尾的逗号
                sql = sql.Substring(0, sql.Length - 1);

                // 插入值
                sql += ") values (";

                // Parameters are collected only in this second pass, so their order follows the
                // values list. With positional binding, that list is what determines which value
                // lands in which column.
                List<OleDbParameter> paras = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "@BBXMMC1,";
                    paras.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }

				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

				if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

				if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "@HJ,";
                    paras.Add(new OleDbParameter("@HJ", entity.HJ));
                }

				if (!string.IsNullOrEmpty(entity.JY_36))
                {
                    sql += "@JY_36,";
                    paras.Add(new OleDbParameter("@JY_36", entity.JY_36));
                }

				if (!string.IsNullOrEmpty(entity.JY_56))
                {
                    sql += "@JY_56,";
                    paras.Add(new OleDbParameter("@JY_56", entity.JY_56));
                }

				if (!string.IsNullOrEmpty(entity.XJS))
                {
                    sql += "@XJS,";
                    paras.Add(new OleDbParameter("@XJS", entity.XJS));
                }

				if (!string.IsNullOrEmpty(entity.YS))
                {
                    sql += "@YS,";
                    paras.Add(new OleDbParameter("@YS", entity.YS));
                }

				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // 去掉末尾的逗号
                sql = sql.Substring(0, sql.Length - 1);

                sql += ")";

                // The result is whatever int ExecuteCompilation returns for the built statement.
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ matches the entity. Unlike insert, a
        /// null or empty field is not skipped: it writes DBNull, so any field left unset on the
        /// entity clears that column.
        /// </summary>
        public int UpdateUC_SB_XFS_YLFB2(UC_SB_XFS_YLFB2Entity entity) // 更新
        {
            try
            {
                string sql = "update [UC_SB_XFS_YLFB2] set ";

                List<OleDbParameter> paras = new List<OleDbParameter>();

				// Each column is always appended, whichever branch runs, so the set list is
				// identical on every call and only the bound value varies between the real value
				// and DBNull.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "BBXMMC1 = @BBXMMC1,";
                    paras.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "BBXMMC1 = @BBXMMC1,";
                    paras.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

				// CZWDXH is checked only for null, so an empty value of its type is written as is,
				// while null becomes DBNull.
				if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "HJ = @HJ,";
                    paras.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    sql += "HJ = @HJ,";
                    paras.Add(new OleDbParameter("@HJ", DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.JY_36))
                {
                    sql += "JY_36 = @JY_36,";
                    paras.Add(new OleDbParameter("@JY_36", entity.JY_36));
                }
                else
                {
                    sql += "JY_36 = @JY_36,";
                    paras.Add(new OleDbParameter("@JY_36", DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.JY_56))
                {
                    sql += "JY_56 = @JY_56,";
                    paras.Add(new OleDbParameter("@JY_56", entity.JY_56));
                }
                else
                {
                    sql += "JY_56 = @JY_56,";
                    paras.Add(new OleDbParameter("@JY_56", DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.XJS))
                {
                    sql += "XJS = @XJS,";
                    paras.Add(new OleDbParameter("@XJS", entity.XJS));
                }
                else
                {
                    sql += "XJS = @XJS,";
                    paras.Add(new OleDbParameter("@XJS", DBNull.Value));
                }

				if (!string.IsNullOrEmpty(entity.YS))
                {
                    sql += "YS = @YS,";
                    paras.Add(new OleDbParameter("@YS", entity.YS));
                }
                else
                {
                    sql += "YS = @YS,";
                    paras.Add(new OleDbParameter("@YS", DBNull.Value));
                }

				// 去掉末尾的逗号
                sql = sql.Substring(0, sql.Length - 1);

				// ZJ never appears in the set list and acts only as the row key. Its parameter is
				// added after the ten set parameters to match its position as the final
				// placeholder.
				sql += " where ZJ = @ZJ";
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the rows whose ZJ equals the given value and returns ExecuteCompilation's int; a
        /// value that matches no row deletes nothing.
        /// </summary>
        public int DeleteUC_SB_XFS_YLFB2(string deleteGUID) // 按GUID删除
        {
            try
            {
                string sql = "delete from [UC_SB_XFS_YLFB2] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every row sharing the given CZWDBH value, which can be many rows at once, unlike
        /// the single-key delete above.
        /// </summary>
        public int DeleteUC_SB_XFS_YLFB2ByCZWDBH(string CZWDBH) // 按CZWDBH删除
        {
            try
            {
                string sql = "delete from [UC_SB_XFS_YLFB2] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
