// Stand-in for the central examiners' server: its UserService (online staff profiles and the active
// exam) and DataService (receives the venue backups and quality-control sample files). Every answer
// comes from the records in the server's folder (Store).
using System;
using System.ServiceModel;
using localhost;
using localhost.examinersvc;

namespace CentralServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UserService : IUserService
    {
        readonly Store store;
        public UserService(Store store) { this.store = store; }

        vwUserLogin View(User user)
        {
            int examTypeId; string markingYear;
            bool active = store.ActiveExam(out examTypeId, out markingYear);
            return new vwUserLogin
            {
                UserID = user.UserID, FullName = user.FullName, MVCode = user.MVCode,
                ExamTypeId = active ? examTypeId : (int?)null, MarkingYear = markingYear
            };
        }

        public ActiveExam GetActiveExam(ActiveExamDetails examDetails)
        {
            int examTypeId; string markingYear;
            if (examDetails == null || !store.ActiveExam(out examTypeId, out markingYear)) return null;
            if (examDetails.ExamTypeId != examTypeId || examDetails.MarkingYear != markingYear) return null;
            return new ActiveExam { ExamTypeId = examTypeId, MarkingYear = markingYear };
        }

        /// <summary>The user with this e-mail address and (non-empty) password, or null.</summary>
        public vwUserLogin ValidateUserLogin(UserLoginDetails loginDetails)
        {
            var user = loginDetails == null ? null : store.FindUser(loginDetails.EmailAddress);
            if (user == null || string.IsNullOrEmpty(user.Password) || user.Password != loginDetails.Password) return null;
            return View(user);
        }

        /// <summary>The user with this e-mail address registered at a marking venue, or null.</summary>
        public vwUserLogin ValidateUserLoginAtMV(UserLoginDetails loginDetails)
        {
            var user = loginDetails == null ? null : store.FindUser(loginDetails.EmailAddress);
            if (user == null || user.MVCode <= 0) return null;
            return View(user);
        }

        public UserDetailsMessage AddNewStaffAtMV(NewUserDetails request)
        {
            string result;
            if (request == null || string.IsNullOrWhiteSpace(request.EmailAddress))
                result = "An e-mail address is required to create an online profile.";
            else if (store.FindUser(request.EmailAddress) != null)
                result = "An online profile for " + request.EmailAddress + " already exists.";
            else
            {
                var user = store.AddUser(request.EmailAddress, request.Password, (request.Surname + " " + request.Firstname).Trim(),
                    request.MVCode, request.LPNo, request.PhoneNo);
                result = "Online profile " + user.UserID + " created for " + user.EmailAddress + " at marking venue " + user.MVCode + ".";
            }
            return new UserDetailsMessage { ProcessingResult = result };
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class DataService : IDataService
    {
        readonly Store store;
        public DataService(Store store) { this.store = store; }

        /// <summary>Keeps a venue backup sent by a known online user.</summary>
        public UploadReply UploadFile(FileUploadMessage request)
        {
            var meta = request.Metadata;
            if (meta == null || string.IsNullOrEmpty(meta.remoteFilename))
                return new UploadReply("No file details were sent.");
            if (store.Users().Find(u => u.UserID == meta.UserId) == null)
                return new UploadReply("Upload refused: user " + meta.UserId + " has no online profile.");
            long size = store.SaveFile(store.UploadFolder, meta.MVCode, meta.remoteFilename, request.FileByteStream);
            return new UploadReply("File " + meta.remoteFilename + " (" + size + " bytes) was received.");
        }

        /// <summary>Keeps a quality-control sample file.</summary>
        public UploadReply UploadQCSFile(FileUploadMessage request)
        {
            var meta = request.Metadata;
            if (meta == null || string.IsNullOrEmpty(meta.remoteFilename))
                return new UploadReply("No file details were sent.");
            long size = store.SaveFile(store.QcFolder, meta.MVCode, meta.remoteFilename, request.FileByteStream);
            return new UploadReply("Quality control file " + meta.remoteFilename + " (" + size + " bytes) was received.");
        }
    }
}
