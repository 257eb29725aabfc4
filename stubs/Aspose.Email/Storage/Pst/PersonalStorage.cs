// Replacement for the unavailable Aspose.Email library: reads a .pst/.ost with Debian's readpst
// (pst-utils), which writes the store as a folder tree with each message as N.eml.
namespace Aspose.Email.Storage.Pst
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Aspose.Email.Mapi;

    public class PersonalStorage : IDisposable
    {
        private readonly string tempFolder;

        private PersonalStorage(string tempFolder, string storeFolder)
        {
            this.tempFolder = tempFolder;
            RootFolder = new FolderInfo(storeFolder, "");
        }

        public FolderInfo RootFolder { get; }

        public static PersonalStorage FromFile(string path)
        {
            string tempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempFolder);
            // -j 0: readpst's parallel jobs were seen to garble messages of large files.
            var startInfo = new ProcessStartInfo("readpst", "-j 0 -e -q -o \"" + tempFolder + "\" \"" + path + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process readpst = Process.Start(startInfo))
            {
                var error = readpst.StandardError.ReadToEndAsync();
                string output = readpst.StandardOutput.ReadToEnd();
                readpst.WaitForExit();
                if (readpst.ExitCode != 0)
                {
                    Directory.Delete(tempFolder, true);
                    throw new IOException((output + " " + error.Result).Trim());
                }
            }
            // readpst writes one folder named after the store, with the PST's folders below it.
            string[] stores = Directory.GetDirectories(tempFolder);
            return new PersonalStorage(tempFolder, stores.Length == 1 ? stores[0] : tempFolder);
        }

        public MapiMessage ExtractMessage(byte[] entryId)
        {
            return new MapiMessage(Path.Combine(RootFolder.StoreFolder, Encoding.UTF8.GetString(entryId)));
        }

        public void Dispose()
        {
            if (Directory.Exists(tempFolder))
            {
                Directory.Delete(tempFolder, true);
            }
        }
    }

    /// <summary>
    /// A folder of the store; its entry id is its path below the store folder, so it is the same
    /// on every run over the same file.
    /// </summary>
    public class FolderInfo
    {
        private readonly string relativePath;

        internal FolderInfo(string storeFolder, string relativePath)
        {
            StoreFolder = storeFolder;
            this.relativePath = relativePath;
        }

        internal string StoreFolder { get; }

        private string FullName => Path.Combine(StoreFolder, relativePath);

        public byte[] EntryId => Encoding.UTF8.GetBytes(relativePath);

        /// <summary>readpst writes the messages of every folder, so each holds mail.</summary>
        public string ContainerClass => "IPF.Note";

        public bool HasSubFolders => Directory.GetDirectories(FullName).Length > 0;

        public IList<FolderInfo> GetSubFolders()
        {
            return Directory.GetDirectories(FullName)
                .OrderBy(dir => dir, StringComparer.Ordinal)
                .Select(dir => new FolderInfo(StoreFolder, Path.Combine(relativePath, Path.GetFileName(dir))))
                .ToList();
        }

        public string RetrieveFullPath()
        {
            return "\\" + relativePath.Replace(Path.DirectorySeparatorChar, '\\');
        }

        public IList<MessageInfo> GetContents()
        {
            return Directory.GetFiles(FullName, "*.eml")
                .Select(Path.GetFileName)
                .OrderBy(name => int.Parse(Path.GetFileNameWithoutExtension(name)))
                .Select(name => new MessageInfo(Encoding.UTF8.GetBytes(Path.Combine(relativePath, name))))
                .ToList();
        }
    }

    public class MessageInfo
    {
        internal MessageInfo(byte[] entryId)
        {
            EntryId = entryId;
        }

        public byte[] EntryId { get; }
    }
}
