// Stand-in for the central examiners' server, which cannot be had here. It hosts the UserService
// and DataService the program's clients call (basicHttpBinding on 127.0.0.1), and keeps its users
// and the files it receives in a folder on this machine (see Store).
//
//   mono CentralServer.exe serve [ADDRESS [FOLDER]]                start serving (Ctrl+C stops)
//   mono CentralServer.exe add-user EMAIL PASSWORD "FULL NAME" MVCODE
//   mono CentralServer.exe set-exam EXAMTYPEID MARKINGYEAR
//
// The folder (relative to the program's own folder) and the address come from
// CentralServer.exe.config (appSettings Folder, Address), unless serve is given others.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace CentralServer
{
    public sealed class Host : IDisposable
    {
        readonly ServiceHost users, data;

        Host(Store store, string address)
        {
            if (!address.EndsWith("/")) address += "/";
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, TransferMode = TransferMode.Streamed };
            users = new ServiceHost(new UserService(store), new Uri(address + "UserService"));
            users.AddServiceEndpoint(typeof(IUserService), binding, "");
            data = new ServiceHost(new DataService(store), new Uri(address + "DataService"));
            data.AddServiceEndpoint(typeof(IDataService), binding, "");
            users.Open();
            data.Open();
        }

        /// <summary>Serves both services under the address (e.g. http://127.0.0.1:8733/examinersvc/).</summary>
        public static Host Start(string folder, string address)
        {
            return new Host(new Store(folder), address);
        }

        public void Dispose()
        {
            users.Close();
            data.Close();
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            string folder = ConfigurationManager.AppSettings["Folder"] ?? "CentralServerData";
            string address = ConfigurationManager.AppSettings["Address"] ?? "http://127.0.0.1:8733/examinersvc/";
            folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            string command = args.Length > 0 ? args[0] : "";
            if (command == "serve")
            {
                if (args.Length > 1) address = args[1];
                if (args.Length > 2) folder = args[2];
                using (Host.Start(folder, address))
                {
                    Console.WriteLine("Central server stand-in at " + address + ", folder " + folder);
                    var stop = new ManualResetEvent(false);
                    Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                    stop.WaitOne();
                }
                return 0;
            }
            var store = new Store(folder);
            if (command == "add-user" && args.Length == 5)
            {
                var user = store.AddUser(args[1], args[2], args[3], int.Parse(args[4]), "", "");
                Console.WriteLine("User " + user.UserID + " added.");
                return 0;
            }
            if (command == "set-exam" && args.Length == 3)
            {
                store.SetActiveExam(int.Parse(args[1]), args[2]);
                return 0;
            }
            Console.Error.WriteLine("usage: CentralServer.exe serve [ADDRESS [FOLDER]] | add-user EMAIL PASSWORD \"FULL NAME\" MVCODE | set-exam EXAMTYPEID MARKINGYEAR");
            return 2;
        }
    }
}
