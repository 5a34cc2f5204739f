// Stand-in for the qiniu cloud-storage SDK (not served on NuGet): only the members that
// frmServiceProcess calls. It stores the uploaded bytes under their key in the photo store that
// the program's QINIU_URL setting points at, so QINIU_URL + key serves them back.
using System;
using System.Configuration;
using System.Net;

namespace qiniu
{
    public static class Config
    {
        public static string ACCESS_KEY;
        public static string SECRET_KEY;
    }

    public class QiniuUploadCompletedEventArgs : EventArgs
    {
        public string key;

        public QiniuUploadCompletedEventArgs(string key)
        {
            this.key = key;
        }
    }

    public class QiniuUploadFailedEventArgs : EventArgs
    {
        public Exception Error;

        public QiniuUploadFailedEventArgs(Exception error)
        {
            Error = error;
        }
    }

    public class QiniuWebException : Exception
    {
        public QiniuWebException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class QiniuFile
    {
        private readonly string key;

        public event EventHandler<QiniuUploadCompletedEventArgs> UploadCompleted;
        public event EventHandler<QiniuUploadFailedEventArgs> UploadFailed;

        public QiniuFile(string bucketName, string key)
        {
            this.key = key;
        }

        /// <summary>
        /// Uploads the Base64 content of a file, then raises UploadCompleted, or UploadFailed when
        /// the store cannot be reached or refuses it.
        /// </summary>
        public void UploadString(int fileSize, string mimeType, string base64Content)
        {
            try
            {
                byte[] data = Convert.FromBase64String(base64Content);
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = mimeType;
                    client.UploadData(ConfigurationManager.AppSettings["QINIU_URL"] + key, "PUT", data);
                }
            }
            catch (Exception ex)
            {
                if (UploadFailed != null) UploadFailed(this, new QiniuUploadFailedEventArgs(new QiniuWebException("照片上传失败：" + ex.Message, ex)));
                return;
            }
            if (UploadCompleted != null) UploadCompleted(this, new QiniuUploadCompletedEventArgs(key));
        }
    }
}
