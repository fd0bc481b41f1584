// Stand-in for the central examiners' server: its records, kept as plain files in one folder on
// this machine: users.txt (one user a line, tab-separated), exam.txt (the active exam) and the
// received files under uploads/<MVCode>/ and qcs/<MVCode>/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CentralServer
{
    public class User
    {
        public long UserID;
        public string EmailAddress;
        public string Password;
        public string FullName;
        public int MVCode;
        public string LPNo;
        public string PhoneNo;
    }

    public class Store
    {
        static readonly object gate = new object();
        public readonly string Folder;

        public Store(string folder)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Folder);
        }

        string UsersFile { get { return Path.Combine(Folder, "users.txt"); } }
        string ExamFile { get { return Path.Combine(Folder, "exam.txt"); } }
        public string UploadFolder { get { return Path.Combine(Folder, "uploads"); } }
        public string QcFolder { get { return Path.Combine(Folder, "qcs"); } }

        public List<User> Users()
        {
            lock (gate)
            {
                if (!File.Exists(UsersFile)) return new List<User>();
                return File.ReadAllLines(UsersFile).Where(l => l.Length > 0).Select(l => l.Split('\t')).Select(f => new User
                {
                    UserID = long.Parse(f[0]), EmailAddress = f[1], Password = f[2], FullName = f[3],
                    MVCode = int.Parse(f[4]), LPNo = f[5], PhoneNo = f[6]
                }).ToList();
            }
        }

        public User FindUser(string email)
        {
            return Users().FirstOrDefault(u => string.Equals(u.EmailAddress, (email ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public User AddUser(string email, string password, string fullName, int mvCode, string lpNo, string phoneNo)
        {
            lock (gate)
            {
                var users = Users();
                var user = new User
                {
                    UserID = users.Count == 0 ? 1 : users.Max(u => u.UserID) + 1, EmailAddress = email.Trim(), Password = password ?? "",
                    FullName = fullName ?? "", MVCode = mvCode, LPNo = lpNo ?? "", PhoneNo = phoneNo ?? ""
                };
                File.AppendAllText(UsersFile, string.Join("\t", new[] { user.UserID.ToString(), user.EmailAddress, user.Password,
                    user.FullName, user.MVCode.ToString(), user.LPNo, user.PhoneNo }.Select(v => v.Replace('\t', ' ').Replace('\n', ' '))) + "\n");
                return user;
            }
        }

        public void SetActiveExam(int examTypeId, string markingYear)
        {
            lock (gate) File.WriteAllText(ExamFile, examTypeId + "\t" + markingYear + "\n");
        }

        /// <summary>The active exam (exam type and marking year), or false when none is set.</summary>
        public bool ActiveExam(out int examTypeId, out string markingYear)
        {
            examTypeId = 0; markingYear = null;
            lock (gate)
            {
                if (!File.Exists(ExamFile)) return false;
                var f = File.ReadAllText(ExamFile).Trim().Split('\t');
                examTypeId = int.Parse(f[0]);
                markingYear = f[1];
                return true;
            }
        }

        /// <summary>Writes the stream to folder/MVCode/name and returns the number of bytes written.</summary>
        public long SaveFile(string folder, int mvCode, string name, Stream content)
        {
            string dir = Path.Combine(folder, mvCode.ToString());
            Directory.CreateDirectory(dir);
            using (var output = File.Create(Path.Combine(dir, Path.GetFileName(name))))
            {
                content.CopyTo(output);
                return output.Length;
            }
        }
    }
}
