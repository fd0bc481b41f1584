using System;
using System.IO;
using System.Linq;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;

namespace OfflineCOMES.Tests
{
    /// <summary>
    /// Every test runs in one fresh working folder, so COMES.db is made there from the shipped
    /// schema the first time the data layer is used.
    /// </summary>
    public static class Db
    {
        public static readonly string Folder;

        static Db()
        {
            Folder = Path.Combine(Path.GetTempPath(), "comes-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
        }

        /// <summary>
        /// A path for a picture a test makes, kept out of the working folder: on a new machine
        /// Mono's file dialog opens in the working folder and makes thumbnails of the pictures
        /// there, and a dialog answered while it does so never closes.
        /// </summary>
        public static string Picture(string name)
        {
            return Path.Combine(Directory.CreateDirectory(Path.Combine(Folder, "pictures")).FullName, name);
        }

        public static COMESEntities Context()
        {
            return new COMESEntities(SQLiteAccessor.EntityConnectionString);
        }
    }
}
