/*
 * Business wrapper for SB_GN2016_JWGLXX that forwards every operation to its own
 * SB_GN2016_JWGLXXDAL. When the constructor received a BaseDalEntity, each method first applies it
 * with SetDALConfig, then calls the DAL method with the same name and returns its result. An
 * instance made with the parameterless constructor never configures the DAL. There are two delete
 * operations, one plain and one ending in CZWDBH, and both take a string key.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	public class SB_GN2016_JWGLXXBLL : BaseBusiness
	{
		/// <summary>
		/// The optional DAL configuration; the null checks let an instance work without one.
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		SB_GN2016_JWGLXXDAL dal = new SB_GN2016_JWGLXXDAL();
		
		public SB_GN2016_JWGLXXBLL()
		{
		}
		
		public SB_GN2016_JWGLXXBLL( BaseDalEntity baseDALEntity )
		{
			try {
				this.baseDALEntity = baseDALEntity;
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public SB_GN2016_JWGLXXEntity QuerySB_GN2016_JWGLXXByGUID(string queryGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					// Reapplied on every call so that the DAL is configured just before each
					// operation, not just once.
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_JWGLXXByGUID(queryGUID);
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_JWGLXXEntity> QuerySB_GN2016_JWGLXXAll()
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_JWGLXXAll();
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		/// <summary>
		/// Passes the caller's entity to the DAL's screen query unchanged.
		/// </summary>
		public List<SB_GN2016_JWGLXXEntity> ScreenSB_GN2016_JWGLXX(SB_GN2016_JWGLXXEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.ScreenSB_GN2016_JWGLXX( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public int InsertSB_GN2016_JWGLXX(SB_GN2016_JWGLXXEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.InsertSB_GN2016_JWGLXX( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int UpdateSB_GN2016_JWGLXX(SB_GN2016_JWGLXXEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.UpdateSB_GN2016_JWGLXX( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int DeleteSB_GN2016_JWGLXX(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_JWGLXX( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		/// <summary>
		/// Uses a different DAL delete from DeleteSB_GN2016_JWGLXX; the parameter is still named
		/// deleteGUID, but the DAL decides which rows it matches.
		/// </summary>
		public int DeleteSB_GN2016_JWGLXXCZWDBH(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_JWGLXXCZWDBH( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

	}
}
