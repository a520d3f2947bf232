/*
 * Declares an empty class with no members, state or behaviour.
 */
namespace FENROVAN.Common.Notifications
{
    public class NotificationExtension
    {
    }
}
