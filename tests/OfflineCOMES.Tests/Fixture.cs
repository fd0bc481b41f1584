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

        public static COMESEntities Context()
        {
            return new COMESEntities(SQLiteAccessor.EntityConnectionString);
        }
    }
}
