/*
 * Routes SB_GN2016_GLHZBT reads and writes to SB_GN2016_GLHZBTDAL. An optional BaseDalEntity
 * stored at construction is applied to the DAL with SetDALConfig at the start of every method, and
 * then the single matching DAL call runs. With no entity, the DAL is used as it stands. Return
 * values and exceptions pass through to the caller.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	public class SB_GN2016_GLHZBTBLL : BaseBusiness
	{
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// A private DAL instance, built with the object and reused by every method.
		/// </summary>
		SB_GN2016_GLHZBTDAL dal = new SB_GN2016_GLHZBTDAL();
		
		public SB_GN2016_GLHZBTBLL()
		{
		}
		
		public SB_GN2016_GLHZBTBLL( BaseDalEntity baseDALEntity )
		{
			try {
				this.baseDALEntity = baseDALEntity;
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public SB_GN2016_GLHZBTEntity QuerySB_GN2016_GLHZBTByGUID(string queryGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					// This is reapplied on each call, so every operation runs with the stored
					// configuration even if the DAL was changed in between.
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLHZBTByGUID(queryGUID);
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_GLHZBTEntity> QuerySB_GN2016_GLHZBTAll()
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLHZBTAll();
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_GLHZBTEntity> ScreenSB_GN2016_GLHZBT(SB_GN2016_GLHZBTEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.ScreenSB_GN2016_GLHZBT( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public int InsertSB_GN2016_GLHZBT(SB_GN2016_GLHZBTEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.InsertSB_GN2016_GLHZBT( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int UpdateSB_GN2016_GLHZBT(SB_GN2016_GLHZBTEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.UpdateSB_GN2016_GLHZBT( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		/// <summary>
		/// The only delete this class offers, unlike sibling classes that also have a second
		/// delete; the key string goes straight to the DAL.
		/// </summary>
		public int DeleteSB_GN2016_GLHZBT(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_GLHZBT( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}


	}
}
