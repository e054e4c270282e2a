/*
 * Holds a file's name, full path, extension and a caller-supplied rank as plain settable
 * properties, so the record can be serialized.
 */
using System;
using Alphaleonis.Win32.Filesystem;

namespace CssInliner.Classes
{
    [Serializable]
    public class InliningFile
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        public string Extension { get; set; }
        public int Rank { get; set; }
        public InliningFile()
        {
        }
        /// <summary>
        /// Copies the three name fields from an AlphaFS FileInfo and stores the rank unchanged.
        /// </summary>
        public InliningFile(FileInfo fileInfo, int rank)
        {
            Name = fileInfo.Name;
            FullName = fileInfo.FullName;
            Extension = fileInfo.Extension;
            Rank = rank;
        }
    }
}
