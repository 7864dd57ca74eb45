/*
 * Runs SQL against a database reached through OLE DB and turns the rows into objects of a type the
 * caller chooses. All instances, and any derived classes, share one static connection and one
 * static transaction. Calls therefore go OpenConnection, optionally BeginTransaction, then any
 * number of ExecuteCompilation or ExecuteQuery calls, then Commit or Rollback. Commands join the
 * shared transaction while one is pending. The query methods fill each new object by reading the
 * columns named in a property-to-column map and converting each value by the property's type.
 */
namespace Mibeto.KJPT.ClientDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;

    public class BaseDAL
    {
        /// <summary>
        /// Static and protected, so one connection serves every BaseDAL instance and subclass. It
        /// stays null until OpenConnection runs, and the execute methods read its State, so
        /// OpenConnection must be called before the first command.
        /// </summary>
        protected static OleDbConnection _conn;
        /// <summary>
        /// Shared pending transaction; null means commands run without one. Commit and Rollback
        /// reset it to null.
        /// </summary>
        protected static OleDbTransaction _tansaction;

        private static string AccessConnString
        {
            get
            {
                return Common.AccessConnString;
            }
        }

        /// <summary>
        /// Puts a newly opened connection, built from Common.AccessConnString, into the shared
        /// field, so every later command from any instance uses it.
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
        /// Needs an open shared connection. The transaction it starts is picked up by every later
        /// command until Commit or Rollback.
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
        /// Requires a prior BeginTransaction, since the field is otherwise null. Clearing the field
        /// afterwards keeps later commands from being given a transaction that has already ended.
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
        /// Runs a statement that returns no rows and gives back ExecuteNonQuery's affected-row
        /// count, for example 3 for an UPDATE that changes three rows. A closed shared connection
        /// is reopened first.
        /// </summary>
        public int ExecuteCompilation(string Sql, List<OleDbParameter> Ops, CommandType ct)
        {
            if (_conn.State == ConnectionState.Closed)
            {
                this.OpenConnection();
            }
            OleDbCommand command = new OleDbCommand(Sql, _conn);
            // ADO.NET rejects a command on a connection with a pending local transaction unless
            // the command's Transaction is set, so this step is needed whenever BeginTransaction
            // is active.
            if (_tansaction != null)
            {
                command.Transaction = _tansaction;
            }
            command.CommandType = ct;
            // OLE DB binds parameters by position, not by name, so Ops must be in the same order
            // as the placeholders in Sql. Each parameter object becomes owned by this command's
            // collection and cannot be added to another command.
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
                // The reader is closed after the loop, because OLE DB allows one open reader per
                // connection and the next command on the shared connection would otherwise fail.
                using (OleDbDataReader reader = command.ExecuteReader())
                while (reader.Read())
                {
                    // The true argument lets a non-public parameterless constructor be used; T
                    // needs a parameterless constructor of some kind.
                    T local = (T) Activator.CreateInstance(typeof(T), true);
                    // Each key names a public property of T and each value names a reader column.
                    // A key with no such property, or a value with no such column, makes the
                    // lookup throw.
                    foreach (KeyValuePair<string, string> pair in EntityMap)
                    {
                        // Null columns are skipped, so the property keeps whatever the constructor
                        // gave it.
                        if ((reader[pair.Value] != DBNull.Value) && (reader[pair.Value] != null))
                        {
                            // Chooses the conversion by the full name of the property's type. An
                            // int? property yields "System.Nullable`1[System.Int32]", so a column
                            // value of 42 goes through Convert.ToInt32 and the boxed 42 is set on
                            // the nullable property.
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
                                    // Other property types, such as bool or decimal, receive the
                                    // provider's value unconverted, so its runtime type must
                                    // already be assignable to the property.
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
        /// Same mapping as the overload above, for SQL that takes no parameters.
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
        /// Like Commit, needs a pending transaction, and clears the field so later commands run
        /// outside it.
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
