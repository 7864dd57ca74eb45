/*
 * Holds one SDSJBBaseDAL in a static field shared by every instance and subclass. The first
 * constructor call opens it, and the transaction calls are forwarded to it.
 */
using System;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
namespace Mibeto.KJPT.ClientBLL
{
    public class SDSJBBaseBusiness
    {
        public  static SDSJBBaseDAL _baseDal;

        public SDSJBBaseBusiness()
        {
            this.OpenConnection();
        }

        public void OpenConnection()
        {
            // A DAL is built and opened only while the field is null, so every later construction
            // reuses the shared one.
            if (_baseDal == null)
            {
                _baseDal = new SDSJBBaseDAL();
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
                // If beginning fails, a fresh DAL is opened and the call is tried once more, which
                // replaces the shared reference for all instances; a second failure propagates.
                try
                {
                    _baseDal = new SDSJBBaseDAL();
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
    }
}
