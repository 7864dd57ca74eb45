// Replacement for the maker's CUP update service, which is not in the sources: it answers the
// updaters from a release folder, one folder per project key (XMkey) holding a file "version" (the
// version number) and the files of that version at the paths they take in the program's folder, and
// a file US_CSGL.txt holding the parameters (a line of US_CSGLEntity member names, then a row a line,
// tab-separated). A file's key (ZJ_WJGL) is its path under the release folder, "XMkey\path".
using OnlineInstallOrange2.UpdateService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;

namespace CUPUpdateService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UpdateService : IUpdateService, ICUPUpdateService
    {
        private readonly string releaseFolder;

        public UpdateService(string releaseFolder)
        {
            this.releaseFolder = Path.GetFullPath(releaseFolder);
        }

        /// <summary>
        /// The project's version in the release folder, -1 when it has none.
        /// </summary>
        public long GetServerSoftWareVersion(string XMkey)
        {
            try
            {
                string versionFile = Path.Combine(releaseFolder, XMkey ?? string.Empty, "version");
                if (string.IsNullOrEmpty(XMkey) || !File.Exists(versionFile))
                    return -1;
                return long.Parse(File.ReadAllText(versionFile).Trim());
            }
            catch (Exception ex)
            {
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// An update when the local version is older than the release's (or unknown): the files of the
        /// release's version (listWJGLMX) and those of them whose MD5 differs from the client's list
        /// (file key -> MD5) or which the list lacks (listBBWJGLMX).
        /// </summary>
        public UpdateData GetUpdateData(long? LocalSoftWareVersion, string XMkey, Dictionary<string, string> dicWLWJLB)
        {
            try
            {
                UpdateData updateData = new UpdateData();
                long serverVersion = GetServerSoftWareVersion(XMkey);
                updateData.ServerSoftWareVersion = serverVersion;
                updateData.isUpdate = (LocalSoftWareVersion == null || LocalSoftWareVersion < serverVersion) && serverVersion != -1;
                if (!updateData.isUpdate)
                    return updateData;

                string projectFolder = Path.Combine(releaseFolder, XMkey);
                List<US_WJGLEntity> listWJGL = new List<US_WJGLEntity>();
                List<US_BBWJGLEntity> listBBWJGL = new List<US_BBWJGLEntity>();
                foreach (string file in Directory.GetFiles(projectFolder, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
                {
                    string clientPath = file.Substring(projectFolder.Length + 1).Replace(Path.DirectorySeparatorChar, '\\');
                    if (clientPath == "version")
                        continue;
                    string fileKey = XMkey + "\\" + clientPath;
                    listWJGL.Add(new US_WJGLEntity() { ZJ_XMGL = XMkey });
                    string localMD5;
                    if (dicWLWJLB != null && dicWLWJLB.TryGetValue(fileKey, out localMD5) && string.Equals(localMD5, GetMD5(file), StringComparison.OrdinalIgnoreCase))
                        continue;
                    listBBWJGL.Add(new US_BBWJGLEntity()
                    {
                        ZJ = XMkey + "\\" + serverVersion + "\\" + clientPath,
                        ZJ_WJGL = fileKey,
                        ZJ_BBGL = XMkey + "\\" + serverVersion,
                        BBH = serverVersion.ToString(),
                        KHDWJLJ = clientPath,
                        QYBZ = 1
                    });
                }
                updateData.listWJGLMX = listWJGL.ToArray();
                updateData.listBBWJGLMX = listBBWJGL.ToArray();
                return updateData;
            }
            catch (FaultException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// The next piece (at most 51200 bytes) of a release file from the given offset, null past its
        /// end; fullPath is the file's key.
        /// </summary>
        public byte[] DownloadedFileByte(string fullPath, long downloadedBytes)
        {
            try
            {
                string file = Path.GetFullPath(Path.Combine(releaseFolder, fullPath.Replace('\\', Path.DirectorySeparatorChar)));
                if (!file.StartsWith(releaseFolder + Path.DirectorySeparatorChar) || !File.Exists(file))
                    throw new Exception("文件不存在：" + fullPath);
                using (FileStream stream = File.OpenRead(file))
                {
                    if (downloadedBytes >= stream.Length)
                        return null;
                    stream.Position = downloadedBytes;
                    byte[] file_Byte = new byte[Math.Min(51200, stream.Length - downloadedBytes)];
                    int readed = stream.Read(file_Byte, 0, file_Byte.Length);
                    return readed == file_Byte.Length ? file_Byte : file_Byte.Take(readed).ToArray();
                }
            }
            catch (Exception ex)
            {
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// The parameters of US_CSGL.txt whose text members equal those the model sets (the callers set
        /// the parameter type, ZJ_CSLXGL).
        /// </summary>
        public US_CSGLEntity[] ScreenUS_CSLGLEntity(US_CSGLEntity model)
        {
            try
            {
                string file = Path.Combine(releaseFolder, "US_CSGL.txt");
                if (!File.Exists(file))
                    return new US_CSGLEntity[0];
                string[] lines = File.ReadAllLines(file, Encoding.UTF8).Where(l => l.Trim().Length > 0).ToArray();
                PropertyInfo[] columns = lines[0].Split('\t').Select(name => typeof(US_CSGLEntity).GetProperty(name.Trim())).ToArray();
                PropertyInfo[] filters = typeof(US_CSGLEntity).GetProperties().Where(p => p.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)p.GetValue(model, null))).ToArray();
                List<US_CSGLEntity> list = new List<US_CSGLEntity>();
                foreach (string line in lines.Skip(1))
                {
                    string[] values = line.Split('\t');
                    US_CSGLEntity entity = new US_CSGLEntity();
                    for (int i = 0; i < columns.Length && i < values.Length; i++)
                    {
                        if (columns[i] == null || values[i].Length == 0)
                            continue;
                        Type type = Nullable.GetUnderlyingType(columns[i].PropertyType) ?? columns[i].PropertyType;
                        columns[i].SetValue(entity, Convert.ChangeType(values[i], type), null);
                    }
                    if (filters.All(p => (string)p.GetValue(entity, null) == (string)p.GetValue(model, null)))
                        list.Add(entity);
                }
                return list.ToArray();
            }
            catch (Exception ex)
            {
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// A file's MD5 as the product writes it: 32 upper-case hex digits.
        /// </summary>
        private static string GetMD5(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(stream).Select(b => b.ToString("X2")));
            }
        }
    }
}
