/*
 * Moves files between the POS and web services reached through CWebBackup. It can list the
 * available documents, download one into the backup folder, or upload a local file in 16 KB
 * chunks. Each operation builds its own CWebBackup with the configured URL, timeout and optional
 * proxy. The list and download calls are static, while an upload needs an instance with
 * FileToUploadToWEB set. Upload progress is reported through ChunkCompleted and TransferCompleted,
 * whose handlers run synchronously on the uploading thread. Download names pass through
 * GetBackupTargetPath and are checked against the backup folder before anything is written.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
    public class CFileTransfer
    {
        #region EVENTS
        /// <summary>
        /// Declare the delegate and event to fire when transferring a chunk of file has been completed
        /// </summary>
        public delegate void ChunkCompletedEventHandler(CEventArgs e);
        public event ChunkCompletedEventHandler ChunkCompleted;
        /// <summary>
        /// Raises ChunkCompleted only if a handler is attached. The upload uses this event both for
        /// each saved chunk and for the failure report.
        /// </summary>
        protected virtual void OnChunkCompleted(CEventArgs e)
        {
            if (ChunkCompleted != null)
            {
                ChunkCompleted(e);
            }
        }

        public delegate void TransferCompletedEventHandler(CEventArgs e);
        public event TransferCompletedEventHandler TransferCompleted;
        protected virtual void OnTransferCompleted(CEventArgs e)
        {
            if (TransferCompleted != null)
            {
                TransferCompleted(e);
            }
        }

        #endregion

        #region PROPERTIES

        public string FileToUploadToWEB { get; set; }
        public string FilePath { get; set; }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Any failure is shown to the user in a message box and logged, and the method then
        /// returns the one-element array holding "None" instead of throwing. A mode other than the
        /// two handled here leaves the URL at the value CWebBackup starts with.
        /// </summary>
        public static string[] GetDocumentList(enFileTransferMode mode)
        {
            string[]  fileToDownload = {"None"};

            try
            {
                //Interact with the web service ;
                CWebBackup webBackup = new CWebBackup();
                if (mode == enFileTransferMode.WebBackup)
                {
                    webBackup.Url = CPOSConfig.UrlMMdbBackup;
                }
                else if (mode == enFileTransferMode.POSUpdate)
                {
                    webBackup.Url = CPOSConfig.UrlPOSUpdate;
                }
                webBackup.Timeout = CPOSConfig.WebServicesTimeout;
                if (CPOSConfig.EnableProxy)
                {
                    WebProxy networkProxy = new WebProxy(CPOSConfig.ProxyAddress);
                    if (CPOSConfig.EnableProxyCredentials)
                    {
                        networkProxy.Credentials = new NetworkCredential(CPOSConfig.ProxyLogin, CPOSConfig.ProxyPassword, CPOSConfig.ProxyDomain);
                    }
                    webBackup.Proxy = networkProxy;
                }
                fileToDownload = webBackup.GetDocumentList();
            }
            catch (Exception e)
            {
                CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(e);
            }

            return fileToDownload;
        }

        /// <summary>
        /// Get the file from the web server to the Filesource
        /// </summary>
        public static void GetDocument(string inFileToDownloadFromWeb)
        {
            // Downloads always use the backup URL, whichever mode listed the document. Failures
            // from the web call or from the path check propagate to the caller.
            CWebBackup webBackup = new CWebBackup();
            webBackup.Url = CPOSConfig.UrlMMdbBackup;
            webBackup.Timeout = CPOSConfig.WebServicesTimeout;
            if (CPOSConfig.EnableProxy)
            {
                WebProxy networkProxy = new WebProxy(CPOSConfig.ProxyAddress);
                if (CPOSConfig.EnableProxyCredentials)
                {
                    networkProxy.Credentials = new NetworkCredential(CPOSConfig.ProxyLogin, CPOSConfig.ProxyPassword, CPOSConfig.ProxyDomain);
                }
                webBackup.Proxy = networkProxy;
            }
            // The name is checked before the web call, so a rejected name triggers no download and
            // touches no file.
            string targetPath = GetBackupTargetPath(inFileToDownloadFromWeb);
            byte[] result = webBackup.GetDocument(inFileToDownloadFromWeb);
            // An existing backup is overwritten only once the download has succeeded (the form
            // asks first); the stream is not closed if the write throws.
            FileStream fs = new FileStream(targetPath, FileMode.Create, FileAccess.Write);
            int fileSize = result.Length;
            fs.Write(result, 0, fileSize);
            fs.Close();
        }

        /// <summary>
        /// Does nothing and raises no event when FilePath does not name an existing file. FilePath
        /// is overwritten from FileToUploadToWEB on every call.
        /// </summary>
        public void UploadFileToWeb()
        {
            bool exceptionFound = false;
            long startIndex = 0;
            string exceptionMessage = "";
            int retIndex = 0;
            int chunkSize = 1024 * 16;
            FilePath = FileToUploadToWEB;
            if (File.Exists(FilePath))
            {
                FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
                long length = new FileInfo(FilePath).Length;
                // Chunk count reported as Total. For a 40,000-byte file, 40000 / 16384 = 2, and
                // adding 1 gives 3, which matches chunks of 16384, 16384 and 7232 bytes.
                int total = (int)(length / chunkSize) + 1;
                byte[] buff = new byte[chunkSize];

                CWebBackup webBackup = new CWebBackup();
                webBackup.Url = CPOSConfig.UrlMMdbBackup;
                webBackup.Timeout = CPOSConfig.WebServicesTimeout;
               
                try
                {
                    if (CPOSConfig.EnableProxy)
                    {
                        WebProxy networkProxy = new WebProxy(CPOSConfig.ProxyAddress);
                        if (CPOSConfig.EnableProxyCredentials)
                        {
                            networkProxy.Credentials = new NetworkCredential(CPOSConfig.ProxyLogin, CPOSConfig.ProxyPassword, CPOSConfig.ProxyDomain);
                        }
                        webBackup.Proxy = networkProxy;
                    }

                    //Read in file stream and save to server.  Should use repeated calls in case file is extremely large - Bad Net connection, etc.
                    fs.Position = (int)startIndex;
                    int numBytes = 0;
                    // The loop ends when the uploaded offset equals the file length. For an empty
                    // file it never runs, and TransferCompleted fires with step 0.
                    while (startIndex != length)
                    {
                        retIndex++;
                        numBytes = fs.Read(buff, 0, chunkSize);
                        byte[] smallbuff = new byte[numBytes];
                        // A short read, normally the last one, shrinks both the buffer and
                        // chunkSize. The service then receives exactly the bytes read, and any
                        // later read asks for no more than that.
                        if (numBytes != buff.Length)
                        {
                            chunkSize = numBytes;
                            Array.Copy(buff, smallbuff, numBytes);
                            buff = smallbuff;
                        }
                        // The server receives only the file name after the last backslash plus the
                        // byte offset, so chunks are placed by offset; a false reply ends the upload
                        // as failed.
                        if (!webBackup.SaveDocumentInChunks(buff, FilePath.Remove(0, FilePath.LastIndexOf("\\") + 1), startIndex))
                        {
                            throw new CPOSException(string.Format("Chunk {0} was not saved by the server", retIndex));
                        }
                        // Each chunk event carries the chunk's 1-based number as Step and the
                        // total computed above.
                        CEventArgs eventArgs = new CEventArgs(retIndex,"","",CEventArgs.enumStatusImage.Processing);
                        eventArgs.Total = total;
                        OnChunkCompleted(eventArgs);
                        // The offset advances only after the server accepts the chunk, so it
                        // always names where the next chunk starts.
                        startIndex += numBytes;
                    }
                    // The completion event carries the last chunk number as Step and leaves Total
                    // at 0.
                    CEventArgs eventArgs2 = new CEventArgs(retIndex,"","",CEventArgs.enumStatusImage.Completed);
                    OnTransferCompleted(eventArgs2);
                }
                catch (Exception ex)
                {
                    // A failure is reported twice: first as a Failed ChunkCompleted event carrying
                    // the message, then, once finally has closed the stream, as a CPOSException
                    // with the same message.
                    exceptionFound = true;
                    exceptionMessage = string.Format("Error Saving the Database backup to WEB: '{0}'", ex.Message);
                    CEventArgs eventArgs = new CEventArgs(retIndex, exceptionMessage, "", CEventArgs.enumStatusImage.Failed);
                    OnChunkCompleted(eventArgs);
                    CLogger.AddErrorLog(exceptionMessage, ex);
                }
                finally
                {
                    fs.Close();
                    if (exceptionFound)
                    {
                        throw new CPOSException(exceptionMessage);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Resolves fileName under CPOSConfig.BackupPath and throws for an empty name, a name that
        /// leaves the base, or a name that resolves to the base itself; the prefix comparison
        /// ignores case. With BackupPath "C:\Backups\" and "db.bak", the result is
        /// "C:\Backups\db.bak". With "..\db.bak", the path resolves to "C:\db.bak", which does not
        /// start with the base, so the method throws.
        /// </summary>
        private static string GetBackupTargetPath(string fileName)
        {
            string basePath = CPOSConfig.BackupPath ?? "";
            // An empty BackupPath makes the current working directory the base.
            string baseFull = Path.GetFullPath(basePath.Length == 0 ? "." + Path.DirectorySeparatorChar : basePath);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                // When BackupPath has no trailing separator, its parent directory becomes the
                // base. This is because fileName is appended to BackupPath with no separator in
                // between, so "C:\Backups" plus "db.bak" resolves to "C:\Backupsdb.bak".
                baseFull = Path.GetDirectoryName(baseFull) ?? baseFull;
                if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseFull += Path.DirectorySeparatorChar;
                }
            }
            string targetFull = Path.GetFullPath(basePath + fileName);
            if (string.IsNullOrEmpty(fileName) || !targetFull.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase) || targetFull.Length <= baseFull.Length)
            {
                throw new CPOSException(string.Format("Invalid document name: '{0}'", fileName));
            }
            return targetFull;
        }

        /// <summary>
        /// WebBackup starts at 1, so the default enum value 0 matches neither mode.
        /// </summary>
        public enum enFileTransferMode {
            WebBackup=1,
            POSUpdate
        };


    }
}
