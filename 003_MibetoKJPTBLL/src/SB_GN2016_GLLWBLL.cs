/*
 * Wraps SB_GN2016_GLLWDAL so callers can query, screen, insert, update and delete SB_GN2016_GLLW
 * records through one object. Every method follows the same order: if a BaseDalEntity was supplied
 * at construction, apply it to the DAL with SetDALConfig, then call the DAL method and return its
 * result. Without that entity, the configuration step is skipped. Exceptions are caught and
 * rethrown to the caller.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	public class SB_GN2016_GLLWBLL : BaseBusiness
	{
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// One DAL per business object, shared by all of its methods.
		/// </summary>
		SB_GN2016_GLLWDAL dal = new SB_GN2016_GLLWDAL();
		
		public SB_GN2016_GLLWBLL()
		{
		}
		
		public SB_GN2016_GLLWBLL( BaseDalEntity baseDALEntity )
		{
			try {
				this.baseDALEntity = baseDALEntity;
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public SB_GN2016_GLLWEntity QuerySB_GN2016_GLLWByGUID(string queryGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					// This must run before the DAL call so the query uses the stored
					// configuration; it is repeated in each method.
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLLWByGUID(queryGUID);
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_GLLWEntity> QuerySB_GN2016_GLLWAll()
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLLWAll();
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_GLLWEntity> ScreenSB_GN2016_GLLW(SB_GN2016_GLLWEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.ScreenSB_GN2016_GLLW( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public int InsertSB_GN2016_GLLW(SB_GN2016_GLLWEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				// The DAL's int result is returned without interpretation.
				return dal.InsertSB_GN2016_GLLW( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int UpdateSB_GN2016_GLLW(SB_GN2016_GLLWEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.UpdateSB_GN2016_GLLW( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int DeleteSB_GN2016_GLLW(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_GLLW( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		/// <summary>
		/// Calls the DAL's separate ALL delete with the caller's string; how far that delete
		/// reaches is defined in SB_GN2016_GLLWDAL.
		/// </summary>
		public int DeleteSB_GN2016_GLLWALL(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_GLLWALL( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}


	}
}
