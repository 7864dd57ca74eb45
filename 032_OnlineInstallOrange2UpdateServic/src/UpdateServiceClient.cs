namespace OnlineInstallOrange2.UpdateService {
    using System;
    using System.IO;
    
    
    /// <summary>
    /// Client of IUpdateService; its endpoint (contract "UpdateService.IUpdateService") is read from
    /// the program's config. Holds only the operations this product calls.
    /// </summary>
    public class UpdateServiceClient : System.ServiceModel.ClientBase<OnlineInstallOrange2.UpdateService.IUpdateService> {
        
        public UpdateServiceClient() {
        }
        
        public UpdateServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public OnlineInstallOrange2.UpdateService.UpdateData GetUpdateData(System.Nullable<long> LocalSoftWareVersion, string XMkey, System.Collections.Generic.Dictionary<string, string> dicWLWJLB) {
            return base.Channel.GetUpdateData(LocalSoftWareVersion, XMkey, dicWLWJLB);
        }
        
        public byte[] DownloadedFileByte(string fullPath, long downloadedBytes) {
            return base.Channel.DownloadedFileByte(fullPath, downloadedBytes);
        }
        
        /// <summary>
        /// Fetches the service's file fullPath piece by piece (DownloadedFileByte from the bytes received
        /// so far, until it answers null) into a temporary file, then copies it to localFile (whose
        /// folders may be written with '\' on any system).
        /// </summary>
        public void DownloadFile(string fullPath, string localFile) {
            localFile = localFile.Replace('\\', Path.DirectorySeparatorChar);
            string tempFile = Path.GetTempFileName();
            try {
                using (FileStream fs = File.Open(tempFile, FileMode.Append)) {
                    byte[] arrBytes;
                    while ((arrBytes = DownloadedFileByte(fullPath, fs.Length)) != null) {
                        fs.Write(arrBytes, 0, arrBytes.Length);
                    }
                }
                Directory.CreateDirectory(Path.GetDirectoryName(localFile));
                File.Copy(tempFile, localFile, true);
            } finally {
                File.Delete(tempFile);
            }
        }
    }
}
