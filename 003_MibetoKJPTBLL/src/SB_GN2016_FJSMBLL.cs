/*
 * Forwards SB_GN2016_FJSM operations to a private SB_GN2016_FJSMDAL: look up by key, list all,
 * screen, insert, update and two kinds of delete. If the constructor received a BaseDalEntity,
 * each method first applies it to the DAL through SetDALConfig and then delegates. A null
 * configuration simply skips that step, so calls made after the parameterless constructor use the
 * DAL's existing settings. Returned values pass straight through, and exceptions go back to the
 * caller.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	public class SB_GN2016_FJSMBLL : BaseBusiness
	{
		/// <summary>
		/// Stays null unless supplied; the null check in every method is what makes the
		/// parameterless constructor usable.
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		SB_GN2016_FJSMDAL dal = new SB_GN2016_FJSMDAL();
		
		public SB_GN2016_FJSMBLL()
		{
		}
		
		public SB_GN2016_FJSMBLL( BaseDalEntity baseDALEntity )
		{
			try {
				this.baseDALEntity = baseDALEntity;
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public SB_GN2016_FJSMEntity QuerySB_GN2016_FJSMByGUID(string queryGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					// The configuration is pushed before the DAL call on each use, not cached, so
					// the DAL gets this object's settings every time.
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_FJSMByGUID(queryGUID);
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public List<SB_GN2016_FJSMEntity> QuerySB_GN2016_FJSMAll()
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.QuerySB_GN2016_FJSMAll();
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		/// <summary>
		/// The caller's entity goes to the DAL as it is; which of its fields select rows is decided
		/// there.
		/// </summary>
		public List<SB_GN2016_FJSMEntity> ScreenSB_GN2016_FJSM(SB_GN2016_FJSMEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.ScreenSB_GN2016_FJSM( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}
		
		public int InsertSB_GN2016_FJSM(SB_GN2016_FJSMEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.InsertSB_GN2016_FJSM( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int UpdateSB_GN2016_FJSM(SB_GN2016_FJSMEntity entity)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.UpdateSB_GN2016_FJSM( entity );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		public int DeleteSB_GN2016_FJSM(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_FJSM( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

		/// <summary>
		/// Despite taking a key named deleteGUID like DeleteSB_GN2016_FJSM, it calls a different
		/// DAL delete, which decides how the string is matched.
		/// </summary>
		public int DeleteSB_GN2016_FJSMCZWDBH(string deleteGUID)
		{
			try {
				if ( baseDALEntity != null ) {
					dal.SetDALConfig( baseDALEntity );
				}
				return dal.DeleteSB_GN2016_FJSMCZWDBH( deleteGUID );
			} catch ( Exception ex ) {
				throw ex;
			}
		}

	}
}
