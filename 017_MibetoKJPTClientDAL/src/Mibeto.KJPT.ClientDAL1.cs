/*
 * Executes SQL over OLE DB and maps result rows onto objects, using the connection string from
 * Common.XXGLAccessConnString. Its connection and transaction are private statics. They are shared
 * by all MessageBaseDAL instances but kept apart from the ones BaseDAL holds, so a transaction
 * begun here does not cover BaseDAL commands. Calls go OpenConnection, optionally
 * BeginTransaction, then statements and queries, then Commit or Rollback. The query overloads
 * create one T per row and copy mapped columns into its properties, converting by property type.
 */
namespace Mibeto.KJPT.ClientDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;

    public class MessageBaseDAL
    {
        /// <summary>
        /// Null until OpenConnection runs. The execute methods read its State without a null check,
        /// so opening must come before the first command.
        /// </summary>
        private static OleDbConnection _conn;
        /// <summary>
        /// Set by BeginTransaction and cleared by Commit or Rollback; while it is set, every
        /// command built here is attached to it.
        /// </summary>
        private static OleDbTransaction _tansaction;

        private static string AccessConnString
        {
            get
            {
                return Common.XXGLAccessConnString;
            }
        }

        /// <summary>
        /// Each call replaces the shared connection with a newly opened one, used by every
        /// instance.
        /// </summary>
        public void OpenConnection()
        {
            try
            {
                _conn = new OleDbConnection(AccessConnString);
                _conn.Open();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Throws if the shared connection was never opened or is closed.
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                _tansaction = _conn.BeginTransaction();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Throws if no transaction is pending. Nulling the field afterwards lets later commands
        /// run outside a transaction instead of referring to one that has ended.
        /// </summary>
        public void Commit()
        {
            try
            {
                _tansaction.Commit();
                _tansaction = null;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Returns the number of rows the statement affected, or -1 for statement kinds that report
        /// no count. A closed connection is reopened before the command is built.
        /// </summary>
        public int ExecuteCompilation(string Sql, List<OleDbParameter> Ops, CommandType ct)
        {
            if (_conn.State == ConnectionState.Closed)
            {
                this.OpenConnection();
            }
            OleDbCommand command = new OleDbCommand(Sql, _conn);
            // A command on a connection with a pending local transaction must carry that
            // transaction, or execution fails.
            if (_tansaction != null)
            {
                command.Transaction = _tansaction;
            }
            command.CommandType = ct;
            // Parameters are matched by position to the ? placeholders, not by name. An
            // OleDbParameter may belong to only one collection, so the same objects cannot be
            // passed to a second call.
            for (int i = 0; i < Ops.Count; i++)
            {
                command.Parameters.Add(Ops[i]);
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public List<T> ExecuteQuery<T>(string Sql, List<OleDbParameter> Ops, CommandType ct, Dictionary<string, string> EntityMap)
        {
            List<T> list = new List<T>();
            if (_conn.State == ConnectionState.Closed)
            {
                this.OpenConnection();
            }
            OleDbCommand command = new OleDbCommand(Sql, _conn);
            if (_tansaction != null)
            {
                command.Transaction = _tansaction;
            }
            command.CommandType = ct;
            for (int i = 0; i < Ops.Count; i++)
            {
                command.Parameters.Add(Ops[i]);
            }
            try
            {
                // The reader is closed when reading ends or fails, so the shared connection is
                // free for the next command.
                using (OleDbDataReader reader = command.ExecuteReader())
                while (reader.Read())
                {
                    // Non-public parameterless constructors are allowed because of the true
                    // argument.
                    T local = (T) Activator.CreateInstance(typeof(T), true);
                    // The key is the property name on T and the value is the column name. For
                    // example, an entry ("Name", "COL_NAME") copies column COL_NAME into property
                    // Name.
                    foreach (KeyValuePair<string, string> pair in EntityMap)
                    {
                        // DBNull columns are left unset, so the property keeps the value the
                        // constructor gave it.
                        if ((reader[pair.Value] != DBNull.Value) && (reader[pair.Value] != null))
                        {
                            // The switch keys on the type's full name, so a DateTime? property
                            // matches "System.Nullable`1[System.DateTime]" and the value goes
                            // through Convert.ToDateTime. A string column holding a date is parsed
                            // with the current culture.
                            switch (local.GetType().GetProperty(pair.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, reader[pair.Value].ToString(), null);
                                    break;

                                case "System.DateTime":
                                case "System.Nullable`1[System.DateTime]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToDateTime(reader[pair.Value]), null);
                                    break;

                                case "System.Int16":
                                case "System.Nullable`1[System.Int16]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToInt16(reader[pair.Value]), null);
                                    break;

                                case "System.Int32":
                                case "System.Nullable`1[System.Int32]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToInt32(reader[pair.Value]), null);
                                    break;

                                case "System.Int64":
                                case "System.Nullable`1[System.Int64]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToInt64(reader[pair.Value]), null);
                                    break;

                                case "System.Double":
                                case "System.Nullable`1[System.Double]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToDouble(reader[pair.Value]), null);
                                    break;

                                // Any type not listed, for example float or byte[], gets the raw
                                // column value, which must already be of an assignable type.
                                default:
                                    local.GetType().GetProperty(pair.Key).SetValue(local, reader[pair.Value], null);
                                    break;
                            }
                        }
                    }
                    list.Add(local);
                }
                return list;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Parameterless form of the query above; the mapping and conversion steps are the same.
        /// </summary>
        public List<T> ExecuteQuery<T>(string Sql, CommandType ct, Dictionary<string, string> EntityMap)
        {
            List<T> list = new List<T>();
            if (_conn.State == ConnectionState.Closed)
            {
                this.OpenConnection();
            }
            OleDbCommand command = new OleDbCommand(Sql, _conn);
            if (_tansaction != null)
            {
                command.Transaction = _tansaction;
            }
            command.CommandType = ct;
            try
            {
                using (OleDbDataReader reader = command.ExecuteReader())
                while (reader.Read())
                {
                    T local = (T) Activator.CreateInstance(typeof(T), true);
                    foreach (KeyValuePair<string, string> pair in EntityMap)
                    {
                        if ((reader[pair.Value] != DBNull.Value) && (reader[pair.Value] != null))
                        {
                            switch (local.GetType().GetProperty(pair.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, reader[pair.Value].ToString(), null);
                                    break;

                                case "System.DateTime":
                                case "System.Nullable`1[System.DateTime]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToDateTime(reader[pair.Value]), null);
                                    break;

                                case "System.Int16":
                                case "System.Nullable`1[System.Int16]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToInt16(reader[pair.Value]), null);
                                    break;

                                case "System.Int32":
                                case "System.Nullable`1[System.Int32]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToInt32(reader[pair.Value]), null);
                                    break;

                                case "System.Int64":
                                case "System.Nullable`1[System.Int64]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToInt64(reader[pair.Value]), null);
                                    break;

                                case "System.Double":
                                case "System.Nullable`1[System.Double]":
                                    local.GetType().GetProperty(pair.Key).SetValue(local, Convert.ToDouble(reader[pair.Value]), null);
                                    break;

                                default:
                                    local.GetType().GetProperty(pair.Key).SetValue(local, reader[pair.Value], null);
                                    break;
                            }
                        }
                    }
                    list.Add(local);
                }
                return list;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Discards the pending transaction's changes and clears the field; throws when none is
        /// pending.
        /// </summary>
        public void Rollback()
        {
            try
            {
                _tansaction.Rollback();
                _tansaction = null;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
