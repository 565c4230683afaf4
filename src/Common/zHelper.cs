using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace CaltaZo.Common
{
    /// <summary>Zip helpers of the backup: add a file as an entry, read an entry as text.</summary>
    public static class zHelper
    {
        public static void AddFile(ZipOutputStream zstream, string path)
        {
            zstream.PutNextEntry(new ZipEntry(Path.GetFileName(path)) { DateTime = File.GetLastWriteTime(path) });
            using (var f = File.OpenRead(path)) f.CopyTo(zstream);
            zstream.CloseEntry();
        }

        public static string UnzipFileToString(ZipInputStream zStream, ZipEntry zipEntry)
        {
            using (var ms = new MemoryStream())
            {
                zStream.CopyTo(ms);
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
