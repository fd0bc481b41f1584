/*
 * Checks two parts of the data layer against files and the test database. EmnFileRoundTrip writes
 * a typed DataSet as XML, packs it with COMESClasses.CompressBackupFile and reads it back through
 * clsCompression.Decompress. The other test checks that a venue's setup counts as imported only
 * after ClsExaminerMaster.LoadTempExaminerMaster has run.
 */
using System.Data;
using System.IO;
using System.Linq;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;

namespace OfflineCOMES.Tests
{
    [Collection("db")]
    public class DataLayerTests
    {
        [Fact]
        public void EmnFileRoundTrip()
        {
            string folder = Path.Combine(Db.Folder, "emn");
            Directory.CreateDirectory(folder);
            var set = new DataSet("Backup");
            var table = set.Tables.Add("Team");
            table.Columns.Add("TeamId", typeof(long));
            table.Columns.Add("Team", typeof(string));
            table.Rows.Add(7L, "T01");
            // Writing the schema keeps TeamId typed as long; without it ReadXml would infer a
            // string column and the 7L comparison below would fail.
            set.WriteXml(Path.Combine(folder, "ExaminersData.xml"), XmlWriteMode.WriteSchema);

            COMESClasses.CompressBackupFile(folder, ".emn");
            // Packing must remove the XML it packed and leave ExaminersData.emn in its place, the
            // file read next.
            Assert.False(File.Exists(Path.Combine(folder, "ExaminersData.xml")));

            var back = new DataSet();
            back.ReadXml(clsCompression.Decompress(new FileInfo(Path.Combine(folder, "ExaminersData.emn"))));
            Assert.Equal(7L, back.Tables["Team"].Rows[0]["TeamId"]);
            Assert.Equal("T01", back.Tables["Team"].Rows[0]["Team"]);
        }

        [Fact]
        public void SetupIsImportedOnlyAfterTheVenueDataLoads()
        {
            using (var db = Db.Context())
            {
                // Setup is emptied so that no earlier row marks the import as done; venue 1 is
                // added only when missing, so reruns add no duplicate.
                db.ExecuteStoreCommand("DELETE FROM Setup");
                if (!db.MarkingVenues.Any(m => m.MVCode == 1)) db.MarkingVenues.AddObject(new MarkingVenue { MVCode = 1, MVName = "Test Venue" });
                db.SaveChanges();
            }
            ContextDataProvider.MVCODE = 1;
            Assert.True(ContextDataProvider.AddSetup(1, 1, 1, 2026, 1));
            // A setup row alone is not enough: GetDataImport stays false until the venue data is
            // loaded on the next line.
            Assert.False(ContextDataProvider.GetDataImport(1));
            ClsExaminerMaster.LoadTempExaminerMaster(true);
            Assert.True(ContextDataProvider.GetDataImport(1));
        }
    }
}
