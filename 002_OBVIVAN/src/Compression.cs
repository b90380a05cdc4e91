using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace OBVIVAN
{
    /// <summary>
    /// Zip archives of database backups (the .mmz files): one .bak per archive.
    /// </summary>
    public static class Compression
    {
        /// <summary>
        /// Writes sourceFile into a new zip archiveFile (replacing one that exists), under its
        /// file name only.
        /// </summary>
        public static void CompressFile(string sourceFile, string archiveFile)
        {
            using (var input = File.OpenRead(sourceFile))
            using (var output = new ZipOutputStream(File.Create(archiveFile)))
            {
                output.SetLevel(9);
                var entry = new ZipEntry(ZipEntry.CleanName(Path.GetFileName(sourceFile)))
                {
                    DateTime = File.GetLastWriteTime(sourceFile),
                    Size = input.Length
                };
                output.PutNextEntry(entry);
                input.CopyTo(output);
                output.CloseEntry();
            }
        }

        /// <summary>
        /// Extracts archiveFile into targetDir and returns the path of the extracted .bak (the
        /// first file in the archive when none ends in .bak). Folders in entry names are dropped.
        /// </summary>
        public static string UncompressFile(string targetDir, string archiveFile)
        {
            Directory.CreateDirectory(targetDir);
            string extracted = null;
            using (var zip = new ZipFile(archiveFile))
            {
                foreach (ZipEntry entry in zip)
                {
                    if (!entry.IsFile) continue;
                    string target = Path.Combine(targetDir, Path.GetFileName(entry.Name.Replace('\\', '/')));
                    using (var input = zip.GetInputStream(entry))
                    using (var output = File.Create(target))
                    {
                        input.CopyTo(output);
                    }
                    if (extracted == null || (!extracted.EndsWith(".bak", StringComparison.OrdinalIgnoreCase)
                                              && target.EndsWith(".bak", StringComparison.OrdinalIgnoreCase)))
                    {
                        extracted = target;
                    }
                }
            }
            if (extracted == null)
            {
                throw new InvalidDataException("The archive " + archiveFile + " holds no file.");
            }
            return extracted;
        }
    }
}
