/*
 * Holds the application's session state in static fields and handles staff sign-in against the
 * SQLite-backed COMESEntities model. Each login overload looks up a StaffProfile. updateSetup then
 * clears the role flags and officer ids and derives them again from the staff's role name, putting
 * the staff id into the Setup row for MVCODE; the caller's SaveChanges persists that row. AddLogin
 * uses updateSetup to enter a newly added officer in the Setup row, then calls restoreSessionRoles
 * to put the flags back to the signed-in user's.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Transactions;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.SQLite;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// These role flags are reset and set again only by updateSetup. At most one of
        /// isHeadofvenue and isSecretary ends up true, while the subject, malpractice and account
        /// officer flags can be true together.
        /// </summary>
        public static bool isHeadofvenue;
        public static bool isSecretary;
        public static bool agreetoClose;
        public static string strAppTitle;
        /// <summary>
        /// MVCODE selects the Setup row that updateSetup reads and writes. Each officer id below
        /// holds the StaffId recorded for that role, or 0 when the current user lacks the role.
        /// </summary>
        public static int MVCODE;
        public static int OPERATORID;
        public static int EXAMTYPEID;
        public static int MARKINGYEAR;
        public static int VENUEHEADID;
        public static int SUBJECTOFFICERID;
        public static int MALPOFFICERID;
        public static int ACCOUNTOFFICERID;

        public static bool isDATAIMPORTED;
        public static bool isBACKUPCREATED;

        public static bool isSubjectOfficer;

        public static bool isMalpracticeOfficer;
        public static bool isAccountOfficer;
        public static string staff_phoneNo;
        /// <summary>
        /// Each login overload fills this differently: the password login replaces Username with
        /// FullName stripped of spaces, dots, apostrophes and hyphens, while the remembered login
        /// keeps Username.
        /// </summary>
        public static string staff_username;
        public static SqlConnection con;
        public static int pictureID;
        public static bool refreshListing;
        public static string sessionPaperCode;
        public static string MARKINGEXAM;
        public static string MARKINGVENUE;
        public static string BatchMalpCode;
        public static string fileToImport;
        public static string folderToImport;
        public static long TotalUploaded;
        public static int importController;
        public static bool isOnlineConnectionStarted;
        public static string uploadMarkingYear;
        public static long uploadUserID;
        public static string displayMessage;
        public static string errorMessage;
        /// <summary>
        /// Alias for isOnlineConnectionStarted, so setting either one changes what both read.
        /// </summary>
        public static bool DataUploadStarted { get { return isOnlineConnectionStarted; } set { isOnlineConnectionStarted = value; } }
        public static string fileToUpload;
        public static string fileNameToUpload;
        public static long totalExaminers;
        public static SQLiteConnection sql_con;
        public static SQLiteCommand sql_cmd;
        public static SQLiteDataAdapter da;
        
        /// <summary>
        /// Returns true only if the URL in the ConnectionCheckUrl app setting can be opened for
        /// reading; the stream is closed at once. Any exception, including the one a missing
        /// setting causes, yields false. The call blocks until the request succeeds or fails.
        /// </summary>
        public static bool IsConnectionAvailable()
        {
            try
            {
                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    using (client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["ConnectionCheckUrl"]))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same probe as IsConnectionAvailable, aimed at the LocalConnectionCheckUrl setting.
        /// </summary>
        public static bool IsLocalConnectionAvailable()
        {
            try
            {
                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    using (client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["LocalConnectionCheckUrl"]))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of the password with SHA-1, giving a 20-byte
        /// digest that Login compares with StaffProfile.Password. A null password throws
        /// ArgumentNullException.
        /// </summary>
        public static byte[] EncryptPassword(string password)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] data = encoding.GetBytes(password);

            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
            return sha.ComputeHash(data);
        }
        
        /// <summary>
        /// Password login: succeeds only when a profile with this username exists, its stored hash
        /// equals EncryptPassword(password), and shouldLogin is true. A disabled account gets its
        /// own warning box; every other failure reaches the single "Authentication Failed" box at
        /// the end. On success rememberPassword and the Setup ids are saved before returning true.
        /// </summary>
        public static bool Login(string username, string password, bool remember)
        { 
            string message;
            StaffProfile staff;
            byte[] passwordHash;
            string staffPassword;
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                message = "";
                
                try
                {
                    staff = db.StaffProfiles.Where(u => u.Username == username).FirstOrDefault();
                    if (staff != null)
                    {
                        passwordHash = staff.Password;
                        
                        // Both hashes become Base64 strings so == compares their contents;
                        // comparing the byte arrays with == would compare references.
                        staffPassword = Convert.ToBase64String(passwordHash);

                        password = Convert.ToBase64String(EncryptPassword(password));
                        
                        if (!(staffPassword == password))
                        {
                            message = "Invalid Username or Password!";
                        }
                        else
                        {
                            login_staffid = Convert.ToInt32(staff.StaffId);
                            staff_phoneNo = staff.Phone;
                            staff_username =  staff.Username;

                            // Overwrites the Username assigned just above; for example a FullName
                            // of "A. B-C" becomes "ABC".
                            staff_username = staff.FullName.Replace(" ", "").Replace(".", "").Replace("'", "").Replace("-", "");
                            // shouldLogin is nullable. A null value throws
                            // InvalidOperationException here, and the catch turns it into the
                            // error box with that exception's message.
                            if (staff.shouldLogin.Value)
                            {
                                if (remember)
                                {
                                    staff.rememberPassword = true;
                                }
                                else
                                {
                                    staff.rememberPassword = false;
                                }

                                // updateSetup only changes entities tracked by db, so this one
                                // SaveChanges stores rememberPassword and the Setup ids together.
                                updateSetup(db, staff);

                                db.SaveChanges();

                                return true;

                            }
                            else
                            {
                                MessageBox.Show("Your account is not enabled for Login.", "Contact the Administrator!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;

                            }
                        }
                    
                    }
                    else
                    {
                        message = "Invalid Username or Password!";
                    }
                  
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                   
                }
                MessageBox.Show(message, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
        }

        /// <summary>
        /// Puts the session's role flags and officer ids back to the logged-in user's after
        /// updateSetup ran for a person being registered; the Setup row is not written again.
        /// </summary>
        private static void restoreSessionRoles()
        {
            using (COMESEntities session = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                StaffProfile self = session.StaffProfiles.FirstOrDefault(u => u.StaffId == login_staffid);
                // If login_staffid matches no profile, the flags and ids keep the values set for
                // the person just registered.
                if (self != null) updateSetup(session, self);
            }
        }

        private static void updateSetup(COMESEntities db, StaffProfile user)
        {
            // Everything is cleared first, so a missing Role or Setup row leaves the session with
            // no role flags and every officer id at 0.
            OPERATORID = VENUEHEADID = SUBJECTOFFICERID = MALPOFFICERID = ACCOUNTOFFICERID = 0;
            isHeadofvenue =
            isSecretary = isSubjectOfficer = isMalpracticeOfficer = isAccountOfficer = false;

            Role role = db.Roles.Where(u => u.RoleID == user.RoleID).FirstOrDefault();
            if (role != null)
            {
                var setup = db.Setups.Where(u => u.MvCode == MVCODE).FirstOrDefault();
                if (setup != null)
                {
                    // Matching uses lower-cased substrings, and "head" is tested before "sec", so
                    // a name containing both counts as head of venue. For example "Secretary" puts
                    // the StaffId into setup.OperatorId and OPERATORID and sets isSecretary.
                    if (role.RoleName.ToLower().Contains("head") || role.RoleName.ToLower().Contains("sec"))
                    {
                        if (role.RoleName.ToLower().Contains("head"))
                        {
                            setup.HeadofVenueId = Convert.ToInt32(user.StaffId);
                            VENUEHEADID = Convert.ToInt32(user.StaffId);
                            isHeadofvenue = true;
                        }
                        else
                        {
                            setup.OperatorId = Convert.ToInt32(user.StaffId);
                            OPERATORID = Convert.ToInt32(user.StaffId);
                            isSecretary = true;
                        }
                        
                    }
                    else
                    {
                        // These three tests are independent, so a role name containing both
                        // "subject" and "accou" sets both officer ids and both flags.
                        if (role.RoleName.ToLower().Contains("subject"))
                        {
                            setup.SubjectOfficerId = user.StaffId;
                            SUBJECTOFFICERID = Convert.ToInt32(user.StaffId);
                            isSubjectOfficer = true;
                        }
                        if (role.RoleName.ToLower().Contains("malp"))
                        {
                            setup.MalpOfficerId = Convert.ToInt32(user.StaffId);
                            MALPOFFICERID = Convert.ToInt32(user.StaffId);
                            isMalpracticeOfficer = true;
                        }
                        if (role.RoleName.ToLower().Contains("accou"))
                        {
                            setup.AccountOfficerId = Convert.ToInt32(user.StaffId);
                            ACCOUNTOFFICERID = Convert.ToInt32(user.StaffId);
                            isAccountOfficer = true;
                        }
                    }


                }
            }

        }

        /// <summary>
        /// Remembered login with no password check: the profile must already have rememberPassword
        /// set. A missing profile returns false without any message box. The remember argument can
        /// switch rememberPassword off for later starts.
        /// </summary>
        public static bool Login(string username, bool remember)
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                string message = "";
                StaffProfile staff = new StaffProfile();
                try
                {
                    staff = db.StaffProfiles.Where(u => u.Username == username && u.rememberPassword == true).FirstOrDefault();
                    if (staff != null)
                    {

                        login_staffid = Convert.ToInt32(staff.StaffId);
                        staff_phoneNo = staff.Phone;
                        staff_username = staff.Username;

                        if (staff.shouldLogin.Value)
                        {
                            if (remember)
                            {
                                staff.rememberPassword = true;
                            }
                            else
                            {
                                staff.rememberPassword = false;
                            }
                            updateSetup(db, staff);
                            db.SaveChanges();

                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Your account is not enabled for Login.", "Contact the Administrator!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;

                        }

                    }
                    else
                    {
                        message = "Please review your login setting!";
                    }

                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
                return false;
            }
           
        }

        /// <summary>
        /// Looks up the username with no password or shouldLogin check, applies updateSetup and
        /// saves. Returns the profile, or null when none matches or an exception occurs.
        /// login_staffid and the phone and username fields are left unchanged.
        /// </summary>
        public static StaffProfile  Login(string username)
        {
            string message = "";
            StaffProfile staff = new StaffProfile();
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                   staff = db.StaffProfiles.Where(u => u.Username == username).FirstOrDefault();
                    if (staff != null)
                    {
                        updateSetup(db, staff);
                        db.SaveChanges();
                    }
                    else
                        message = "Invalid user login details";
                  
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                    staff = null;
                }

                return staff;
            }
            
        }

        /// <summary>
        /// Registers a new staff profile. Returns false with a warning if any existing profile
        /// shares the username, the phone or the email. After AddStaffProfile inserts the row, an
        /// officer role is also written into the Setup row for MVCODE. Returns true even when the
        /// role id matches no Role. Exceptions show an error box and return false.
        /// </summary>
        public static bool AddLogin(string fullname,string destination,string office, string phone, string email, int role, string username, string password, bool shouldLogin, string lpNo)
        {
            string message = "";
            int staffId;
            bool result = false;
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                    // When no profiles exist yet, 1 is passed to AddStaffProfile in place of
                    // login_staffid.
                    staffId = (db.StaffProfiles.Any() ? login_staffid : 1);

                    if (db.StaffProfiles.Where(u => u.Username == username || u.Phone == phone || u.EmailAddress == email).Any())
                    {
                        MessageBox.Show("Staff Profile already exists.", "Contact the Administrator!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    
                    SQLiteAccessor.AddStaffProfile(fullname, destination, office, phone, email, role, username, password, shouldLogin, staffId, MVCODE, lpNo);
                    StaffProfile staff = new StaffProfile();
                    Role objRole = db.Roles.Where(u => u.RoleID == role).FirstOrDefault();
                    
                    if (objRole != null)
                    {
                        if (objRole.RoleName.ToLower().Contains("head") || objRole.RoleName.ToLower().Contains("sec")  || objRole.RoleName.ToLower().Contains("malp")
                            || objRole.RoleName.ToLower().Contains("subj") || objRole.RoleName.ToLower().Contains("accou"))
                        {
                            // Reads the newly added profile back by role and username so
                            // updateSetup has its StaffId.
                            staff = db.StaffProfiles.Where(u => u.RoleID == objRole.RoleID && u.Username == username).FirstOrDefault();
                            if (staff != null)
                            {
                                // updateSetup overwrites the session flags and ids with the new
                                // person's role. Only after SaveChanges has stored the Setup row
                                // does restoreSessionRoles set them back for the logged-in user.
                                updateSetup(db, staff);
                                db.SaveChanges();
                                restoreSessionRoles();
                            }
                        }
                       
                        
                    }
                    return true;
                   
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
                MessageBox.Show(message, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
               
            }
            return result;
        }

    }

   
}
