/*
 * Saves and loads examiner fingerprint records in a local database, through an Entity Framework
 * context built from SQLiteAccessor.EntityConnectionString. AddRecords turns in-memory templates
 * into ExaminerBiometric rows and skips any whose UniqueCode is already stored. The three
 * GetRecords overloads join the vwTeamFinals view to biometrics on UniqueCode and project each row
 * into a template holding raw bytes. After the query has run, they build a new list in which those
 * bytes become images. Lookup reuses the id overload, and every method opens and disposes its own
 * context, so no database state carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace OfflineCOMES.Classes
{
    /// <summary>
    /// GetRecords returns a new instance of this list type, and the instance methods ignore
    /// whatever items the list already holds, because Lookup goes back to the database.
    /// </summary>
    public class UserDatabase : List<tempExaminerBiometricTemplate>
    {
       public void AddRecords(List<tempExaminerBiometricTemplate> templates)
        {
            try
            {
                using (var conn = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {

                    foreach (var item in templates)
                    {
                        // BiometricID must have a value, or .Value throws for this item.
                        // DateCaptured is the local time of the save, not the time the finger was
                        // captured in the template.
                        var biom = new ExaminerBiometric { 
                            ID = item.BiometricID.Value, 
                            ExaminerID = item.ExaminerId, 
                            FingerImage = COMESClasses.GetByteFromBitmap(item.FingerImage), 
                            DateCaptured = DateTime.Now,
                            UniqueCode = item.Uniquecode
                        };
                        // The duplicate check runs against stored rows only. A UniqueCode of "0"
                        // never matches, so items with that code are always added, even when a row
                        // with the same code exists.
                        var exists = conn.ExaminerBiometrics.Where(t => t.UniqueCode == biom.UniqueCode && t.UniqueCode!="0").FirstOrDefault();
                        if (exists == null)
                        {
                            conn.ExaminerBiometrics.AddObject(biom);
                        }
                        // Each item is committed on its own, and this runs even when nothing was
                        // added. If a later item fails, the earlier ones stay saved.
                        conn.SaveChanges();
                    }
                }
            }
            catch (Exception)
            {

                // A bare throw rethrows the same exception with its stack trace intact, so this
                // catch does not change what callers see.
                throw;
            }
        }

       public static UserDatabase GetRecords()
        {
            UserDatabase lst = new UserDatabase();
            try
            {
                using (var db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // DefaultIfEmpty makes this a left outer join, so each team row for the
                    // current MVCODE appears even with no biometric, and BiometricID and
                    // FingerImageByte are then null. If two biometric rows share a UniqueCode, the
                    // team row appears twice. Rows are ordered by Group, Team and ExaminerCode,
                    // then by NoOfMarking from highest to lowest.
                    var prevBiometrics = (from team in db.vwTeamFinals
                                          from biometric in db.ExaminerBiometrics.Where(biometric => biometric.UniqueCode == team.Uniquecode).DefaultIfEmpty()
                                          where team.acMvCode == ContextDataProvider.MVCODE 
                                          orderby team.Group, team.Team, team.ExaminerCode, team.NoOfMarking descending
                                          select new tempExaminerBiometricTemplate()
                                          {
                                              PaperCode = team.PaperCode,
                                              ExaminerId= team.ExaminerId,
                                              Uniquecode= team.Uniquecode, 
                                              ExaminerCode= team.ExaminerCode, 
                                              Surname= team.Surname, 
                                              FirstName= team.FirstName, 
                                              OtherName= team.OtherName, 
                                              BiometricID = biometric.ID ,
                                              FingerImageByte = biometric.FingerImage
                                          }).ToList();

                    // The bytes are turned into images only after ToList, because LINQ to Entities
                    // cannot translate a call like GetImageFromByte into the store query.
                    foreach (var item in prevBiometrics)
                    {
                        lst.Add(new tempExaminerBiometricTemplate
                        {
                            PaperCode = item.PaperCode,
                            ExaminerId= item.ExaminerId,
                            Uniquecode= item.Uniquecode,
                            ExaminerCode= item.ExaminerCode,
                            Surname= item.Surname,
                            FirstName= item.FirstName,
                            OtherName= item.OtherName,
                            BiometricID = item.BiometricID,
                            FingerImage = item.FingerImageByte==null?null:COMESClasses.GetImageFromByte(item.FingerImageByte) 
                        });
                    }                 
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept, so callers get a plain Exception without the original
                // type, inner exception or stack trace.
                throw new Exception(ex.Message);
            }
            return lst;
        }
        public static UserDatabase GetRecords(string paperCode)
        {
            
            UserDatabase lst = new UserDatabase();
            try
            {
                using (var db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // This is the same query as the parameterless overload, with an extra filter
                    // that keeps only rows whose PaperCode equals paperCode.
                    var prevBiometrics = (from team in db.vwTeamFinals
                                          from biometric in db.ExaminerBiometrics.Where(biometric => biometric.UniqueCode == team.Uniquecode).DefaultIfEmpty()                                          
                                          where team.acMvCode == ContextDataProvider.MVCODE && team.PaperCode == paperCode
                                          orderby team.Group, team.Team, team.ExaminerCode, team.NoOfMarking descending
                                          select new tempExaminerBiometricTemplate()
                                          {
                                              PaperCode = team.PaperCode,
                                              ExaminerId = team.ExaminerId,
                                              Uniquecode = team.Uniquecode,
                                              ExaminerCode = team.ExaminerCode,
                                              Surname = team.Surname,
                                              FirstName = team.FirstName,
                                              OtherName = team.OtherName,
                                              BiometricID = biometric.ID,
                                              FingerImageByte = biometric.FingerImage
                                          }).ToList();

                    foreach (var item in prevBiometrics)
                    {
                        lst.Add(new tempExaminerBiometricTemplate
                        {
                            PaperCode = item.PaperCode,
                            ExaminerId = item.ExaminerId,
                            Uniquecode = item.Uniquecode,
                            ExaminerCode = item.ExaminerCode,
                            Surname = item.Surname,
                            FirstName = item.FirstName,
                            OtherName = item.OtherName,
                            BiometricID = item.BiometricID,
                            FingerImage = item.FingerImageByte == null ? null : COMESClasses.GetImageFromByte(item.FingerImageByte)
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return lst;
        }
       public static UserDatabase GetRecords(int id)
        {

            UserDatabase lst = new UserDatabase();
            try
            {
                using (var db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // This is an inner join with no DefaultIfEmpty, so only team rows that have a
                    // biometric with this ID are returned. There is no MVCODE filter and no
                    // ordering. If the biometric's UniqueCode sits in several team rows, for
                    // example one per paper, every such row is returned.
                    var prevBiometrics = (from team in db.vwTeamFinals
                                          from biometric in db.ExaminerBiometrics.Where(biometric => biometric.UniqueCode == team.Uniquecode)
                                          where biometric.ID == id
                                          select new tempExaminerBiometricTemplate()
                                          {
                                              PaperCode = team.PaperCode,
                                              ExaminerId = team.ExaminerId,
                                              Uniquecode = team.Uniquecode,
                                              ExaminerCode = team.ExaminerCode,
                                              Surname = team.Surname,
                                              FirstName = team.FirstName,
                                              OtherName = team.OtherName,
                                              BiometricID = biometric.ID,
                                              FingerImageByte = biometric.FingerImage
                                          }).ToList();

                    foreach (var item in prevBiometrics)
                    {
                        lst.Add(new tempExaminerBiometricTemplate
                        {
                            PaperCode = item.PaperCode,
                            ExaminerId = item.ExaminerId,
                            Uniquecode = item.Uniquecode,
                            ExaminerCode = item.ExaminerCode,
                            Surname = item.Surname,
                            FirstName = item.FirstName,
                            OtherName = item.OtherName,
                            BiometricID = item.BiometricID,
                            FingerImage = item.FingerImageByte == null ? null : COMESClasses.GetImageFromByte(item.FingerImageByte)
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return lst;
        }
       /// <summary>
       /// The list this is called on is not searched. Each call runs a fresh database query through
       /// GetRecords(id).
       /// </summary>
       public tempExaminerBiometricTemplate Lookup(int id)
        {
            // GetRecords already filters on ID, so the first item returned is normally the match.
            // When several team rows share the code, which one comes first is not defined, because
            // that query has no orderby.
            foreach (var item in GetRecords(id))
            {
                if (item.BiometricID == id)
                {
                    return item;
                }
            }
           // Null is returned when no biometric has this ID, and also when one exists but no team
           // row shares its UniqueCode.
           return null;
        }
    }
}
