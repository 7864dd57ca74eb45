/*
 * Delegates SB_GN2016_GLHZMX operations to one SB_GN2016_GLHZMXDAL per instance. The second
 * constructor stores a BaseDalEntity, and each method, when that entity exists, passes it to
 * SetDALConfig before calling the DAL method of the same name. A null entity means no
 * configuration is pushed. The class does not check parameters, so null or empty keys and entities
 * reach the DAL unchanged, and any exception comes back to the caller.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	public class SB_GN2016_GLHZMXBLL : BaseBusiness
	{
		/// <summary>
		/// Set only by the second constructor; each method tests it for null before touching the
		/// DAL configuration.
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		SB_GN2016_GLHZMXDAL dal = new SB_GN2016_GLHZMXDAL();
		
		public SB_GN2016_GLHZMXBLL()
		{
		}
		
		public SB_GN2016_GLHZMXBLL( BaseDalEntity baseDALEntity )
		{
			try {
				this.baseDALEntity = baseDALEntity;
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public SB_GN2016_GLHZMXEntity QuerySB_GN2016_GLHZMXByGUID(string queryGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					// Configuring per call, not once, makes sure the shared DAL has this object's
					// settings before each query or change.
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLHZMXByGUID(queryGUID);
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_GLHZMXEntity> QuerySB_GN2016_GLHZMXAll()
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLHZMXAll();
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		/// <summary>
		/// The entity acts as the DAL's screening input; which fields count is decided in
		/// SB_GN2016_GLHZMXDAL.
		/// </summary>
		public List<SB_GN2016_GLHZMXEntity> ScreenSB_GN2016_GLHZMX(SB_GN2016_GLHZMXEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.ScreenSB_GN2016_GLHZMX( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public int InsertSB_GN2016_GLHZMX(SB_GN2016_GLHZMXEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.InsertSB_GN2016_GLHZMX( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int UpdateSB_GN2016_GLHZMX(SB_GN2016_GLHZMXEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.UpdateSB_GN2016_GLHZMX( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int DeleteSB_GN2016_GLHZMX(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_GLHZMX( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		/// <summary>
		/// A separate DAL delete from DeleteSB_GN2016_GLHZMX that takes the same string parameter;
		/// what it matches is up to the DAL.
		/// </summary>
		public int DeleteSB_GN2016_GLHZMXALL(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_GLHZMXALL( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}


	}
}
