/*
 * Reads and updates examiner fingerprint records in the offline SQLite store, opening a new entity
 * context for each call from SQLiteAccessor's connection string. Get returns every stored record,
 * highest examiner ID first. getExaminerBiometric joins team rows to biometric rows by unique code
 * for ContextDataProvider.MVCODE and one paper code, then turns each stored byte array into an
 * image after the query has run. UpdateExaminerBiometric replaces one examiner's stored image.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Collections.Generic;

namespace OfflineCOMES.Classes
{
    public class ClsExaminerBiometrics
    {
        public ClsExaminerBiometrics() {  }
        
        public static List<ExaminerBiometric> Get()
        {
            List<ExaminerBiometric> lst = new List<ExaminerBiometric>();

            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // ToList loads the rows before the context is disposed at the end of the using
                    // block, so the returned list does not depend on the closed connection.
                    lst = db.ExaminerBiometrics.OrderByDescending(c => c.ExaminerID).ToList();
                    return lst;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// get examiner biometric items by team selected from offline database
        /// </summary>
        /// <param name="paperCode"></param>
        /// <returns></returns>
        public static List<tempExaminerBiometricTemplate> getExaminerBiometric(string paperCode)
        {
            List<tempExaminerBiometricTemplate> bms = new List<tempExaminerBiometricTemplate>();
            try
            {
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // This is an inner join, so an examiner with no biometric row under the same
                    // unique code is left out, and one with several biometric rows appears once
                    // per row. Rows sort by group, then team, then examiner code, and then by
                    // NoOfMarking from highest down.
                    var fingerprints = (from team in db.vwTeamFinals
                                        join biometric in db.ExaminerBiometrics
                                        on team.Uniquecode equals biometric.UniqueCode
                                        where team.acMvCode == ContextDataProvider.MVCODE && team.PaperCode == paperCode
                                        orderby team.Group, team.Team, team.ExaminerCode, team.NoOfMarking descending
                                        select new tempExaminerBiometricTemplate
                                        {
                                            // Only the raw bytes are projected here; FingerImage
                                            // stays unset until the copy loop below fills it.
                                            PaperCode = team.PaperCode,
                                            ExaminerId = team.ExaminerId,
                                            Uniquecode = team.Uniquecode,
                                            ExaminerCode = team.ExaminerCode,
                                            Surname = team.Surname,
                                            FirstName = team.FirstName,
                                            OtherName = team.OtherName,
                                            BiometricID = biometric.ID,
                                            FingerImageByte = biometric.FingerImage,
                                        }).ToList();

                    // Copies every projected row into a new list, turning the bytes into an image,
                    // which cannot run inside the database query; the result keeps the query's
                    // order.
                    foreach (var p in fingerprints)
                    {
                        bms.Add(new tempExaminerBiometricTemplate()
                        {
                            PaperCode = p.PaperCode,
                            ExaminerId = p.ExaminerId,
                            Uniquecode = p.Uniquecode,
                            ExaminerCode = p.ExaminerCode,
                            Surname = p.Surname,
                            FirstName = p.FirstName,
                            OtherName = p.OtherName,
                            BiometricID = p.BiometricID,
                            FingerImage = COMESClasses.GetImageFromByte(p.FingerImageByte),
                        });
                    }
                }
                return bms;
            }
            catch (Exception ex)
            {
                // Callers receive a new exception that carries only the original message; the
                // inner exception and its type are not kept.
                throw new Exception(ex.Message);
            }
        }

        public static bool UpdateExaminerBiometric(ExaminerBiometric biometric)
        {
            using (COMESEntities ent = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                // With no record for this ExaminerID nothing is saved, and the method still
                // returns true, so the result does not show whether a row changed.
                ExaminerBiometric stored = ent.ExaminerBiometrics.Where(t => t.ExaminerID == biometric.ExaminerID).FirstOrDefault();
                if (stored != null)
                {
                    // A call without a new image keeps the stored one.
                    if (biometric.FingerImage != null)
                    {
                        // Only the image is copied onto the tracked row; every other field of the
                        // passed object is ignored, and SaveChanges writes just that change.
                        stored.FingerImage = biometric.FingerImage;
                        ent.SaveChanges();
                    }
                }
            }
            return true;
        }
    }
}
