using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 单表操作基类：按 entityMap（实体属性 → 列）拼出与各表 DAL 相同的增删改查 Sql，值全部走参数。
    /// Screen: the key column and CZWDBH match exactly, other text columns match a fragment
    /// (like '%'||?||'%'), other columns match exactly; empty text and null values are no filter,
    /// and a number filters only when its property is nullable and set, as in the hand-written
    /// Screen DALs (entity.X != null): a non-nullable number's 0 cannot be told from one left unset.
    /// Insert writes only the columns that carry a value; Update writes every column but the key.
    /// Dates are written through to_date(?, 'yyyy-mm-dd hh24:mi:ss'). A column whose name is not all
    /// upper case (Colunms, Row, SequenceNumber...) stands so in its table and is quoted.
    /// </summary>
    public class BaseTableDAL<T> : BaseDAL
    {
        private const string DateMask = "to_date(?, 'yyyy-mm-dd hh24:mi:ss')";

        /// <summary>
        /// 构造表的实体和DataTable关系
        /// </summary>
        protected Dictionary<string, string> entityMap = new Dictionary<string, string>();

        protected readonly string TableName;

        protected readonly string KeyColumn;

        public BaseTableDAL(string tableName, string keyColumn)
        {
            this.TableName = tableName;
            this.KeyColumn = keyColumn;
        }

        /// <summary>
        /// 按列查询第一条记录，没有时返回null
        /// </summary>
        protected T QueryFirstBy(string column, string value)
        {
            List<T> result = QueryBy(column, value);
            return result == null ? default(T) : result[0];
        }

        /// <summary>
        /// 按列查询记录，没有时返回null
        /// </summary>
        protected List<T> QueryBy(string column, string value)
        {
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            sqlParas.Add(new OleDbParameter(column, value));
            return NullIfEmpty(ExecuteQuery<T>("select * from " + TableName + " where " + Name(column) + " = ?", sqlParas, CommandType.Text, entityMap));
        }

        /// <summary>
        /// 查询表中所有记录，没有时返回null
        /// </summary>
        protected List<T> QueryAllRows()
        {
            return NullIfEmpty(ExecuteQuery<T>("select * from " + TableName, CommandType.Text, entityMap));
        }

        /// <summary>
        /// 根据Entity信息查询表中的记录，没有时返回null
        /// </summary>
        protected List<T> ScreenRows(T entity)
        {
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            string sqlStr = ScreenSql(entity, values);
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            foreach (var item in values)
            {
                sqlParas.Add(new OleDbParameter(item.Key, item.Value));
            }
            return NullIfEmpty(ExecuteQuery<T>(sqlStr, sqlParas, CommandType.Text, entityMap));
        }

        /// <summary>
        /// 按Entity信息拼出查询Sql，条件的列和值依次加入values
        /// </summary>
        protected string ScreenSql(T entity, List<KeyValuePair<string, object>> values)
        {
            string sqlStr = "select * from " + TableName + " where 1=1";
            foreach (var item in entityMap)
            {
                PropertyInfo property = typeof(T).GetProperty(item.Key);
                object value = property.GetValue(entity, null);
                if (!HasValue(value) || IsPlainNumber(property.PropertyType))
                {
                    continue;
                }
                if (value is string && item.Value != KeyColumn && item.Value != "CZWDBH")
                {
                    sqlStr += " and " + Name(item.Value) + " like '%'||?||'%'";
                }
                else
                {
                    sqlStr += " and " + Name(item.Value) + " = ?";
                }
                values.Add(new KeyValuePair<string, object>(item.Value, value));
            }
            return sqlStr;
        }

        /// <summary>
        /// 插入一条记录，只写有值的列
        /// </summary>
        protected int InsertRow(T entity)
        {
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            string columns = "";
            string values = "";
            foreach (var item in entityMap)
            {
                object value = typeof(T).GetProperty(item.Key).GetValue(entity, null);
                if (!HasValue(value))
                {
                    continue;
                }
                columns += Name(item.Value) + ",";
                values += (IsDate(item.Key) ? DateMask : "?") + ",";
                sqlParas.Add(new OleDbParameter(item.Value, value));
            }
            string sqlStr = "insert into " + TableName + "(" + columns.TrimEnd(',') + ") values (" + values.TrimEnd(',') + ")";
            return ExecuteCompilation(sqlStr, sqlParas, CommandType.Text);
        }

        /// <summary>
        /// 按主键更新一条记录，主键以外的列全部写入，空值写NULL
        /// </summary>
        protected int UpdateRow(T entity)
        {
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            string sqlStr = "update " + TableName + " set ";
            object key = null;
            foreach (var item in entityMap)
            {
                object value = typeof(T).GetProperty(item.Key).GetValue(entity, null);
                if (item.Value == KeyColumn)
                {
                    key = value;
                    continue;
                }
                sqlStr += Name(item.Value) + " = " + (IsDate(item.Key) ? DateMask : "?") + ",";
                sqlParas.Add(new OleDbParameter(item.Value, HasValue(value) ? value : DBNull.Value));
            }
            sqlStr = sqlStr.Substring(0, sqlStr.Length - 1) + " where " + Name(KeyColumn) + " = ?";
            sqlParas.Add(new OleDbParameter(KeyColumn, key));
            return ExecuteCompilation(sqlStr, sqlParas, CommandType.Text);
        }

        /// <summary>
        /// 按列删除记录，返回删除条数
        /// </summary>
        protected int DeleteRows(string column, string value)
        {
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            sqlParas.Add(new OleDbParameter(column, value));
            return ExecuteCompilation("delete from " + TableName + " where " + Name(column) + " = ?", sqlParas, CommandType.Text);
        }

        private static bool HasValue(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value != default(DateTime);
            }
            return value is string ? ((string)value).Length > 0 : value != null;
        }

        /// <summary>
        /// 列名：不全是大写的列名加引号
        /// </summary>
        protected static string Name(string column)
        {
            return column == column.ToUpperInvariant() ? column : "\"" + column + "\"";
        }

        /// <summary>
        /// 不可为空的数值（int、short、decimal...）：未赋值时也是0，不能作为查询条件
        /// </summary>
        private static bool IsPlainNumber(Type type)
        {
            return type.IsPrimitive || type == typeof(decimal);
        }

        private static bool IsDate(string propertyName)
        {
            Type type = typeof(T).GetProperty(propertyName).PropertyType;
            return type == typeof(DateTime) || type == typeof(DateTime?);
        }

        protected static List<T> NullIfEmpty(List<T> result)
        {
            return result.Count > 0 ? result : null;
        }
    }
}
