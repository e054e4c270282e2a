using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using CssInliner.Classes;

namespace CssInliner
{
    /// <summary>
    /// Class for saving the current configuration in a file.
    /// </summary>
    [Serializable]
    public class ProgramConfiguration
    {
        /// <summary>
        /// File(Product) version
        /// </summary>
        public string FileVersion { get; set; }

        /// <summary>
        /// Program home page
        /// </summary>
        public string HomePage { get; set; }

        /// <summary>
        /// Show the help dialog, first time after parameter false
        /// </summary>
        public bool ShowHelp { get; set; }

        /// <summary>
        /// CSS files to inline
        /// </summary>
        public List<InliningFile> CssFiles { get; set; }

        /// <summary>
        /// Email content files to process
        /// </summary>
        public List<InliningFile> XmlFiles { get; set; }

        /// <summary>
        /// Include the <style></style> HTML tags in the output.
        /// </summary>
        public bool IncludeStyles { get; set; }

        /// <summary>
        /// First-run defaults: help is shown, and both file lists start empty rather than null.
        /// </summary>
        public ProgramConfiguration()
        {
            // Records the version of the running assembly, not of any saved file.
            FileVersion = GetCurrentFileVersion();
            HomePage = "https://css-tools.example/page/Css-Inliner";
            ShowHelp = true;
            CssFiles = new List<InliningFile>();
            XmlFiles = new List<InliningFile>();
            IncludeStyles = false;
        }

        public void Save()
        {
            Program.SerializeDataToFile(this,Program.ProgramConfigurationFile, false);
        }

        public string GetProgramName()
        {
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            // Falls back to an empty string when the product name is missing.
            return fvi.ProductName??"";
        }

        public string GetCurrentFileVersion()
        {
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            // May return null when the assembly carries no file version.
            return fvi.FileVersion;
        }

        public string GetProgramInfoString()
        {
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            // Missing parts concatenate as empty text, so the separating spaces remain.
            return fvi.ProductName + " " + fvi.FileVersion + " " + fvi.LegalCopyright;
        }
    }
}
