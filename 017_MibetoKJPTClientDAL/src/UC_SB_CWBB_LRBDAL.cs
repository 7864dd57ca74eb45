/*
 * Reads and writes rows of the UC_SB_CWBB_LRB table through helpers inherited from JRQYBaseDAL.
 * Queries go through ExecuteQuery with entityMap, so result columns fill UC_SB_CWBB_LRBEntity
 * properties. Inserts, updates and deletes go through ExecuteCompilation, and each returns its
 * result unchanged. Every statement is text SQL with OleDb parameters, and ZJ is the row key for
 * lookup, update and delete. The query methods return null rather than an empty list when no row
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
public class UC_SB_CWBB_LRBDAL : JRQYBaseDAL
{
/// <summary>
/// Maps each entity property name to its table column. All seven names are the same on both sides,
/// and the map is filled once in the constructor and shared by every query on the instance.
/// </summary>
Dictionary<string, string> entityMap = new Dictionary<string, string>();

public UC_SB_CWBB_LRBDAL() {
//Entity 与表Map关系
entityMap.Add("BQJE", "BQJE" );
entityMap.Add("CZWDBH", "CZWDBH" );
entityMap.Add("CZWDXH", "CZWDXH" );
entityMap.Add("HC", "HC" );
entityMap.Add("SQJE", "SQJE" );
entityMap.Add("XM", "XM" );
entityMap.Add("ZJ", "ZJ" );
}

#region 单实体操作 通过GUID查询
/// <summary>
/// 单实体操作 通过GUID查询
/// </summary>
/// <param name="queryGUID"></param>
/// <returns></returns>
public UC_SB_CWBB_LRBEntity QueryUC_SB_CWBB_LRBByGUID(string queryGUID)
{
try
{
// ZJ is the key column, so queryGUID is matched against it. If several rows share the value, only
// the first row returned is kept.
string sql = "select * from [UC_SB_CWBB_LRB] where [ZJ] = @QueryGUID";

List<OleDbParameter> spList = new List<OleDbParameter>();
spList.Add(new OleDbParameter("@QueryGUID", queryGUID));

List<UC_SB_CWBB_LRBEntity> Entitys = ExecuteQuery<UC_SB_CWBB_LRBEntity>(sql, spList, CommandType.Text, entityMap);

if (Entitys.Count > 0)
{
return Entitys[0];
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

#region 单实体操作 查询全部
/// <summary>
/// 单实体操作 查询全部
/// </summary>
/// <returns></returns>
public List<UC_SB_CWBB_LRBEntity> QueryUC_SB_CWBB_LRBAll()
{
try
{
string sql = "select * from [UC_SB_CWBB_LRB]";

List<UC_SB_CWBB_LRBEntity> Entitys = ExecuteQuery<UC_SB_CWBB_LRBEntity>(sql, CommandType.Text, entityMap);

// An empty result comes back as null, not as an empty list, so callers must test for null before
// iterating.
if (Entitys.Count > 0)
{
return Entitys;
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

#region 单实体操作 筛选
/// <summary>
/// 单实体操作 筛选
/// </summary>
/// <returns></returns>
public List<UC_SB_CWBB_LRBEntity> ScreenUC_SB_CWBB_LRB(UC_SB_CWBB_LRBEntity entity)
{
try
{
List<OleDbParameter> spList = new List<OleDbParameter>();

// The always-true 1=1 lets each filter below begin with " and", whether or not it is the first.
// With no filter set, the query returns every row.
string sql = "select * from [UC_SB_CWBB_LRB] where 1=1";
if (!string.IsNullOrEmpty(entity.BQJE))
{
sql += " and [BQJE] = @BQJE";
spList.Add(new OleDbParameter("@BQJE", entity.BQJE));
}
if (!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += " and [CZWDBH] = @CZWDBH";
spList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
}
// CZWDXH is tested only against null, unlike the other fields, which are also skipped when empty.
if (entity.CZWDXH != null)
{
sql += " and [CZWDXH] = @CZWDXH";
spList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
}
if (!string.IsNullOrEmpty(entity.HC))
{
sql += " and [HC] = @HC";
spList.Add(new OleDbParameter("@HC", entity.HC));
}
if (!string.IsNullOrEmpty(entity.SQJE))
{
sql += " and [SQJE] = @SQJE";
spList.Add(new OleDbParameter("@SQJE", entity.SQJE));
}
if (!string.IsNullOrEmpty(entity.XM))
{
sql += " and [XM] = @XM";
spList.Add(new OleDbParameter("@XM", entity.XM));
}
if (!string.IsNullOrEmpty(entity.ZJ))
{
sql += " and [ZJ] = @ZJ";
spList.Add(new OleDbParameter("@ZJ", entity.ZJ));
}


// Parameters are added in the same order as their placeholders appear in the text, which keeps
// them matched if the provider binds by position.
List<UC_SB_CWBB_LRBEntity> Entitys = ExecuteQuery<UC_SB_CWBB_LRBEntity>(sql, spList, CommandType.Text, entityMap);

if (Entitys.Count > 0)
{
return Entitys;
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

#region 单实体操作 插入一行
/// <summary>
/// 单实体操作 插入一行
/// </summary>
/// <param name="entity"></param>
/// <returns></returns>
public int InsertUC_SB_CWBB_LRB(UC_SB_CWBB_LRBEntity entity)
{
try
{
// Columns and value placeholders are built in two passes that use the same conditions in the same
// order, so a field is included only when it is set. A change to one pass must be mirrored in the
// other. Example: with only HC and ZJ set, the statement is insert into
// [UC_SB_CWBB_LRB]([HC],[ZJ]) values (@HC,@ZJ).
string sql = "insert into [UC_SB_CWBB_LRB](";

if (!string.IsNullOrEmpty(entity.BQJE))
{
sql += "[BQJE],";
}
if (!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += "[CZWDBH],";
}
if (entity.CZWDXH != null)
{
sql += "[CZWDXH],";
}
if (!string.IsNullOrEmpty(entity.HC))
{
sql += "[HC],";
}
if (!string.IsNullOrEmpty(entity.SQJE))
{
sql += "[SQJE],";
}
if (!string.IsNullOrEmpty(entity.XM))
{
sql += "[XM],";
}
if (!string.IsNullOrEmpty(entity.ZJ))
{
sql += "[ZJ],";
}


// Drops the comma after the last column, turning "...([HC],[ZJ]," into "...([HC],[ZJ]".
sql = sql.Substring(0, sql.Length - 1);

sql += ") values (";

List<OleDbParameter> spList = new List<OleDbParameter>();

if (!string.IsNullOrEmpty(entity.BQJE))
{
sql += "@BQJE,";
spList.Add(new OleDbParameter("@BQJE", entity.BQJE));
}
if (!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += "@CZWDBH,";
spList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
}
if (entity.CZWDXH != null)
{
sql += "@CZWDXH,";
spList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
}
if (!string.IsNullOrEmpty(entity.HC))
{
sql += "@HC,";
spList.Add(new OleDbParameter("@HC", entity.HC));
}
if (!string.IsNullOrEmpty(entity.SQJE))
{
sql += "@SQJE,";
spList.Add(new OleDbParameter("@SQJE", entity.SQJE));
}
if (!string.IsNullOrEmpty(entity.XM))
{
sql += "@XM,";
spList.Add(new OleDbParameter("@XM", entity.XM));
}
if (!string.IsNullOrEmpty(entity.ZJ))
{
sql += "@ZJ,";
spList.Add(new OleDbParameter("@ZJ", entity.ZJ));
}

sql = sql.Substring(0, sql.Length - 1);//去掉最后一个多余逗号

sql += ")";

int result = ExecuteCompilation(sql, spList, CommandType.Text);

return result;
}
catch (Exception ex)
{
throw ex;
}
}
#endregion

#region 单实体操作 修改一行
/// <summary>
/// 单实体操作 修改一行
/// </summary>
/// <param name="entity"></param>
/// <returns></returns>
public int UpdateUC_SB_CWBB_LRB(UC_SB_CWBB_LRBEntity entity)
{
try
{
// Unlike insert, every column except ZJ is written, and an empty or null field is stored as
// DBNull. An update therefore clears any value the entity leaves blank. Example: an entity with
// only XM and ZJ set empties BQJE, CZWDBH, CZWDXH, HC and SQJE in the matched row.
string sql = "update [UC_SB_CWBB_LRB] set ";

List<OleDbParameter> spList = new List<OleDbParameter>();

if (!string.IsNullOrEmpty(entity.BQJE))
{
sql += "[BQJE] = @BQJE,";
spList.Add(new OleDbParameter("@BQJE", entity.BQJE));
}
else
{
sql += "[BQJE] = @BQJE,";
spList.Add(new OleDbParameter("@BQJE", System.DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += "[CZWDBH] = @CZWDBH,";
spList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
}
else
{
sql += "[CZWDBH] = @CZWDBH,";
spList.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
}
if (entity.CZWDXH != null)
{
sql += "[CZWDXH] = @CZWDXH,";
spList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
}
else
{
sql += "[CZWDXH] = @CZWDXH,";
spList.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.HC))
{
sql += "[HC] = @HC,";
spList.Add(new OleDbParameter("@HC", entity.HC));
}
else
{
sql += "[HC] = @HC,";
spList.Add(new OleDbParameter("@HC", System.DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.SQJE))
{
sql += "[SQJE] = @SQJE,";
spList.Add(new OleDbParameter("@SQJE", entity.SQJE));
}
else
{
sql += "[SQJE] = @SQJE,";
spList.Add(new OleDbParameter("@SQJE", System.DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.XM))
{
sql += "[XM] = @XM,";
spList.Add(new OleDbParameter("@XM", entity.XM));
}
else
{
sql += "[XM] = @XM,";
spList.Add(new OleDbParameter("@XM", System.DBNull.Value));
}

sql = sql.Substring(0, sql.Length - 1);

// ZJ selects the row and is added last to match its place at the end of the statement. It is not
// checked for empty, so it must hold the key of the row to change.
sql += " where ZJ = @ZJ";
spList.Add(new OleDbParameter("@ZJ", entity.ZJ));

int result = ExecuteCompilation(sql, spList, CommandType.Text);

return result;
}
catch (Exception ex)
{
throw ex;
}
}
#endregion

#region 删除单实体
/// <summary>
/// 删除单实体
/// </summary>
/// <returns></returns>
public int DeleteUC_SB_CWBB_LRB(string deleteGUID)
{
try
{
// Removes the row whose key ZJ equals deleteGUID.
string sql = "delete from [UC_SB_CWBB_LRB] where [ZJ] = @DeleteGUID";

List<OleDbParameter> spList = new List<OleDbParameter>();
spList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

int result = ExecuteCompilation(sql, spList, CommandType.Text);

return result;
}
catch (Exception ex)
{
throw ex;
}
}
#endregion

#region 通过CZWDBH删除单实体
/// <summary>
/// 通过CZWDBH删除单实体
/// </summary>
/// <returns></returns>
public int DeleteUC_SB_CWBB_LRBByCZWDBH(string CZWDBH)
{
try
{
// Matches on CZWDBH rather than the key, so one statement removes every row that shares that
// value.
string sql = "delete from [UC_SB_CWBB_LRB] where [CZWDBH] = @CZWDBH";

List<OleDbParameter> spList = new List<OleDbParameter>();
spList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

int result = ExecuteCompilation(sql, spList, CommandType.Text);

return result;
}
catch (Exception ex)
{
throw ex;
}
}
#endregion
}
}
