/*
 * Reads and writes rows of the UC_QYXX table through the ExecuteQuery and ExecuteCompilation
 * helpers inherited from BaseDAL, sending each SQL statement as text with OleDb parameters. The
 * select methods pass entityMap along so that rows come back as UC_QYXXEntity objects, and they
 * return null rather than an empty list when nothing matches. The screen, insert and update
 * methods build their SQL from whichever entity fields are filled. Each placeholder is appended in
 * the same step as its parameter, so the two stay in the same order. Rows are addressed by ZJ,
 * except for one delete that goes by QYSH. Each query and write method catches any exception and
 * throws it again to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// The class holds no state of its own beyond the map, which is filled once in the constructor
	/// and only read afterwards.
	/// </summary>
	public class UC_QYXXDAL : BaseDAL
	{
	  	/// <summary>
	  	/// Maps each entity property name to its column name, and every pair here is identical. The
	  	/// same instance is passed unchanged to each ExecuteQuery call in this class.
	  	/// </summary>
	  	private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		
		/// <summary>
		/// Dictionary.Add throws on a repeated key, so listing a property twice here makes
		/// construction itself fail.
		/// </summary>
		public UC_QYXXDAL()
	  	{
			//entity属性    数据库字段
            entityMap.Add("BZ", "BZ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LXDH", "LXDH");
            entityMap.Add("LXDZ", "LXDZ");
            entityMap.Add("LXR", "LXR");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("QYJYDZ", "QYJYDZ");
            entityMap.Add("SWJGBM", "SWJGBM");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("YHZH", "YHZH");
            entityMap.Add("YZBM", "YZBM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ISFWSKQY", "ISFWSKQY");
            entityMap.Add("QYKYSJ", "QYKYSJ");
            entityMap.Add("QYBZZD_1", "QYBZZD_1");
            entityMap.Add("QYBZZD_2", "QYBZZD_2");
            entityMap.Add("QYBZZD_3", "QYBZZD_3");
            entityMap.Add("QYBZZD_4", "QYBZZD_4");
            entityMap.Add("QYBZZD_5", "QYBZZD_5");
            entityMap.Add("BYZD_1", "BYZD_1");
            entityMap.Add("BYZD_2", "BYZD_2");
            entityMap.Add("BYZD_3", "BYZD_3");
            entityMap.Add("BYZD_4", "BYZD_4");
            entityMap.Add("BYZD_5", "BYZD_5");

		}





		/// <summary>
		/// 根据PK查询
		/// </summary>
		/// <returns></returns>
        public UC_QYXXEntity QueryUC_QYXXByGUID(string queryGUID)
        {
            // Looks up a single row by an exact match on ZJ.
            try
            {
                string sql_str = "select * from [UC_QYXX] where [ZJ] = @ZJ";
                List<OleDbParameter> param = new List<OleDbParameter>();
                // A null key is sent as DBNull. In SQL, a comparison with NULL matches no row, so
                // this returns null.
                param.Add(new OleDbParameter("@ZJ", (object)queryGUID ?? DBNull.Value));
				
                List<UC_QYXXEntity> list = ExecuteQuery<UC_QYXXEntity>(sql_str, param, CommandType.Text, entityMap);
                // If several rows share the key, only the first row the database returns is kept.
                if(list.Count>0)
                {
                    return list[0];
                }
                // A missing row gives null rather than an exception, so callers must check the
                // result before using it.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<UC_QYXXEntity> QueryUC_QYXXAll()
        {
            try
            {
                // Reads the whole table with no filter or ordering, so row order is whatever the
                // database returns.
                string sql_str = "select * from [UC_QYXX]";
                 
                List<UC_QYXXEntity> list = ExecuteQuery<UC_QYXXEntity>(sql_str, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating.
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
        /// 筛选
        /// </summary>
        /// <returns></returns>
        public List<UC_QYXXEntity> ScreenUC_QYXX(UC_QYXXEntity entity)
        {
            // Builds a filter from the filled fields of the entity, joined with "and", so a row
            // must meet every condition to be returned. An entity with nothing filled adds no
            // condition and returns every row, just like QueryUC_QYXXAll.
            try
            {
                 
                List<OleDbParameter> param  = new List<OleDbParameter>();
                // The always-true 1=1 lets each later condition start with " and", whichever field
                // happens to be the first one filled.
                string sql_str = "select * from [UC_QYXX] where 1=1";

							    if (!string.IsNullOrEmpty(entity.BZ))
			    {
				    // Text fields match as substrings: a BZ of "ab" matches a stored "xaby". OleDb
				    // binds parameters by position rather than by name, so each placeholder and
				    // its parameter are added together to keep their order aligned.
				    sql_str += " and [BZ] like '%'+@BZ+'%'";
				    param.Add(new OleDbParameter("@BZ", entity.BZ));
			    }
				if (!string.IsNullOrEmpty(entity.GXR))
			    {
				    sql_str += " and [GXR] like '%'+@GXR+'%'";
				    param.Add(new OleDbParameter("@GXR", entity.GXR));
			    }
				// As in insert and update, the screen treats the default DateTime as "not given".
				// An unset GXSJ therefore adds no filter. When it is set, it must match the stored
				// text exactly, to the second.
				if (entity.GXSJ != new DateTime())
			    {
				    sql_str += " and [GXSJ] = @GXSJ";
				    // The time is sent as text. In this pattern '/' and ':' stand for the current
				    // culture's date and time separators, so the text that is sent depends on the
				    // thread culture.
				    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
			    }
				if (!string.IsNullOrEmpty(entity.LXDH))
			    {
				    sql_str += " and [LXDH] like '%'+@LXDH+'%'";
				    param.Add(new OleDbParameter("@LXDH", entity.LXDH));
			    }
				if (!string.IsNullOrEmpty(entity.LXDZ))
			    {
				    sql_str += " and [LXDZ] like '%'+@LXDZ+'%'";
				    param.Add(new OleDbParameter("@LXDZ", entity.LXDZ));
			    }
				if (!string.IsNullOrEmpty(entity.LXR))
			    {
				    sql_str += " and [LXR] like '%'+@LXR+'%'";
				    param.Add(new OleDbParameter("@LXR", entity.LXR));
			    }
				// QYBZ is compared exactly rather than as a substring, and only a null value
				// leaves it out of the filter.
				if (entity.QYBZ != null)
			    {
				    sql_str += " and [QYBZ] = @QYBZ";
				    param.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
			    }
				if (!string.IsNullOrEmpty(entity.QYJYDZ))
			    {
				    sql_str += " and [QYJYDZ] like '%'+@QYJYDZ+'%'";
				    param.Add(new OleDbParameter("@QYJYDZ", entity.QYJYDZ));
			    }
				if (!string.IsNullOrEmpty(entity.QYMC))
			    {
				    sql_str += " and [QYMC] like '%'+@QYMC+'%'";
				    param.Add(new OleDbParameter("@QYMC", entity.QYMC));
			    }
				if (!string.IsNullOrEmpty(entity.QYSH))
			    {
				    sql_str += " and [QYSH] like '%'+@QYSH+'%'";
				    param.Add(new OleDbParameter("@QYSH", entity.QYSH));
			    }
				if (!string.IsNullOrEmpty(entity.SWJGBM))
			    {
				    sql_str += " and [SWJGBM] like '%'+@SWJGBM+'%'";
				    param.Add(new OleDbParameter("@SWJGBM", entity.SWJGBM));
			    }
				if (!string.IsNullOrEmpty(entity.YHZH))
			    {
				    sql_str += " and [YHZH] like '%'+@YHZH+'%'";
				    param.Add(new OleDbParameter("@YHZH", entity.YHZH));
			    }
				if (!string.IsNullOrEmpty(entity.YZBM))
			    {
				    sql_str += " and [YZBM] like '%'+@YZBM+'%'";
				    param.Add(new OleDbParameter("@YZBM", entity.YZBM));
			    }
				if (!string.IsNullOrEmpty(entity.ZJ))
			    {
				    // ZJ is matched as a substring here, unlike the exact match in
				    // QueryUC_QYXXByGUID, so a partial key can return several rows.
				    sql_str += " and [ZJ] like '%'+@ZJ+'%'";
				    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
			    }
				if (!string.IsNullOrEmpty(entity.ISFWSKQY))
			    {
				    sql_str += " and [ISFWSKQY] like '%'+@ISFWSKQY+'%'";
				    param.Add(new OleDbParameter("@ISFWSKQY", entity.ISFWSKQY));
			    }
			// The BYZD fields follow the same substring rule as the other text fields.
			if (!string.IsNullOrEmpty(entity.BYZD_1))
			{
				sql_str += " and [BYZD_1] like '%'+@BYZD_1+'%'";
				param.Add(new OleDbParameter("@BYZD_1", entity.BYZD_1));
			}
			if (!string.IsNullOrEmpty(entity.BYZD_2))
			{
				sql_str += " and [BYZD_2] like '%'+@BYZD_2+'%'";
				param.Add(new OleDbParameter("@BYZD_2", entity.BYZD_2));
			}
			if (!string.IsNullOrEmpty(entity.BYZD_3))
			{
				sql_str += " and [BYZD_3] like '%'+@BYZD_3+'%'";
				param.Add(new OleDbParameter("@BYZD_3", entity.BYZD_3));
			}
			if (!string.IsNullOrEmpty(entity.BYZD_4))
			{
				sql_str += " and [BYZD_4] like '%'+@BYZD_4+'%'";
				param.Add(new OleDbParameter("@BYZD_4", entity.BYZD_4));
			}
			if (!string.IsNullOrEmpty(entity.BYZD_5))
			{
				sql_str += " and [BYZD_5] like '%'+@BYZD_5+'%'";
				param.Add(new OleDbParameter("@BYZD_5", entity.BYZD_5));
			}
                List<UC_QYXXEntity> list = ExecuteQuery<UC_QYXXEntity>(sql_str, param, CommandType.Text, entityMap);
                // As in the other queries, no matching row gives null.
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
        /// 保存
        /// </summary>
        /// <returns></returns>
        public int InsertUC_QYXX(UC_QYXXEntity entity)
        {
            // Inserts one row that holds only the filled fields. Columns left out get whatever the
            // table supplies for them. The column list and the values list test the same
            // conditions in the same order, so the nth column pairs with the nth placeholder and
            // parameter. For example, with only QYMC and ZJ filled, the text becomes insert into
            // [UC_QYXX]([QYMC],[ZJ]) values (@QYMC,@ZJ), with two parameters.
            try
            {
                string sql_str = "insert into [UC_QYXX](";
                // The BYZD fields come first here, and they must come first in the values list as
                // well.
                if (!string.IsNullOrEmpty(entity.BYZD_1))
                {
                    sql_str += "[BYZD_1],";
                }
                if (!string.IsNullOrEmpty(entity.BYZD_2))
                {
                    sql_str += "[BYZD_2],";
                }
                if (!string.IsNullOrEmpty(entity.BYZD_3))
                {
                    sql_str += "[BYZD_3],";
                }
                if (!string.IsNullOrEmpty(entity.BYZD_4))
                {
                    sql_str += "[BYZD_4],";
                }
                if (!string.IsNullOrEmpty(entity.BYZD_5))
                {
                    sql_str += "[BYZD_5],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql_str += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql_str += "[GXR],";
                }
                // GXSJ is a DateTime, a value type, so an unset value is the default DateTime and
                // leaves the column out.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql_str += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql_str += "[LXDH],";
                }
                if (!string.IsNullOrEmpty(entity.LXDZ))
                {
                    sql_str += "[LXDZ],";
                }
                if (!string.IsNullOrEmpty(entity.LXR))
                {
                    sql_str += "[LXR],";
                }
                // QYBZ is written whenever it is not null, even if other fields are empty.
                if (entity.QYBZ != null)
                {
                    sql_str += "[QYBZ],";
                }
                if (!string.IsNullOrEmpty(entity.QYJYDZ))
                {
                    sql_str += "[QYJYDZ],";
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    sql_str += "[QYMC],";
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    sql_str += "[QYSH],";
                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    sql_str += "[SWJGBM],";
                }
                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    sql_str += "[YHZH],";
                }
                if (!string.IsNullOrEmpty(entity.YZBM))
                {
                    sql_str += "[YZBM],";
                }
                // ZJ is written only when it is filled, so an entity with an empty ZJ is inserted
                // without a value for that column.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql_str += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ISFWSKQY))
                {
                    sql_str += "[ISFWSKQY],";
                }
                // Drops the trailing comma left by the last column added. If no column was added,
                // this instead cuts the "(" and the statement becomes malformed.
                sql_str = sql_str.Substring(0, sql_str.Length - 1);

                // The values list starts here. A new field must be added to both lists, at the
                // same position in each.
                sql_str += ") values (";
                List<OleDbParameter> param = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BYZD_1))
                {
                    sql_str += "@BYZD_1,";
                    param.Add(new OleDbParameter("@BYZD_1", entity.BYZD_1));
                }
                if (!string.IsNullOrEmpty(entity.BYZD_2))
                {
                    sql_str += "@BYZD_2,";
                    param.Add(new OleDbParameter("@BYZD_2", entity.BYZD_2));
                }
                if (!string.IsNullOrEmpty(entity.BYZD_3))
                {
                    sql_str += "@BYZD_3,";
                    param.Add(new OleDbParameter("@BYZD_3", entity.BYZD_3));
                }
                if (!string.IsNullOrEmpty(entity.BYZD_4))
                {
                    sql_str += "@BYZD_4,";
                    param.Add(new OleDbParameter("@BYZD_4", entity.BYZD_4));
                }
                if (!string.IsNullOrEmpty(entity.BYZD_5))
                {
                    sql_str += "@BYZD_5,";
                    param.Add(new OleDbParameter("@BYZD_5", entity.BYZD_5));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql_str += "@BZ,";
                    param.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql_str += "@GXR,";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // Same rule as the column list, which keeps the GXSJ placeholder and parameter
                // matched with the [GXSJ] column.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql_str += "@GXSJ,";
                    // The time is formatted with the same pattern as in the screen and update, so
                    // that text written here compares equal there.
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql_str += "@LXDH,";
                    param.Add(new OleDbParameter("@LXDH", entity.LXDH));
                }
                if (!string.IsNullOrEmpty(entity.LXDZ))
                {
                    sql_str += "@LXDZ,";
                    param.Add(new OleDbParameter("@LXDZ", entity.LXDZ));
                }
                if (!string.IsNullOrEmpty(entity.LXR))
                {
                    sql_str += "@LXR,";
                    param.Add(new OleDbParameter("@LXR", entity.LXR));
                }
                if (entity.QYBZ != null)
                {
                    sql_str += "@QYBZ,";
                    param.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.QYJYDZ))
                {
                    sql_str += "@QYJYDZ,";
                    param.Add(new OleDbParameter("@QYJYDZ", entity.QYJYDZ));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    sql_str += "@QYMC,";
                    param.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    sql_str += "@QYSH,";
                    param.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    sql_str += "@SWJGBM,";
                    param.Add(new OleDbParameter("@SWJGBM", entity.SWJGBM));
                }
                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    sql_str += "@YHZH,";
                    param.Add(new OleDbParameter("@YHZH", entity.YHZH));
                }
                if (!string.IsNullOrEmpty(entity.YZBM))
                {
                    sql_str += "@YZBM,";
                    param.Add(new OleDbParameter("@YZBM", entity.YZBM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql_str += "@ZJ,";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ISFWSKQY))
                {
                    sql_str += "@ISFWSKQY,";
                    param.Add(new OleDbParameter("@ISFWSKQY", entity.ISFWSKQY));
                }
                // Drops the trailing comma of the values list, mirroring the cut made on the
                // column list.
                sql_str = sql_str.Substring(0, sql_str.Length - 1);

                sql_str += ")";
                // The result of ExecuteCompilation is passed back to the caller unchanged.
                return ExecuteCompilation(sql_str, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


		/// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateUC_QYXX(UC_QYXXEntity entity)
        {
            // Updates the row whose ZJ equals the entity's ZJ. The BYZD fields are always written,
            // so an empty one sets its column to NULL. The other text fields are written only when
            // filled, so an empty one keeps its stored value. For example, with BYZD_1 and BZ both
            // empty, BYZD_1 becomes NULL and BZ stays as it was.
            try
            {
                string sql_str = "update [UC_QYXX] set ";
                List<OleDbParameter> param = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BYZD_1))
                {
                    sql_str += "[BYZD_1] = @BYZD_1,";
                    param.Add(new OleDbParameter("@BYZD_1", entity.BYZD_1));
                }
                else {
                    sql_str += "[BYZD_1] = @BYZD_1,";
                    // Both branches append the same set clause, so the placeholder order is the
                    // same whether the field is filled or not. Only the value differs, and it is
                    // DBNull when the field is empty.
                    param.Add(new OleDbParameter("@BYZD_1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BYZD_2))
                {
                    sql_str += "[BYZD_2] = @BYZD_2,";
                    param.Add(new OleDbParameter("@BYZD_2", entity.BYZD_2));
                }
                else
                {
                    sql_str += "[BYZD_2] = @BYZD_2,";
                    param.Add(new OleDbParameter("@BYZD_2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BYZD_3))
                {
                    sql_str += "[BYZD_3] = @BYZD_3,";
                    param.Add(new OleDbParameter("@BYZD_3", entity.BYZD_3));
                }
                else
                {
                    sql_str += "[BYZD_3] = @BYZD_3,";
                    param.Add(new OleDbParameter("@BYZD_3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BYZD_4))
                {
                    sql_str += "[BYZD_4] = @BYZD_4,";
                    param.Add(new OleDbParameter("@BYZD_4", entity.BYZD_4));
                }
                else
                {
                    sql_str += "[BYZD_4] = @BYZD_4,";
                    param.Add(new OleDbParameter("@BYZD_4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BYZD_5))
                {
                    sql_str += "[BYZD_5] = @BYZD_5,";
                    param.Add(new OleDbParameter("@BYZD_5", entity.BYZD_5));
                }
                else
                {
                    sql_str += "[BYZD_5] = @BYZD_5,";
                    param.Add(new OleDbParameter("@BYZD_5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    // From here on, fields are set only when filled. An empty value leaves the
                    // column as stored, so these columns cannot be cleared through this method.
                    sql_str += "BZ = @BZ,";
                    param.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql_str += "GXR = @GXR,";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // As in insert, an unset GXSJ (the default DateTime) leaves the stored time
                // unchanged.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql_str += "GXSJ = @GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql_str += "LXDH = @LXDH,";
                    param.Add(new OleDbParameter("@LXDH", entity.LXDH));
                }
                if (!string.IsNullOrEmpty(entity.LXDZ))
                {
                    sql_str += "LXDZ = @LXDZ,";
                    param.Add(new OleDbParameter("@LXDZ", entity.LXDZ));
                }
                if (!string.IsNullOrEmpty(entity.LXR))
                {
                    sql_str += "LXR = @LXR,";
                    param.Add(new OleDbParameter("@LXR", entity.LXR));
                }
                // A non-null QYBZ is always written.
                if (entity.QYBZ != null)
                {
                    sql_str += "QYBZ = @QYBZ,";
                    param.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.QYJYDZ))
                {
                    sql_str += "QYJYDZ = @QYJYDZ,";
                    param.Add(new OleDbParameter("@QYJYDZ", entity.QYJYDZ));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    sql_str += "QYMC = @QYMC,";
                    param.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    sql_str += "QYSH = @QYSH,";
                    param.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    sql_str += "SWJGBM = @SWJGBM,";
                    param.Add(new OleDbParameter("@SWJGBM", entity.SWJGBM));
                }
                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    sql_str += "YHZH = @YHZH,";
                    param.Add(new OleDbParameter("@YHZH", entity.YHZH));
                }
                if (!string.IsNullOrEmpty(entity.YZBM))
                {
                    sql_str += "YZBM = @YZBM,";
                    param.Add(new OleDbParameter("@YZBM", entity.YZBM));
                }
                // ZJ is never in the set list. It only selects the row, so this method cannot
                // change a row's key.
                if (!string.IsNullOrEmpty(entity.ISFWSKQY))
                {
                    sql_str += "ISFWSKQY = @ISFWSKQY,";
                    param.Add(new OleDbParameter("@ISFWSKQY", entity.ISFWSKQY));
                }
                // Removes the trailing comma. The set list is never empty, because the BYZD fields
                // are always appended.
                sql_str = sql_str.Substring(0, sql_str.Length - 1);

                sql_str += " where ZJ = @ZJ";
                // The key parameter goes last because its placeholder is the last one in the
                // statement and parameters bind in order. Adding it earlier would shift every
                // value onto the wrong column.
                param.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sql_str, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

		/// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_QYXX(string deleteGUID)
        {
            try
            {
                // Deletes by an exact match on ZJ. The placeholder name differs from the column
                // name, which does not matter, because binding goes by position.
                string sql_str = "delete from [UC_QYXX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql_str, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_QYXXByQYSH(string qysh)
        {
            try
            {
                // Deletes every row with exactly this QYSH. Nothing limits the statement to one
                // row, so several rows can go at once.
                string sql_str = "delete from [UC_QYXX] where [QYSH] = @qysh";
                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("@qysh", qysh));
                // The result of ExecuteCompilation is returned as is, as in the other write
                // methods.
                return ExecuteCompilation(sql_str, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
	}
}
