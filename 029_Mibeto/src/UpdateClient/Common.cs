/*
 * Static helpers decide whether the client needs an update by comparing local data with the
 * CUPUpdateServiceClient service. The local version comes from the enabled UC_RJBBGL row for a
 * key, and the local file list from UC_WLWJMX as a ZJ-to-MD5 dictionary. Both go to the service's
 * GetUpdateData, whose isUpdate flag, and optionally its file lists, decides the answer. Each
 * service call opens a new client in a using block. QueryNewBBGL logs failures and returns null;
 * the other methods pass exceptions on to the caller.
 */
using Mibeto.CUP.UpdateClient.RJBBGLBLL;
using Mibeto.CUP.UpdateClient.RJBBGLEntity;
using Mibeto.UpdateClient.CUPUpdateServer;
using Mibeto.UpdateClient.RJBBGLBLL;
using Mibeto.UpdateClient.RJBBGLEntity;
using OnlineInstallOrange2.UpdateService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.UpdateClient
{
    /// <summary>
    /// 公共类
    /// </summary>
    public class Common
    {
        #region //执行完升级的事件
        /// <summary>
        /// 完成升级的事件
        /// </summary>
        public static event EventHandler UpdateCompleted;
        #endregion

        #region //获取本地软件版本
        /// <summary>
        /// 获取本地软件版本
        /// </summary>
        public static long? GetLocalSoftWareVersion(string XMkey)
        {
            try
            {
                UC_RJBBGLBLL entityRJBBGLBLL = new UC_RJBBGLBLL();
                // Filters UC_RJBBGL by the enabled flag "1" and the project key; this entity type
                // takes QYBZ as a string.
                List<UC_RJBBGLEntity> list = entityRJBBGLBLL.ScreenUC_RJBBGL(new UC_RJBBGLEntity() { 
                    QYBZ = "1",
                    ZJ_XMGL = XMkey
                });
                // A null list gives null; otherwise the version number BBH of the first row is
                // returned.
                if (list != null) {
                    return list[0].BBH;
                } else {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 返回当前最新的版本信息和最大功能模块 
        /// </summary>
        /// <param name="strFlag"></param>
        public static US_CSGLEntity QueryNewBBGL(string strFlag)
        {
            try
            {
                using (CUPUpdateServiceClient client = new CUPUpdateServiceClient())
                {
                    // Filters the server's parameter records by ZJ_CSLXGL and returns the first
                    // one, or null when the array is null or empty.
                    US_CSGLEntity[] list = client.ScreenUS_CSLGLEntity(new US_CSGLEntity() { ZJ_CSLXGL = strFlag });
                    return (list == null || list.Length == 0) ?  null : list[0]; 
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and turned into null, so callers cannot tell a service error
                // from "no data".
                ErrorLogRecode.WriteErrorLog(ex);
                return null;
            }
        }
        /// <summary>
        /// 检查升级
        /// </summary>
        public static bool CheckUpdate(string key)
        {
            try
            {
                Dictionary<string, string> dicFile = new Dictionary<string, string>();
                UC_WLWJMXBLL entityWLWJMXBLL = new UC_WLWJMXBLL();
                // ZJ_GLXMGL is matched as a substring in the DAL, so key "ab" also picks up the
                // files of a key such as "xab".
                List<UC_WLWJMXEntity> listFile = entityWLWJMXBLL.ScreenUC_WLWJMX(new UC_WLWJMXEntity() { ZJ_GLXMGL = key});
                if (listFile != null)
                {
                    foreach (UC_WLWJMXEntity entity in listFile)
                    {
                        // Dictionary.Add throws on a duplicate ZJ and on a null ZJ, so each stored
                        // file row needs a distinct, non-null key.
                        dicFile.Add(entity.ZJ, entity.MD5);
                    }
                }
                using (CUPUpdateServiceClient client = new CUPUpdateServiceClient())
                {
                    // Sends the local version, read again from the database, together with the key
                    // and the ZJ-to-MD5 map; only an UpdateData with isUpdate set returns true.
                    UpdateData UD = client.GetUpdateData(Common.GetLocalSoftWareVersion(key),key, dicFile);
                    if (UD != null && UD.isUpdate)
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
        #endregion

        #region //获取服务器软件版本
        /// <summary>
        /// 获取服务器软件版本
        /// </summary>
        public static long? serverSoftWareVersion(string key)
        {
            try
            {
                using (CUPUpdateServiceClient client = new CUPUpdateServiceClient())
                {
                    return client.GetServerSoftWareVersion(key);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region //获取服务器升级数据
        /// <summary>
        /// 获取服务器升级数据
        /// </summary>
        public static bool GetUpdateData(long? LocalSoftWareVersion,string XMkey,string strWLCXZJ = null)
        {
            try
            {
                Dictionary<string, string> dicFile = new Dictionary<string, string>();
                UC_WLWJMXBLL entityWLWJMXBLL = new UC_WLWJMXBLL();
                // An empty entity adds no filter, so every stored file is sent, whatever XMkey is,
                // unlike in CheckUpdate.
                List<UC_WLWJMXEntity> listFile = entityWLWJMXBLL.ScreenUC_WLWJMX(new UC_WLWJMXEntity());
                if (listFile != null)
                {
                    foreach (UC_WLWJMXEntity entity in listFile)
                    {
                        dicFile.Add(entity.ZJ, entity.MD5);
                    }
                }
                //更新数据调前先与服务器上的进行交互，对比本地的和服务器上的哪些资源不一致，取出相应的数据供更新使用
                using (CUPUpdateServiceClient client = new CUPUpdateServiceClient())
                {
                    UpdateData UD = client.GetUpdateData(LocalSoftWareVersion, XMkey, dicFile);
                    if (UD.isUpdate)
                    {
                        //表明不需要检查网络连接情况
                        if (strWLCXZJ == null)
                        {
                            // Without strWLCXZJ, isUpdate alone decides the result.
                            return true;
                        }
                        //说明是需要对网络连接进行检查的
                        //（1）列表不为空，比较网络连接中是否有对应的子模块，有的话则返回为TRUE
                        if (UD.listBBWJGLMX != null)
                        {
                            // When listBBWJGLMX is present, a match counts only if listWJGLMX has
                            // more entries. For example, 3 entries against 3 returns false even if
                            // one of them matches.
                            if (UD.listWJGLMX.Count() > UD.listBBWJGLMX.Count())
                            {
                                if (UD.listWJGLMX.Length > 0)
                                {
                                    //说明数据单位的网络连接情况列表中存在这个网络情况
                                    List<US_WJGLEntity> lisWLCXZJ = UD.listWJGLMX.ToList();
                                    // Matches by exact ZJ_XMGL; an entry whose ZJ_XMGL is null
                                    // would throw here.
                                    bool blnFlag = lisWLCXZJ.Where(u => u.ZJ_XMGL.Equals(strWLCXZJ)).Any();
                                    if (blnFlag)
                                        return true;
                                }
                            }
                        }
                        else//（2）如果列表为空，则直接判定连接列表中是否存在对应的子模块，存在的话就返回TRUE
                        {
                            if (UD.listWJGLMX.Length > 0)
                            {
                                //说明数据单位的网络连接情况列表中存在这个网络情况
                                List<US_WJGLEntity> lisWLCXZJ = UD.listWJGLMX.ToList();
                                // Same exact ZJ_XMGL match as above, used when listBBWJGLMX is
                                // null.
                                bool blnFlag = lisWLCXZJ.Where(u => u.ZJ_XMGL.Equals(strWLCXZJ)).Any();
                                if (blnFlag)
                                    return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached when there is no update or when no listed module matches strWLCXZJ.
            return false;
        }
        #endregion
    }
}
