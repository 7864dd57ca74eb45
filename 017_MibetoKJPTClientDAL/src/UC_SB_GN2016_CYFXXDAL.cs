/*
 * Reads and writes rows of the UC_SB_GN2016_CYFXX table through OLE DB. It builds parameterized
 * SQL text from a UC_SB_GN2016_CYFXXEntity and hands it to the inherited GLYWWLBaseDAL helpers:
 * queries go through base.ExecuteQuery together with the shared entityMap, while insert, update
 * and delete go through ExecuteCompilation. ZJ is the row key for single-row lookup, update and
 * delete, and CZWDBH is the grouping value for the bulk delete. A string field counts as absent
 * when it is null or empty, and the nullable CZWDXH counts as absent when it has no value; select
 * and insert then leave such fields out, while update writes them as DBNull. Each method rethrows
 * any failure, and the map is the only state kept between calls.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic; 
using System.Data;
using System.Data.OleDb;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// DAL Class UC_SB_GN2016_CYFXXDAL.
    /// </summary>
	public class UC_SB_GN2016_CYFXXDAL : GLYWWLBaseDAL
	{
        /// <summary>
        /// Name pairs handed to base.ExecuteQuery on every query in this class. It has 24 entries,
        /// each mapping a name to the identical name, so renaming a column or property means
        /// changing both the key and the value. It is filled once in the constructor and not
        /// modified afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Constructor UC_SB_GN2016_CYFXXDAL()
        /// </summary>
		public UC_SB_GN2016_CYFXXDAL()
		{
            // Dictionary.Add throws ArgumentException on a duplicate key, so listing a name twice
            // here makes constructing the DAL itself fail. The list covers the 23 data columns
            // plus the key column ZJ.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GLGXLX", "GLGXLX");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JRZFBZ", "JRZFBZ");
            entityMap.Add("JRZFJE", "JRZFJE");
            entityMap.Add("JRZFRMB", "JRZFRMB");
            entityMap.Add("SJFTCBBZ", "SJFTCBBZ");
            entityMap.Add("SJFTCBJE", "SJFTCBJE");
            entityMap.Add("SJFTCBRMB", "SJFTCBRMB");
            entityMap.Add("TCBCBZ", "TCBCBZ");
            entityMap.Add("TCBCJE", "TCBCJE");
            entityMap.Add("TCBCRMB", "TCBCRMB");
            entityMap.Add("CBFTXYMC", "CBFTXYMC");
            entityMap.Add("XH", "XH");
            entityMap.Add("XYGCYFMC", "XYGCYFMC");
            entityMap.Add("XYQSRQ", "XYQSRQ");
            entityMap.Add("XYZZRQ", "XYZZRQ");
            entityMap.Add("ZJ", "ZJ");
		}
        /// <summary>
        /// 根据查询条件获取数据(--按GUID--)
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_SB_GN2016_CYFXXEntity</returns>
		public UC_SB_GN2016_CYFXXEntity QueryUC_SB_GN2016_CYFXXByGUID(string queryGUID)
		{
			// The catch blocks in this class only rethrow, so every database or mapping error
			// reaches the caller unchanged, with nothing logged or wrapped.
			try
			{
                // Matches on ZJ, the same column that UpdateUC_SB_GN2016_CYFXX and
                // DeleteUC_SB_GN2016_CYFXX use as the row key.
                string query = "select * from [UC_SB_GN2016_CYFXX] where [ZJ] = @QueryGUID";                     
                 List<OleDbParameter> parameterList = new List<OleDbParameter>();
                  
                  // OleDb binds text-command parameters by position, not by name, so the single
                  // parameter here simply fills the single placeholder.
                  parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_GN2016_CYFXXEntity> entities = base.ExecuteQuery<UC_SB_GN2016_CYFXXEntity>(query, parameterList, CommandType.Text, this.entityMap);
				// Only the first row is returned, and any further rows sharing the same ZJ are
				// dropped. A key with no match gives null rather than an exception, so callers
				// must null-check the result.
				if(entities.Count > 0)
				    return entities[0];
				return null;
			}
			catch (Exception ex)
			{
				// Rethrows the caught exception object itself, so the caller sees the same
				// exception type and message.
				throw ex;
			}
        }
        /// <summary>
        /// 查询所有数据(--UC_SB_GN2016_CYFXXALL--)
        /// </summary>
        /// <returns>List of UC_SB_GN2016_CYFXXEntity</returns>
		public List<UC_SB_GN2016_CYFXXEntity> QueryUC_SB_GN2016_CYFXXAll()
		{
			try
			{
				// No filter and no ordering clause, so the row order is whatever the provider
				// returns.
				string query = "select * from [UC_SB_GN2016_CYFXX]";
                List<UC_SB_GN2016_CYFXXEntity> entities = base.ExecuteQuery<UC_SB_GN2016_CYFXXEntity>(query, CommandType.Text,
                    this.entityMap);
				// An empty table gives null, not an empty list, so callers must null-check before
				// iterating or reading Count.
				if(entities.Count > 0)
				    return entities;
				return null;
			}
			catch (Exception ex)
			{
                throw ex;
            }
        }
        /// <summary>
        /// 动态条件筛选无分页(--UC_SB_GN2016_CYFXX--)
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_CYFXXEntity</param>
        /// <returns>List of UC_SB_GN2016_CYFXXEntity</returns>
		public List<UC_SB_GN2016_CYFXXEntity> ScreenUC_SB_GN2016_CYFXX(UC_SB_GN2016_CYFXXEntity entity)
		{         
			// entity must not be null: the first property read would throw NullReferenceException,
			// which the catch passes on.
			try
			{                    
                // OleDb binds text-command parameters by position, so each Add below must directly
                // follow the append of its own placeholder. Reordering one pair without the other
                // would feed values to the wrong columns.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
				// The always-true "1=1" lets every optional condition start with " and" without
				// tracking whether it is the first. If no field is set, the query returns every
				// row, just like QueryUC_SB_GN2016_CYFXXAll.
				string sqlString = "select * from [UC_SB_GN2016_CYFXX] where 1=1";
				
                // A null or empty string means "no filter" for this column, so this method cannot
                // select rows whose column holds an empty string. Every condition is an exact
                // equality test.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlString += " and [BBXMBM] = @BBXMBM";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlString += " and [BBXMMC] = @BBXMMC";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				
                if (!string.IsNullOrEmpty(entity.BZ))
				{
					sqlString += " and [BZ] = @BZ";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlString += " and [CZWDBH] = @CZWDBH";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				
                // CZWDXH is nullable, so HasValue decides rather than an emptiness test; a value
                // of 0 still adds a filter. Boxing a nullable that has a value passes the plain
                // underlying value to the parameter.
                if (entity.CZWDXH.HasValue)
				{
					sqlString += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				
                if (!string.IsNullOrEmpty(entity.GJDQ))
				{
					sqlString += " and [GJDQ] = @GJDQ";
                    parameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
				}
				
                if (!string.IsNullOrEmpty(entity.GLGXLX))
				{
					sqlString += " and [GLGXLX] = @GLGXLX";
                    parameterList.Add(new OleDbParameter("@GLGXLX", entity.GLGXLX));
				}
				
                if (!string.IsNullOrEmpty(entity.GXR))
				{
					sqlString += " and [GXR] = @GXR";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				
                // Like the other string fields, GXSJ is matched as text, so a row only matches
                // when its stored value equals the given string exactly.
                if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sqlString += " and [GXSJ] = @GXSJ";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				
                if (!string.IsNullOrEmpty(entity.JRZFBZ))
				{
					sqlString += " and [JRZFBZ] = @JRZFBZ";
                    parameterList.Add(new OleDbParameter("@JRZFBZ", entity.JRZFBZ));
				}
				
                if (!string.IsNullOrEmpty(entity.JRZFJE))
				{
					sqlString += " and [JRZFJE] = @JRZFJE";
                    parameterList.Add(new OleDbParameter("@JRZFJE", entity.JRZFJE));
				}
				
                if (!string.IsNullOrEmpty(entity.JRZFRMB))
				{
					sqlString += " and [JRZFRMB] = @JRZFRMB";
                    parameterList.Add(new OleDbParameter("@JRZFRMB", entity.JRZFRMB));
				}
				
                if (!string.IsNullOrEmpty(entity.SJFTCBBZ))
				{
					sqlString += " and [SJFTCBBZ] = @SJFTCBBZ";
                    parameterList.Add(new OleDbParameter("@SJFTCBBZ", entity.SJFTCBBZ));
				}
				
                if (!string.IsNullOrEmpty(entity.SJFTCBJE))
				{
					sqlString += " and [SJFTCBJE] = @SJFTCBJE";
                    parameterList.Add(new OleDbParameter("@SJFTCBJE", entity.SJFTCBJE));
				}
				
                if (!string.IsNullOrEmpty(entity.SJFTCBRMB))
				{
					sqlString += " and [SJFTCBRMB] = @SJFTCBRMB";
                    parameterList.Add(new OleDbParameter("@SJFTCBRMB", entity.SJFTCBRMB));
				}
				
                if (!string.IsNullOrEmpty(entity.TCBCBZ))
				{
					sqlString += " and [TCBCBZ] = @TCBCBZ";
                    parameterList.Add(new OleDbParameter("@TCBCBZ", entity.TCBCBZ));
				}
				
                if (!string.IsNullOrEmpty(entity.TCBCJE))
				{
					sqlString += " and [TCBCJE] = @TCBCJE";
                    parameterList.Add(new OleDbParameter("@TCBCJE", entity.TCBCJE));
				}
				
                if (!string.IsNullOrEmpty(entity.TCBCRMB))
				{
					sqlString += " and [TCBCRMB] = @TCBCRMB";
                    parameterList.Add(new OleDbParameter("@TCBCRMB", entity.TCBCRMB));
				}
				
                if (!string.IsNullOrEmpty(entity.CBFTXYMC))
				{
					sqlString += " and [CBFTXYMC] = @CBFTXYMC";
                    parameterList.Add(new OleDbParameter("@CBFTXYMC", entity.CBFTXYMC));
				}
				
                if (!string.IsNullOrEmpty(entity.XH))
				{
					sqlString += " and [XH] = @XH";
                    parameterList.Add(new OleDbParameter("@XH", entity.XH));
				}
				
                if (!string.IsNullOrEmpty(entity.XYGCYFMC))
				{
					sqlString += " and [XYGCYFMC] = @XYGCYFMC";
                    parameterList.Add(new OleDbParameter("@XYGCYFMC", entity.XYGCYFMC));
				}
				
                if (!string.IsNullOrEmpty(entity.XYQSRQ))
				{
					sqlString += " and [XYQSRQ] = @XYQSRQ";
                    parameterList.Add(new OleDbParameter("@XYQSRQ", entity.XYQSRQ));
				}
				
                if (!string.IsNullOrEmpty(entity.XYZZRQ))
				{
					sqlString += " and [XYZZRQ] = @XYZZRQ";
                    parameterList.Add(new OleDbParameter("@XYZZRQ", entity.XYZZRQ));
				}
				
                // Filtering on ZJ here gives the same row as QueryUC_SB_GN2016_CYFXXByGUID, but
                // wrapped in a list.
                if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlString += " and [ZJ] = @ZJ";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                } 
                // Example: with only BZ = "a" and CZWDXH = 2 set, the text is "select * from
                // [UC_SB_GN2016_CYFXX] where 1=1 and [BZ] = @BZ and [CZWDXH] = @CZWDXH", with the
                // two parameters added in that same order.
                List<UC_SB_GN2016_CYFXXEntity> entities = base.ExecuteQuery<UC_SB_GN2016_CYFXXEntity>(sqlString, parameterList, CommandType.Text,
                    this.entityMap);
				// No matching rows gives null rather than an empty list, as in
				// QueryUC_SB_GN2016_CYFXXAll.
				if(entities.Count > 0)
				    return entities;
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }
        /// <summary>
        /// 新增一条记录(--UC_SB_GN2016_CYFXX--)
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_CYFXXEntity</param>
        /// <returns>执行结果</returns>
        public int InsertUC_SB_GN2016_CYFXX(UC_SB_GN2016_CYFXXEntity entity)
		{                
            // Declared outside the try so it can be returned after it. The catch always throws, so
            // result is definitely assigned whenever the return is reached.
            int result;
            try
			{
                // The statement is built in two passes over the same 24 fields, first the column
                // names and then the placeholders. Both passes must use identical conditions in
                // the same order, or the columns and values will not line up.
                string sqlString = "insert into [UC_SB_GN2016_CYFXX](";
                // A null or empty field is left out of the insert entirely. Its column then gets
                // whatever the table supplies for columns not listed, not an empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlString +="[BBXMBM],";                   
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlString +="[BBXMMC],";                   
				}
                if (!string.IsNullOrEmpty(entity.BZ))
				{
					sqlString +="[BZ],";                   
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlString +="[CZWDBH],";                   
				}
                // CZWDXH is included whenever it has a value, including 0.
                if (entity.CZWDXH.HasValue)
				{
					sqlString +="[CZWDXH],";                   
				}
                if (!string.IsNullOrEmpty(entity.GJDQ))
				{
					sqlString +="[GJDQ],";                   
				}
                if (!string.IsNullOrEmpty(entity.GLGXLX))
				{
					sqlString +="[GLGXLX],";                   
				}
                if (!string.IsNullOrEmpty(entity.GXR))
				{
					sqlString +="[GXR],";                   
				}
                if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sqlString +="[GXSJ],";                   
				}
                if (!string.IsNullOrEmpty(entity.JRZFBZ))
				{
					sqlString +="[JRZFBZ],";                   
				}
                if (!string.IsNullOrEmpty(entity.JRZFJE))
				{
					sqlString +="[JRZFJE],";                   
				}
                if (!string.IsNullOrEmpty(entity.JRZFRMB))
				{
					sqlString +="[JRZFRMB],";                   
				}
                if (!string.IsNullOrEmpty(entity.SJFTCBBZ))
				{
					sqlString +="[SJFTCBBZ],";                   
				}
                if (!string.IsNullOrEmpty(entity.SJFTCBJE))
				{
					sqlString +="[SJFTCBJE],";                   
				}
                if (!string.IsNullOrEmpty(entity.SJFTCBRMB))
				{
					sqlString +="[SJFTCBRMB],";                   
				}
                if (!string.IsNullOrEmpty(entity.TCBCBZ))
				{
					sqlString +="[TCBCBZ],";                   
				}
                if (!string.IsNullOrEmpty(entity.TCBCJE))
				{
					sqlString +="[TCBCJE],";                   
				}
                if (!string.IsNullOrEmpty(entity.TCBCRMB))
				{
					sqlString +="[TCBCRMB],";                   
				}
                if (!string.IsNullOrEmpty(entity.CBFTXYMC))
				{
					sqlString +="[CBFTXYMC],";                   
				}
                if (!string.IsNullOrEmpty(entity.XH))
				{
					sqlString +="[XH],";                   
				}
                if (!string.IsNullOrEmpty(entity.XYGCYFMC))
				{
					sqlString +="[XYGCYFMC],";                   
				}
                if (!string.IsNullOrEmpty(entity.XYQSRQ))
				{
					sqlString +="[XYQSRQ],";                   
				}
                if (!string.IsNullOrEmpty(entity.XYZZRQ))
				{
					sqlString +="[XYZZRQ],";                   
				}
                // ZJ is inserted only if the caller set it. No key is generated in this method, so
                // the caller must fill ZJ if rows are later to be found, updated or deleted by it.
                if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlString +="[ZJ],";                   
				}
                // Removes the comma left after the last column name. At least one field must be
                // set: with none set, the last character is the opening parenthesis rather than a
                // comma.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";
                // The list is created only now because the column pass adds no parameters.
                // Parameters are added in the placeholder order, which OleDb's positional binding
                // requires.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // This condition must match the one in the column pass exactly, so that each
                // column gets exactly one placeholder and one parameter.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlString +="@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlString +="@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                if (!string.IsNullOrEmpty(entity.BZ))
				{
					sqlString +="@BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlString +="@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                // Uses the same HasValue test as the column pass, so a CZWDXH of 0 gets a
                // placeholder just as it gets a column.
                if (entity.CZWDXH.HasValue)
				{
					sqlString +="@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                if (!string.IsNullOrEmpty(entity.GJDQ))
				{
					sqlString +="@GJDQ,";
                    parameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
				}
                if (!string.IsNullOrEmpty(entity.GLGXLX))
				{
					sqlString +="@GLGXLX,";
                    parameterList.Add(new OleDbParameter("@GLGXLX", entity.GLGXLX));
				}
                if (!string.IsNullOrEmpty(entity.GXR))
				{
					sqlString +="@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
                if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sqlString +="@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
                if (!string.IsNullOrEmpty(entity.JRZFBZ))
				{
					sqlString +="@JRZFBZ,";
                    parameterList.Add(new OleDbParameter("@JRZFBZ", entity.JRZFBZ));
				}
                if (!string.IsNullOrEmpty(entity.JRZFJE))
				{
					sqlString +="@JRZFJE,";
                    parameterList.Add(new OleDbParameter("@JRZFJE", entity.JRZFJE));
				}
                if (!string.IsNullOrEmpty(entity.JRZFRMB))
				{
					sqlString +="@JRZFRMB,";
                    parameterList.Add(new OleDbParameter("@JRZFRMB", entity.JRZFRMB));
				}
                if (!string.IsNullOrEmpty(entity.SJFTCBBZ))
				{
					sqlString +="@SJFTCBBZ,";
                    parameterList.Add(new OleDbParameter("@SJFTCBBZ", entity.SJFTCBBZ));
				}
                if (!string.IsNullOrEmpty(entity.SJFTCBJE))
				{
					sqlString +="@SJFTCBJE,";
                    parameterList.Add(new OleDbParameter("@SJFTCBJE", entity.SJFTCBJE));
				}
                if (!string.IsNullOrEmpty(entity.SJFTCBRMB))
				{
					sqlString +="@SJFTCBRMB,";
                    parameterList.Add(new OleDbParameter("@SJFTCBRMB", entity.SJFTCBRMB));
				}
                if (!string.IsNullOrEmpty(entity.TCBCBZ))
				{
					sqlString +="@TCBCBZ,";
                    parameterList.Add(new OleDbParameter("@TCBCBZ", entity.TCBCBZ));
				}
                if (!string.IsNullOrEmpty(entity.TCBCJE))
				{
					sqlString +="@TCBCJE,";
                    parameterList.Add(new OleDbParameter("@TCBCJE", entity.TCBCJE));
				}
                if (!string.IsNullOrEmpty(entity.TCBCRMB))
				{
					sqlString +="@TCBCRMB,";
                    parameterList.Add(new OleDbParameter("@TCBCRMB", entity.TCBCRMB));
				}
                if (!string.IsNullOrEmpty(entity.CBFTXYMC))
				{
					sqlString +="@CBFTXYMC,";
                    parameterList.Add(new OleDbParameter("@CBFTXYMC", entity.CBFTXYMC));
				}
                if (!string.IsNullOrEmpty(entity.XH))
				{
					sqlString +="@XH,";
                    parameterList.Add(new OleDbParameter("@XH", entity.XH));
				}
                if (!string.IsNullOrEmpty(entity.XYGCYFMC))
				{
					sqlString +="@XYGCYFMC,";
                    parameterList.Add(new OleDbParameter("@XYGCYFMC", entity.XYGCYFMC));
				}
                if (!string.IsNullOrEmpty(entity.XYQSRQ))
				{
					sqlString +="@XYQSRQ,";
                    parameterList.Add(new OleDbParameter("@XYQSRQ", entity.XYQSRQ));
				}
                if (!string.IsNullOrEmpty(entity.XYZZRQ))
				{
					sqlString +="@XYZZRQ,";
                    parameterList.Add(new OleDbParameter("@XYZZRQ", entity.XYZZRQ));
				}
                if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlString +="@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                } 
                // Trims the trailing comma after the last placeholder. Example: with only BBXMBM
                // and ZJ set, the result is "insert into [UC_SB_GN2016_CYFXX]([BBXMBM],[ZJ])
                // values (@BBXMBM,@ZJ)" with two parameters in that order.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";
                // ExecuteCompilation's integer result is passed back to the caller unchanged.
                result = this.ExecuteCompilation(sqlString, parameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 根据ID修改一条记录(--UC_SB_GN2016_CYFXX--)
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_CYFXXEntity</param>
        /// <returns>执行结果</returns>
        public int UpdateUC_SB_GN2016_CYFXX(UC_SB_GN2016_CYFXXEntity entity)
		{                
            int result;
            try
			{
                // Every non-key column is written on each call, whether or not the entity field is
                // filled.
                string sqlString = "update [UC_SB_GN2016_CYFXX] set ";             
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Both branches append the same SET clause and differ only in the value: a null or
                // empty field becomes DBNull.Value. A field left unset on the entity therefore
                // clears the stored column, so callers must pass a fully populated entity, not
                // just the fields they want to change.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlString +="[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }else{
                    sqlString +="[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlString +="[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }else{
                    sqlString +="[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.BZ))
				{
					sqlString +="[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }else{
                    sqlString +="[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlString +="[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }else{
                    sqlString +="[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				} 
                // CZWDXH without a value is written as DBNull, while a value of 0 is written as 0.
                if (entity.CZWDXH.HasValue)
				{
					sqlString +="[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }else{
                    sqlString +="[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.GJDQ))
				{
					sqlString +="[GJDQ] = @GJDQ,";
                    parameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }else{
                    sqlString +="[GJDQ] = @GJDQ,";
                    parameterList.Add(new OleDbParameter("@GJDQ", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.GLGXLX))
				{
					sqlString +="[GLGXLX] = @GLGXLX,";
                    parameterList.Add(new OleDbParameter("@GLGXLX", entity.GLGXLX));
                }else{
                    sqlString +="[GLGXLX] = @GLGXLX,";
                    parameterList.Add(new OleDbParameter("@GLGXLX", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.GXR))
				{
					sqlString +="[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }else{
                    sqlString +="[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sqlString +="[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }else{
                    sqlString +="[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.JRZFBZ))
				{
					sqlString +="[JRZFBZ] = @JRZFBZ,";
                    parameterList.Add(new OleDbParameter("@JRZFBZ", entity.JRZFBZ));
                }else{
                    sqlString +="[JRZFBZ] = @JRZFBZ,";
                    parameterList.Add(new OleDbParameter("@JRZFBZ", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.JRZFJE))
				{
					sqlString +="[JRZFJE] = @JRZFJE,";
                    parameterList.Add(new OleDbParameter("@JRZFJE", entity.JRZFJE));
                }else{
                    sqlString +="[JRZFJE] = @JRZFJE,";
                    parameterList.Add(new OleDbParameter("@JRZFJE", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.JRZFRMB))
				{
					sqlString +="[JRZFRMB] = @JRZFRMB,";
                    parameterList.Add(new OleDbParameter("@JRZFRMB", entity.JRZFRMB));
                }else{
                    sqlString +="[JRZFRMB] = @JRZFRMB,";
                    parameterList.Add(new OleDbParameter("@JRZFRMB", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.SJFTCBBZ))
				{
					sqlString +="[SJFTCBBZ] = @SJFTCBBZ,";
                    parameterList.Add(new OleDbParameter("@SJFTCBBZ", entity.SJFTCBBZ));
                }else{
                    sqlString +="[SJFTCBBZ] = @SJFTCBBZ,";
                    parameterList.Add(new OleDbParameter("@SJFTCBBZ", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.SJFTCBJE))
				{
					sqlString +="[SJFTCBJE] = @SJFTCBJE,";
                    parameterList.Add(new OleDbParameter("@SJFTCBJE", entity.SJFTCBJE));
                }else{
                    sqlString +="[SJFTCBJE] = @SJFTCBJE,";
                    parameterList.Add(new OleDbParameter("@SJFTCBJE", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.SJFTCBRMB))
				{
					sqlString +="[SJFTCBRMB] = @SJFTCBRMB,";
                    parameterList.Add(new OleDbParameter("@SJFTCBRMB", entity.SJFTCBRMB));
                }else{
                    sqlString +="[SJFTCBRMB] = @SJFTCBRMB,";
                    parameterList.Add(new OleDbParameter("@SJFTCBRMB", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.TCBCBZ))
				{
					sqlString +="[TCBCBZ] = @TCBCBZ,";
                    parameterList.Add(new OleDbParameter("@TCBCBZ", entity.TCBCBZ));
                }else{
                    sqlString +="[TCBCBZ] = @TCBCBZ,";
                    parameterList.Add(new OleDbParameter("@TCBCBZ", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.TCBCJE))
				{
					sqlString +="[TCBCJE] = @TCBCJE,";
                    parameterList.Add(new OleDbParameter("@TCBCJE", entity.TCBCJE));
                }else{
                    sqlString +="[TCBCJE] = @TCBCJE,";
                    parameterList.Add(new OleDbParameter("@TCBCJE", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.TCBCRMB))
				{
					sqlString +="[TCBCRMB] = @TCBCRMB,";
                    parameterList.Add(new OleDbParameter("@TCBCRMB", entity.TCBCRMB));
                }else{
                    sqlString +="[TCBCRMB] = @TCBCRMB,";
                    parameterList.Add(new OleDbParameter("@TCBCRMB", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.CBFTXYMC))
				{
					sqlString +="[CBFTXYMC] = @CBFTXYMC,";
                    parameterList.Add(new OleDbParameter("@CBFTXYMC", entity.CBFTXYMC));
                }else{
                    sqlString +="[CBFTXYMC] = @CBFTXYMC,";
                    parameterList.Add(new OleDbParameter("@CBFTXYMC", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.XH))
				{
					sqlString +="[XH] = @XH,";
                    parameterList.Add(new OleDbParameter("@XH", entity.XH));
                }else{
                    sqlString +="[XH] = @XH,";
                    parameterList.Add(new OleDbParameter("@XH", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.XYGCYFMC))
				{
					sqlString +="[XYGCYFMC] = @XYGCYFMC,";
                    parameterList.Add(new OleDbParameter("@XYGCYFMC", entity.XYGCYFMC));
                }else{
                    sqlString +="[XYGCYFMC] = @XYGCYFMC,";
                    parameterList.Add(new OleDbParameter("@XYGCYFMC", DBNull.Value));
				} 
                if (!string.IsNullOrEmpty(entity.XYQSRQ))
				{
					sqlString +="[XYQSRQ] = @XYQSRQ,";
                    parameterList.Add(new OleDbParameter("@XYQSRQ", entity.XYQSRQ));
                }else{
                    sqlString +="[XYQSRQ] = @XYQSRQ,";
                    parameterList.Add(new OleDbParameter("@XYQSRQ", DBNull.Value));
				} 
                // XYZZRQ is the last assignment. ZJ is never assigned, so this method cannot
                // change a row's key.
                if (!string.IsNullOrEmpty(entity.XYZZRQ))
				{
					sqlString +="[XYZZRQ] = @XYZZRQ,";
                    parameterList.Add(new OleDbParameter("@XYZZRQ", entity.XYZZRQ));
                }else{
                    sqlString +="[XYZZRQ] = @XYZZRQ,";
                    parameterList.Add(new OleDbParameter("@XYZZRQ", DBNull.Value));
				}  
                // Trimming the last comma is always valid here, because all 23 assignments are
                // appended on every call.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                // Only rows whose ZJ equals the entity's ZJ are updated; if none match, nothing
                // changes and no exception is raised here.
                sqlString += " where ZJ = @ZJ";
                
                // @ZJ is added last because its placeholder comes last in the text, and OleDb
                // binds parameters by position. Adding it earlier would shift every value one
                // column over.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ)); 
                // Passes back the integer result from ExecuteCompilation, as the insert does.
                result = this.ExecuteCompilation(sqlString, parameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 删除一条记录(--UC_SB_GN2016_CYFXX--)
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_GN2016_CYFXX(string deleteGUID)
		{            
            try
			{
                // Deletes by ZJ, the same key used by QueryUC_SB_GN2016_CYFXXByGUID and
                // UpdateUC_SB_GN2016_CYFXX.
                string query = "delete from [UC_SB_GN2016_CYFXX] where [ZJ] = @DeleteGUID";                          
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                  
                  parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID)); 
                // Returns the ExecuteCompilation result directly, without keeping it in a local
                // variable as the insert and update do.
                return this.ExecuteCompilation(query, parameterList, CommandType.Text);
			}
			catch (Exception ex)
			{
                throw ex;
            }
		}

        /// <summary>
        /// 按CZWDBH删除全部记录(--UC_SB_GN2016_CYFXX--)
        /// </summary>
        /// <param name="deleteGUID">CZWDBH</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_GN2016_CYFXXALL(string deleteGUID)
        {
            try
            {
                // Filters on CZWDBH instead of ZJ, so every row sharing that value is removed in
                // one statement. The deleteGUID argument here carries a CZWDBH value despite its
                // name.
                string query = "delete from [UC_SB_GN2016_CYFXX] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // The placeholder keeps the name @DeleteGUID; with positional binding only its
                // single position matters.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the ExecuteCompilation result. With no row carrying the given CZWDBH,
                // nothing is deleted and no exception is raised here.
                return this.ExecuteCompilation(query, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
