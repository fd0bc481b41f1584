/*
 * Names kinds of user action, each pinned to an explicit integer.
 */
namespace OfflineCOMES.Classes
{
    public enum UserActionPerformed
    {
        Load=0,
        Insert=1,
        Update=2,
        Import=3,
        Delete = 4,
        Swapped = 5,
        Moved = 6
    }

}
