/*
 * Wraps table access for UC_RJBBMX rows and builds the file update workflow on top of it. Each row
 * is keyed by ZJ_RJBBMX and carries a version, path, file name, MD5 code and a GXZT state.
 * WritePreUpdateFileList inserts new rows with GXZT 0, SetFileStateWhenUpdateSuccess rewrites a
 * row with GXZT 2, and GetFileUpdateState reads GXZT back as an UpdateState. The CRUD methods hand
 * each call to a UC_RJBBMXDAL held by the instance and rethrow its exceptions.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Server.MibetoUpdateService;


namespace Mibeto.KJPT.ClientBLL
{
    public class UC_RJBBMXBLL : BaseBusiness
    {
        /// <summary>
        /// Created with each instance, so every UC_RJBBMXBLL works through its own DAL object.
        /// </summary>
        UC_RJBBMXDAL dal = new UC_RJBBMXDAL();

        public UC_RJBBMXEntity QueryUC_RJBBMXByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_RJBBMXByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_RJBBMXEntity> QueryUC_RJBBMXAll()
        {
            try
            {
                return dal.QueryUC_RJBBMXAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_RJBBMXEntity> ScreenUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                return dal.ScreenUC_RJBBMX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                return dal.InsertUC_RJBBMX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                return dal.UpdateUC_RJBBMX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_RJBBMX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_RJBBMX(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取文件更新状态
        /// </summary>
        /// <param name="fileID">文件ID</param>
        /// <returns>获取到的更新状态</returns>
        public UpdateState GetFileUpdateState(string fileID)
        {
            UC_RJBBMXEntity entity = null;
            // A failed lookup is not reported to the caller; it is treated like a missing row and
            // yields PreUpdate.
            try
            {
                entity = this.QueryUC_RJBBMXByGUID(fileID);
            }
            catch (Exception)
            {
                return UpdateState.PreUpdate;
            }
            if (entity != null)
            {
                // GXZT maps 0 to PreUpdate, 1 to Updating and 2 to Updated; any other value, such
                // as 3, also falls back to PreUpdate.
                if (entity.GXZT == 0)
                {
                    return UpdateState.PreUpdate;
                }
                else if (entity.GXZT == 1)
                {
                    return UpdateState.Updating;
                }
                else if (entity.GXZT == 2)
                {
                    return UpdateState.Updated;
                }
                else
                {
                    return UpdateState.PreUpdate;
                }
            }
            else
            {
                return UpdateState.PreUpdate;
            }
        }

        /// <summary>
        /// 当软件包更新成功时，设置本地软件包版本和文件列表表中的信息
        /// </summary>
        /// <param name="ZJ_RJBBMX">主键</param>
        /// <param name="BBH">版本号</param>
        /// <param name="BBLJ">版本路径</param>
        /// <param name="BBWJM">版本文件名</param>
        /// <param name="MD5CODE">MD5验证码</param>
        public bool SetFileStateWhenUpdateSuccess(string ZJ_RJBBMX, string BBH, string BBLJ, string BBWJM, string MD5CODE)
        {
            // Only the fields set below are put on the entity, and the rest keep their defaults
            // when it reaches UpdateUC_RJBBMX.
            UC_RJBBMXBLL fileBLL = new UC_RJBBMXBLL();
            UC_RJBBMXEntity fileEntity = new UC_RJBBMXEntity();
            fileEntity.ZJ_RJBBMX = ZJ_RJBBMX;
            fileEntity.BBH = BBH;
            fileEntity.BBLJ = BBLJ;
            fileEntity.BBWJM = BBWJM;
            fileEntity.GXSJ = DateTime.Now;
            // State 2 is what GetFileUpdateState reports as Updated.
            fileEntity.GXZT = 2;
            fileEntity.MD5CODE = MD5CODE;
            try
            {
                fileBLL.UpdateUC_RJBBMX(fileEntity);
                return true;
            }
            catch (Exception)
            {
                // Any exception from the update becomes a false result instead of propagating.
                return false;
            }
        }

        /// <summary>
        /// 将预更新列表中的内容写入表UC_RJBBMX
        /// </summary>
        /// <param name="updateFiles">预更新列表中的内容</param>
        /// <returns>返回false</returns>
        public bool WritePreUpdateFileList(List<UpdateFile> updateFiles)
        {
            // The existing rows are read once, before the loop. An exception here propagates, and
            // a null result is treated as an empty table.
            List<UC_RJBBMXEntity> fileList = this.QueryUC_RJBBMXAll();
            if (fileList == null)
            {
                fileList = new List<UC_RJBBMXEntity>();
            }
            bool ifAddNew;
            UC_RJBBMXEntity fileEntity;
            foreach (UpdateFile updateFile in updateFiles)
            {
                ifAddNew = true;
                // An incoming FileID that matches any existing ZJ_RJBBMX skips the insert, so
                // stored rows keep their state. Two entries with the same FileID in one call both
                // reach the insert, because fileList is not refreshed.
                foreach (UC_RJBBMXEntity entity in fileList)
                {
                    if (entity.ZJ_RJBBMX == updateFile.FileID)
                    {
                        ifAddNew = false;
                    }
                }
                if (ifAddNew)
                {
                    fileEntity = new UC_RJBBMXEntity();
                    fileEntity.ZJ_RJBBMX = updateFile.FileID;
                    fileEntity.BBH = updateFile.FileVersion;
                    fileEntity.BBWJM = updateFile.FileName;
                    fileEntity.BBLJ = updateFile.FilePath;
                    fileEntity.GXSJ = DateTime.Now;
                    // New rows start at GXZT 0, which GetFileUpdateState reads as PreUpdate.
                    fileEntity.GXZT = 0;
                    fileEntity.MD5CODE = updateFile.MD5Code;
                    fileEntity.FWQBBLJ = updateFile.ServerFilePath;
                    // An insert failure stops the loop and propagates, and rows inserted earlier
                    // in the call are not removed here.
                    this.InsertUC_RJBBMX(fileEntity);
                }
            }
            return false;
        }
    }
}
