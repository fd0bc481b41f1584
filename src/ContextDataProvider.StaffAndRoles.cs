/*
 * Manages local staff profiles, passwords and roles through the entity context built from
 * SQLiteAccessor's connection string, and checks staff accounts against an online user service.
 * Each method opens and disposes its own context, and most show failures in a MessageBox while
 * returning false, an empty list or zero. AddLogin inserts the profile through SQLiteAccessor,
 * re-reads it, copies its id into the session id fields chosen by the role flags, then adds
 * subject rows and audit rows in one final save. OnlineLogin and CheckOnlineLogin run the same
 * check: validate the account, confirm the active exam type and marking venue code, then store
 * uploadMarkingYear and uploadUserID on success or set displayMessage otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Windows.Forms;

namespace OfflineCOMES
{

    public static partial class ContextDataProvider
    {
        /// <summary>
        /// Add a new staff profile
        /// </summary>
        public static bool AddLogin(string fullname, string destination, string office, string phone, string email, int role,
            string username, string password, bool shouldLogin, string lpNo, List<string> subjectList)
        {
            // Holds the exception text for the error box at the end; the early return on a
            // declined prompt skips that box.
            var outMsg = "";
            try
            {
                using (COMESEntities Cdb = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
                {
                    
                    // When no profile exists yet, 1 is passed to AddStaffProfile instead of the
                    // session's login_staffid.
                    int staffID = Cdb.StaffProfiles.Any() ? login_staffid : 1;

                    // A match on any one of username, phone or email counts as an existing
                    // profile, so a new person who reuses a colleague's phone is treated as that
                    // colleague.
                    var staff = from u in Cdb.StaffProfiles where (u.Username == username || u.Phone == phone || u.EmailAddress == email) select u;
                    if (staff.Any())
                    {
                        // Answering Yes skips profile creation and goes on to assign subjects to
                        // whichever existing profile the lookup below returns.
                        DialogResult dr = MessageBox.Show("Staff Profile already exists.\nOnly the list of subjects would be added.\nDo you wnt to continue?", "Contact the Administrator!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.No) return false;
                    }
                    else
                    {
                        // The insert goes through SQLiteAccessor, not through Cdb, so the new row
                        // is read back below from this context by role and username.
                        Classes.SQLiteAccessor.AddStaffProfile(fullname, destination, office, phone, email, role, username, password, shouldLogin, staffID, MVCODE, lpNo);

                        var objRole = (from u in Cdb.Roles where u.RoleID == role select u).FirstOrDefault();
                        if (objRole != null)
                        {
                            // Both the role and the username must match; if the insert did not
                            // produce such a row, updateSetup is skipped and nothing is saved
                            // here.
                            var newStaff = (from u in Cdb.StaffProfiles where u.RoleID == objRole.RoleID && u.Username == username select u).FirstOrDefault();
                            if (newStaff != null)
                            {
                                // updateSetup receives this context, and the SaveChanges that
                                // follows persists whatever it changed.
                                updateSetup(Cdb, newStaff);
                                Cdb.SaveChanges();
                            }
                        }
                    }

                    // Re-reads the profile for both the new and the existing case; if nothing
                    // matches, the StaffId reads below throw and the catch shows the error box.
                    var staffProfile = (from u in Cdb.StaffProfiles where (u.Username == username || u.Phone == phone || u.EmailAddress == email) select u).FirstOrDefault();

                    // Each role flag set in the session copies this staff's id into its id field,
                    // so one call can fill several of them.
                    if (isHeadofvenue)
                        VENUEHEADID = (int)staffProfile.StaffId;

                    if (isSecretary)
                        OPERATORID = (int)staffProfile.StaffId;

                    if (isSubjectOfficer)
                        SUBJECTOFFICERID = (int)staffProfile.StaffId;
                    if (isMalpracticeOfficer)
                        MALPOFFICERID = (int)staffProfile.StaffId;
                    if (isAccountOfficer)
                        ACCOUNTOFFICERID = (int)staffProfile.StaffId;

                    // Each paper code gets one StaffSubject row and one AuditTrail row, unless the
                    // user declines to share a paper that is already assigned.
                    foreach (var paper in subjectList)
                    {
                        // The lookup ignores MarkingYear and StaffId, so an assignment from
                        // another year, or to this same staff, also triggers the prompt.
                        var exist = (from u in Cdb.StaffSubjects where u.PaperCode == paper select u).FirstOrDefault();
                        if (exist != null)
                        {
                            DialogResult dr = MessageBox.Show("Paper Code: " + paper + " had been assigned to a subject officer.\nDo you want to assign it to more subject officers?", "::Enquiry::", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                // The row is stamped with the current MARKINGYEAR as text, and the
                                // audit row is credited to the new staff's id rather than to the
                                // logged-in user.
                                StaffSubject sbjctOfficer = new StaffSubject
                                {
                                    StaffId = staffProfile.StaffId,
                                    MarkingYear = MARKINGYEAR.ToString(),
                                    PaperCode = paper
                                };

                                AuditTrail ar = new AuditTrail { StaffId = staffProfile.StaffId, ActionPerformed = "Add", OperationDescription = "Added a Subject/Paper: " + paper, OperationDate = DateTime.Now };
                                Cdb.StaffSubjects.AddObject(sbjctOfficer);
                                Cdb.AuditTrails.AddObject(ar);
                            }
                        }
                        else
                        {
                            StaffSubject sbjctOfficer = new StaffSubject
                            {
                                StaffId = staffProfile.StaffId,
                                MarkingYear = MARKINGYEAR.ToString(),
                                PaperCode = paper
                            };

                            AuditTrail ar = new AuditTrail { StaffId = staffProfile.StaffId, ActionPerformed = "Add", OperationDescription = "Added a Subject/Paper: " + paper, OperationDate = DateTime.Now };
                            Cdb.StaffSubjects.AddObject(sbjctOfficer);
                            Cdb.AuditTrails.AddObject(ar);
                        }
                    }

                    // One save writes all subject and audit rows added in the loop; an exception
                    // here goes to the catch and the method returns false.
                    Cdb.SaveChanges();
                    // Runs only after a successful save, and subjectOfficerSaveStatus is set only
                    // on this path.
                    restoreSessionRoles();

                    subjectOfficerSaveStatus = true;

                    return true;
                }

            }
            catch (Exception ex) { outMsg = ex.Message; }

            // Reached only through the catch, and always uses the title "Authentication Failed"
            // whatever the error was.
            MessageBox.Show(outMsg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }


        /// <summary>
        /// Change password
        /// </summary>
        public static bool ChangeLogin(string username, string phone, string oldPass, string newPass)
        {
            var outMsg = "";

            try
            {
                using (COMESEntities Cdb = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
                {

                    // Both username and phone must match; when none does, the method returns false
                    // without a message.
                    var staff = (from u in Cdb.StaffProfiles where (u.Username == username && u.Phone == phone) select u).FirstOrDefault();
                    if (staff != null)
                    {
                        // Both passwords are compared as Base64 of their EncryptPassword bytes, so
                        // the match depends on EncryptPassword giving the same bytes for the same
                        // text.
                        string existingPass = Convert.ToBase64String(staff.Password);
                        string enteredPass = Convert.ToBase64String(EncryptPassword(oldPass));

                        // A wrong old password sets the message that the error box shows after the
                        // try block.
                        if (existingPass == enteredPass)
                        {
                           staff.Password = EncryptPassword(newPass);
                           Cdb.SaveChanges();
                            return true;
                        }
                        else
                            outMsg = "Invalid Username or Password!";
                    }
                    else
                        return false;
                }

            }
            catch (Exception ex) { outMsg = ex.Message; }

            MessageBox.Show(outMsg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Identity rests on username plus LPNo, with no old password; an unknown pair returns
        /// false silently, and only exceptions are shown.
        /// </summary>
        public static bool ResetPassword(string username, string lpNo, string newPass)
        {
            using (COMESEntities Cdb = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                    var staff = (from u in Cdb.StaffProfiles where (u.Username == username && u.LPNo == lpNo) select u).FirstOrDefault();
                    if (staff != null)
                    {
                        staff.Password = ContextDataProvider.EncryptPassword(newPass);
                        Cdb.SaveChanges();
                        return true;
                    }

                    else
                        return false;
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            }
        }


        /// <summary>
        /// Returns true only when the service returns a user with a positive UserID, a non-empty
        /// FullName and MarkingYear, an active exam of this install's EXAMTYPEID, and the same
        /// MVCODE.
        /// </summary>
        public static bool OnlineLogin(string emailAddress, string passWord)
        {
            try
            {
                var svc = new localhost.examinersvc.UserServiceClient();
                var user = new localhost.examinersvc.UserLoginDetails { EmailAddress = emailAddress, Password = passWord };
                // A null result, a UserID of zero or less, or an empty name or year returns false
                // without changing displayMessage, so the caller may still see an earlier message.
                var ret = svc.ValidateUserLogin(user);

                if (ret != null)
                {
                    if (ret.UserID > 0)
                    {
                        // The first client is closed before a fresh one is opened for the
                        // active-exam request.
                        svc.Close();

                        if (!string.IsNullOrEmpty(ret.FullName))
                        {
                            if (!string.IsNullOrEmpty(ret.MarkingYear))
                            {
                                svc = new localhost.examinersvc.UserServiceClient();
                                var active = new localhost.examinersvc.ActiveExamDetails { ExamTypeId = (int)ret.ExamTypeId, MarkingYear = ret.MarkingYear };
                                var detail = svc.GetActiveExam(active);
                                svc.Close();

                                // The exam type compared here is the one the login returned,
                                // copied into active; detail only has to be non-null.
                                if (detail != null && active.ExamTypeId == ContextDataProvider.EXAMTYPEID)
                                {
                                    if (ret.MVCode == ContextDataProvider.MVCODE)
                                    {
                                        // These two values are kept for later uploads and are set
                                        // only on this path.
                                        uploadMarkingYear = ret.MarkingYear;
                                        uploadUserID = ret.UserID;
                                        return true;
                                    }
                                    else
                                    {
                                        displayMessage = "Your account was not validated under the marking venue on the online platform.\n" +
                                            "Please use the Online platform to re-validate for the marking venue or contact the Examiners' Records Section";
                                    }
                                }
                                else
                                {
                                    displayMessage = "Please contact the Examiners' Records Section to provide current upload parameters (Upload Year and Exam Diet)";
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // The error goes to the console and to displayMessage, and the method falls
                // through to return false.
                System.Console.WriteLine("Error: " + ex.Message);
                displayMessage = "Error: " + ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Checks the staff's email at the marking venue with an empty password; when the service
        /// knows no such user, it registers the staff online and checks once more before running
        /// the same checks as OnlineLogin.
        /// </summary>
        public static bool CheckOnlineLogin(StaffProfile user)
        {
            try
            {
                var svc = new localhost.examinersvc.UserServiceClient();
                var loginUser = new localhost.examinersvc.UserLoginDetails { EmailAddress = user.EmailAddress, Password = "" };
                // A null result is the only case that leads to online registration.
                var ret = svc.ValidateUserLoginAtMV(loginUser);

                if (ret == null)
                {
                    svc.Close();

                    svc = new localhost.examinersvc.UserServiceClient();
                    // FullName is split on spaces: the first word goes in two argument positions,
                    // the second word or "" in another, and later words are dropped; for "Ada Obi
                    // Eze" that passes "Obi" and "Ada".
                    var ret2 = svc.AddNewStaffAtMV(user.EmailAddress, user.FullName.Split(' ').ElementAtOrDefault(1) ?? "", "", user.LPNo, user.FullName.Split(' ')[0], 
                        ContextDataProvider.MVCODE, 0, 0, "", user.Phone, "", user.FullName.Split(' ')[0]);

                    // Shows whatever text the registration call returns, whether or not the
                    // registration worked.
                    MessageBox.Show(ret2, "::Online User Profile::", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    svc.Close();

                    svc = new localhost.examinersvc.UserServiceClient();
                    // The second check reuses loginUser; if it is still null, the method returns
                    // false without setting displayMessage.
                    ret = svc.ValidateUserLoginAtMV(loginUser);
                    
                }

                // From here on the flow repeats OnlineLogin's checks and writes the same session
                // fields and messages.
                if (ret != null)
                {
                    if (ret.UserID > 0)
                    {
                        svc.Close();

                        if (!string.IsNullOrEmpty(ret.FullName))
                        {
                            if (!string.IsNullOrEmpty(ret.MarkingYear))
                            {
                                svc = new localhost.examinersvc.UserServiceClient();
                                var active = new localhost.examinersvc.ActiveExamDetails { ExamTypeId = (int)ret.ExamTypeId, MarkingYear = ret.MarkingYear };
                                var detail = svc.GetActiveExam(active);
                                svc.Close();

                                if (detail != null && active.ExamTypeId == ContextDataProvider.EXAMTYPEID)
                                {
                                    if (ret.MVCode == ContextDataProvider.MVCODE)
                                    {
                                        uploadMarkingYear = ret.MarkingYear;
                                        uploadUserID = ret.UserID;
                                        return true;
                                    }
                                    else
                                    {
                                        displayMessage = "Your account was not validated under the marking venue on the online platform.\n" +
                                            "Please use the Online platform to re-validate for the marking venue or contact the Examiners' Records Section";
                                    }
                                }
                                else
                                {
                                    displayMessage = "Please contact the Examiners' Records Section to provide current upload parameters (Upload Year and Exam Diet)";
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error: " + ex.Message);
                displayMessage = "Error: " + ex.Message;
            }

            return false;
        }

        #region Methods

        #region Add

        /// <summary>
        /// Add Role
        /// </summary>
        public static bool AddRoles(string roleName, Role objRole)
        {
            // Adds a role plus its audit row, refusing a name that already exists.
            using (COMESEntities Cdb = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                string outMsg = "";

                try
                {
                    // The audit row uses the logged-in staff id, or 1 when no profile exists yet.
                    int staffID = Cdb.StaffProfiles.Any() ? login_staffid : 1;

                    // Comparing the names in lowercase makes "Admin" and "admin" count as
                    // duplicates.
                    if (Cdb.Roles.Any(c => c.RoleName.ToLower() == roleName.ToLower()))
                    {
                        MessageBox.Show("The Role Name already exists", "Record Exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    var role = new Role
                    {
                        RoleName = roleName
                    };

                    var ar = new AuditTrail { StaffId = staffID, ActionPerformed = "Add", OperationDescription = "Added a Role: " + roleName, OperationDate = DateTime.Now };
                    Cdb.Roles.AddObject(role);
                    Cdb.AuditTrails.AddObject(ar);
                    // The role and its audit row are written in one save.
                    Cdb.SaveChanges();

                    return true;

                }
                catch (Exception ex) { outMsg = ex.Message; }

                MessageBox.Show(outMsg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region Get

        /// <summary>
        /// Gets the user roles
        /// </summary>
        public static List<Role> GetRoles()
        {
            // Which roles are returned depends on the session flags isSubjectOfficer,
            // loginSuccessful, isHeadofvenue and isSecretary; each branch orders by RoleID.
            using (COMESEntities _ctxobj = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                string outMsg = "";

                try
                {
                    // A subject officer session always gets every role, whatever the other flags
                    // are.
                    if (isSubjectOfficer)
                    {
                        return (from r in _ctxobj.Roles orderby r.RoleID select r).ToList();
                    }
                    else
                    {
                        // Before a login succeeds, a head-of-venue-only session sees roles whose
                        // names contain "head", a secretary-only session sees those containing
                        // "secr", and a session with neither flag sees all.
                        if (!loginSuccessful)
                        {
                            if (isHeadofvenue && !isSecretary)
                            {
                                return (from r in _ctxobj.Roles where r.RoleName.ToLower().Contains("head") orderby r.RoleID select r).ToList();
                            }
                            else if (!isHeadofvenue && isSecretary)
                            {
                                return (from r in _ctxobj.Roles where r.RoleName.ToLower().Contains("secr") orderby r.RoleID select r).ToList();
                            }
                            else if (!isHeadofvenue && !isSecretary)
                            {
                                return (from r in _ctxobj.Roles orderby r.RoleID select r).ToList();
                            }
                        }
                        else
                        {
                            // After a successful login every role is returned.
                            return (from r in _ctxobj.Roles orderby r.RoleID select r).ToList();
                        }
                    }

                    // Reached only before login when both the head and secretary flags are set,
                    // which yields an empty list.
                    return new List<Role>();
                }
                catch (Exception ex) { outMsg = ex.Message; }

                // The error box appears only after an exception; the caller still gets an empty
                // list, never null.
                MessageBox.Show(outMsg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<Role>();
            }
        }

        /// <summary>
        /// Gets the user roles for the grid
        /// </summary>
        public static IEnumerable<Role> GetGridRoles()
        {
            using (COMESEntities _ctxobj = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                string outMsg = "";

                try
                {
                    // ToList runs the query before the context is disposed at the end of the using
                    // block; returning the bare query would fail when it is enumerated later.
                    return (from r in _ctxobj.Roles orderby r.RoleID select r).Distinct().ToList();
                }
                catch (Exception ex) { outMsg = ex.Message; MessageBox.Show(outMsg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error); }

                return new List<Role>();
            }
        }

        /// <summary>
        /// Returns the StaffId of the first profile whose username and phone both match, or 0 when
        /// there is none or the query throws.
        /// </summary>
        public static int GetStaffId(string username, string phone)
        {
            using (var _ctxobj = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                var outMsg = "";
                int staffID = 0;
                try
                {
                    var staff = from u in _ctxobj.StaffProfiles where (u.Username == username && u.Phone == phone) select u;
                    // Any and First each run a query, so the row is looked up twice.
                    if (staff.Any())
                    {
                        staffID = (int)staff.First().StaffId;
                    }
                }
                catch (Exception ex) { outMsg = ex.Message; MessageBox.Show(outMsg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error); }

                return staffID;
            }
        }


        #endregion


        #endregion
    }
}
