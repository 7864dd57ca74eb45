/*
 * Provides data access for the UC_SB_QYSDSBLMX table on top of SDSJBBaseDAL. Each public method
 * builds an SQL text and an ordered list of OleDbParameter objects, then hands both to the
 * inherited ExecuteQuery for reads or ExecuteCompilation for writes. Reads also pass entityMap,
 * which the constructor fills once, so the base class gets the column-to-property pairs together
 * with the command. Screen, insert and update include a column only when its entity property is a
 * non-empty string or, for LJJJE, a nullable holding a value. Unset fields are left out of the
 * statement instead of being sent as nulls. ZJ is the row key for single lookup, update and
 * delete, while CZWDBH gives a second delete path that can match many rows.
 */
#region Coding Template
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
   /// <summary>
   /// UC_SB_QYSDSBLMX中Select、Screen、Insert、Update、Delete操作
   /// </summary>
   public class UC_SB_QYSDSBLMXDAL : SDSJBBaseDAL
   {
       #region Field structure
       /// <summary>
       /// Map of column names to property names that every read in this class passes to
       /// ExecuteQuery. Each key equals its value, with one entry per table column and nine in all.
       /// It is instance state filled by the constructor, so each new DAL object builds its own
       /// copy.
       /// </summary>
       private Dictionary<string, string> entityMap = new Dictionary<string, string>();
       /// <summary>
       /// Initial instance field operation agent <see cref="Mibeto.KJPT.ClientDAL.UC_SB_QYSDSBLMXDAL" />
       /// </summary>
       public UC_SB_QYSDSBLMXDAL()
       {
           #region Important mapping object instance
           // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
           // here would make the constructor itself fail.
           entityMap.Add("BBXMBM", "BBXMBM");
           
           entityMap.Add("CZWDBH", "CZWDBH");
           
           entityMap.Add("CZWDHC", "CZWDHC");
           
           entityMap.Add("CZWDXH", "CZWDXH");
           
           entityMap.Add("CZWDXM_1", "CZWDXM_1");
           
           entityMap.Add("CZWDXM_2", "CZWDXM_2");
           
           entityMap.Add("CZWDXM_3", "CZWDXM_3");
           
           entityMap.Add("LJJJE", "LJJJE");
           
           // ZJ is the column that the single lookup, the update and the key delete below use as
           // their row key.
           entityMap.Add("ZJ", "ZJ");
           
           #endregion
       }
       #endregion

       #region Query single data and back to the entity
       /// <summary>
       /// Query single data and back to the entity.
       /// </summary>
       /// <returns>
       /// Query <see cref="Mibeto.KJPT.ClientEntity.UC_SB_QYSDSBLMXEntity" /> Type;
       /// </returns> 
       /// <exception cref="System.Exception"></exception>
       public UC_SB_QYSDSBLMXEntity QueryUC_SB_QYSDSBLMXByGUID(string queryGUID)
       {
           try
           {
               // Exact match on ZJ, with the value sent as a parameter rather than written into
               // the SQL text.
               string sqlString = @"select * from [UC_SB_QYSDSBLMX] where [ZJ] = @QueryGUID";
               List<OleDbParameter> parmas = new List<OleDbParameter>();
               parmas.Add(new OleDbParameter("@QueryGUID", queryGUID));
               List<UC_SB_QYSDSBLMXEntity> entities = this.ExecuteQuery<UC_SB_QYSDSBLMXEntity>(sqlString, parmas, CommandType.Text, entityMap);
               // Several rows sharing one ZJ are not rejected; only the first returned entity is
               // kept. No match gives null rather than an exception.
               if (entities.Count > 0)
               {
                   return entities[0];
               }
               return null;
           }
           catch (Exception e)
           {
               throw e;
           }
       }
       #endregion

       #region Query all data and back to the entity
       /// <summary>
       /// Query all data and back to the entity.
       /// </summary>
       /// <returns>
       /// Query is of type <see cref="Mibeto.KJPT.ClientEntity.UC_SB_QYSDSBLMXEntity" /> List
       /// </returns> 
       /// <exception cref="System.Exception"></exception>
       public List<UC_SB_QYSDSBLMXEntity> QueryUC_SB_QYSDSBLMXAll()
       {
           try
           {
               string sqlString = @"select * from [UC_SB_QYSDSBLMX]";
               // Uses the ExecuteQuery overload without a parameter list, since this statement has
               // no placeholders.
               List<UC_SB_QYSDSBLMXEntity> entities = this.ExecuteQuery<UC_SB_QYSDSBLMXEntity>(sqlString, CommandType.Text, entityMap);
               // An empty table yields null, not an empty list, so callers must test for null
               // before iterating or counting.
               if (entities.Count > 0)
               {
                   return entities;
               }
               return null;
           }
           catch (Exception e)
           {
               throw e;
           }
       }
       #endregion

       #region Query data and back to a collection
       /// <summary>
       /// Query data and back to a collection.
       /// </summary>
       /// <param name="entity">
       /// Entity class parameter types is <see cref="Mibeto.KJPT.ClientEntity.UC_SB_QYSDSBLMXEntity" />
       /// </param> 
       /// <returns>
       /// Query is of type <see cref="Mibeto.KJPT.ClientEntity.UC_SB_QYSDSBLMXEntity" /> List
       /// </returns> 
       /// <exception cref="System.Exception"></exception>
       public List<UC_SB_QYSDSBLMXEntity> ScreenUC_SB_QYSDSBLMX(UC_SB_QYSDSBLMXEntity entity)
       {
           try
           {
               List<OleDbParameter> parmas = new List<OleDbParameter>();
               // The always-true 1=1 lets every filter below append with a leading " and " without
               // tracking whether it is the first. With no filter set, the query returns the whole
               // table.
               string sqlString = @"select * from [UC_SB_QYSDSBLMX] where 1=1";
                   // Text filters are substring matches: '%' is joined to both sides of the
                   // parameter inside the SQL, so a BBXMBM of "A1" also matches "XA12". Null or
                   // empty properties add no condition. A null entity throws
                   // NullReferenceException at this first property read.
                   if (!string.IsNullOrEmpty(entity.BBXMBM))
                   {
                       sqlString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                       // Each parameter is added right after its placeholder is appended. This
                       // keeps the list in placeholder order, which matters because OleDb binds
                       // command-text parameters by position rather than by name.
                       parmas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                   }
        
                   if (!string.IsNullOrEmpty(entity.CZWDBH))
                   {
                       sqlString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                       parmas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                   }
        
                   if (!string.IsNullOrEmpty(entity.CZWDHC))
                   {
                       sqlString += " and [CZWDHC] like '%'+@CZWDHC+'%'";
                       parmas.Add(new OleDbParameter("@CZWDHC", entity.CZWDHC));
                   }
        
                   if (!string.IsNullOrEmpty(entity.CZWDXH))
                   {
                       sqlString += " and [CZWDXH] like '%'+@CZWDXH+'%'";
                       parmas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                   }
        
                   if (!string.IsNullOrEmpty(entity.CZWDXM_1))
                   {
                       sqlString += " and [CZWDXM_1] like '%'+@CZWDXM_1+'%'";
                       parmas.Add(new OleDbParameter("@CZWDXM_1", entity.CZWDXM_1));
                   }
        
                   if (!string.IsNullOrEmpty(entity.CZWDXM_2))
                   {
                       sqlString += " and [CZWDXM_2] like '%'+@CZWDXM_2+'%'";
                       parmas.Add(new OleDbParameter("@CZWDXM_2", entity.CZWDXM_2));
                   }
        
                   if (!string.IsNullOrEmpty(entity.CZWDXM_3))
                   {
                       sqlString += " and [CZWDXM_3] like '%'+@CZWDXM_3+'%'";
                       parmas.Add(new OleDbParameter("@CZWDXM_3", entity.CZWDXM_3));
                   }
        
                   // LJJJE is the only non-string field. It is compared with = instead of LIKE and
                   // is filtered only when the nullable has a value, so 0 is a real filter while
                   // null means no filter.
                   if (entity.LJJJE.HasValue)
                   {
                       sqlString += " and [LJJJE] = @LJJJE";
                       parmas.Add(new OleDbParameter("@LJJJE", entity.LJJJE));
                   }
        
                   // ZJ is matched as a substring here, unlike the exact key match in
                   // QueryUC_SB_QYSDSBLMXByGUID. A partial key can therefore return several rows.
                   if (!string.IsNullOrEmpty(entity.ZJ))
                   {
                       sqlString += " and [ZJ] like '%'+@ZJ+'%'";
                       parmas.Add(new OleDbParameter("@ZJ", entity.ZJ));
                   }
        
               List<UC_SB_QYSDSBLMXEntity> entities = this.ExecuteQuery<UC_SB_QYSDSBLMXEntity>(sqlString, parmas, CommandType.Text, entityMap);
               // No matching row gives null, the same convention as the other list query.
               if (entities.Count > 0)
               {
                   return entities;
               }
               return null;
           }
           catch (Exception e)
           {
               throw e;
           }
       }
       #endregion

       #region Entity insert data to the database
       /// <summary>
       /// Entity insert data to the database.
       /// </summary>
       /// <param name="entity">
       /// Entity class parameter types is <see cref="Mibeto.KJPT.ClientEntity.UC_SB_QYSDSBLMXEntity" />
       /// </param>          
       /// <returns>
       /// Insert the number of data is int type
       /// </returns>
       /// <exception cref="System.Exception"></exception>
       public int InsertUC_SB_QYSDSBLMX(UC_SB_QYSDSBLMXEntity entity)
       {
           try
           {
               // The column list and the values list are built in two separate passes over the
               // same nine fields.
               string sqlString = @"insert into [UC_SB_QYSDSBLMX](";
               if (!string.IsNullOrEmpty(entity.BBXMBM))
               {
                   sqlString += "[BBXMBM],";
               }
               if (!string.IsNullOrEmpty(entity.CZWDBH))
               {
                   sqlString += "[CZWDBH],";
               }
               if (!string.IsNullOrEmpty(entity.CZWDHC))
               {
                   sqlString += "[CZWDHC],";
               }
               if (!string.IsNullOrEmpty(entity.CZWDXH))
               {
                   sqlString += "[CZWDXH],";
               }
               if (!string.IsNullOrEmpty(entity.CZWDXM_1))
               {
                   sqlString += "[CZWDXM_1],";
               }
               if (!string.IsNullOrEmpty(entity.CZWDXM_2))
               {
                   sqlString += "[CZWDXM_2],";
               }
               if (!string.IsNullOrEmpty(entity.CZWDXM_3))
               {
                   sqlString += "[CZWDXM_3],";
               }
               if (entity.LJJJE.HasValue)
               {
                   sqlString += "[LJJJE],";
               }
               if (!string.IsNullOrEmpty(entity.ZJ))
               {
                   sqlString += "[ZJ],";
               }

               // Drops the comma after the last listed column. Example: with only BBXMBM and ZJ
               // set, the text ends "([BBXMBM],[ZJ]," and becomes "([BBXMBM],[ZJ]" before ")
               // values (" is appended.
               sqlString = sqlString.Substring(0, sqlString.Length - 1);
               sqlString += ") values (";
               // Parameters are collected only in the second pass, so their order follows the
               // values placeholders.
               List<OleDbParameter> parmas = new List<OleDbParameter>(); 
               // These tests must stay identical to the column tests above, and in the same order.
               // That way the n-th value lines up with the n-th column and with the n-th
               // parameter; changing one pass without the other would shift values into the wrong
               // columns.
               if (!string.IsNullOrEmpty(entity.BBXMBM))
               {
                   sqlString += "@BBXMBM,";
                   parmas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
               }
               if (!string.IsNullOrEmpty(entity.CZWDBH))
               {
                   sqlString += "@CZWDBH,";
                   parmas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
               }
               if (!string.IsNullOrEmpty(entity.CZWDHC))
               {
                   sqlString += "@CZWDHC,";
                   parmas.Add(new OleDbParameter("@CZWDHC", entity.CZWDHC));
               }
               if (!string.IsNullOrEmpty(entity.CZWDXH))
               {
                   sqlString += "@CZWDXH,";
                   parmas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
               }
               if (!string.IsNullOrEmpty(entity.CZWDXM_1))
               {
                   sqlString += "@CZWDXM_1,";
                   parmas.Add(new OleDbParameter("@CZWDXM_1", entity.CZWDXM_1));
               }
               if (!string.IsNullOrEmpty(entity.CZWDXM_2))
               {
                   sqlString += "@CZWDXM_2,";
                   parmas.Add(new OleDbParameter("@CZWDXM_2", entity.CZWDXM_2));
               }
               if (!string.IsNullOrEmpty(entity.CZWDXM_3))
               {
                   sqlString += "@CZWDXM_3,";
                   parmas.Add(new OleDbParameter("@CZWDXM_3", entity.CZWDXM_3));
               }
               if (entity.LJJJE.HasValue)
               {
                   sqlString += "@LJJJE,";
                   // The nullable LJJJE is passed as the parameter value directly; by this point
                   // HasValue has been checked, so it is not null.
                   parmas.Add(new OleDbParameter("@LJJJE", entity.LJJJE));
               }
               if (!string.IsNullOrEmpty(entity.ZJ))
               {
                   sqlString += "@ZJ,";
                   parmas.Add(new OleDbParameter("@ZJ", entity.ZJ));
               }

               // Same trim for the values list. The example above ends as "values (@BBXMBM,@ZJ)".
               // ZJ is inserted only when non-empty, like every other column.
               sqlString = sqlString.Substring(0, sqlString.Length - 1);
               sqlString += ")";

               // The method returns whatever integer ExecuteCompilation gives back; the summary
               // describes it as the number of inserted rows.
               int nResult = this.ExecuteCompilation(sqlString, parmas, CommandType.Text);
               return nResult;
           }
           catch (Exception e)
           {
               throw e;
           }
       }
       #endregion

       #region According to the parameters of the entity updated database
       /// <summary>
       /// According to the parameters of the entity updated database.
       /// </summary>
       /// <param name="entity">
       /// Entity class parameter types is <see cref="Mibeto.KJPT.ClientEntity.UC_SB_QYSDSBLMXEntity" />
       /// </param>          
       /// <returns>
       /// Update the number of data is int type
       /// </returns>
       /// <exception cref="System.Exception"></exception>
       public int UpdateUC_SB_QYSDSBLMX(UC_SB_QYSDSBLMXEntity entity)
       {
           try
           {
               // Builds the SET list the same way the insert builds its column list, one "name =
               // @name," piece per set field.
               string sqlString = @"update [UC_SB_QYSDSBLMX] set ";
               List<OleDbParameter> parmas = new List<OleDbParameter>();
               // Only non-empty fields are written. An update therefore cannot clear a column to
               // null or empty text, and a property left unset keeps its stored value.
               if (!string.IsNullOrEmpty(entity.BBXMBM))
               {
                   sqlString += "BBXMBM = @BBXMBM,";
                   parmas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
               }
               if (!string.IsNullOrEmpty(entity.CZWDBH))
               {
                   sqlString += "CZWDBH = @CZWDBH,";
                   parmas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
               }
               if (!string.IsNullOrEmpty(entity.CZWDHC))
               {
                   sqlString += "CZWDHC = @CZWDHC,";
                   parmas.Add(new OleDbParameter("@CZWDHC", entity.CZWDHC));
               }
               if (!string.IsNullOrEmpty(entity.CZWDXH))
               {
                   sqlString += "CZWDXH = @CZWDXH,";
                   parmas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
               }
               if (!string.IsNullOrEmpty(entity.CZWDXM_1))
               {
                   sqlString += "CZWDXM_1 = @CZWDXM_1,";
                   parmas.Add(new OleDbParameter("@CZWDXM_1", entity.CZWDXM_1));
               }
               if (!string.IsNullOrEmpty(entity.CZWDXM_2))
               {
                   sqlString += "CZWDXM_2 = @CZWDXM_2,";
                   parmas.Add(new OleDbParameter("@CZWDXM_2", entity.CZWDXM_2));
               }
               if (!string.IsNullOrEmpty(entity.CZWDXM_3))
               {
                   sqlString += "CZWDXM_3 = @CZWDXM_3,";
                   parmas.Add(new OleDbParameter("@CZWDXM_3", entity.CZWDXM_3));
               }
               // LJJJE is written whenever it has a value, including 0.
               if (entity.LJJJE.HasValue)
               {
                   sqlString += "LJJJE = @LJJJE,";
                   parmas.Add(new OleDbParameter("@LJJJE", entity.LJJJE));
               }

               // Removes the trailing comma of the last assignment. Example: with only LJJJE set,
               // "set LJJJE = @LJJJE," becomes "set LJJJE = @LJJJE", and the key clause then gives
               // "set LJJJE = @LJJJE where ZJ = @ZJ".
               sqlString = sqlString.Substring(0, sqlString.Length - 1);
               sqlString += " where ZJ = @ZJ";
               // ZJ is never part of the SET list and is always added last, matching its
               // placeholder at the end of the text. It is added even when null or empty. In that
               // case the row filter is whatever the database makes of that value.
               parmas.Add(new OleDbParameter("@ZJ", entity.ZJ));

               int nResult = this.ExecuteCompilation(sqlString, parmas, CommandType.Text);
               return nResult;
           }
           catch (Exception e)
           {
               throw e;
           }
       }
       #endregion

       #region According to the primary key delete data from the database
       /// <summary>
       /// According to the primary key delete data from the database.
       /// </summary>
       /// <param name="deleteGUID">
       /// Type of primary key for the string;
       /// </param>          
       /// <returns>
       /// Delete the number of data is int type
       /// </returns>
       /// <exception cref="System.Exception"></exception>
       public int DeleteUC_SB_QYSDSBLMX(string deleteGUID)
       {
           try
           {
               // Exact match on the key, so at most the rows carrying this precise ZJ are removed.
               string sqlString = @"delete from [UC_SB_QYSDSBLMX] where [ZJ] = @DeleteGUID";
               List<OleDbParameter> parmas = new List<OleDbParameter>();
               parmas.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

               // Returns the integer from ExecuteCompilation; the summary describes it as the
               // number of deleted rows. Zero means nothing matched.
               int nResult = this.ExecuteCompilation(sqlString, parmas, CommandType.Text);
               return nResult;
           }
           catch (Exception e)
           {
               throw e;
           }
       }
       #endregion

        #region According to the document number delete data from the database
        /// <summary>
        /// According to the document number delete data from the database.
        /// </summary>
        /// <param name="CZWDBH">
        /// Document number of type string;
        /// </param>          
        /// <returns>
        /// Delete the number of data is int type
        /// </returns>
        /// <exception cref="System.Exception"></exception>
        public int DeleteUC_SB_QYSDSBLMXByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key delete, nothing in this class requires CZWDBH to be unique. Every
                // row carrying the value is removed in one statement, so the returned count can be
                // greater than one.
                string sqlString = @"delete from [UC_SB_QYSDSBLMX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parmas = new List<OleDbParameter>();
                parmas.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                int nResult = this.ExecuteCompilation(sqlString, parmas, CommandType.Text);
                return nResult;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
#endregion
