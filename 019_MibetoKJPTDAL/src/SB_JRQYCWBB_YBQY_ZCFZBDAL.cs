/*
 * Reads and writes rows of table SB_JRQYCWBB_YBQY_ZCFZB through OleDb, mapping each row to a
 * SB_JRQYCWBB_YBQY_ZCFZBEntity. Besides ZJ, CZWDBH and CZWDXH, the table has two parallel column
 * groups suffixed 1 and 2, each with BBXMBM, BBXMMC, QMYE and NCYE. Every method builds SQL with
 * positional ? placeholders and a parameter list in the same order, then calls ExecuteQuery or
 * ExecuteCompilation from BaseDAL. Queries also pass entityMap, which is filled once in the
 * constructor and is the only shared state. Read methods return null instead of an empty list when
 * no row is found.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;
namespace Mibeto.KJPT.DAL
{
public class SB_JRQYCWBB_YBQY_ZCFZBDAL : BaseDAL
{
// key 数据库键 value实体键
Dictionary<string, string> entityMap = new Dictionary<string, string>();
/// <summary>
/// Registers all eleven columns, each mapped to a property of the same name; Dictionary.Add throws
/// on a repeated key, so a column can be listed only once.
/// </summary>
public SB_JRQYCWBB_YBQY_ZCFZBDAL()
{
entityMap.Add("ZJ", "ZJ");
entityMap.Add("CZWDBH", "CZWDBH");
entityMap.Add("CZWDXH", "CZWDXH");
entityMap.Add("BBXMBM1", "BBXMBM1");
entityMap.Add("BBXMMC1", "BBXMMC1");
entityMap.Add("QMYE1", "QMYE1");
entityMap.Add("NCYE1", "NCYE1");
entityMap.Add("BBXMBM2", "BBXMBM2");
entityMap.Add("BBXMMC2", "BBXMMC2");
entityMap.Add("QMYE2", "QMYE2");
entityMap.Add("NCYE2", "NCYE2");
}
/// <summary>
/// 根据GUID查询出一条数据返回可空型
/// </summary>
/// <returns>数据集合</returns>
public SB_JRQYCWBB_YBQY_ZCFZBEntity QuerySB_JRQYCWBB_YBQY_ZCFZBByGUID(string queryGUID)
{
try
{
string sql = "select * from SB_JRQYCWBB_YBQY_ZCFZB where ZJ = ?";
List<OleDbParameter> parameters = new List<OleDbParameter>();
// The parameter name is irrelevant to binding, because OleDb fills ? placeholders by position.
parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
List<SB_JRQYCWBB_YBQY_ZCFZBEntity> entitys = ExecuteQuery<SB_JRQYCWBB_YBQY_ZCFZBEntity>(sql, parameters, CommandType.Text, entityMap);
// Only the first returned row is used; null means no row has that ZJ.
if(entitys.Count>0)
{
return entitys[0];
}
return null;
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 查询全部数据返回可空型
/// </summary>
/// <returns>数据集合</returns>
public List<SB_JRQYCWBB_YBQY_ZCFZBEntity> QuerySB_JRQYCWBB_YBQY_ZCFZBAll()
{
try
{
string sql = "select * from SB_JRQYCWBB_YBQY_ZCFZB";
List<SB_JRQYCWBB_YBQY_ZCFZBEntity> entitys = ExecuteQuery<SB_JRQYCWBB_YBQY_ZCFZBEntity>(sql, CommandType.Text, entityMap);
// An empty table gives null, not an empty list, so callers must test for null first.
if(entitys.Count>0)
{
return entitys;
}
return null;
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 筛选数据返回可空型
/// </summary>
/// <returns>数据集合</returns>
public List<SB_JRQYCWBB_YBQY_ZCFZBEntity> ScreenSB_JRQYCWBB_YBQY_ZCFZB(SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
{
try
{
List<OleDbParameter> parameters = new List<OleDbParameter>();
// 1=1 gives every optional filter below a place to start with " and", so any subset of filters
// forms valid SQL.
string sql = "select * from SB_JRQYCWBB_YBQY_ZCFZB where 1=1";
// Each active filter appends its ? and its parameter in one step, which keeps placeholders and
// parameters in the same order; null or empty strings are skipped.
if(!string.IsNullOrEmpty(entity.ZJ))
{
sql += " and ZJ  = ? ";
parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += " and CZWDBH  = ? ";
parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
}
if(entity.CZWDXH!=null)
{
sql+= " and CZWDXH = ?";
parameters.Add(new OleDbParameter("CZWDXH",  entity.CZWDXH));
}
if(!string.IsNullOrEmpty(entity.BBXMBM1))
{
// The wildcards are concatenated around the bound value with ||, so the text columns match on a
// substring: "01" matches a stored "A0102".
sql += " and BBXMBM1 like '%'||?||'%'";
parameters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
}
if(!string.IsNullOrEmpty(entity.BBXMMC1))
{
sql += " and BBXMMC1 like '%'||?||'%'";
parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
}
// QMYE1, NCYE1, QMYE2 and NCYE2 are tested only against null and compared with =, so they need an
// exact value, unlike the BBXMBM and BBXMMC columns, which use like.
if(entity.QMYE1!=null)
{
sql+= " and QMYE1 = ?";
parameters.Add(new OleDbParameter("QMYE1",  entity.QMYE1));
}
if(entity.NCYE1!=null)
{
sql+= " and NCYE1 = ?";
parameters.Add(new OleDbParameter("NCYE1",  entity.NCYE1));
}
if(!string.IsNullOrEmpty(entity.BBXMBM2))
{
sql += " and BBXMBM2 like '%'||?||'%'";
parameters.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
}
if(!string.IsNullOrEmpty(entity.BBXMMC2))
{
sql += " and BBXMMC2 like '%'||?||'%'";
parameters.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
}
if(entity.QMYE2!=null)
{
sql+= " and QMYE2 = ?";
parameters.Add(new OleDbParameter("QMYE2",  entity.QMYE2));
}
if(entity.NCYE2!=null)
{
sql+= " and NCYE2 = ?";
parameters.Add(new OleDbParameter("NCYE2",  entity.NCYE2));
}
// Rows always come back sorted by CZWDXH; with no filters set, the whole table is returned in that
// order.
sql += " order by CZWDXH";
List<SB_JRQYCWBB_YBQY_ZCFZBEntity> entitys = ExecuteQuery<SB_JRQYCWBB_YBQY_ZCFZBEntity>(sql, parameters, CommandType.Text, entityMap);
if(entitys.Count>0)
{
return entitys;
}
return null;
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 插入指定信息
/// </summary>
/// <returns>受影响的行数</returns>
public int InsertSB_JRQYCWBB_YBQY_ZCFZB(SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
{
try
{
// Two passes build the column names and then the placeholders, each testing the same fields in the
// same order; any change to one pass must be mirrored in the other.
string sql = "insert into SB_JRQYCWBB_YBQY_ZCFZB(";
if(!string.IsNullOrEmpty(entity.ZJ))
{
sql +=  "ZJ,";
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
sql +=  "CZWDBH,";
}
if(entity.CZWDXH!=null)
{
sql +=  "CZWDXH,";
}
if(!string.IsNullOrEmpty(entity.BBXMBM1))
{
sql +=  "BBXMBM1,";
}
if(!string.IsNullOrEmpty(entity.BBXMMC1))
{
sql +=  "BBXMMC1,";
}
if(entity.QMYE1!=null)
{
sql +=  "QMYE1,";
}
if(entity.NCYE1!=null)
{
sql +=  "NCYE1,";
}
if(!string.IsNullOrEmpty(entity.BBXMBM2))
{
sql +=  "BBXMBM2,";
}
if(!string.IsNullOrEmpty(entity.BBXMMC2))
{
sql +=  "BBXMMC2,";
}
if(entity.QMYE2!=null)
{
sql +=  "QMYE2,";
}
if(entity.NCYE2!=null)
{
sql +=  "NCYE2,";
}
// Removes the trailing comma: with ZJ, QMYE1 and BBXMMC2 set, the text ends "(ZJ,BBXMMC1," only if
// BBXMMC1 is set; here it is "(ZJ,QMYE1,BBXMMC2," and becomes "(ZJ,QMYE1,BBXMMC2".
sql = sql.Substring(0, sql.Length - 1);
sql += ") values (";
List<OleDbParameter> parameters = new List<OleDbParameter>();
// Same conditions and order as the column pass, so the nth ? takes the value for the nth listed
// column; fields left out take the table's default.
if(!string.IsNullOrEmpty(entity.ZJ))
{
sql += "?,";
parameters.Add(new OleDbParameter("ZJ",entity.ZJ));
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += "?,";
parameters.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
}
if(entity.CZWDXH!=null)
{
sql += "?,";
parameters.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
}
if(!string.IsNullOrEmpty(entity.BBXMBM1))
{
sql += "?,";
parameters.Add(new OleDbParameter("BBXMBM1",entity.BBXMBM1));
}
if(!string.IsNullOrEmpty(entity.BBXMMC1))
{
sql += "?,";
parameters.Add(new OleDbParameter("BBXMMC1",entity.BBXMMC1));
}
if(entity.QMYE1!=null)
{
sql += "?,";
parameters.Add(new OleDbParameter("QMYE1",entity.QMYE1));
}
if(entity.NCYE1!=null)
{
sql += "?,";
parameters.Add(new OleDbParameter("NCYE1",entity.NCYE1));
}
if(!string.IsNullOrEmpty(entity.BBXMBM2))
{
sql += "?,";
parameters.Add(new OleDbParameter("BBXMBM2",entity.BBXMBM2));
}
if(!string.IsNullOrEmpty(entity.BBXMMC2))
{
sql += "?,";
parameters.Add(new OleDbParameter("BBXMMC2",entity.BBXMMC2));
}
if(entity.QMYE2!=null)
{
sql += "?,";
parameters.Add(new OleDbParameter("QMYE2",entity.QMYE2));
}
if(entity.NCYE2!=null)
{
sql += "?,";
parameters.Add(new OleDbParameter("NCYE2",entity.NCYE2));
}
// Trims the final comma from the placeholder list before closing it with ")".
sql = sql.Substring(0, sql.Length - 1);
sql +=")";

return ExecuteCompilation(sql, parameters, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 更新指定信息
/// </summary>
/// <returns>受影响的行数</returns>
public int UpdateSB_JRQYCWBB_YBQY_ZCFZB(SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
{
try
{
// Every non-key column is assigned, so the whole row is overwritten; a null number or a null or
// empty string writes DBNull and clears that column.
string sql = "update SB_JRQYCWBB_YBQY_ZCFZB set ";
List<OleDbParameter> parameters = new List<OleDbParameter>();
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += "CZWDBH = ?,";
parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
}
else
{
sql += "CZWDBH = ?,";
parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
}
if(entity.CZWDXH!=null)
{
sql += "CZWDXH = ?,";
parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
}
else
{
sql += "CZWDXH = ?,";
parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.BBXMBM1))
{
sql += "BBXMBM1 = ?,";
parameters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
}
else
{
sql += "BBXMBM1 = ?,";
parameters.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.BBXMMC1))
{
sql += "BBXMMC1 = ?,";
parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
}
else
{
sql += "BBXMMC1 = ?,";
parameters.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
}
// The numeric columns follow the same rule as the strings: null writes DBNull, and any other
// value, zero included, is stored.
if(entity.QMYE1!=null)
{
sql += "QMYE1 = ?,";
parameters.Add(new OleDbParameter("QMYE1", entity.QMYE1));
}
else
{
sql += "QMYE1 = ?,";
parameters.Add(new OleDbParameter("QMYE1", DBNull.Value));
}
if(entity.NCYE1!=null)
{
sql += "NCYE1 = ?,";
parameters.Add(new OleDbParameter("NCYE1", entity.NCYE1));
}
else
{
sql += "NCYE1 = ?,";
parameters.Add(new OleDbParameter("NCYE1", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.BBXMBM2))
{
sql += "BBXMBM2 = ?,";
parameters.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
}
else
{
sql += "BBXMBM2 = ?,";
parameters.Add(new OleDbParameter("BBXMBM2", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.BBXMMC2))
{
sql += "BBXMMC2 = ?,";
parameters.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
}
else
{
sql += "BBXMMC2 = ?,";
parameters.Add(new OleDbParameter("BBXMMC2", DBNull.Value));
}
if(entity.QMYE2!=null)
{
sql += "QMYE2 = ?,";
parameters.Add(new OleDbParameter("QMYE2", entity.QMYE2));
}
else
{
sql += "QMYE2 = ?,";
parameters.Add(new OleDbParameter("QMYE2", DBNull.Value));
}
if(entity.NCYE2!=null)
{
sql += "NCYE2 = ?,";
parameters.Add(new OleDbParameter("NCYE2", entity.NCYE2));
}
else
{
sql += "NCYE2 = ?,";
parameters.Add(new OleDbParameter("NCYE2", DBNull.Value));
}
// The trailing comma after the last assignment is cut before the where clause.
sql = sql.Substring(0, sql.Length - 1);
sql += " where ZJ = ?";
// ZJ is appended after every assigned column because its ? is the final placeholder; it alone
// decides which row is updated.
parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
return ExecuteCompilation(sql, parameters, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 根据主键删除数据
/// </summary>
/// <param name="deleteGUID">主键</param>
/// <returns>受影响的行数</returns>
public int DeleteSB_JRQYCWBB_YBQY_ZCFZB(string deleteGUID)
{
try
{
string sql = "delete from SB_JRQYCWBB_YBQY_ZCFZB where ZJ = ?";
List<OleDbParameter> parameters = new List<OleDbParameter>();
parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
// The result comes from ExecuteCompilation and is documented as the affected row count, 0 when no
// row has that key.
return ExecuteCompilation(sql, parameters, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 根据CZWDBH删除数据
/// </summary>
/// <param name="CZWDBH">CZWDBH</param>
/// <returns>受影响的行数</returns>
public int DeleteSB_JRQYCWBB_YBQY_ZCFZBByCZWDBH(string CZWDBH)
{
try
{
// Filters on CZWDBH, not the key, so all rows with that value are deleted together; the count of
// removed rows is returned.
string sql = "delete from SB_JRQYCWBB_YBQY_ZCFZB where CZWDBH = ?";
List<OleDbParameter> parameters = new List<OleDbParameter>();
parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
return ExecuteCompilation(sql, parameters, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
}
}
