// Namespaces of the program that files name in a using directive and that hold nothing.
namespace OfflineCOMES.Globals { }
namespace OfflineCOMES.DataAccess { }
