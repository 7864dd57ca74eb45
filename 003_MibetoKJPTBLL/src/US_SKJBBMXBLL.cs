/*
 * Database-version-detail business logic over US_SKJBBMXDAL, with pass-through CRUD and a lookup
 * of rows newer than a given local database version. GetUpdateDatasases turns those rows into
 * UpdateCommand objects, taking each command's text either from the row itself or from a file the
 * row names.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.Entity.ServiceEntity;
using System.IO;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据库版本明细管理业务
    /// </summary>
    public class US_SKJBBMXBLL : BaseBusiness
    {
        private Mibeto.KJPT.DAL.US_SKJBBMXDAL dal = new Mibeto.KJPT.DAL.US_SKJBBMXDAL();
        /// <summary>
        /// 根据GUID传入
        /// </summary>
        /// <param name="QueryGUID">GUID</param>
        /// <returns></returns>
        public Mibeto.KJPT.Entity.US_SKJBBMXEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                return dal.QueryUS_SKJBBMXByGUID(QueryGUID);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 查询所有的数据库版本明细信息列表
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_SKJBBMXEntity> QueryAll()
        {
            try
            {
                return dal.QueryUS_SKJBBMXAll();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public List<Mibeto.KJPT.Entity.US_SKJBBMXEntity> QueryExceedLocalVersion(string localDatabaseVersion)
        {
            try
            {
                return dal.QueryExceedLocalVersion(localDatabaseVersion);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 插入一条数据库版本明细记录
        /// </summary>
        /// <param name="Entity">要插入的记录</param>
        /// <returns></returns>
        public int InsertUS_SKJBBMX(Mibeto.KJPT.Entity.US_SKJBBMXEntity Entity)
        {
            try
            {
                return dal.InsertUS_SKJBBMX(Entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }


        /// <summary>
        /// 更新一条数据库版本明细信息
        /// </summary>
        /// <param name="Entity">数据库版本明细信息实体类</param>
        /// <returns>是否更新成功，成功为正数，失败为负数</returns>
        public int UpdateUS_SKJBBMX(Mibeto.KJPT.Entity.US_SKJBBMXEntity Entity)
        {
            try
            {
                return dal.UpdateUS_SKJBBMX(Entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 根据GUID删除一条数据库版本明细信息
        /// </summary>
        /// <param name="DeleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUS_SKJBBMX(string DeleteGUID)
        {
            try
            {
                return dal.DeleteUS_SKJBBMX(DeleteGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        public List<UpdateCommand> GetUpdateDatasases(string localDatabaseVersion)
        {
            try
            {
                // The DAL decides which rows exceed localDatabaseVersion; their order is kept in
                // the result, and a null from the DAL is returned as null rather than an empty
                // list.
                List<Mibeto.KJPT.Entity.US_SKJBBMXEntity> list = this.QueryExceedLocalVersion(localDatabaseVersion);
                if (list != null)
                {
                    List<UpdateCommand> returnList = new List<UpdateCommand>();
                    foreach (Mibeto.KJPT.Entity.US_SKJBBMXEntity item in list)
                    {
                        UpdateCommand command = new UpdateCommand();
                        command.CommandID = item.ZJ_SJKBBMX;
                        command.CommandVersion = item.BBH.ToString();
                        // GXMLWZ is copied only when it has a value, so a null leaves the
                        // command's GXMLWZ as UpdateCommand initialises it.
                        if (item.GXMLWZ != null)
                        {
                            command.GXMLWZ = Convert.ToInt16(item.GXMLWZ);
                        }

                        // GXMLWZ says where the command text lives: 0 means GXML is the text
                        // itself, 1 means GXML is a file path whose whole content is read
                        // (File.OpenText decodes UTF-8); null or any other value leaves Command
                        // unset, yet the command is still added.
                        switch (item.GXMLWZ)
                        {
                            case 0: command.Command = item.GXML; break;
                            case 1:
                                // The reader is disposed as soon as the text is read; a missing
                                // file throws and aborts the whole batch.
                                using (StreamReader reader = File.OpenText(item.GXML))
                                {
                                    command.Command = reader.ReadToEnd();
                                }
                                break;
                        }
                        returnList.Add(command);
                    }
                    return returnList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

        }
    }
}
