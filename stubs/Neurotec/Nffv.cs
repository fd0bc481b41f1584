// Plain stand-in for the Neurotec fingerprint engine (Neurotec.Biometrics Nffv SDK and its
// scanner, which can't be had here): only Nffv and NffvUser with the members the program
// calls. Instead of a scanner it takes the fingerprint image from a file the user picks.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Neurotec.Biometrics
{
    public class NffvUser
    {
        private readonly Bitmap image;

        public NffvUser(int id, Bitmap image)
        {
            Id = id;
            this.image = image;
        }

        public int Id { get; private set; }

        public Bitmap GetBitmap()
        {
            return new Bitmap(image);
        }
    }

    /// <summary>
    /// The engine: its users (captured fingerprints) are kept in the database file, so user ids
    /// stay unique from one session to the next.
    /// </summary>
    public class Nffv
    {
        private readonly List<NffvUser> users = new List<NffvUser>();

        public Nffv(string databaseName, string password, string scannerModules)
        {
            DatabaseName = databaseName;
            ScannerModules = scannerModules;
            if (File.Exists(databaseName))
                using (var reader = new BinaryReader(File.OpenRead(databaseName)))
                    while (reader.BaseStream.Position < reader.BaseStream.Length)
                    {
                        int id = reader.ReadInt32();
                        using (var ms = new MemoryStream(reader.ReadBytes(reader.ReadInt32())))
                        using (var image = Image.FromStream(ms))
                            users.Add(new NffvUser(id, new Bitmap(image)));
                    }
        }

        public string DatabaseName { get; private set; }
        public string ScannerModules { get; private set; }
        public IList<NffvUser> Users { get { return users; } }

        /// <summary>
        /// Captures a fingerprint: the user picks an image file. Null when nothing is picked.
        /// </summary>
        public NffvUser Enroll(int timeout)
        {
            using (var dialog = new OpenFileDialog { Title = "Fingerprint image", Filter = "Images|*.png;*.bmp;*.jpg;*.jpeg;*.gif|All files|*.*" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return null;
                using (var image = Image.FromFile(dialog.FileName))
                    return Add(new Bitmap(image));
            }
        }

        public NffvUser Add(Bitmap image)
        {
            var user = new NffvUser(users.Count == 0 ? 1 : users.Max(u => u.Id) + 1, image);
            users.Add(user);
            using (var ms = new MemoryStream())
            using (var writer = new BinaryWriter(File.Open(DatabaseName, FileMode.Append)))
            {
                image.Save(ms, ImageFormat.Png);
                writer.Write(user.Id);
                writer.Write((int)ms.Length);
                writer.Write(ms.ToArray());
            }
            return user;
        }
    }
}
