/*
 * Stores UC_SKJBBMX rows, each holding command text GXML with a BBH version, key ZJ_SJKBBMX and a
 * GXZT state, through a UC_SKJBBMXDAL held per instance. WritePreUpdateCommandList adds commands
 * that are not yet stored, with GXZT 0. SetCommandStateWhenUpdateSuccess rewrites a row with GXZT
 * 2 after a successful update. The CRUD methods rethrow DAL exceptions, while the success setter
 * turns them into false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Server.MibetoUpdateService;


namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SKJBBMXBLL : BaseBusiness
    {
        UC_SKJBBMXDAL dal = new UC_SKJBBMXDAL();

        public UC_SKJBBMXEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                return dal.QueryByGUID(QueryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_SKJBBMXEntity> QueryAll()
        {
            try
            {
                return dal.QueryAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_SKJBBMX(UC_SKJBBMXEntity Entity)
        {
            try
            {
                return dal.InsertUC_SKJBBMX(Entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SKJBBMX(UC_SKJBBMXEntity Entity)
        {
            try
            {
                return dal.UpdateUC_SKJBBMX(Entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SKJBBMX(string DeleteGUID)
        {
            try
            {
                return dal.DeleteUC_SKJBBMX(DeleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 当指令包更新成功时，设置本地指令包版本明细表中的信息
        /// </summary>
        /// <param name="ZJ">主键</param>
        /// <param name="BBH">版本号</param>
        /// <param name="ML">版本内容（指令）</param>
        public bool SetCommandStateWhenUpdateSuccess(string ZJ, string BBH, string ML)
        {
            // Only the key, BBH, GXML, GXSJ and GXZT are set here, and other fields keep their
            // defaults when passed to the update.
            UC_SKJBBMXEntity cmdEntity = new UC_SKJBBMXEntity();
            cmdEntity.ZJ_SJKBBMX = ZJ;
            cmdEntity.BBH = BBH;
            cmdEntity.GXML = ML;
            cmdEntity.GXSJ = DateTime.Now;
            // State 2 marks the command as updated.
            cmdEntity.GXZT = 2;
            try
            {
                UpdateUC_SKJBBMX(cmdEntity);
                return true;
            }
            catch (Exception)
            {
                // Update failures are reported as false instead of propagating.
                return false;
            }
        }

        /// <summary>
        /// 将预更新列表中的内容写入表UC_SKJBBMX
        /// </summary>
        /// <param name="updateCommands">预更新列表中的内容</param>
        /// <returns>成功为true</returns>
        public bool WritePreUpdateCommandList(List<UpdateCommand> updateCommands)
        {
            // Stored rows are read once. An exception here propagates, while a null or empty
            // result lets every command through as new.
            List<UC_SKJBBMXEntity> cmdList = this.QueryAll();
            bool ifAddNew;
            UC_SKJBBMXEntity cmdEntity;
            foreach (UpdateCommand updateCmd in updateCommands)
            {
                ifAddNew = true;
                if (cmdList != null && cmdList.Count() > 0)
                {
                    foreach (UC_SKJBBMXEntity entity in cmdList)
                    {
                        // A match on any stored key skips the insert, leaving the existing row and
                        // its GXZT as they are. Duplicate CommandIDs within one call are each
                        // inserted, because cmdList is not refreshed.
                        if (entity.ZJ_SJKBBMX == updateCmd.CommandID)
                        {
                            ifAddNew = false;
                        }
                    }
                }
                if (ifAddNew)
                {
                    cmdEntity = new UC_SKJBBMXEntity();
                    cmdEntity.ZJ_SJKBBMX = updateCmd.CommandID;
                    cmdEntity.BBH = updateCmd.CommandVersion;
                    cmdEntity.GXML = updateCmd.Command;
                    cmdEntity.GXSJ = DateTime.Now;
                    // New commands start at GXZT 0.
                    cmdEntity.GXZT = 0;
                    // An insert exception ends the loop and propagates, and earlier inserts from
                    // this call stay.
                    this.InsertUC_SKJBBMX(cmdEntity);
                }
            }
            return true;
        }
    }
}
