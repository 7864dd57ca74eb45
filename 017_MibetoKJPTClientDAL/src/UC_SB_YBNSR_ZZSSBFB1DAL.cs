/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSSBFB1 table over OLE DB, with every method building
 * a SQL string plus a matching list of OleDbParameter and passing both to VATBaseDAL's
 * ExecuteQuery or ExecuteCompilation. Reads also pass entityMap, and their results come back as
 * UC_SB_YBNSR_ZZSSBFB1Entity lists. ZJ is the key used to look up, update and delete a single row,
 * CZWDBH selects a group of rows for bulk delete, and CZWDXH orders filtered results. Insert and
 * screen include only the fields that are set, while update writes all 22 non-key columns. Read
 * methods return null rather than an empty list when nothing matches.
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
	/// UC_SB_YBNSR_ZZSSBFB1数据库访问类
	/// </summary>  
	public class UC_SB_YBNSR_ZZSSBFB1DAL : VATBaseDAL
	{
		/// <summary>
		/// 新变量和原变量的对照关系Map
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// The map is filled once per instance and shared by every read method of that instance.
        /// </summary>
        public UC_SB_YBNSR_ZZSSBFB1DAL()
            : base()
		{       
			// Each key equals its value, so the 23 entries pair every column name with an
			// identical property name; a new column must be added here as well as to each method's
			// SQL.
			entityMap.Add( "BBXMBM", "BBXMBM" );  
			entityMap.Add( "BBXMMC1", "BBXMMC1" );  
			entityMap.Add( "BBXMMC2", "BBXMMC2" );  
			entityMap.Add( "BBXMMC3", "BBXMMC3" );  
			entityMap.Add( "BBXMMC4", "BBXMMC4" );  
			entityMap.Add( "BBXMMC5", "BBXMMC5" );  
			entityMap.Add( "CZWDBH", "CZWDBH" );  
			entityMap.Add( "CZWDXH", "CZWDXH" );  
			entityMap.Add( "HJ_JSHJ", "HJ_JSHJ" );  
			entityMap.Add( "HJ_SE", "HJ_SE" );  
			entityMap.Add( "HJ_XS", "HJ_XS" );  
			entityMap.Add( "KCH_SE", "KCH_SE" );  
			entityMap.Add( "KCH_XS", "KCH_XS" );  
			entityMap.Add( "KCJE", "KCJE" );  
			entityMap.Add( "KJQTFP_SE", "KJQTFP_SE" );  
			entityMap.Add( "KJQTFP_XS", "KJQTFP_XS" );  
			entityMap.Add( "KJZP_SE", "KJZP_SE" );  
			entityMap.Add( "KJZP_XS", "KJZP_XS" );  
			entityMap.Add( "NSJCTZ_SE", "NSJCTZ_SE" );  
			entityMap.Add( "NSJCTZ_XS", "NSJCTZ_XS" );  
			entityMap.Add( "WKJFP_SE", "WKJFP_SE" );  
			entityMap.Add( "WKJFP_XS", "WKJFP_XS" );  
			entityMap.Add( "ZJ", "ZJ" );  
		}

		#region 方法

		/// <summary>
		/// 根据GUID,查询一个实体
		/// </summary>
        public UC_SB_YBNSR_ZZSSBFB1Entity QueryUC_SB_YBNSR_ZZSSBFB1ByGUID(string queryGUID)
		{
			// Looks up a single row by exact match on ZJ.
			try
			{
				string sql = "select * from [UC_SB_YBNSR_ZZSSBFB1] where [ZJ] = @QueryGUID";
				
				List<OleDbParameter> queryParams = new List<OleDbParameter>();
				// The OLE DB provider binds parameters by position rather than by name, so this
				// one parameter fills the single placeholder.
				queryParams.Add( new OleDbParameter("@QueryGUID", queryGUID ) );

				List<UC_SB_YBNSR_ZZSSBFB1Entity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB1Entity>(sql, queryParams, CommandType.Text, entityMap);
				// If several rows share the same ZJ, only the first row in the list returned by
				// ExecuteQuery is given back.
				if (entityList.Count > 0) {
					return entityList[0];
				}
				else {
					// A missing row gives null, so callers must check for null before reading the
					// entity.
					return null;
				}
			}
			catch (Exception ex)
			{
				// Any failure from the base call reaches the caller as the same exception object.
				throw ex;
			}
		}

		/// <summary>
		/// 查询UC_SB_YBNSR_ZZSSBFB1全部的记录
		/// </summary>
		public List<UC_SB_YBNSR_ZZSSBFB1Entity> QueryUC_SB_YBNSR_ZZSSBFB1All()
		{
			// Returns every row unfiltered and unordered.
			try
			{
				string sql = "select * from [UC_SB_YBNSR_ZZSSBFB1]";

                // This ExecuteQuery call takes no parameter list because the SQL has no
                // placeholders.
                List<UC_SB_YBNSR_ZZSSBFB1Entity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB1Entity>(sql, CommandType.Text, entityMap);
				if (entityList.Count > 0) {
					return entityList;
				}
				else {
					// An empty table gives null, not an empty list, so callers cannot simply check
					// Count.
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 筛选UC_SB_YBNSR_ZZSSBFB1记录
		/// </summary>
		public List<UC_SB_YBNSR_ZZSSBFB1Entity> ScreenUC_SB_YBNSR_ZZSSBFB1(UC_SB_YBNSR_ZZSSBFB1Entity entity)
		{
			// Builds a filter from whichever fields of the entity are set, joining them with AND,
			// so an entity with every field empty returns the whole table sorted by CZWDXH.
			try
			{
				List<OleDbParameter> queryParams = new List<OleDbParameter>();
				// The constant 1=1 lets each filter below start with " and" whether or not an
				// earlier filter was added.
				string sql = "select * from [UC_SB_YBNSR_ZZSSBFB1] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// String fields use a contains-match: the value is wrapped in % on both sides
					// inside the SQL, so searching "01" matches "A01B"; % or _ inside the value
					// still act as wildcards.
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					// Each parameter is added right after its placeholder text, keeping the list
					// in the same order as the placeholders, which positional OLE DB binding
					// requires.
					queryParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
					queryParams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sql += " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
					queryParams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC3))
				{
					sql += " and [BBXMMC3] like '%'+@BBXMMC3+'%'";
					queryParams.Add(new OleDbParameter("@BBXMMC3", entity.BBXMMC3));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC4))
				{
					sql += " and [BBXMMC4] like '%'+@BBXMMC4+'%'";
					queryParams.Add(new OleDbParameter("@BBXMMC4", entity.BBXMMC4));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC5))
				{
					sql += " and [BBXMMC5] like '%'+@BBXMMC5+'%'";
					queryParams.Add(new OleDbParameter("@BBXMMC5", entity.BBXMMC5));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					queryParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is tested against null rather than with IsNullOrEmpty and is matched with
				// = instead of like, so it is compared exactly.
				if (entity.CZWDXH != null)
				{
					// For example, BBXMBM "01" and CZWDXH 3 with all else empty give "... where
					// 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH order by
					// CZWDXH" with two parameters in that order.
					sql += " and [CZWDXH] = @CZWDXH";
					queryParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.HJ_JSHJ))
				{
					sql += " and [HJ_JSHJ] like '%'+@HJ_JSHJ+'%'";
					queryParams.Add(new OleDbParameter("@HJ_JSHJ", entity.HJ_JSHJ));
				}
				if (!string.IsNullOrEmpty(entity.HJ_SE))
				{
					sql += " and [HJ_SE] like '%'+@HJ_SE+'%'";
					queryParams.Add(new OleDbParameter("@HJ_SE", entity.HJ_SE));
				}
				if (!string.IsNullOrEmpty(entity.HJ_XS))
				{
					sql += " and [HJ_XS] like '%'+@HJ_XS+'%'";
					queryParams.Add(new OleDbParameter("@HJ_XS", entity.HJ_XS));
				}
				if (!string.IsNullOrEmpty(entity.KCH_SE))
				{
					sql += " and [KCH_SE] like '%'+@KCH_SE+'%'";
					queryParams.Add(new OleDbParameter("@KCH_SE", entity.KCH_SE));
				}
				if (!string.IsNullOrEmpty(entity.KCH_XS))
				{
					sql += " and [KCH_XS] like '%'+@KCH_XS+'%'";
					queryParams.Add(new OleDbParameter("@KCH_XS", entity.KCH_XS));
				}
				if (!string.IsNullOrEmpty(entity.KCJE))
				{
					sql += " and [KCJE] like '%'+@KCJE+'%'";
					queryParams.Add(new OleDbParameter("@KCJE", entity.KCJE));
				}
				if (!string.IsNullOrEmpty(entity.KJQTFP_SE))
				{
					sql += " and [KJQTFP_SE] like '%'+@KJQTFP_SE+'%'";
					queryParams.Add(new OleDbParameter("@KJQTFP_SE", entity.KJQTFP_SE));
				}
				if (!string.IsNullOrEmpty(entity.KJQTFP_XS))
				{
					sql += " and [KJQTFP_XS] like '%'+@KJQTFP_XS+'%'";
					queryParams.Add(new OleDbParameter("@KJQTFP_XS", entity.KJQTFP_XS));
				}
				if (!string.IsNullOrEmpty(entity.KJZP_SE))
				{
					sql += " and [KJZP_SE] like '%'+@KJZP_SE+'%'";
					queryParams.Add(new OleDbParameter("@KJZP_SE", entity.KJZP_SE));
				}
				if (!string.IsNullOrEmpty(entity.KJZP_XS))
				{
					sql += " and [KJZP_XS] like '%'+@KJZP_XS+'%'";
					queryParams.Add(new OleDbParameter("@KJZP_XS", entity.KJZP_XS));
				}
				if (!string.IsNullOrEmpty(entity.NSJCTZ_SE))
				{
					sql += " and [NSJCTZ_SE] like '%'+@NSJCTZ_SE+'%'";
					queryParams.Add(new OleDbParameter("@NSJCTZ_SE", entity.NSJCTZ_SE));
				}
				if (!string.IsNullOrEmpty(entity.NSJCTZ_XS))
				{
					sql += " and [NSJCTZ_XS] like '%'+@NSJCTZ_XS+'%'";
					queryParams.Add(new OleDbParameter("@NSJCTZ_XS", entity.NSJCTZ_XS));
				}
				if (!string.IsNullOrEmpty(entity.WKJFP_SE))
				{
					sql += " and [WKJFP_SE] like '%'+@WKJFP_SE+'%'";
					queryParams.Add(new OleDbParameter("@WKJFP_SE", entity.WKJFP_SE));
				}
				if (!string.IsNullOrEmpty(entity.WKJFP_XS))
				{
					sql += " and [WKJFP_XS] like '%'+@WKJFP_XS+'%'";
					queryParams.Add(new OleDbParameter("@WKJFP_XS", entity.WKJFP_XS));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					// ZJ is matched with like here, unlike the exact match in the lookup, update
					// and delete methods, so a partial key can return several rows.
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					queryParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

                // Sorting is appended after all filters, so it applies whichever filters were
                // chosen.
                sql += " order by CZWDXH";

                List<UC_SB_YBNSR_ZZSSBFB1Entity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB1Entity>(sql, queryParams, CommandType.Text, entityMap);
				if (entityList.Count > 0) {
					return entityList;
				}
				else {
					// No matches give null, as in the other read methods.
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 插入UC_SB_YBNSR_ZZSSBFB1的一条记录
		/// </summary>
		public int InsertUC_SB_YBNSR_ZZSSBFB1(UC_SB_YBNSR_ZZSSBFB1Entity entity)
		{
			// Builds the column list and the values list in two separate passes that test the same
			// fields in the same order; the order must stay identical because the OLE DB
			// parameters are bound by position.
			try
			{
				string sql = "insert into [UC_SB_YBNSR_ZZSSBFB1](";
				// Null or empty string fields are left out of the statement altogether, so the
				// column receives whatever the table itself supplies for an omitted column.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += "[BBXMMC1],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sql += "[BBXMMC2],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC3))
				{
					sql += "[BBXMMC3],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC4))
				{
					sql += "[BBXMMC4],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC5))
				{
					sql += "[BBXMMC5],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH],";
				}
				// CZWDXH is included whenever it is not null, so a zero value is still written.
				if (entity.CZWDXH != null)
				{
					sql += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.HJ_JSHJ))
				{
					sql += "[HJ_JSHJ],";
				}
				if (!string.IsNullOrEmpty(entity.HJ_SE))
				{
					sql += "[HJ_SE],";
				}
				if (!string.IsNullOrEmpty(entity.HJ_XS))
				{
					sql += "[HJ_XS],";
				}
				if (!string.IsNullOrEmpty(entity.KCH_SE))
				{
					sql += "[KCH_SE],";
				}
				if (!string.IsNullOrEmpty(entity.KCH_XS))
				{
					sql += "[KCH_XS],";
				}
				if (!string.IsNullOrEmpty(entity.KCJE))
				{
					sql += "[KCJE],";
				}
				if (!string.IsNullOrEmpty(entity.KJQTFP_SE))
				{
					sql += "[KJQTFP_SE],";
				}
				if (!string.IsNullOrEmpty(entity.KJQTFP_XS))
				{
					sql += "[KJQTFP_XS],";
				}
				if (!string.IsNullOrEmpty(entity.KJZP_SE))
				{
					sql += "[KJZP_SE],";
				}
				if (!string.IsNullOrEmpty(entity.KJZP_XS))
				{
					sql += "[KJZP_XS],";
				}
				if (!string.IsNullOrEmpty(entity.NSJCTZ_SE))
				{
					sql += "[NSJCTZ_SE],";
				}
				if (!string.IsNullOrEmpty(entity.NSJCTZ_XS))
				{
					sql += "[NSJCTZ_XS],";
				}
				if (!string.IsNullOrEmpty(entity.WKJFP_SE))
				{
					sql += "[WKJFP_SE],";
				}
				if (!string.IsNullOrEmpty(entity.WKJFP_XS))
				{
					sql += "[WKJFP_XS],";
				}
				// ZJ is written only when set, so any value for the key must already be on the
				// entity when this method is called.
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}
				// With at least one field set, this drops the comma left after the last column,
				// turning "[BBXMBM],[ZJ]," into "[BBXMBM],[ZJ]".
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				
				// From here each placeholder and its parameter are appended together, so the
				// values list, the parameter list and the column list built above stay aligned one
				// to one.
				List<OleDbParameter> queryParams = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";
					queryParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += "@BBXMMC1,";
					queryParams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sql += "@BBXMMC2,";
					queryParams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC3))
				{
					sql += "@BBXMMC3,";
					queryParams.Add(new OleDbParameter("@BBXMMC3", entity.BBXMMC3));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC4))
				{
					sql += "@BBXMMC4,";
					queryParams.Add(new OleDbParameter("@BBXMMC4", entity.BBXMMC4));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC5))
				{
					sql += "@BBXMMC5,";
					queryParams.Add(new OleDbParameter("@BBXMMC5", entity.BBXMMC5));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					queryParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					sql += "@CZWDXH,";
					queryParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.HJ_JSHJ))
				{
					sql += "@HJ_JSHJ,";
					queryParams.Add(new OleDbParameter("@HJ_JSHJ", entity.HJ_JSHJ));
				}
				if (!string.IsNullOrEmpty(entity.HJ_SE))
				{
					sql += "@HJ_SE,";
					queryParams.Add(new OleDbParameter("@HJ_SE", entity.HJ_SE));
				}
				if (!string.IsNullOrEmpty(entity.HJ_XS))
				{
					sql += "@HJ_XS,";
					queryParams.Add(new OleDbParameter("@HJ_XS", entity.HJ_XS));
				}
				if (!string.IsNullOrEmpty(entity.KCH_SE))
				{
					sql += "@KCH_SE,";
					queryParams.Add(new OleDbParameter("@KCH_SE", entity.KCH_SE));
				}
				if (!string.IsNullOrEmpty(entity.KCH_XS))
				{
					sql += "@KCH_XS,";
					queryParams.Add(new OleDbParameter("@KCH_XS", entity.KCH_XS));
				}
				if (!string.IsNullOrEmpty(entity.KCJE))
				{
					sql += "@KCJE,";
					queryParams.Add(new OleDbParameter("@KCJE", entity.KCJE));
				}
				if (!string.IsNullOrEmpty(entity.KJQTFP_SE))
				{
					sql += "@KJQTFP_SE,";
					queryParams.Add(new OleDbParameter("@KJQTFP_SE", entity.KJQTFP_SE));
				}
				if (!string.IsNullOrEmpty(entity.KJQTFP_XS))
				{
					sql += "@KJQTFP_XS,";
					queryParams.Add(new OleDbParameter("@KJQTFP_XS", entity.KJQTFP_XS));
				}
				if (!string.IsNullOrEmpty(entity.KJZP_SE))
				{
					sql += "@KJZP_SE,";
					queryParams.Add(new OleDbParameter("@KJZP_SE", entity.KJZP_SE));
				}
				if (!string.IsNullOrEmpty(entity.KJZP_XS))
				{
					sql += "@KJZP_XS,";
					queryParams.Add(new OleDbParameter("@KJZP_XS", entity.KJZP_XS));
				}
				if (!string.IsNullOrEmpty(entity.NSJCTZ_SE))
				{
					sql += "@NSJCTZ_SE,";
					queryParams.Add(new OleDbParameter("@NSJCTZ_SE", entity.NSJCTZ_SE));
				}
				if (!string.IsNullOrEmpty(entity.NSJCTZ_XS))
				{
					sql += "@NSJCTZ_XS,";
					queryParams.Add(new OleDbParameter("@NSJCTZ_XS", entity.NSJCTZ_XS));
				}
				if (!string.IsNullOrEmpty(entity.WKJFP_SE))
				{
					sql += "@WKJFP_SE,";
					queryParams.Add(new OleDbParameter("@WKJFP_SE", entity.WKJFP_SE));
				}
				if (!string.IsNullOrEmpty(entity.WKJFP_XS))
				{
					sql += "@WKJFP_XS,";
					queryParams.Add(new OleDbParameter("@WKJFP_XS", entity.WKJFP_XS));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					queryParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// This strips the trailing comma from the last placeholder before the closing
				// parenthesis.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";

				// The int returned is whatever ExecuteCompilation reports for the statement.
				return this.ExecuteCompilation(sql, queryParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更改UC_SB_YBNSR_ZZSSBFB1的一条记录
		/// </summary>
		public int UpdateUC_SB_YBNSR_ZZSSBFB1(UC_SB_YBNSR_ZZSSBFB1Entity entity)
		{
			// Rewrites every non-key column of the row whose ZJ equals entity.ZJ; fields not set
			// on the entity are written as NULL, so callers must pass a fully populated entity to
			// keep existing values.
			try
			{
				// Unlike insert, this SET list always contains all 22 columns, so its shape never
				// depends on the entity.
				string sql = "update [UC_SB_YBNSR_ZZSSBFB1] set ";
				List<OleDbParameter> queryParams = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";
					queryParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else {
					// Both branches emit the same SET clause, and only the bound value differs:
					// the field's value, or DBNull.Value when the string is null or empty.
					sql += "[BBXMBM] = @BBXMBM,";
					// DBNull.Value is the ADO.NET marker for a database NULL, so an empty string
					// on the entity clears the column.
					queryParams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sql += "[BBXMMC1] = @BBXMMC1,";
					queryParams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				else {
					sql += "[BBXMMC1] = @BBXMMC1,";
					queryParams.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sql += "[BBXMMC2] = @BBXMMC2,";
					queryParams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
				}
				else {
					sql += "[BBXMMC2] = @BBXMMC2,";
					queryParams.Add(new OleDbParameter("@BBXMMC2", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC3))
				{
					sql += "[BBXMMC3] = @BBXMMC3,";
					queryParams.Add(new OleDbParameter("@BBXMMC3", entity.BBXMMC3));
				}
				else {
					sql += "[BBXMMC3] = @BBXMMC3,";
					queryParams.Add(new OleDbParameter("@BBXMMC3", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC4))
				{
					sql += "[BBXMMC4] = @BBXMMC4,";
					queryParams.Add(new OleDbParameter("@BBXMMC4", entity.BBXMMC4));
				}
				else {
					sql += "[BBXMMC4] = @BBXMMC4,";
					queryParams.Add(new OleDbParameter("@BBXMMC4", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC5))
				{
					sql += "[BBXMMC5] = @BBXMMC5,";
					queryParams.Add(new OleDbParameter("@BBXMMC5", entity.BBXMMC5));
				}
				else {
					sql += "[BBXMMC5] = @BBXMMC5,";
					queryParams.Add(new OleDbParameter("@BBXMMC5", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
					queryParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else {
					sql += "[CZWDBH] = @CZWDBH,";
					queryParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// CZWDXH is cleared only when it is null, because it is tested against null rather
				// than with IsNullOrEmpty.
				if (entity.CZWDXH != null)
				{
					sql += "[CZWDXH] = @CZWDXH,";
					queryParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else {
					sql += "[CZWDXH] = @CZWDXH,";
					queryParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.HJ_JSHJ))
				{
					sql += "[HJ_JSHJ] = @HJ_JSHJ,";
					queryParams.Add(new OleDbParameter("@HJ_JSHJ", entity.HJ_JSHJ));
				}
				else {
					sql += "[HJ_JSHJ] = @HJ_JSHJ,";
					queryParams.Add(new OleDbParameter("@HJ_JSHJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.HJ_SE))
				{
					sql += "[HJ_SE] = @HJ_SE,";
					queryParams.Add(new OleDbParameter("@HJ_SE", entity.HJ_SE));
				}
				else {
					sql += "[HJ_SE] = @HJ_SE,";
					queryParams.Add(new OleDbParameter("@HJ_SE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.HJ_XS))
				{
					sql += "[HJ_XS] = @HJ_XS,";
					queryParams.Add(new OleDbParameter("@HJ_XS", entity.HJ_XS));
				}
				else {
					sql += "[HJ_XS] = @HJ_XS,";
					queryParams.Add(new OleDbParameter("@HJ_XS", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.KCH_SE))
				{
					sql += "[KCH_SE] = @KCH_SE,";
					queryParams.Add(new OleDbParameter("@KCH_SE", entity.KCH_SE));
				}
				else {
					sql += "[KCH_SE] = @KCH_SE,";
					queryParams.Add(new OleDbParameter("@KCH_SE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.KCH_XS))
				{
					sql += "[KCH_XS] = @KCH_XS,";
					queryParams.Add(new OleDbParameter("@KCH_XS", entity.KCH_XS));
				}
				else {
					sql += "[KCH_XS] = @KCH_XS,";
					queryParams.Add(new OleDbParameter("@KCH_XS", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.KCJE))
				{
					sql += "[KCJE] = @KCJE,";
					queryParams.Add(new OleDbParameter("@KCJE", entity.KCJE));
				}
				else {
					sql += "[KCJE] = @KCJE,";
					queryParams.Add(new OleDbParameter("@KCJE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.KJQTFP_SE))
				{
					sql += "[KJQTFP_SE] = @KJQTFP_SE,";
					queryParams.Add(new OleDbParameter("@KJQTFP_SE", entity.KJQTFP_SE));
				}
				else {
					sql += "[KJQTFP_SE] = @KJQTFP_SE,";
					queryParams.Add(new OleDbParameter("@KJQTFP_SE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.KJQTFP_XS))
				{
					sql += "[KJQTFP_XS] = @KJQTFP_XS,";
					queryParams.Add(new OleDbParameter("@KJQTFP_XS", entity.KJQTFP_XS));
				}
				else {
					sql += "[KJQTFP_XS] = @KJQTFP_XS,";
					queryParams.Add(new OleDbParameter("@KJQTFP_XS", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.KJZP_SE))
				{
					sql += "[KJZP_SE] = @KJZP_SE,";
					queryParams.Add(new OleDbParameter("@KJZP_SE", entity.KJZP_SE));
				}
				else {
					sql += "[KJZP_SE] = @KJZP_SE,";
					queryParams.Add(new OleDbParameter("@KJZP_SE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.KJZP_XS))
				{
					sql += "[KJZP_XS] = @KJZP_XS,";
					queryParams.Add(new OleDbParameter("@KJZP_XS", entity.KJZP_XS));
				}
				else {
					sql += "[KJZP_XS] = @KJZP_XS,";
					queryParams.Add(new OleDbParameter("@KJZP_XS", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.NSJCTZ_SE))
				{
					sql += "[NSJCTZ_SE] = @NSJCTZ_SE,";
					queryParams.Add(new OleDbParameter("@NSJCTZ_SE", entity.NSJCTZ_SE));
				}
				else {
					sql += "[NSJCTZ_SE] = @NSJCTZ_SE,";
					queryParams.Add(new OleDbParameter("@NSJCTZ_SE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.NSJCTZ_XS))
				{
					sql += "[NSJCTZ_XS] = @NSJCTZ_XS,";
					queryParams.Add(new OleDbParameter("@NSJCTZ_XS", entity.NSJCTZ_XS));
				}
				else {
					sql += "[NSJCTZ_XS] = @NSJCTZ_XS,";
					queryParams.Add(new OleDbParameter("@NSJCTZ_XS", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.WKJFP_SE))
				{
					sql += "[WKJFP_SE] = @WKJFP_SE,";
					queryParams.Add(new OleDbParameter("@WKJFP_SE", entity.WKJFP_SE));
				}
				else {
					sql += "[WKJFP_SE] = @WKJFP_SE,";
					queryParams.Add(new OleDbParameter("@WKJFP_SE", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.WKJFP_XS))
				{
					sql += "[WKJFP_XS] = @WKJFP_XS,";
					queryParams.Add(new OleDbParameter("@WKJFP_XS", entity.WKJFP_XS));
				}
				else {
					sql += "[WKJFP_XS] = @WKJFP_XS,";
					queryParams.Add(new OleDbParameter("@WKJFP_XS", DBNull.Value));
				}
				// Because every column adds a trailing comma, there is always exactly one comma to
				// strip here.
				sql = sql.Substring(0, sql.Length - 1);
				// ZJ is not in the SET list, so this method cannot change a row's key.
				sql += " where ZJ = @ZJ";
				// @ZJ is added last because its placeholder comes last in the SQL, keeping
				// positional binding correct after the 22 SET parameters.
				queryParams.Add(new OleDbParameter("@ZJ",entity.ZJ));
				// The int returned is whatever ExecuteCompilation reports; a ZJ that matches no
				// row still runs the statement without raising an error from this code.
				return this.ExecuteCompilation(sql, queryParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// 根据GUID,删除一条记录
		/// </summary>
		public int DeleteUC_SB_YBNSR_ZZSSBFB1(string deleteGUID)
		{
			// Removes the row or rows whose ZJ exactly equals the given value.
			try
			{
				string sql = "delete from [UC_SB_YBNSR_ZZSSBFB1] where [ZJ] = @DeleteGUID";
				
				List<OleDbParameter> queryParams = new List<OleDbParameter>();
				// The single parameter fills the only placeholder, so its name plays no part in
				// binding.
				queryParams.Add( new OleDbParameter("@DeleteGUID",deleteGUID) );

				// The result of ExecuteCompilation is passed straight back to the caller.
				return this.ExecuteCompilation(sql, queryParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

        /// <summary>
        /// 根据CZWDBH，删除对应的记录
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSSBFB1ByCZWDBH(string CZWDBH)
        {
            // Removes every row carrying the given CZWDBH in one statement, so all rows of that
            // group go together, unlike the delete by ZJ above.
            try
            {
                // The match is exact here, not the contains-match used for CZWDBH in the screen
                // method, so a partial value deletes nothing.
                string sql = "delete from [UC_SB_YBNSR_ZZSSBFB1] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> queryParams = new List<OleDbParameter>();
                queryParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The returned int again comes straight from ExecuteCompilation.
                return this.ExecuteCompilation(sql, queryParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                // As in the other methods, any failure is rethrown to the caller unchanged.
                throw ex;
            }

        }

		#endregion
	}
}
