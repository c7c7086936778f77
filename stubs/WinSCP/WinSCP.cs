// Stand-in for the WinSCP .NET assembly (WinSCPnet.dll), which can't be had here.
// It holds only the members the launcher calls and hands the FTP work to the FluentFTP package.
using System;
using System.Collections.Generic;
using System.IO;
using FluentFTP;

namespace WinSCP
{
    public enum Protocol { Ftp }

    public enum FtpSecure { None, Implicit }

    public enum TransferMode { Binary }

    public class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public FtpSecure FtpSecure { get; set; }
    }

    public class TransferOptions
    {
        public TransferMode TransferMode { get; set; }
    }

    public class TransferEventArgs
    {
        public string FileName { get; internal set; }
    }

    public class TransferOperationResult
    {
        public List<TransferEventArgs> Transfers { get; } = new List<TransferEventArgs>();
        internal List<Exception> Failures { get; } = new List<Exception>();

        /// <summary>Throws the first failure of the operation, if any.</summary>
        public void Check()
        {
            if (Failures.Count > 0)
            {
                throw Failures[0];
            }
        }
    }

    public class Session
    {
        private FtpClient client;

        public void Open(SessionOptions sessionOptions)
        {
            client = new FtpClient(sessionOptions.HostName, sessionOptions.UserName, sessionOptions.Password);
            if (sessionOptions.FtpSecure == FtpSecure.Implicit)
            {
                client.Config.EncryptionMode = FtpEncryptionMode.Implicit;
                client.Port = 990;
            }
            client.Connect();
        }

        public bool FileExists(string path)
        {
            return client.FileExists(path);
        }

        public TransferOperationResult GetFiles(string remotePath, string localPath)
        {
            return Transfer(localPath, () => client.DownloadFile(localPath, remotePath, FtpLocalExists.Overwrite));
        }

        /// <summary>
        /// Uploads a local file. A remote path ending in "/" is a folder that keeps the file's name.
        /// With remove set, the local file is deleted once it is uploaded.
        /// </summary>
        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove = false, TransferOptions options = null)
        {
            if (remotePath.EndsWith("/"))
            {
                remotePath += Path.GetFileName(localPath.Replace('\\', '/'));
            }
            TransferOperationResult result = Transfer(localPath, () => client.UploadFile(localPath, remotePath, FtpRemoteExists.Overwrite));
            if (remove && result.Failures.Count == 0)
            {
                File.Delete(localPath);
            }
            return result;
        }

        public void Close()
        {
            client.Disconnect();
            client.Dispose();
        }

        private static TransferOperationResult Transfer(string localPath, Func<FtpStatus> transfer)
        {
            TransferOperationResult result = new TransferOperationResult();
            try
            {
                if (transfer() == FtpStatus.Failed)
                {
                    throw new IOException("Transfer of " + localPath + " failed.");
                }
                result.Transfers.Add(new TransferEventArgs { FileName = localPath });
            }
            catch (Exception ex)
            {
                result.Failures.Add(ex);
            }
            return result;
        }
    }
}
