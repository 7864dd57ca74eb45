/*
 * Provides SB_GN2016_GLRYXX data access to callers by forwarding each request to a private
 * SB_GN2016_GLRYXXDAL. The configuration given to the constructor, if any, is applied to that DAL
 * through SetDALConfig at the start of every method, and then the matching DAL call runs. Without
 * a configuration the DAL is used with its current settings. Nothing is validated here: keys and
 * entities go to the DAL as given, and DAL results and exceptions come back to the caller.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	public class SB_GN2016_GLRYXXBLL : BaseBusiness
	{
		/// <summary>
		/// Null when the parameterless constructor is used; the methods then skip SetDALConfig.
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// Built once with the business object and reused by every method.
		/// </summary>
		SB_GN2016_GLRYXXDAL dal = new SB_GN2016_GLRYXXDAL();
		
		public SB_GN2016_GLRYXXBLL()
		{
		}
		
		public SB_GN2016_GLRYXXBLL( BaseDalEntity baseDALEntity )
		{
			try {
				this.baseDALEntity = baseDALEntity;
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public SB_GN2016_GLRYXXEntity QuerySB_GN2016_GLRYXXByGUID(string queryGUID)
		{
			try {
				// Applied before each call rather than once, so the DAL always carries this
				// object's configuration when the query runs.
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLRYXXByGUID(queryGUID);
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_GLRYXXEntity> QuerySB_GN2016_GLRYXXAll()
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLRYXXAll();
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_GLRYXXEntity> ScreenSB_GN2016_GLRYXX(SB_GN2016_GLRYXXEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.ScreenSB_GN2016_GLRYXX( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public int InsertSB_GN2016_GLRYXX(SB_GN2016_GLRYXXEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.InsertSB_GN2016_GLRYXX( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int UpdateSB_GN2016_GLRYXX(SB_GN2016_GLRYXXEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.UpdateSB_GN2016_GLRYXX( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int DeleteSB_GN2016_GLRYXX(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_GLRYXX( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		/// <summary>
		/// Takes the same string key as DeleteSB_GN2016_GLRYXX but calls a separate DAL delete,
		/// which decides which rows match.
		/// </summary>
		public int DeleteSB_GN2016_GLRYXXALL(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_GLRYXXALL( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}


	}
}
