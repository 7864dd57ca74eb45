/*
 * Serves client auto-updates over WCF. It compares the application and database versions a client
 * reports with the latest ones from the business layer, and returns the files and database
 * commands the client needs to catch up. It then hands those files out, either as a stream or in
 * fixed-size byte chunks, from a configured update directory. The latest versions and change notes
 * are loaded lazily into instance fields on first read and reused for as long as this instance
 * lives. GetFileStream and DownloadedFileByte both call IsInUpdateRoot to confirm the resolved
 * path lies under UpdateRoot before touching the disk. Every public method logs any exception
 * through WritingErrorLog and rethrows it as a FaultException<ErrorEntity> that carries only the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity.ServiceEntity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 更新服务类
    /// </summary>
    public class UpdateService : BaseService, IUpdateService
    {
        #region 变量
        /// <summary>
        /// 最新的软件版本信息
        /// </summary>
        private string _lastestAppVersion;

        /// <summary>
        /// 最新的版本内容
        /// </summary>
        private List<string> _listLastestGXNR;

        /// <summary>
        /// 最新的数据库版本信息
        /// </summary>
        private string _lastestDatabaseVersion;

        /// <summary>
        /// 更新文件的根目录（Web.config appSettings 中的 UpdateRoot，相对路径从站点目录算起）：只下发此目录内的文件
        /// </summary>
        public static string UpdateRoot = ConfigurationManager.AppSettings["UpdateRoot"];
        #endregion

        #region 属性
        /// <summary>
        /// 服务器最新的版本信息
        /// </summary>
        public string LastestAppVersion
        {
            get
            {
                // If the business layer returns null, the lookup runs again on every read, because
                // null is also the "not loaded" marker.
                if (_lastestAppVersion == null)
                {
                    _lastestAppVersion = GetLastestAppVersion();
                }
                return _lastestAppVersion;
            }
            set
            {
                _lastestAppVersion = value;
            }
        }

        /// <summary>
        /// 最新的版本更新内容
        /// </summary>
        public List<string> ListLastestGXNR
        {
            get
            {
                if (_listLastestGXNR == null)
                {
                    // GetLatestAppGXNR reads LastestAppVersion, so loading the notes also loads
                    // and caches the application version.
                    _listLastestGXNR = this.GetLatestAppGXNR();
                }
                return _listLastestGXNR;
            }
            set
            {
                _listLastestGXNR = value;
            }
        }

        /// <summary>
        /// 服务器最新的数据库版本信息
        /// </summary>
        public string LastestDatabaseVersion
        {
            get
            {
                // Same lazy pattern as the application version. An empty string is cached, but
                // CheckUpdate treats it as "no database version".
                if (_lastestDatabaseVersion == null)
                {
                    _lastestDatabaseVersion = GetLastestDatabaseVersion();
                }
                return _lastestDatabaseVersion;
            }
            set
            {
                _lastestDatabaseVersion = value;
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 检查是否有版本更新
        /// </summary>
        /// <param name="localAppVersion">本地应用程序版本</param>
        /// <param name="localDatabaseVersion">本地数据库版本</param>
        /// <returns></returns>
        public CheckUpdateResult CheckUpdate(string localAppVersion, string localDatabaseVersion)
        {
            try
            {
                // The three latest values are always filled in, even when the client is already
                // current, so the client can show them either way.
                CheckUpdateResult result = new CheckUpdateResult();

                // Reading the notes first also triggers the application version lookup, so the
                // next line reuses the cached value.
                result.Detail = this.ListLastestGXNR;
                result.LatestAppVersion = this.LastestAppVersion;
                result.LatestDatabaseVersion = this.LastestDatabaseVersion;

                // A plain string inequality: any difference, including a client newer than the
                // server, fetches a file list. For example, "1.2" against "1.10" counts as
                // different even if a client would read them as related numbers.
                if (localAppVersion != result.LatestAppVersion)
                {
                    result.UpdateFiles = this.GetUpdateFiles(localAppVersion);
                }

                // No command list is built when the server has no database version recorded. A
                // null or empty server version skips this branch whatever the client sends.
                if (!string.IsNullOrEmpty(result.LatestDatabaseVersion) && localDatabaseVersion != result.LatestDatabaseVersion)
                {
                    // When either branch is skipped, its list stays at whatever
                    // CheckUpdateResult's constructor sets.
                    result.UpdateCommands = this.GetUpdateDatasases(localDatabaseVersion);
                }
                return result;
            }
            catch (Exception ex)
            {
                // A FaultException thrown by an inner call also lands here, so it is logged a
                // second time and rewrapped with the same message.
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 获取应用程序更新文件列表
        /// </summary>
        /// <param name="localAppVersion">本地应用程序版本号</param>
        /// <returns></returns>
        public List<UpdateFile> GetUpdateFiles(string localAppVersion)
        {
            US_RJBBMXBLL bll = new US_RJBBMXBLL();
            try
            {
                // The client's version is passed through unchanged; selecting which files are
                // newer happens inside US_RJBBMXBLL.
                return bll.GetUpdateFiles(localAppVersion);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }

        }
        /// <summary>
        /// 获取数据库更新文件列表
        /// </summary>
        /// <param name="localDatabaseVersion">本地数据库版本号</param>
        /// <returns></returns>
        public List<UpdateCommand> GetUpdateDatasases(string localDatabaseVersion)
        {

            US_SKJBBMXBLL bll = new US_SKJBBMXBLL();
            try
            {
                // Same pattern for database commands, delegated to US_SKJBBMXBLL with the client's
                // version string as given.
                return bll.GetUpdateDatasases(localDatabaseVersion);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 获取文件流
        /// </summary>
        /// <param name="updateFile">下载文件</param>
        /// <param name="startLen">文件偏移量</param>
        /// <returns></returns>
        public Stream GetFileStream(UpdateFile updateFile, long startLen)
        {

            try
            {
                string fullPath = updateFile.ServerFilePath + "\\" + updateFile.FileName;
                // The root check runs before the existence check. A path outside the root is
                // always reported as a fault, never as a missing file.
                if (!IsInUpdateRoot(fullPath))
                {
                    throw new Exception("文件不在更新目录中：" + fullPath);
                }
                // A missing file yields null rather than a fault, so the caller must handle a null
                // stream.
                if (!File.Exists(fullPath))
                {
                    return null;
                }
                // The stream is not disposed here; its lifetime passes to whatever receives the
                // return value.
                Stream stream = File.OpenRead(fullPath);
                // startLen lets a client resume a partial download. Seeking past the end raises no
                // error, and reads from there return no bytes.
                stream.Seek(startLen, SeekOrigin.Begin);
                return stream;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 文件是否在更新根目录（UpdateRoot）之内
        /// </summary>
        /// <param name="fullPath">文件路径</param>
        /// <returns></returns>
        private static bool IsInUpdateRoot(string fullPath)
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, UpdateRoot)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments before the comparison, so "upd\..\web.config"
            // resolves outside the root and is rejected. The comparison ignores case, as Windows
            // paths do.
            return Path.GetFullPath(fullPath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 获取服务器最新的版本号
        /// </summary>
        private string GetLastestAppVersion()
        {
            try
            {
                // Called only from the LastestAppVersion getter when the cached value is null.
                US_RJBBGLBLL bll = new US_RJBBGLBLL();
                return bll.GetLastestAppVersion();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 获取服务器最新的数据库版本号
        /// </summary>
        private string GetLastestDatabaseVersion()
        {
            try
            {
                // Called only from the LastestDatabaseVersion getter when the cached value is
                // null.
                US_SJKBBGLBLL bll = new US_SJKBBGLBLL();

                return bll.GetLastestDatabaseVersion();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 获取服务器最新的版本更新内容
        /// </summary>
        private List<string> GetLatestAppGXNR()
        {
            US_RJBBGLBLL bll = new US_RJBBGLBLL();
            try
            {
                // The lookup key is the cached latest application version, so the notes always
                // match the version CheckUpdate reports.
                return bll.QueryGXNRByVersion(LastestAppVersion);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 查询access连接字符串专用

        /// <summary>
        /// 查询access连接字符串方法
        /// </summary>
        /// <returns>US_CSGLEntity对象</returns>
        public US_CSGLEntity QueryAccessConnString()
        {
            try
            {
                US_CSGLBLL userBLL = new US_CSGLBLL();
                // Looks up a single fixed record by a hard-coded key; the caller supplies no
                // input.
                return userBLL.QueryUS_CSGLByGUID("777D93420C604A1C9947916C1EA33086");
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        ///  获取服务器日期时间
        /// </summary> 
        /// <returns>服务器日期时间</returns>
        public DateTime GetServerDataTime()
        {
            try
            {
                // Returns the server's local clock, with DateTimeKind.Local, so clients can
                // compare their own time against it.
                return DateTime.Now;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion


        #region 上传升级工具
        /// <summary>
        /// 写入数据到软件和数据库版本信息
        /// </summary>
        public bool InsertUpdateFileDada(List<US_RJBBGL2Entity> listUS_RJBBGL2, List<US_RJBBMX2Entity> listUS_RJBBMX2)
        {
            try
            {
                UpdateDataBLL blldll = new UpdateDataBLL();
                // Both lists go to UpdateDataBLL in one call; any combined handling of the two is
                // up to that class.
                return blldll.InsertUpdateFileDada(listUS_RJBBGL2, listUS_RJBBMX2);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 写入数据到公共软件版本信息
        /// </summary>
        /// <param name="listUS_RJBBGL2"></param>
        /// <param name="listUS_RJBBMX2"></param>
        /// <returns></returns>
        public bool InsertGXRJUpdateFileDada(List<US_GXRJBBGLEntity> listUS_RJBBGL2, List<US_GXRJBBMXEntity> listUS_RJBBMX2)
        {
            try
            {
                UpdateDataBLL blldll = new UpdateDataBLL();
                // Same as InsertUpdateFileDada but for the shared-software version tables, with a
                // different pair of entity types.
                return blldll.InsertGXRJUpdateFileDada(listUS_RJBBGL2, listUS_RJBBMX2);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion


        /// <summary>
        /// 获取升级数据
        /// </summary>
        /// <returns>升级数据</returns>
        public UpdateData GetUpdateData(long? LocalSoftWareVersion, long? LocalDataBaseVersion)
        {
            try
            {
                UpdateDataBLL blldll = new UpdateDataBLL();
                // Unlike CheckUpdate, versions arrive here as nullable numbers and are passed
                // through unchanged, null included.
                return blldll.GetUpdateData(LocalSoftWareVersion, LocalDataBaseVersion);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }


        #region 新增加的自动更新功能

        /// <summary>
        /// 文件是否被使用
        /// </summary>
        /// <param name="fullPath"></param>
        /// <param name="CheckTime"></param>
        /// <returns></returns>
        private FileStream CheckFileOpen(string fullPath, int CheckTime)
        {
            try
            {
                // Opens read-only and allows other readers. An open fails only while another
                // handle holds a conflicting share mode, or for ordinary I/O errors such as a
                // missing path.
                return new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch
            {
               
                // CheckTime starts at 0 and is raised before each retry. Attempts run with 0, 1,
                // 2, 3 and 4, which makes five opens and four 100 ms pauses, before null is
                // returned.
                if (CheckTime > 3)
                    return null;
                else
                {
                    CheckTime++;
                    Thread.Sleep(100);
                    // Recursion depth is bounded by the counter above, so at most five frames are
                    // on the stack.
                    return CheckFileOpen(fullPath, CheckTime);
                }
            }
        }

        /// <summary>
        /// 获取下载文件的字节
        /// </summary>
        /// <param name="fullPath">文件路径</param>
        /// <param name="downloadedBytes">开始位置</param>
        public byte[] DownloadedFileByte(string fullPath, long downloadedBytes)
        {
            try
            {
                Int32 readed = 0;
                if (!IsInUpdateRoot(fullPath))
                    throw new Exception("文件不在更新目录中：" + fullPath);
                if (!File.Exists(fullPath))
                    throw new Exception("文件不存在：" + fullPath);
                // Chunk size is 51200 bytes. Each call returns at most one chunk, so the client
                // repeats the call with a growing offset until it gets null.
                byte[] file_Byte = new byte[51200];
                // The using block closes the file after each chunk; no handle is kept between
                // calls.
                using (Stream stream = CheckFileOpen(fullPath, 0))
                {
                    // A zero-length file gets the same "in use" message as a file that could not
                    // be opened.
                    if (stream == null || stream.Length == 0)
                        throw new Exception("文件：<" + fullPath + "> 正在被占用，请稍后再试！");

                    // An offset at or past the end signals completion. For a 120000-byte file,
                    // offset 120000 returns null.
                    if (downloadedBytes >= stream.Length)
                        return null;

                    stream.Position = downloadedBytes;
                    // When more than a full chunk remains, the 51200-byte buffer is filled;
                    // otherwise a buffer sized exactly to the remainder is used.
                    if ((stream.Length - stream.Position) > file_Byte.Length)
                        readed = stream.Read(file_Byte, 0, file_Byte.Length);
                    else
                    {
                        // The remainder fits in an int here, because this branch runs only when it
                        // is at most 51200. For example, a 120000-byte file at offset 102400
                        // leaves 17600, so a 17600-byte array is returned.
                        file_Byte = new byte[Convert.ToInt32((stream.Length - stream.Position))];
                        readed = stream.Read(file_Byte, 0, file_Byte.Length);
                    }

                    // A read of zero bytes is treated like end of file and reported as null.
                    if (readed == 0)
                        return null;

                    return file_Byte;
                }

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询US_RJBBMX2表数据，并填写文件大小
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>US_RJBBMX2数据集合</returns>
        public List<US_RJBBMX2Entity> ScreenUS_GXRJBBMX2(US_RJBBMX2Entity entity)
        {
            try
            {
                US_RJBBMX2BLL userBLL = new US_RJBBMX2BLL();
                // Rows come from US_RJBBMX2BLL.ScreenUS_RJBBMX2 using the given entity as the
                // filter.
                List<US_RJBBMX2Entity> UpdateFilesList = userBLL.ScreenUS_RJBBMX2(entity);

                // A null or empty result is returned as it is, so the caller may receive null.
                if (UpdateFilesList == null || UpdateFilesList.Count == 0)
                {
                    return UpdateFilesList;
                }

                string FilelLocalFullName;
                FileInfo FileInformation;

                foreach (US_RJBBMX2Entity EntityTemp in UpdateFilesList)
                {
                    // Path is folder column BBLJ plus file name column BBWJM, joined with a
                    // backslash as in GetFileStream.
                    FilelLocalFullName = EntityTemp.BBLJ + "\\" + EntityTemp.BBWJM;
                    // Only files present on this server get a size from disk. Rows whose file is
                    // missing keep whatever FileSize the query returned.
                    if (File.Exists(FilelLocalFullName))
                    {
                        FileInformation = new FileInfo(FilelLocalFullName);
                        EntityTemp.FileSize = FileInformation.Length;
                    }
                }

                return UpdateFilesList;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region US_GXRJBBMX表

        /// <summary>
        /// 查询US_GXRJBBMX表
        /// <param name="queryGUID">主键ID</param>
        /// </summary>
        /// <returns>US_GXRJBBMX对象</returns> 
        public US_GXRJBBMXEntity QueryUS_GXRJBBMXByGUID(string queryGUID)
        {
            try
            {
                US_GXRJBBMXBLL userBLL = new US_GXRJBBMXBLL();
                // Returns whatever the business layer gives for the key, which may be null when no
                // row matches.
                return userBLL.QueryUS_GXRJBBMXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询US_GXRJBBMX表中的所有数据
        /// </summary>
        /// <returns>US_GXRJBBMX数据集合</returns>
        public List<US_GXRJBBMXEntity> QueryUS_GXRJBBMXAll()
        {
            try
            {
                US_GXRJBBMXBLL userBLL = new US_GXRJBBMXBLL();
                // Returns every row of the table without filtering.
                return userBLL.QueryUS_GXRJBBMXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询US_GXRJBBMX表数据
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>US_GXRJBBMX数据集合</returns>
        public List<US_GXRJBBMXEntity> ScreenUS_GXRJBBMX(US_GXRJBBMXEntity entity)
        {
            try
            {
                US_GXRJBBMXBLL userBLL = new US_GXRJBBMXBLL();
                // Filtering rules for the entity's fields live in US_GXRJBBMXBLL.
                return userBLL.ScreenUS_GXRJBBMX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 新增US_GXRJBBMX表数据
        /// <param name="entity">US_GXRJBBMX对象</param>
        /// </summary>
        /// <returns>新增个数</returns>
        public int InsertUS_GXRJBBMX(US_GXRJBBMXEntity entity)
        {
            try
            {
                US_GXRJBBMXBLL userBLL = new US_GXRJBBMXBLL();
                // Returns the count reported by the business layer; a count of 0 means nothing was
                // inserted.
                return userBLL.InsertUS_GXRJBBMX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 更新US_GXRJBBMX表数据
        /// </summary>
        /// <param name="entity">US_GXRJBBMX对象</param>
        /// <returns>更新个数</returns>
        public int UpdateUS_GXRJBBMX(US_GXRJBBMXEntity entity)
        {
            try
            {
                US_GXRJBBMXBLL userBLL = new US_GXRJBBMXBLL();
                // Returns the number of rows the business layer reports as updated.
                return userBLL.UpdateUS_GXRJBBMX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除US_GXRJBBMX表数据
        /// </summary>
        /// <param name="deleteGUID">主键ID</param>
        /// <returns>删除个数</returns>
        public int DeleteUS_GXRJBBMX(string deleteGUID)
        {
            try
            {
                US_GXRJBBMXBLL userBLL = new US_GXRJBBMXBLL();
                // Returns the number of rows the business layer reports as deleted for the key.
                return userBLL.DeleteUS_GXRJBBMX(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 获取更新文件
        /// </summary>
        /// <param name="localFileVersion"></param>
        /// <returns></returns>
        public List<US_GXRJBBMXEntity> GetUpdateFilesInformation(string localFileVersion)
        {
            try
            {
                US_GXRJBBMXBLL userBLL = new US_GXRJBBMXBLL();
                // Selecting which rows count as newer than localFileVersion happens inside
                // US_GXRJBBMXBLL.
                return userBLL.GetUpdateFilesInformation(localFileVersion);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region US_GXRJBBGL表

        /// <summary>
        /// 查询US_GXRJBBGL表
        /// <param name="queryGUID">主键ID</param>
        /// </summary>
        /// <returns>US_GXRJBBGL对象</returns> 
        public US_GXRJBBGLEntity QueryUS_GXRJBBGLByGUID(string queryGUID)
        {
            try
            {
                US_GXRJBBGLBLL userBLL = new US_GXRJBBGLBLL();
                // Returns whatever the business layer gives for the key, which may be null when no
                // row matches.
                return userBLL.QueryUS_GXRJBBGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询US_GXRJBBGL表中的所有数据
        /// </summary>
        /// <returns>US_GXRJBBGL数据集合</returns>
        public List<US_GXRJBBGLEntity> QueryUS_GXRJBBGLAll()
        {
            try
            {
                US_GXRJBBGLBLL userBLL = new US_GXRJBBGLBLL();
                // Returns every row of the table without filtering.
                return userBLL.QueryUS_GXRJBBGLAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询US_GXRJBBGL表数据
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>US_GXRJBBGL数据集合</returns>
        public List<US_GXRJBBGLEntity> ScreenUS_GXRJBBGL(US_GXRJBBGLEntity entity)
        {
            try
            {
                US_GXRJBBGLBLL userBLL = new US_GXRJBBGLBLL();
                // Filtering rules for the entity's fields live in US_GXRJBBGLBLL.
                return userBLL.ScreenUS_GXRJBBGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 新增US_GXRJBBGL表数据
        /// <param name="entity">US_GXRJBBGL对象</param>
        /// </summary>
        /// <returns>新增个数</returns>
        public int InsertUS_GXRJBBGL(US_GXRJBBGLEntity entity)
        {
            try
            {
                US_GXRJBBGLBLL userBLL = new US_GXRJBBGLBLL();
                // Returns the count reported by the business layer; a count of 0 means nothing was
                // inserted.
                return userBLL.InsertUS_GXRJBBGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 更新US_GXRJBBGL表数据
        /// </summary>
        /// <param name="entity">US_GXRJBBGL对象</param>
        /// <returns>更新个数</returns>
        public int UpdateUS_GXRJBBGL(US_GXRJBBGLEntity entity)
        {
            try
            {
                US_GXRJBBGLBLL userBLL = new US_GXRJBBGLBLL();
                // Returns the number of rows the business layer reports as updated.
                return userBLL.UpdateUS_GXRJBBGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除US_GXRJBBGL表数据
        /// </summary>
        /// <param name="deleteGUID">主键ID</param>
        /// <returns>删除个数</returns>
        public int DeleteUS_GXRJBBGL(string deleteGUID)
        {
            try
            {
                US_GXRJBBGLBLL userBLL = new US_GXRJBBGLBLL();
                // Returns the number of rows the business layer reports as deleted for the key.
                return userBLL.DeleteUS_GXRJBBGL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

    }
}
