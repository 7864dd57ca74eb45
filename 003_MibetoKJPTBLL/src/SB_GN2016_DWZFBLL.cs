/*
 * Passes SB_GN2016_DWZF records between callers and SB_GN2016_DWZFDAL without adding logic of its
 * own. A BaseDalEntity given to the second constructor is kept, and every method hands it to the
 * DAL through SetDALConfig before calling the matching DAL method. If the parameterless
 * constructor was used, the field stays null, no configuration is pushed, and the DAL keeps
 * whatever setup it already has. DAL return values come back as they are, and DAL exceptions are
 * rethrown to the caller.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	public class SB_GN2016_DWZFBLL : BaseBusiness
	{
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// Each business object creates its own DAL, and all of its methods share it, so
		/// configuration set by one call is still there for the next.
		/// </summary>
		SB_GN2016_DWZFDAL dal = new SB_GN2016_DWZFDAL();
		
		public SB_GN2016_DWZFBLL()
		{
		}
		
		public SB_GN2016_DWZFBLL( BaseDalEntity baseDALEntity )
		{
			try {
				this.baseDALEntity = baseDALEntity;
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public SB_GN2016_DWZFEntity QuerySB_GN2016_DWZFByGUID(string queryGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					// This is repeated on every call rather than done once in the constructor, so
					// the DAL is configured right before each operation.
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_DWZFByGUID(queryGUID);
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_DWZFEntity> QuerySB_GN2016_DWZFAll()
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_DWZFAll();
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_DWZFEntity> ScreenSB_GN2016_DWZF(SB_GN2016_DWZFEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.ScreenSB_GN2016_DWZF( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public int InsertSB_GN2016_DWZF(SB_GN2016_DWZFEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.InsertSB_GN2016_DWZF( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int UpdateSB_GN2016_DWZF(SB_GN2016_DWZFEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.UpdateSB_GN2016_DWZF( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int DeleteSB_GN2016_DWZF(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_DWZF( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		/// <summary>
		/// Takes the same string key as DeleteSB_GN2016_DWZF but calls a separate DAL method, which
		/// decides which rows match.
		/// </summary>
		public int DeleteSB_GN2016_DWZFALL(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_DWZFALL( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}


	}
}
