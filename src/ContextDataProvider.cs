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
        public static bool isHeadofvenue;
        public static bool isSecretary;
        public static bool agreetoClose;
        public static string strAppTitle;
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
        public static bool isOnlineConnectionStatrted;
        public static string uploadMarkingYear;
        public static long uploadUserID;
        public static string displayMessage;
        public static string errorMessage;
        public static bool DataUploadStarted { get { return isOnlineConnectionStatrted; } set { isOnlineConnectionStatrted = value; } }
        public static string fileToUpload;
        public static string fileNameToUpload;
        public static long totalExaminers;
        public static SQLiteConnection sql_con;
        public static SQLiteCommand sql_cmd;
        public static SQLiteDataAdapter da;
        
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
        
        public static byte[] EncryptPassword(string password)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] data = encoding.GetBytes(password);

            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
            return sha.ComputeHash(data);
        }
        
        public static bool Login(string p, string p_2, bool remember)
        { 
            string m;
            StaffProfile dp;
            byte[] dpassword;
            string staffPassword;
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                m = "";
                
                try
                {
                    dp = db.StaffProfiles.Where(u => u.Username == p).FirstOrDefault();
                    if (dp != null)
                    {
                        dpassword = dp.Password;
                        
                        staffPassword = Convert.ToBase64String(dpassword);

                        p_2 = Convert.ToBase64String(EncryptPassword(p_2));
                        
                        if (!(staffPassword == p_2))
                        {
                            m = "Invalid Username or Password!";
                        }
                        else
                        {
                            login_staffid = Convert.ToInt32(dp.StaffId);
                            staff_phoneNo = dp.Phone;
                            staff_username =  dp.Username;

                            staff_username = dp.FullName.Replace(" ", "").Replace(".", "").Replace("'", "").Replace("-", "");
                            if (dp.shouldLogin.Value)
                            {
                                if (remember)
                                {
                                    dp.rememberPassword = true;
                                }
                                else
                                {
                                    dp.rememberPassword = false;
                                }

                                updateSetup(db, dp);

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
                        m = "Invalid Username or Password!";
                    }
                  
                }
                catch (Exception ch)
                {
                    m = ch.Message;
                   
                }
                MessageBox.Show(m, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                if (self != null) updateSetup(session, self);
            }
        }

        private static void updateSetup(COMESEntities db, StaffProfile user)
        {
            OPERATORID = VENUEHEADID = SUBJECTOFFICERID = MALPOFFICERID = ACCOUNTOFFICERID = 0;
            isHeadofvenue =
            isSecretary = isSubjectOfficer = isMalpracticeOfficer = isAccountOfficer = false;

            Role sub = db.Roles.Where(u => u.RoleID == user.RoleID).FirstOrDefault();
            if (sub != null)
            {
                var y = db.Setups.Where(u => u.MvCode == MVCODE).FirstOrDefault();
                if (y != null)
                {
                    if (sub.RoleName.ToLower().Contains("head") || sub.RoleName.ToLower().Contains("sec"))
                    {
                        if (sub.RoleName.ToLower().Contains("head"))
                        {
                            y.HeadofVenueId = Convert.ToInt32(user.StaffId);
                            VENUEHEADID = Convert.ToInt32(user.StaffId);
                            isHeadofvenue = true;
                        }
                        else
                        {
                            y.OperatorId = Convert.ToInt32(user.StaffId);
                            OPERATORID = Convert.ToInt32(user.StaffId);
                            isSecretary = true;
                        }
                        
                    }
                    else
                    {
                        if (sub.RoleName.ToLower().Contains("subject"))
                        {
                            y.SubjectOfficerId = user.StaffId;
                            SUBJECTOFFICERID = Convert.ToInt32(user.StaffId);
                            isSubjectOfficer = true;
                        }
                        if (sub.RoleName.ToLower().Contains("malp"))
                        {
                            y.MalpOfficerId = Convert.ToInt32(user.StaffId);
                            MALPOFFICERID = Convert.ToInt32(user.StaffId);
                            isMalpracticeOfficer = true;
                        }
                        if (sub.RoleName.ToLower().Contains("accou"))
                        {
                            y.AccountOfficerId = Convert.ToInt32(user.StaffId);
                            ACCOUNTOFFICERID = Convert.ToInt32(user.StaffId);
                            isAccountOfficer = true;
                        }
                    }


                }
            }

        }

        public static bool Login(string p, bool remember)
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                string m = "";
                StaffProfile dp = new StaffProfile();
                try
                {
                    dp = db.StaffProfiles.Where(u => u.Username == p && u.rememberPassword == true).FirstOrDefault();
                    if (dp != null)
                    {

                        login_staffid = Convert.ToInt32(dp.StaffId);
                        staff_phoneNo = dp.Phone;
                        staff_username = dp.Username;

                        if (dp.shouldLogin.Value)
                        {
                            if (remember)
                            {
                                dp.rememberPassword = true;
                            }
                            else
                            {
                                dp.rememberPassword = false;
                            }
                            updateSetup(db, dp);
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
                        m = "Please review your login setting!";
                    }

                }
                catch (Exception xn)
                {
                    m = xn.Message;
                }
                return false;
            }
           
        }

        public static StaffProfile  Login(string username)
        {
            string m = "";
            StaffProfile dp = new StaffProfile();
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                   dp = db.StaffProfiles.Where(u => u.Username == username).FirstOrDefault();
                    if (dp != null)
                    {
                        updateSetup(db, dp);
                        db.SaveChanges();
                    }
                    else
                        m = "Invalid user login details";
                  
                }
                catch (Exception xn)
                {
                    m = xn.Message;
                    dp = null;
                }

                return dp;
            }
            
        }

        public static bool AddLogin(string fullname,string destination,string office, string phone, string email, int role, string username, string password, bool shouldLogin, string lpNo)
        {
            string m = "";
            int staffId;
            bool result = false;
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                    staffId = (db.StaffProfiles.Any() ? login_staffid : 1);

                    if (db.StaffProfiles.Where(u => u.Username == username || u.Phone == phone || u.EmailAddress == email).Any())
                    {
                        MessageBox.Show("Staff Profile already exists.", "Contact the Administrator!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    
                    SQLiteAccessor.AddStaffProfile(fullname, destination, office, phone, email, role, username, password, shouldLogin, staffId, MVCODE, lpNo);
                    StaffProfile dp = new StaffProfile();
                    Role objRole = db.Roles.Where(u => u.RoleID == role).FirstOrDefault();
                    
                    if (objRole != null)
                    {
                        if (objRole.RoleName.ToLower().Contains("head") || objRole.RoleName.ToLower().Contains("sec")  || objRole.RoleName.ToLower().Contains("malp")
                            || objRole.RoleName.ToLower().Contains("subj") || objRole.RoleName.ToLower().Contains("accou"))
                        {
                            dp = db.StaffProfiles.Where(u => u.RoleID == objRole.RoleID && u.Username == username).FirstOrDefault();
                            if (dp != null)
                            {
                                updateSetup(db, dp);
                                db.SaveChanges();
                                restoreSessionRoles();
                            }
                        }
                       
                        
                    }
                    return true;
                   
                }
                catch (Exception un)
                {
                    m = un.Message;
                }
                MessageBox.Show(m, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
               
            }
            return result;
        }

    }

   
}
