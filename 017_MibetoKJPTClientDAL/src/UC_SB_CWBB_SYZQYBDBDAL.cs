/*
 * Reads and writes rows of the UC_SB_CWBB_SYZQYBDB table by building parameterised SQL text in
 * each method and passing it to the inherited ExecuteQuery (for reads) or ExecuteCompilation (for
 * writes) helpers. Rows are identified by the ZJ column. The single-row lookup, the update and one
 * delete match on ZJ, while a second delete matches on CZWDBH. The filter and insert methods
 * include a column only when the entity holds a value for it, whereas the update writes every
 * non-key column and stores DBNull for empty ones. The entityMap built once in the constructor
 * goes with every read, and reads return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	///<summary>
	///表uc_sb_cwbb_syzqybdb的数据库访问类。
	///</summary>
	public class UC_SB_CWBB_SYZQYBDBDAL:JRQYBaseDAL
	{
			/// <summary>
			/// Column names handed to ExecuteQuery on every read; each entry uses the same string
			/// as key and value. It covers all 23 columns that the filter, insert and update code
			/// below touch, ZJ included.
			/// </summary>
			private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// The base constructor runs first, then the map is filled once per instance, so every
        /// query method on the same object shares the same 23 entries.
        /// </summary>
        public UC_SB_CWBB_SYZQYBDBDAL(): base() 
		{
                        // Add throws on a duplicate key, so a column listed twice here would make
                        // construction fail.
                        entityMap.Add("CZWDBH", "CZWDBH");
                        entityMap.Add("CZWDXH", "CZWDXH");
                        entityMap.Add("HC", "HC");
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
                        entityMap.Add("XM", "XM");
                        entityMap.Add("YBFXZB_BNJE", "YBFXZB_BNJE");
                        entityMap.Add("YBFXZB_SNJE", "YBFXZB_SNJE");
                        entityMap.Add("YYGJ_BNJE", "YYGJ_BNJE");
                        entityMap.Add("YYGJ_SNJE", "YYGJ_SNJE");
                        entityMap.Add("ZBGJ_BNJE", "ZBGJ_BNJE");
                        entityMap.Add("ZBGJ_SNJE", "ZBGJ_SNJE");
                        entityMap.Add("ZJ", "ZJ");
		}
        /// <summary>
        ///查询uc_sb_cwbb_syzqybdb表，根据guid获取数据对象。
        /// <param name="queryGUID">数据对象guid</param>
        /// <returns>查询到的数据对象。如果没有查询到，则返回null</returns>
        /// </summary>
		public UC_SB_CWBB_SYZQYBDBEntity QueryUC_SB_CWBB_SYZQYBDBByGUID(string queryGUID)
		{
			// Each method wraps its work in a try whose catch only throws the caught exception
			// again. Errors from building the SQL, from a null argument or from the base helpers
			// therefore reach the caller unchanged in type.
			try
			{
                // ZJ is the column every single-row operation in this class keys on; the GUID
                // passed in is compared against it for exact equality.
                string sqlStr = "select * from [UC_SB_CWBB_SYZQYBDB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OLE DB with plain command text binds parameters by their position in the list
                // rather than by name, so the list order must follow the placeholder order in the
                // SQL.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_CWBB_SYZQYBDBEntity> entities = ExecuteQuery<UC_SB_CWBB_SYZQYBDBEntity>(sqlStr, parameters, CommandType.Text, entityMap);
                // If several rows somehow share the same ZJ, only the first element of the list
                // that ExecuteQuery returns is handed back, and the rest are dropped.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                else
                {
                    // A missing row yields null, not an exception, so callers must null-check
                    // before using the result.
                    return null;
                }			
			}
			catch (Exception ex)
			{
               	throw ex;
			}
		}

        /// <summary>
        ///查询uc_sb_cwbb_syzqybdb表的所有数据对象。
        /// </summary>
        /// <returns>所有数据对象。如果没有查询到，则返回null。</returns>
		public List<UC_SB_CWBB_SYZQYBDBEntity> QueryUC_SB_CWBB_SYZQYBDBAll()
		{
			try
			{
                // No WHERE clause, so every row of the table is read at once.
                string sqlStr = "select * from [UC_SB_CWBB_SYZQYBDB]";
                
                // This overload takes no parameter list because the SQL has no placeholders; the
                // same entityMap is passed as for the other reads.
                List<UC_SB_CWBB_SYZQYBDBEntity> entities = ExecuteQuery<UC_SB_CWBB_SYZQYBDBEntity>(sqlStr, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // An empty table gives null rather than an empty list, so a caller that loops
                    // over the result must check for null first.
                    return null;
                }
            }
			catch (Exception ex)
			{
               	throw ex;
			}
		}

        /// <summary>
        ///根据UC_SB_CWBB_SYZQYBDBEntity实体属性查询/筛选满足条件的数据对象
        /// </summary>
        /// <param name="entity">存储uc_sb_cwbb_syzqybdb表头表体返回结果的UC_SB_CWBB_SYZQYBDBEntity对象。</param>
        /// <returns>满足筛选条件的数据对象。如果没有查询到，则返回null。</returns>
		public List<UC_SB_CWBB_SYZQYBDBEntity> ScreenUC_SB_CWBB_SYZQYBDB(UC_SB_CWBB_SYZQYBDBEntity entity)
		{
		    // A null entity causes a NullReferenceException at the first property access, and the
		    // catch below passes it on.
		    try
			{
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition below start with " and "
                // regardless of which ones are present. If the entity has no values set, the query
                // stays unfiltered and returns the whole table.
                string strSql = "select * from [UC_SB_CWBB_SYZQYBDB] where 1=1";
				
				// Each non-empty property adds an exact-equality condition and its parameter in
				// the same step, so placeholders and parameters stay in the same positional order.
				// Conditions are joined with AND, so a row must match all supplied values.
				if(!string.IsNullOrEmpty(entity.CZWDBH)) 
                { 
					strSql+=" and [CZWDBH] = @CZWDBH";
					parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                } 
                // CZWDXH is tested only against null rather than null-or-empty. Any non-null
                // value, even one another column would skip as empty, becomes a filter condition.
                if(entity.CZWDXH != null) 
                { 
					strSql+=" and [CZWDXH] = @CZWDXH";
					parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                } 
                if(!string.IsNullOrEmpty(entity.HC)) 
                { 
					strSql+=" and [HC] = @HC";
					parameters.Add(new OleDbParameter("@HC",entity.HC));
                } 
                if(!string.IsNullOrEmpty(entity.JKCG_BNJE)) 
                { 
					strSql+=" and [JKCG_BNJE] = @JKCG_BNJE";
					parameters.Add(new OleDbParameter("@JKCG_BNJE",entity.JKCG_BNJE));
                } 
                if(!string.IsNullOrEmpty(entity.JKCG_SNJE)) 
                { 
					strSql+=" and [JKCG_SNJE] = @JKCG_SNJE";
					parameters.Add(new OleDbParameter("@JKCG_SNJE",entity.JKCG_SNJE));
                } 
                if(!string.IsNullOrEmpty(entity.QT_BNJE)) 
                { 
					strSql+=" and [QT_BNJE] = @QT_BNJE";
					parameters.Add(new OleDbParameter("@QT_BNJE",entity.QT_BNJE));
                } 
                if(!string.IsNullOrEmpty(entity.QT_SNJE)) 
                { 
					strSql+=" and [QT_SNJE] = @QT_SNJE";
					parameters.Add(new OleDbParameter("@QT_SNJE",entity.QT_SNJE));
                } 
                if(!string.IsNullOrEmpty(entity.SSGDQY_BNJE)) 
                { 
					strSql+=" and [SSGDQY_BNJE] = @SSGDQY_BNJE";
					parameters.Add(new OleDbParameter("@SSGDQY_BNJE",entity.SSGDQY_BNJE));
                } 
                if(!string.IsNullOrEmpty(entity.SSGDQY_SNJE)) 
                { 
					strSql+=" and [SSGDQY_SNJE] = @SSGDQY_SNJE";
					parameters.Add(new OleDbParameter("@SSGDQY_SNJE",entity.SSGDQY_SNJE));
                } 
                if(!string.IsNullOrEmpty(entity.SSZB_BNJE)) 
                { 
					strSql+=" and [SSZB_BNJE] = @SSZB_BNJE";
					parameters.Add(new OleDbParameter("@SSZB_BNJE",entity.SSZB_BNJE));
                } 
                if(!string.IsNullOrEmpty(entity.SSZB_SNJE)) 
                { 
					strSql+=" and [SSZB_SNJE] = @SSZB_SNJE";
					parameters.Add(new OleDbParameter("@SSZB_SNJE",entity.SSZB_SNJE));
                } 
                if(!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE)) 
                { 
					strSql+=" and [SSZQYHJ_BNJE] = @SSZQYHJ_BNJE";
					parameters.Add(new OleDbParameter("@SSZQYHJ_BNJE",entity.SSZQYHJ_BNJE));
                } 
                if(!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE)) 
                { 
					strSql+=" and [SSZQYHJ_SNJE] = @SSZQYHJ_SNJE";
					parameters.Add(new OleDbParameter("@SSZQYHJ_SNJE",entity.SSZQYHJ_SNJE));
                } 
                if(!string.IsNullOrEmpty(entity.WFPLR_BNJE)) 
                { 
					strSql+=" and [WFPLR_BNJE] = @WFPLR_BNJE";
					parameters.Add(new OleDbParameter("@WFPLR_BNJE",entity.WFPLR_BNJE));
                } 
                if(!string.IsNullOrEmpty(entity.WFPLR_SNJE)) 
                { 
					strSql+=" and [WFPLR_SNJE] = @WFPLR_SNJE";
					parameters.Add(new OleDbParameter("@WFPLR_SNJE",entity.WFPLR_SNJE));
                } 
                // Like every column here, XM is matched with "=" and not LIKE, so only an exact
                // value finds a row.
                if(!string.IsNullOrEmpty(entity.XM)) 
                { 
					strSql+=" and [XM] = @XM";
					parameters.Add(new OleDbParameter("@XM",entity.XM));
                } 
                if(!string.IsNullOrEmpty(entity.YBFXZB_BNJE)) 
                { 
					strSql+=" and [YBFXZB_BNJE] = @YBFXZB_BNJE";
					parameters.Add(new OleDbParameter("@YBFXZB_BNJE",entity.YBFXZB_BNJE));
                } 
                if(!string.IsNullOrEmpty(entity.YBFXZB_SNJE)) 
                { 
					strSql+=" and [YBFXZB_SNJE] = @YBFXZB_SNJE";
					parameters.Add(new OleDbParameter("@YBFXZB_SNJE",entity.YBFXZB_SNJE));
                } 
                if(!string.IsNullOrEmpty(entity.YYGJ_BNJE)) 
                { 
					strSql+=" and [YYGJ_BNJE] = @YYGJ_BNJE";
					parameters.Add(new OleDbParameter("@YYGJ_BNJE",entity.YYGJ_BNJE));
                } 
                if(!string.IsNullOrEmpty(entity.YYGJ_SNJE)) 
                { 
					strSql+=" and [YYGJ_SNJE] = @YYGJ_SNJE";
					parameters.Add(new OleDbParameter("@YYGJ_SNJE",entity.YYGJ_SNJE));
                } 
                if(!string.IsNullOrEmpty(entity.ZBGJ_BNJE)) 
                { 
					strSql+=" and [ZBGJ_BNJE] = @ZBGJ_BNJE";
					parameters.Add(new OleDbParameter("@ZBGJ_BNJE",entity.ZBGJ_BNJE));
                } 
                if(!string.IsNullOrEmpty(entity.ZBGJ_SNJE)) 
                { 
					strSql+=" and [ZBGJ_SNJE] = @ZBGJ_SNJE";
					parameters.Add(new OleDbParameter("@ZBGJ_SNJE",entity.ZBGJ_SNJE));
                } 
                // Including ZJ lets the screen method act as a key lookup too, but it returns a
                // list where the GUID lookup returns a single entity.
                if(!string.IsNullOrEmpty(entity.ZJ)) 
                { 
					strSql+=" and [ZJ] = @ZJ";
					parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
                } 

                // Example: an entity with only HC="5" and XM="a" produces "select * from
                // [UC_SB_CWBB_SYZQYBDB] where 1=1 and [HC] = @HC and [XM] = @XM" with parameters
                // [@HC, @XM], in that order.
                List<UC_SB_CWBB_SYZQYBDBEntity> entities = ExecuteQuery<UC_SB_CWBB_SYZQYBDBEntity>(strSql, parameters, CommandType.Text, entityMap);
                // As with the other reads, no match gives null instead of an empty list.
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
        ///将UC_SB_CWBB_SYZQYBDBEntity实体插入到uc_sb_cwbb_syzqybdb表
        /// </summary>
        /// <param name="entity">被插入的UC_SB_CWBB_SYZQYBDBEntity实体。</param>
        /// <returns>插入数据对象表中的行数。</returns>
		public int InsertUC_SB_CWBB_SYZQYBDB(UC_SB_CWBB_SYZQYBDBEntity entity)
		{
			// The statement is built in two passes over the same properties: first the column
			// list, then the values list with its parameters.
			try
			{
                // The two passes must use the same conditions in the same order; otherwise the
                // columns would no longer line up with the positionally bound values.
                string strSql = "insert into [UC_SB_CWBB_SYZQYBDB](";

                if (!string.IsNullOrEmpty(entity.CZWDBH)) 
                { 
					strSql += "[CZWDBH],"; 
				} 
                // Same null-only test as in the filter, and it must match the test used for CZWDXH
                // in the values pass below.
                if(entity.CZWDXH != null) 
                { 
					strSql += "[CZWDXH],"; 
				} 
                if (!string.IsNullOrEmpty(entity.HC)) 
                { 
					strSql += "[HC],"; 
				} 
                if (!string.IsNullOrEmpty(entity.JKCG_BNJE)) 
                { 
					strSql += "[JKCG_BNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.JKCG_SNJE)) 
                { 
					strSql += "[JKCG_SNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.QT_BNJE)) 
                { 
					strSql += "[QT_BNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.QT_SNJE)) 
                { 
					strSql += "[QT_SNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE)) 
                { 
					strSql += "[SSGDQY_BNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE)) 
                { 
					strSql += "[SSGDQY_SNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.SSZB_BNJE)) 
                { 
					strSql += "[SSZB_BNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.SSZB_SNJE)) 
                { 
					strSql += "[SSZB_SNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE)) 
                { 
					strSql += "[SSZQYHJ_BNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE)) 
                { 
					strSql += "[SSZQYHJ_SNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.WFPLR_BNJE)) 
                { 
					strSql += "[WFPLR_BNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.WFPLR_SNJE)) 
                { 
					strSql += "[WFPLR_SNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.XM)) 
                { 
					strSql += "[XM],"; 
				} 
                if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE)) 
                { 
					strSql += "[YBFXZB_BNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE)) 
                { 
					strSql += "[YBFXZB_SNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.YYGJ_BNJE)) 
                { 
					strSql += "[YYGJ_BNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.YYGJ_SNJE)) 
                { 
					strSql += "[YYGJ_SNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE)) 
                { 
					strSql += "[ZBGJ_BNJE],"; 
				} 
                if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE)) 
                { 
					strSql += "[ZBGJ_SNJE],"; 
				} 
                // ZJ is written only if the caller set it; nothing here generates a key. Any
                // column left out gets whatever the table supplies by itself for an omitted
                // column.
                if (!string.IsNullOrEmpty(entity.ZJ)) 
                { 
					strSql += "[ZJ],"; 
				} 
                
                // Every column name above is appended with a trailing comma, so the last character
                // is cut off before the list is closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

				// Parameters are created only in the second pass, so their order follows the
				// values placeholders, which in turn follow the column order above.
				List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The conditions from here on repeat the first pass exactly, so the nth
                // placeholder lines up with the nth column.
                if (!string.IsNullOrEmpty(entity.CZWDBH)) 
                { 
					strSql+="@CZWDBH,"; 
					parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                } 
                if (entity.CZWDXH != null) 
                { 
					strSql+="@CZWDXH,"; 
					parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                } 
                if (!string.IsNullOrEmpty(entity.HC)) 
                { 
					strSql+="@HC,"; 
					parameters.Add(new OleDbParameter("@HC",entity.HC));
                } 
                if (!string.IsNullOrEmpty(entity.JKCG_BNJE)) 
                { 
					strSql+="@JKCG_BNJE,"; 
					parameters.Add(new OleDbParameter("@JKCG_BNJE",entity.JKCG_BNJE));
                } 
                if (!string.IsNullOrEmpty(entity.JKCG_SNJE)) 
                { 
					strSql+="@JKCG_SNJE,"; 
					parameters.Add(new OleDbParameter("@JKCG_SNJE",entity.JKCG_SNJE));
                } 
                if (!string.IsNullOrEmpty(entity.QT_BNJE)) 
                { 
					strSql+="@QT_BNJE,"; 
					parameters.Add(new OleDbParameter("@QT_BNJE",entity.QT_BNJE));
                } 
                if (!string.IsNullOrEmpty(entity.QT_SNJE)) 
                { 
					strSql+="@QT_SNJE,"; 
					parameters.Add(new OleDbParameter("@QT_SNJE",entity.QT_SNJE));
                } 
                if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE)) 
                { 
					strSql+="@SSGDQY_BNJE,"; 
					parameters.Add(new OleDbParameter("@SSGDQY_BNJE",entity.SSGDQY_BNJE));
                } 
                if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE)) 
                { 
					strSql+="@SSGDQY_SNJE,"; 
					parameters.Add(new OleDbParameter("@SSGDQY_SNJE",entity.SSGDQY_SNJE));
                } 
                if (!string.IsNullOrEmpty(entity.SSZB_BNJE)) 
                { 
					strSql+="@SSZB_BNJE,"; 
					parameters.Add(new OleDbParameter("@SSZB_BNJE",entity.SSZB_BNJE));
                } 
                if (!string.IsNullOrEmpty(entity.SSZB_SNJE)) 
                { 
					strSql+="@SSZB_SNJE,"; 
					parameters.Add(new OleDbParameter("@SSZB_SNJE",entity.SSZB_SNJE));
                } 
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE)) 
                { 
					strSql+="@SSZQYHJ_BNJE,"; 
					parameters.Add(new OleDbParameter("@SSZQYHJ_BNJE",entity.SSZQYHJ_BNJE));
                } 
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE)) 
                { 
					strSql+="@SSZQYHJ_SNJE,"; 
					parameters.Add(new OleDbParameter("@SSZQYHJ_SNJE",entity.SSZQYHJ_SNJE));
                } 
                if (!string.IsNullOrEmpty(entity.WFPLR_BNJE)) 
                { 
					strSql+="@WFPLR_BNJE,"; 
					parameters.Add(new OleDbParameter("@WFPLR_BNJE",entity.WFPLR_BNJE));
                } 
                if (!string.IsNullOrEmpty(entity.WFPLR_SNJE)) 
                { 
					strSql+="@WFPLR_SNJE,"; 
					parameters.Add(new OleDbParameter("@WFPLR_SNJE",entity.WFPLR_SNJE));
                } 
                if (!string.IsNullOrEmpty(entity.XM)) 
                { 
					strSql+="@XM,"; 
					parameters.Add(new OleDbParameter("@XM",entity.XM));
                } 
                if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE)) 
                { 
					strSql+="@YBFXZB_BNJE,"; 
					parameters.Add(new OleDbParameter("@YBFXZB_BNJE",entity.YBFXZB_BNJE));
                } 
                if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE)) 
                { 
					strSql+="@YBFXZB_SNJE,"; 
					parameters.Add(new OleDbParameter("@YBFXZB_SNJE",entity.YBFXZB_SNJE));
                } 
                if (!string.IsNullOrEmpty(entity.YYGJ_BNJE)) 
                { 
					strSql+="@YYGJ_BNJE,"; 
					parameters.Add(new OleDbParameter("@YYGJ_BNJE",entity.YYGJ_BNJE));
                } 
                if (!string.IsNullOrEmpty(entity.YYGJ_SNJE)) 
                { 
					strSql+="@YYGJ_SNJE,"; 
					parameters.Add(new OleDbParameter("@YYGJ_SNJE",entity.YYGJ_SNJE));
                } 
                if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE)) 
                { 
					strSql+="@ZBGJ_BNJE,"; 
					parameters.Add(new OleDbParameter("@ZBGJ_BNJE",entity.ZBGJ_BNJE));
                } 
                if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE)) 
                { 
					strSql+="@ZBGJ_SNJE,"; 
					parameters.Add(new OleDbParameter("@ZBGJ_SNJE",entity.ZBGJ_SNJE));
                } 
                if (!string.IsNullOrEmpty(entity.ZJ)) 
                { 
					strSql+="@ZJ,"; 
					parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
                } 

                // Example: an entity with only CZWDBH="A" and ZJ="G" first builds
                // "([CZWDBH],[ZJ]," and trims it to "([CZWDBH],[ZJ])". The values part
                // "(@CZWDBH,@ZJ," is then trimmed and closed to give "values (@CZWDBH,@ZJ)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

				// The integer from ExecuteCompilation is returned as is; the summary documents it
				// as the number of rows inserted.
				return ExecuteCompilation(strSql,parameters,CommandType.Text);
			}
			catch (Exception ex)
			{
               	throw ex;
			}
		}

        /// <summary>
        ///将UC_SB_CWBB_SYZQYBDBEntity实体更新到uc_sb_cwbb_syzqybdb表
        /// </summary>
        /// <param name="entity">被更新的UC_SB_CWBB_SYZQYBDBEntity实体。</param>
        /// <returns>uc_sb_cwbb_syzqybdb表中被更新的行数。</returns>
		public int UpdateUC_SB_CWBB_SYZQYBDB(UC_SB_CWBB_SYZQYBDBEntity entity)
		{
			try
			{
                // Unlike the insert, the update sets every non-key column, whether or not the
                // entity holds a value for it.
                string sqlStr = "update [UC_SB_CWBB_SYZQYBDB] set ";                

				List<OleDbParameter> parameters = new List<OleDbParameter>();

                // An empty or null property is not skipped but written as DBNull. Updating with a
                // partly filled entity therefore clears every column the entity leaves empty.
                if (!string.IsNullOrEmpty(entity.CZWDBH)) 
                {
					sqlStr+="[CZWDBH] = @CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                else
                {
					sqlStr+="[CZWDBH] = @CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
                }
                // CZWDXH again uses a null-only test, so a non-null value is written even where
                // another column's empty value would become DBNull.
                if (entity.CZWDXH != null) 
                {
					sqlStr+="[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                else
                {
					sqlStr+="[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC)) 
                {
					sqlStr+="[HC] = @HC,";
					parameters.Add(new OleDbParameter("@HC",entity.HC));
                }
                else
                {
					sqlStr+="[HC] = @HC,";
					parameters.Add(new OleDbParameter("@HC",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JKCG_BNJE)) 
                {
					sqlStr+="[JKCG_BNJE] = @JKCG_BNJE,";
					parameters.Add(new OleDbParameter("@JKCG_BNJE",entity.JKCG_BNJE));
                }
                else
                {
					sqlStr+="[JKCG_BNJE] = @JKCG_BNJE,";
					parameters.Add(new OleDbParameter("@JKCG_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JKCG_SNJE)) 
                {
					sqlStr+="[JKCG_SNJE] = @JKCG_SNJE,";
					parameters.Add(new OleDbParameter("@JKCG_SNJE",entity.JKCG_SNJE));
                }
                else
                {
					sqlStr+="[JKCG_SNJE] = @JKCG_SNJE,";
					parameters.Add(new OleDbParameter("@JKCG_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QT_BNJE)) 
                {
					sqlStr+="[QT_BNJE] = @QT_BNJE,";
					parameters.Add(new OleDbParameter("@QT_BNJE",entity.QT_BNJE));
                }
                else
                {
					sqlStr+="[QT_BNJE] = @QT_BNJE,";
					parameters.Add(new OleDbParameter("@QT_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QT_SNJE)) 
                {
					sqlStr+="[QT_SNJE] = @QT_SNJE,";
					parameters.Add(new OleDbParameter("@QT_SNJE",entity.QT_SNJE));
                }
                else
                {
					sqlStr+="[QT_SNJE] = @QT_SNJE,";
					parameters.Add(new OleDbParameter("@QT_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE)) 
                {
					sqlStr+="[SSGDQY_BNJE] = @SSGDQY_BNJE,";
					parameters.Add(new OleDbParameter("@SSGDQY_BNJE",entity.SSGDQY_BNJE));
                }
                else
                {
					sqlStr+="[SSGDQY_BNJE] = @SSGDQY_BNJE,";
					parameters.Add(new OleDbParameter("@SSGDQY_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE)) 
                {
					sqlStr+="[SSGDQY_SNJE] = @SSGDQY_SNJE,";
					parameters.Add(new OleDbParameter("@SSGDQY_SNJE",entity.SSGDQY_SNJE));
                }
                else
                {
					sqlStr+="[SSGDQY_SNJE] = @SSGDQY_SNJE,";
					parameters.Add(new OleDbParameter("@SSGDQY_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSZB_BNJE)) 
                {
					sqlStr+="[SSZB_BNJE] = @SSZB_BNJE,";
					parameters.Add(new OleDbParameter("@SSZB_BNJE",entity.SSZB_BNJE));
                }
                else
                {
					sqlStr+="[SSZB_BNJE] = @SSZB_BNJE,";
					parameters.Add(new OleDbParameter("@SSZB_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSZB_SNJE)) 
                {
					sqlStr+="[SSZB_SNJE] = @SSZB_SNJE,";
					parameters.Add(new OleDbParameter("@SSZB_SNJE",entity.SSZB_SNJE));
                }
                else
                {
					sqlStr+="[SSZB_SNJE] = @SSZB_SNJE,";
					parameters.Add(new OleDbParameter("@SSZB_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE)) 
                {
					sqlStr+="[SSZQYHJ_BNJE] = @SSZQYHJ_BNJE,";
					parameters.Add(new OleDbParameter("@SSZQYHJ_BNJE",entity.SSZQYHJ_BNJE));
                }
                else
                {
					sqlStr+="[SSZQYHJ_BNJE] = @SSZQYHJ_BNJE,";
					parameters.Add(new OleDbParameter("@SSZQYHJ_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE)) 
                {
					sqlStr+="[SSZQYHJ_SNJE] = @SSZQYHJ_SNJE,";
					parameters.Add(new OleDbParameter("@SSZQYHJ_SNJE",entity.SSZQYHJ_SNJE));
                }
                else
                {
					sqlStr+="[SSZQYHJ_SNJE] = @SSZQYHJ_SNJE,";
					parameters.Add(new OleDbParameter("@SSZQYHJ_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WFPLR_BNJE)) 
                {
					sqlStr+="[WFPLR_BNJE] = @WFPLR_BNJE,";
					parameters.Add(new OleDbParameter("@WFPLR_BNJE",entity.WFPLR_BNJE));
                }
                else
                {
					sqlStr+="[WFPLR_BNJE] = @WFPLR_BNJE,";
					parameters.Add(new OleDbParameter("@WFPLR_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WFPLR_SNJE)) 
                {
					sqlStr+="[WFPLR_SNJE] = @WFPLR_SNJE,";
					parameters.Add(new OleDbParameter("@WFPLR_SNJE",entity.WFPLR_SNJE));
                }
                else
                {
					sqlStr+="[WFPLR_SNJE] = @WFPLR_SNJE,";
					parameters.Add(new OleDbParameter("@WFPLR_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM)) 
                {
					sqlStr+="[XM] = @XM,";
					parameters.Add(new OleDbParameter("@XM",entity.XM));
                }
                else
                {
					sqlStr+="[XM] = @XM,";
					parameters.Add(new OleDbParameter("@XM",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE)) 
                {
					sqlStr+="[YBFXZB_BNJE] = @YBFXZB_BNJE,";
					parameters.Add(new OleDbParameter("@YBFXZB_BNJE",entity.YBFXZB_BNJE));
                }
                else
                {
					sqlStr+="[YBFXZB_BNJE] = @YBFXZB_BNJE,";
					parameters.Add(new OleDbParameter("@YBFXZB_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE)) 
                {
					sqlStr+="[YBFXZB_SNJE] = @YBFXZB_SNJE,";
					parameters.Add(new OleDbParameter("@YBFXZB_SNJE",entity.YBFXZB_SNJE));
                }
                else
                {
					sqlStr+="[YBFXZB_SNJE] = @YBFXZB_SNJE,";
					parameters.Add(new OleDbParameter("@YBFXZB_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYGJ_BNJE)) 
                {
					sqlStr+="[YYGJ_BNJE] = @YYGJ_BNJE,";
					parameters.Add(new OleDbParameter("@YYGJ_BNJE",entity.YYGJ_BNJE));
                }
                else
                {
					sqlStr+="[YYGJ_BNJE] = @YYGJ_BNJE,";
					parameters.Add(new OleDbParameter("@YYGJ_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYGJ_SNJE)) 
                {
					sqlStr+="[YYGJ_SNJE] = @YYGJ_SNJE,";
					parameters.Add(new OleDbParameter("@YYGJ_SNJE",entity.YYGJ_SNJE));
                }
                else
                {
					sqlStr+="[YYGJ_SNJE] = @YYGJ_SNJE,";
					parameters.Add(new OleDbParameter("@YYGJ_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE)) 
                {
					sqlStr+="[ZBGJ_BNJE] = @ZBGJ_BNJE,";
					parameters.Add(new OleDbParameter("@ZBGJ_BNJE",entity.ZBGJ_BNJE));
                }
                else
                {
					sqlStr+="[ZBGJ_BNJE] = @ZBGJ_BNJE,";
					parameters.Add(new OleDbParameter("@ZBGJ_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE)) 
                {
					sqlStr+="[ZBGJ_SNJE] = @ZBGJ_SNJE,";
					parameters.Add(new OleDbParameter("@ZBGJ_SNJE",entity.ZBGJ_SNJE));
                }
                else
                {
					sqlStr+="[ZBGJ_SNJE] = @ZBGJ_SNJE,";
					parameters.Add(new OleDbParameter("@ZBGJ_SNJE",DBNull.Value));
                }
                
                // Each of the 22 branches above appends a clause ending in a comma, so the string
                // always ends with one and the trim always removes exactly that comma.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                // ZJ is not in the SET list, so it can never be changed through this method. It
                // only selects the row, and a ZJ that matches no row changes nothing.
                sqlStr += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes after all the SET
                // placeholders, and OLE DB binds by position.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

				// The row count comes straight from ExecuteCompilation; by the summary's meaning,
				// zero indicates that no row with the given ZJ exists.
				return ExecuteCompilation(sqlStr,parameters,CommandType.Text);
			}
			catch (Exception ex)
			{
               	throw ex;
			}
        }

        /// <summary>
        ///根据GUID删除一个UC_SB_CWBB_SYZQYBDB对象。
        /// </summary>
        /// <param name="deleteGUID">要被删除的实体对象主键guid.</param>
        /// <returns>uc_sb_cwbb_syzqybdb表中被删除的行数。</returns>
		public int DeleteUC_SB_CWBB_SYZQYBDB(string deleteGUID)
		{
			try
			{
                // Deletes by the ZJ key, the same column the GUID lookup and the update use.
                string sqlStr = "delete from [UC_SB_CWBB_SYZQYBDB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The returned count is the value from ExecuteCompilation, documented as the
                // number of deleted rows.
                return ExecuteCompilation(sqlStr, parameters, CommandType.Text);
			}
			catch(Exception ex)
			{
               	throw ex;
		   }
		}

        /// <summary>
        ///根据CZWDBH删除uc_sb_cwbb_syzqybdb数据对象表中的对象。
        /// </summary>
        /// <param name="CZWDBH">要被删除的数据对象的CZWDBH.</param>
        /// <returns>uc_sb_cwbb_syzqybdb表中被删除的行数。</returns>
		public int DeleteUC_SB_CWBB_SYZQYBDBByCZWDBH(string CZWDBH)
		{
			try
			{
                // Matches on CZWDBH instead of the ZJ key, so this removes every row whose CZWDBH
                // equals the argument, however many there are.
                string sqlStr = "delete from [UC_SB_CWBB_SYZQYBDB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The returned count can therefore be more than one, or zero when no row carries
                // that CZWDBH.
                return ExecuteCompilation(sqlStr, parameters, CommandType.Text);
			}
			catch(Exception ex)
			{
               	throw ex;
		    }
		}

	}
}
