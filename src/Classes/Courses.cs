using System.Linq;

namespace OfflineCOMES.Classes
{
    /// <summary>
    /// Keeps an examiner's qualification listing in step with the details screen.
    /// </summary>
    public class Courses
    {
        /// <summary>
        /// Adds the examiner's qualification and course to TempExaminerQualificationListing, or
        /// updates the course of the one already listed.
        /// </summary>
        public void AddUpdateQualiticationListing(tempExaminer rec)
        {
            if (rec.QualCode == null) return;
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                var listed = db.TempExaminerQualificationListings.FirstOrDefault(q => q.ExaminerID == rec.ExaminerID && q.QualCode == rec.QualCode);
                if (listed == null)
                    db.TempExaminerQualificationListings.AddObject(new TempExaminerQualificationListing { ExaminerID = rec.ExaminerID, QualCode = rec.QualCode, CourseID = rec.CourseID });
                else
                    listed.CourseID = rec.CourseID;
                db.SaveChanges();
            }
        }
    }
}
