using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace OfflineCOMES.Classes
{
    /// <summary>
    /// Shared helpers: name casing, image bytes, the program folder and the .emn file format
    /// (a DataSet written as XML with its schema, then GZip-compressed).
    /// </summary>
    public static class COMESClasses
    {
        public static string ToTitleCase(this string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(value.ToLower());
        }

        /// <summary>
        /// Runs work that calls the central server. Under Mono a service call made on the UI thread
        /// with its WindowsFormsSynchronizationContext at times waits for that (blocked) thread and
        /// times out, so the work runs without it, and message boxes on the way do not install it again.
        /// </summary>
        public static void RunOnline(Action work)
        {
            var uiContext = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try { work(); }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                System.Threading.SynchronizationContext.SetSynchronizationContext(uiContext);
            }
        }

        public static string SentenceCase(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            string lower = value.ToLower();
            return char.ToUpper(lower[0]) + lower.Substring(1);
        }

        public static Image GetImageFromByte(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            using (var ms = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(ms));
        }

        public static byte[] GetByteFromBitmap(Image image)
        {
            if (image == null) return null;
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static string GetApplicationFolder()
        {
            return Path.GetDirectoryName(Application.ExecutablePath);
        }

        public static bool isCDDrive(string folder)
        {
            try
            {
                return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(folder))).DriveType == DriveType.CDRom;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Compresses every .xml file of the folder into a file of the same name with the given
        /// extension, and deletes the .xml.
        /// </summary>
        public static void CompressBackupFile(string folder, string extension)
        {
            foreach (var xml in new DirectoryInfo(folder).GetFiles("*.xml", SearchOption.TopDirectoryOnly))
            {
                string target = Path.ChangeExtension(xml.FullName, extension);
                if (File.Exists(target))
                {
                    File.SetAttributes(target, FileAttributes.Normal);
                    File.Delete(target);
                }
                using (var input = xml.OpenRead())
                using (var output = new GZipStream(File.Create(target), CompressionMode.Compress))
                    input.CopyTo(output);
                xml.Delete();
            }
        }
    }

    /// <summary>
    /// Reads back what COMESClasses.CompressBackupFile writes.
    /// </summary>
    public static class clsCompression
    {
        /// <summary>
        /// Writes the .xml beside the compressed file and returns its path.
        /// </summary>
        public static string Decompress(FileInfo file)
        {
            string target = Path.ChangeExtension(file.FullName, ".xml");
            using (var input = new GZipStream(file.OpenRead(), CompressionMode.Decompress))
            using (var output = File.Create(target))
                input.CopyTo(output);
            return target;
        }
    }
}
