/*
 * Wraps one static TableControlBaseDAL that every instance shares. Construction opens it only when
 * it is still null, and the transaction, commit, rollback, close and dispose calls all act on that
 * same object, so each depends on a construction or OpenConnection having run first.
 */
using System;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class TableControlBaseBusiness
    {
        public static TableControlBaseDAL _baseDal;

        public TableControlBaseBusiness() 
        {
            OpenConnection();
        }

        public void OpenConnection()
        {
            if (_baseDal==null)
            {
                _baseDal = new TableControlBaseDAL();
                _baseDal.OpenConnection();
            }
        }

        public void BeginTransaction()
        { 
            try
            {
                _baseDal.BeginTransaction();
            }
            catch
            {
                // If beginning fails, the shared DAL is replaced by a fresh, newly opened one and
                // the transaction is tried once more; a second failure goes to the caller.
                try
                {
                    _baseDal = new TableControlBaseDAL();
                    _baseDal.OpenConnection();
                    _baseDal.BeginTransaction();       
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                
            }         
        }

        public void Commit()
        {
            _baseDal.Commit();
        }

        public void Rollback()
        {
            _baseDal.Rollback();
        }

        public void Close()
        {
            _baseDal.Close();
        }

        public void Dispose()
        {
            // Any exception raised while disposing is swallowed here.
            try
            {
                _baseDal.Dispose();
            }
            catch
            {}
        }
    }
}
