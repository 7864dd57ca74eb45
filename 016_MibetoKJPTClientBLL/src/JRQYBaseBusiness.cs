/*
 * Keeps one static data-access object that all instances share and forwards transaction calls to
 * it. BeginTransaction must come before Commit or Rollback. If starting a transaction on the
 * existing object throws, it is retried once on a newly opened object.
 */
using System;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class JRQYBaseBusiness
    {
        /// <summary>
        /// Static, so a replacement made in BeginTransaction is seen by every instance, including
        /// ones already built.
        /// </summary>
        public static JRQYBaseDAL _baseDal = null;

        public JRQYBaseBusiness()
        {
            OpenConnection();
        }

        public void OpenConnection()
        {
            // Only the first call creates and opens the object. Later constructors find it
            // non-null and reuse it as it is.
            if (_baseDal == null)
            {
                _baseDal = new JRQYBaseDAL();
                _baseDal.OpenConnection();
            }
        }

        public void BeginTransaction()
        {
            try
            {
                _baseDal.BeginTransaction();
            }
            catch (System.Exception)
            {
                try
                {
                    // After this, Commit and Rollback act on the new object, not the one that
                    // failed. If this second attempt also throws, that exception reaches the
                    // caller.
                    _baseDal = new JRQYBaseDAL();
                    _baseDal.OpenConnection();
                    _baseDal.BeginTransaction();
                }
                catch (System.Exception innerEx)
                {
                    throw innerEx;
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
