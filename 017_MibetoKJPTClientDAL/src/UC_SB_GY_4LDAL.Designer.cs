using System;
using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_GY_4LDAL : SqlLiteSbDBDAL
	{
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_SB_GY_4LDAL()
		{
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("ZJ", "ZJ");
		}
		
		public UC_SB_GY_4LEntity QueryUC_SB_GY_4LByGUID(string queryGUID)
		{
			try
			{
                string strSql = @"select * from [UC_SB_GY_4L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                paramList.Add(new SQLiteParameter("@QueryGUID", queryGUID));

				List<UC_SB_GY_4LEntity> resultList = base.ExecuteQuery<UC_SB_GY_4LEntity>(strSql, paramList, CommandType.Text, entityMap);

                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else
                {
                    return null;
                }
			}
            catch (Exception e)
            {
                throw e;
            }
		}

		
		public List<UC_SB_GY_4LEntity> QueryUC_SB_GY_4LAll()
		{
			try
			{
                string strSql = @"select * from [UC_SB_GY_4L]";

                List<UC_SB_GY_4LEntity> resultList = base.ExecuteQuery<UC_SB_GY_4LEntity>(strSql, CommandType.Text, entityMap);

                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    return null;
                }
			}
            catch (Exception e)
            {
                throw e;
            }
		}

		
		public List<UC_SB_GY_4LEntity> ScreenUC_SB_GY_4L(UC_SB_GY_4LEntity entity)
		{
			try
			{
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                string strSql = @"select * from [UC_SB_GY_4L] where 1=1";

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] = @CZWDBH";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strSql += " and [F_GNZJ] = @F_GNZJ";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strSql += " and [L1] = @L1";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strSql += " and [L2] = @L2";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strSql += " and [L3] = @L3";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strSql += " and [L4] = @L4";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strSql += " and [MBMC] = @MBMC";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] = @ZJ";
                    paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                strSql += " order by [CZWDXH]";

                List<UC_SB_GY_4LEntity> resultList = base.ExecuteQuery<UC_SB_GY_4LEntity>(strSql, paramList, CommandType.Text, entityMap);

                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    return null;
                }
			}
            catch (Exception e)
            {
                throw e;
            }
		}

		
		public int InsertUC_SB_GY_4L(UC_SB_GY_4LEntity entity)
		{
			try
			{
                string strSql = @"insert into [UC_SB_GY_4L](";

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                      strSql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                      strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                      strSql += "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                      strSql += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                      strSql += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                      strSql += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                      strSql += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                      strSql += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                      strSql += "[ZJ],";
                }

                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strSql += "@F_GNZJ,";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strSql += "@L1,";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strSql += "@L2,";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strSql += "@L3,";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strSql += "@L4,";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strSql += "@MBMC,";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ")";

                return base.ExecuteCompilation(strSql, paramList, CommandType.Text);

			}
            catch (Exception e)
            {
                throw e;
            }
		}

		
		public int UpdateUC_SB_GY_4L(UC_SB_GY_4LEntity entity)
		{
			try
			{
                string strSql = @"update [UC_SB_GY_4L] set ";
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    strSql += "[F_GNZJ] = @F_GNZJ,";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    strSql += "[F_GNZJ] = @F_GNZJ,";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    strSql += "[L1] = @L1,";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    strSql += "[L1] = @L1,";
                    paramList.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    strSql += "[L2] = @L2,";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    strSql += "[L2] = @L2,";
                    paramList.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    strSql += "[L3] = @L3,";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    strSql += "[L3] = @L3,";
                    paramList.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    strSql += "[L4] = @L4,";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    strSql += "[L4] = @L4,";
                    paramList.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    strSql += "[MBMC] = @MBMC,";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    strSql += "[MBMC] = @MBMC,";
                    paramList.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }

                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where ZJ = @ZJ";
                paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));

				return base.ExecuteCompilation(strSql, paramList, CommandType.Text);

			}
            catch (Exception e)
            {
                throw e;
            }
		}

		
		public int DeleteUC_SB_GY_4L(string deleteGUID)
		{
			try
			{
                string strSql = @"delete from [UC_SB_GY_4L] where [ZJ] = @DeleteGUID";

                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                paramList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));

				return base.ExecuteCompilation(strSql, paramList, CommandType.Text);

			}
            catch (Exception e)
            {
                throw e;
            }
		}
        
        public int DeleteUC_SB_GY_4LByCZWDBH(string CZWDBH)
        {
            try
            {
                string strSql = @"delete from [UC_SB_GY_4L] where [CZWDBH] = @CZWDBH";

                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                paramList.Add(new SQLiteParameter("@CZWDBH", CZWDBH));

                return base.ExecuteCompilation(strSql, paramList, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }
	}
}
