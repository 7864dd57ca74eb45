/*
 * Builds the update package a client needs and records newly published file versions on the
 * server. GetUpdateData compares the client's software and database versions with the newest ones
 * reported by US_RJBBGL2BLL and US_SJKBBGL2BLL. For each part that is behind, it collects the
 * version notes, the changed files that exist on disk, and the database commands.
 * InsertUpdateFileDada and InsertGXRJUpdateFileDada open a connection and transaction in the conn
 * and tansaction fields and give both to the table classes through one BaseDalEntity. They commit
 * only after every write, roll back on any exception, and close the connection in all cases.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
using System.Data.OleDb;
using System.IO;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// conn and tansaction are set anew by each insert method and released in its finally block, so
    /// calls on one instance must not overlap.
    /// </summary>
    public class UpdateDataBLL : BaseBusiness
    {
        /// <summary>
        /// 连接访问连接
        /// </summary>
        private OleDbConnection conn;

        /// <summary>
        /// 访问数据库的事务处理
        /// </summary>
        private OleDbTransaction tansaction;


        /// <summary>
        /// 根据当前软件版本和最新的数据库版本获取需要更新文件
        /// </summary>
        /// <param name="LocalSoftWareVersion">当前软件版本号</param>
        /// <param name="LocalDataBaseVersion">当前最新数据库版本名</param>
        /// <returns>需要更新的操作集合、或需要更新的文件目录</returns>
        public UpdateData GetUpdateData(long? LocalSoftWareVersion, long? LocalDataBaseVersion)
        {
            try
            {
                // Built with the parameterless constructors, so these reads use the data layer's
                // own settings rather than a shared transaction.
                US_RJBBGL2BLL US_RJBBGL2bll = new US_RJBBGL2BLL();
                US_RJBBMX2BLL US_RJBBMX2bll = new US_RJBBMX2BLL();
                US_SJKBBGL2BLL US_SJKBBGL2bll = new US_SJKBBGL2BLL();
                US_SKJBBMX2BLL US_SKJBBMX2bll = new US_SKJBBMX2BLL();
                UpdateData updateData = new UpdateData();
                // Stays false unless the software part, the database part, or both are behind the
                // server.
                updateData.isUpdate = false;
                #region 软件版本更新
                long ServerSoftWareVersion = US_RJBBGL2bll.GetServerSoftWareVersion();
                updateData.ServerSoftWareVersion = ServerSoftWareVersion;

                // A null local version counts as older than any server version, and -1 from the
                // server skips this part. Example: local 5 and server 7 gives an update, while
                // local 7 with server 7, or any local value with server -1, gives none.
                if ((LocalSoftWareVersion == null || LocalSoftWareVersion < ServerSoftWareVersion) && ServerSoftWareVersion != -1)
                {
                    updateData.isUpdate = true;

                    // Each returned version adds one line to updateMessage, made of its labelled
                    // BBH and GXNR and ending in a carriage return and line feed.
                    List<US_RJBBGL2Entity> list_RJBBGL2 = US_RJBBGL2bll.GetServerSoftWareMessage(LocalSoftWareVersion);
                    foreach (US_RJBBGL2Entity entity in list_RJBBGL2)
                    {
                        updateData.updateMessage = updateData.updateMessage + "版本号：" + entity.BBH + "更新内容：" + entity.GXNR + "\r\n";
                    }

                    List<US_RJBBMX2Entity> list_RJBBMX2 = US_RJBBMX2bll.GetUpdateSoftWareFiles(LocalSoftWareVersion);
                    // Keyed by BBWJM so that a file name listed under several versions is offered
                    // once. The first row whose file exists at BBLJ\BBWJM is kept, and rows whose
                    // file is missing are skipped. Example: (a.dll, missing) then (a.dll, present)
                    // keeps the second row.
                    Dictionary<string, US_RJBBMX2Entity> dic_RJBBMX2 = new Dictionary<string, US_RJBBMX2Entity>();
                    foreach (US_RJBBMX2Entity entity in list_RJBBMX2)
                    {
                        if (!dic_RJBBMX2.ContainsKey(entity.BBWJM))
                        {
                            if (File.Exists(entity.BBLJ + "\\" + entity.BBWJM))
                            {
                                dic_RJBBMX2.Add(entity.BBWJM, entity);
                            }
                        }
                    }
                    // listRJBBMX is created only here, so it is left as UpdateData's constructor
                    // set it when no software update applies.
                    updateData.listRJBBMX = new List<US_RJBBMX2Entity>();
                    foreach (var entity in dic_RJBBMX2)
                    {
                        updateData.listRJBBMX.Add(entity.Value);
                    }
                }
                #endregion

                #region 数据库版本更新
                long ServerDataBaseVersion = US_SJKBBGL2bll.GetServerDataBaseVersion();
                updateData.ServerDataBaseVersion = ServerDataBaseVersion;
                // Same rule as for software: a null local version always qualifies, and -1 from
                // the server means no database update.
                if ((LocalDataBaseVersion == null || LocalDataBaseVersion < ServerDataBaseVersion) && ServerDataBaseVersion != -1)
                {
                    updateData.isUpdate = true;
                    // Database notes are appended after any software notes, so updateMessage
                    // covers both parts.
                    List<US_SJKBBGL2Entity> list_SJKBBGL2 = US_SJKBBGL2bll.GetServerDataBaseMessage(LocalDataBaseVersion);
                    foreach (US_SJKBBGL2Entity entity in list_SJKBBGL2)
                    {
                        updateData.updateMessage = updateData.updateMessage + "版本号：" + entity.BBH + "更新内容：" + entity.GXNR + "\r\n";
                    }


                    // The commands keep the order the data layer returns them in and are changed
                    // in place below.
                    updateData.listSKJBBMX = US_SKJBBMX2bll.GetUpdateDataBaseCommand(LocalDataBaseVersion);
                    foreach (US_SKJBBMX2Entity entity in updateData.listSKJBBMX)
                    {
                        // GXMLWZ 0 leaves GXML as read from the table, 1 treats GXML as a file
                        // path and replaces it with that file's text, and any other value also
                        // leaves it unchanged.
                        switch (entity.GXMLWZ)
                        {
                            case 0:
                                {
                                    entity.GXML = entity.GXML;
                                    break;
                                }
                            case 1:
                                {
                                    // The file named by GXML is read to the end, and its whole
                                    // text takes the place of the path.
                                    StreamReader sr = File.OpenText(entity.GXML);
                                    entity.GXML = sr.ReadToEnd();
                                    break;
                                }
                        }
                    }
                }
                #endregion

                // When neither part is behind, isUpdate is false, but both server version numbers
                // are still filled in.
                return updateData;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// 插入文件更新操作到,US_RJBBGL2和US_RJBBMX2表
        /// </summary>
        /// <param name="listUS_RJBBGL2">文件版本操作结果集</param>
        /// <param name="listUS_RJBBMX2">文件地址操作结果集</param>
        /// <returns>插入成功或失败返回结果</returns>
        public bool InsertUpdateFileDada(List<US_RJBBGL2Entity> listUS_RJBBGL2, List<US_RJBBMX2Entity> listUS_RJBBMX2)
        {
            try
            {
                // The connection and transaction are opened first, and every table class below
                // receives them through baseDALEntity, so all writes commit or roll back together.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity baseDALEntity = new BaseDalEntity();
                baseDALEntity.Conn = conn;
                baseDALEntity.Tansaction = tansaction;
                baseDALEntity.IsOpenConnection = false;

                US_RJBBGL2BLL US_RJBBGL2bll = new US_RJBBGL2BLL(baseDALEntity);
                // Looks up rows with QYBZ = 1. When the result is not null, only its first row is
                // set to QYBZ = 0 and updated before the new version row is inserted.
                List<US_RJBBGL2Entity> list_US_RJBBGL2 = US_RJBBGL2bll.ScreenUS_RJBBGL2(new US_RJBBGL2Entity() { QYBZ = 1 });
                if (list_US_RJBBGL2 != null)
                {
                    list_US_RJBBGL2[0].QYBZ = 0;
                    US_RJBBGL2bll.UpdateUS_RJBBGL2(list_US_RJBBGL2[0]);
                }
                // Only the first entry of listUS_RJBBGL2 is inserted; any later entries are not
                // written.
                US_RJBBGL2bll.InsertUS_RJBBGL2(listUS_RJBBGL2[0]);

                US_RJBBMX2BLL US_RJBBMX2bll = new US_RJBBMX2BLL(baseDALEntity);
                // Each detail row is inserted in list order within the same transaction.
                foreach (var temp in listUS_RJBBMX2)
                {
                    US_RJBBMX2bll.InsertUS_RJBBMX2(temp);
                }
                // Commits only after all writes succeed; true is the only value returned, and
                // failures surface as exceptions.
                Commit(tansaction);
                return true;
            }
            catch (Exception exp)
            {
                // Undoes the QYBZ change and any inserts made before the failure, then passes the
                // exception on.
                Rollback(tansaction);
                throw exp;
            }
            finally
            {
                // Runs after both commit and rollback, so the connection is closed on every path.
                CloseConnection(conn);
            }
        }


        /// <summary>
        /// 插入高效软件文件更新操作到,US_GXRJBBGL和US_GXRJBBMX表
        /// </summary>
        /// <param name="listUS_GXRJRJBBGL2">高效软件文件版本操作结果集</param>
        /// <param name="listUS_GXRJRJBBMX2">高效软件文件地址操作结果集</param>
        /// <returns>插入成功或失败返回结果</returns>
        public bool InsertGXRJUpdateFileDada(List<US_GXRJBBGLEntity> listUS_GXRJRJBBGL2, List<US_GXRJBBMXEntity> listUS_GXRJRJBBMX2)
        {
            try
            {
                // Same sequence as InsertUpdateFileDada, but for the US_GXRJBBGL and US_GXRJBBMX
                // tables: open, begin, and share through one BaseDalEntity.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity baseDALEntity = new BaseDalEntity();
                baseDALEntity.Conn = conn;
                baseDALEntity.Tansaction = tansaction;
                baseDALEntity.IsOpenConnection = false;

                US_GXRJBBGLBLL US_GXRJBBGLbll = new US_GXRJBBGLBLL(baseDALEntity);
                // Rows with QYBZ = 1 are looked up. If the result is not null, its first row is
                // set to QYBZ = 0 and updated before the insert.
                List<US_GXRJBBGLEntity> list_US_GXRJBBGL = US_GXRJBBGLbll.ScreenUS_GXRJBBGL(new US_GXRJBBGLEntity() { QYBZ = 1 });
                if (list_US_GXRJBBGL != null)
                {
                    list_US_GXRJBBGL[0].QYBZ = 0;
                    US_GXRJBBGLbll.UpdateUS_GXRJBBGL(list_US_GXRJBBGL[0]);
                }
                // Only the first entry of listUS_GXRJRJBBGL2 is written.
                US_GXRJBBGLbll.InsertUS_GXRJBBGL(listUS_GXRJRJBBGL2[0]);

                US_GXRJBBMXBLL US_GXRJBBMXbll = new US_GXRJBBMXBLL(baseDALEntity);
                // Every detail row is inserted in order under the same transaction.
                foreach (var temp in listUS_GXRJRJBBMX2)
                {
                    US_GXRJBBMXbll.InsertUS_GXRJBBMX(temp);
                }

                // Commits once all writes are done; the method only ever returns true.
                Commit(tansaction);
                return true;
            }
            catch (Exception exp)
            {
                // Rolls back every change made in this call before passing the exception on.
                Rollback(tansaction);
                throw exp;
            }
            finally
            {
                // Closes the connection whether the transaction was committed or rolled back.
                CloseConnection(conn);
            }
        }
    }
}
