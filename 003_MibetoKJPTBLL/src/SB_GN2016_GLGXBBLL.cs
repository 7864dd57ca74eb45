/*
 * Thin business layer over SB_GN2016_GLGXBDAL that adds no checks of its own. It keeps an optional
 * BaseDalEntity from its constructor, and before each DAL call it applies that entity with
 * SetDALConfig when the entity is not null. Each public method then returns the DAL's result
 * directly. Exceptions from either step are caught and thrown again, so they reach the caller.
 * Instances built with the parameterless constructor never configure the DAL.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	public class SB_GN2016_GLGXBBLL : BaseBusiness
	{
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// Created with the business object and shared by all of its methods for as long as the
		/// object lives.
		/// </summary>
		SB_GN2016_GLGXBDAL dal = new SB_GN2016_GLGXBDAL();
		
		public SB_GN2016_GLGXBBLL()
		{
		}
		
		public SB_GN2016_GLGXBBLL( BaseDalEntity baseDALEntity )
		{
			try {
				this.baseDALEntity = baseDALEntity;
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public SB_GN2016_GLGXBEntity QuerySB_GN2016_GLGXBByGUID(string queryGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					// The null check lets an unconfigured instance skip SetDALConfig; when the
					// entity is present, it is applied again on every call.
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLGXBByGUID(queryGUID);
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_GLGXBEntity> QuerySB_GN2016_GLGXBAll()
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_GLGXBAll();
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_GLGXBEntity> ScreenSB_GN2016_GLGXB(SB_GN2016_GLGXBEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.ScreenSB_GN2016_GLGXB( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		/// <summary>
		/// The int returned by the DAL is passed back unchanged; its meaning is defined by
		/// SB_GN2016_GLGXBDAL.
		/// </summary>
		public int InsertSB_GN2016_GLGXB(SB_GN2016_GLGXBEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.InsertSB_GN2016_GLGXB( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int UpdateSB_GN2016_GLGXB(SB_GN2016_GLGXBEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.UpdateSB_GN2016_GLGXB( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int DeleteSB_GN2016_GLGXB(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_GLGXB( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		/// <summary>
		/// A second delete path that also takes a string key; the DAL method it calls decides what
		/// is removed.
		/// </summary>
		public int DeleteSB_GN2016_GLGXBALL(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_GLGXBALL( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}


	}
}
