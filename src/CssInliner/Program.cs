/*
 * Sets up the CSS Inliner desktop application's local data folder, loads or rebuilds its
 * configuration, applies skin and font settings and opens the start form. Configuration lives in
 * one static field that the helper methods read and replace. The XML serialize and deserialize
 * helpers can optionally pass the bytes through Crypto, and both sides must use the same flag. On
 * a file version mismatch, four settings are carried over into a fresh configuration while saved
 * form layouts are discarded. Holding Shift at startup also discards the saved layouts.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.XtraEditors;

using Directory = Alphaleonis.Win32.Filesystem.Directory;
using File = Alphaleonis.Win32.Filesystem.File;

namespace CssInliner
{
    static class Program
    {
        public static string ApplicationPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Static fields initialize in textual order, so this must stay above the two paths built
        /// from it.
        /// </summary>
        public static string LocalAppDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\CSS Inliner";
        public static string PersistenceDirectoryPath = LocalAppDataPath + @"\Persistence";

        /// <summary>
        /// Starts as a default instance so UpdateConfigurationProperty has a source object even
        /// when no config file exists yet.
        /// </summary>
        public static ProgramConfiguration ProgramConfiguration = new ProgramConfiguration();
        public static string ProgramConfigurationFile = LocalAppDataPath + "\\Program.config";

        /// <summary>
        /// Builds the serializer from the object's runtime type and writes UTF-16 XML to FilePath,
        /// replacing any existing file. When UseEncryption is set, the XML goes into memory first
        /// and only the encrypted bytes reach disk.
        /// </summary>
        public static void SerializeDataToFile(object ObjectToSerialize, string FilePath, bool UseEncryption)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(ObjectToSerialize.GetType());
                // Finally ready to Serialize to a file.
                if (UseEncryption)
                {
                    var ms = new MemoryStream(100);
                    System.Xml.XmlWriter writer = new System.Xml.XmlTextWriter(ms, Encoding.Unicode);
                    serializer.Serialize( writer, ObjectToSerialize );
                    writer.Close();                    
                    // ToArray still returns the buffered bytes after closing the writer has closed
                    // the memory stream.
                    byte[] buf = Crypto.Encrypt(ms.ToArray(), "ENCRYPTION_KEY_PLACEHOLDER");
                    ms.Dispose();
                    using (var fs = new FileStream(FilePath, System.IO.FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(buf, 0, buf.Length);
                    }
                }
                else
                {
                    var fs = new FileStream(FilePath, System.IO.FileMode.Create);
                    System.Xml.XmlWriter writer = new System.Xml.XmlTextWriter(fs, Encoding.Unicode);
                    serializer.Serialize(writer, ObjectToSerialize);
                    writer.Close();
                    fs.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reverses SerializeDataToFile. T and UseEncryption must match what was written, or
        /// deserialization fails. This method has no catch, so read, decrypt and parse errors reach
        /// the caller.
        /// </summary>
        public static T DeserializeDataFromFile<T>(string FilePath, bool UseEncryption)
        {
            T objectToDeserialize;
            System.Xml.Serialization.XmlSerializer deSerializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            if (UseEncryption)
            {
                        var ms = new MemoryStream(Crypto.Decrypt(Alphaleonis.Win32.Filesystem.File.ReadAllBytes(FilePath), "ENCRYPTION_KEY_PLACEHOLDER"));
                objectToDeserialize = (T)deSerializer.Deserialize(ms);
            }
            else
            {
                using (Stream readStream = new FileStream(FilePath, System.IO.FileMode.Open))
                {
                    objectToDeserialize = (T)deSerializer.Deserialize(readStream);
                }
            }
            return objectToDeserialize;
        }
        /// <summary>
        /// Deletes the persistence folder and everything in it, so forms fall back to their default
        /// layouts. Does nothing if the folder is absent.
        /// </summary>
        public static void ResetFormLayouts()
        {
            if (Directory.Exists(PersistenceDirectoryPath))
            {
                Directory.Delete(PersistenceDirectoryPath, recursive: true);
            }
        }
        [STAThread]
        static void Main()
        {
            // The folder must exist before the config file can be read or saved.
            if (!Directory.Exists(LocalAppDataPath))
            {
                Directory.CreateDirectory(LocalAppDataPath);
            }
            if (File.Exists(ProgramConfigurationFile))
            {
                // Read unencrypted, matching how the config is expected to have been saved.
                ProgramConfiguration = DeserializeDataFromFile<ProgramConfiguration>(ProgramConfigurationFile, false);
            }
            else
            {
                //Create initial (default) program configuration.
                CreateDefaultProgramConfiguration();
            }

            //Compare file versions.
            if (ProgramConfiguration.FileVersion != ProgramConfiguration.GetCurrentFileVersion())
            {
                if (Directory.Exists(PersistenceDirectoryPath))
                {
                    ResetFormLayouts();
                }
                CreateDefaultProgramConfiguration();
            }
            // Checked once at startup: starting with only Shift held clears saved layouts even
            // when the versions match.
            if (Control.ModifierKeys == Keys.Shift)
            {
                ResetFormLayouts();
            }

            //Load Application settings (Skins, etc.)
            WindowsFormsSettings.LoadApplicationSettings();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The assembly holding TorvaNexWinforms must be registered before the TorvaNexDark
            // skin name is selected below.
            Assembly skinAssembly = typeof(TorvaNexWinforms).Assembly;
            SkinManager.Default.RegisterAssembly(skinAssembly);
        
            // Set before any form is created, so every control picks up this font.
            AppearanceObject.DefaultFont = new Font("Calibri", 11, FontStyle.Regular);
            SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "TorvaNexDark";

            Application.Run(new StartForm());
        }

        /// <summary>
        /// Creates a new configuration that keeps only ShowHelp, CssFiles, XmlFiles and
        /// IncludeStyles from the current one, with all other properties at their defaults. It then
        /// replaces the static field and saves it. For example, after an upgrade the user's CSS and
        /// XML file lists survive, but the stored FileVersion is not copied over.
        /// </summary>
        private static void CreateDefaultProgramConfiguration()
        {
            ProgramConfiguration newProgramConfiguration = new ProgramConfiguration();
            UpdateConfigurationProperty(ref newProgramConfiguration, "ShowHelp");
            UpdateConfigurationProperty(ref newProgramConfiguration, "CssFiles");
            UpdateConfigurationProperty(ref newProgramConfiguration, "XmlFiles");
            UpdateConfigurationProperty(ref newProgramConfiguration, "IncludeStyles");
            ProgramConfiguration = newProgramConfiguration;
            ProgramConfiguration.Save();
        }

        /// <summary>
        /// Finds the property by exact name on the current static configuration and copies its
        /// value onto the new instance. A name that matches no property is skipped silently.
        /// </summary>
        private static void UpdateConfigurationProperty(ref ProgramConfiguration newProgramConfiguration, string propertyName)
        {
            PropertyInfo property = ProgramConfiguration.GetType().GetProperties().FirstOrDefault(x => x.Name == propertyName);
            if (property != null)
            {
                var propertyValue = property.GetValue(ProgramConfiguration);
                property.SetValue(newProgramConfiguration, propertyValue);
            }
        }
    }
}
