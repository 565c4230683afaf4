/*
 * Wraps one file path for display; the name and last-write time come from that path, and ToString
 * gives the bare file name.
 */
using System;
using System.IO;

namespace CaltaZo.Common
{
    /// <summary>A file as the backup list shows it.</summary>
    public class FileSystemElement
    {
        public FileSystemElement(string path) => FullPath = path;
        public string FullPath { get; }
        public string Name => Path.GetFileName(FullPath);
        /// <summary>
        /// The file system is asked on every read, so the value follows later writes to the file.
        /// </summary>
        public DateTime Date => File.GetLastWriteTime(FullPath);
        public override string ToString() => Name;
    }
}
