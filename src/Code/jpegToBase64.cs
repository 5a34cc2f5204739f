/*
 * Reads a whole file into memory once, during construction, and keeps its path, its length in
 * bytes and its Base64 text for read-only access through the three properties; nothing is
 * recomputed afterwards.
 */
using System;
using System.IO;

namespace HomeDashboard.Code
{
    public class jpegToBase64
    {
        private string filename;
        private long filesize;
        private string base64Content;

        public string Filename
        {
            get { return filename; }
        }

        public long Filesize
        {
            get { return filesize; }
        }

        public string Base64Content
        {
            get { return base64Content; }
        }

        public jpegToBase64(string filename)
        {
            // A missing path throws ArgumentException before any field is set, so no partly filled
            // object is returned.
            if (!File.Exists(filename))
            {
                throw new ArgumentException(filename + " not exists");
            }

            this.filename = filename;

            FileInfo fi = new FileInfo(filename);
            this.filesize = fi.Length;

            FileStream fs = fi.OpenRead();
            try
            {
                // The buffer is sized from the file length taken just above.
                byte[] buffer = new byte[filesize];
                fs.Read(buffer, 0, (int)filesize);
                this.base64Content = Convert.ToBase64String(buffer);
            }
            finally {
                // The stream is released even when reading or encoding throws.
                if (fs != null) fs.Dispose();
            }

        }
    }
}
