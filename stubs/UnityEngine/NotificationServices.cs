// Stand-in for the engine's NotificationServices: there is no notification service, so nothing is
// scheduled, presented or received.
namespace UnityEngine
{
    public sealed partial class NotificationServices
    {
        public static int localNotificationCount => 0;
        public static LocalNotification[] localNotifications => new LocalNotification[0];
        public static LocalNotification[] scheduledLocalNotifications => new LocalNotification[0];
        public static int remoteNotificationCount => 0;
        public static RemoteNotification[] remoteNotifications => new RemoteNotification[0];
        public static RemoteNotificationType enabledRemoteNotificationTypes => default(RemoteNotificationType);
        public static byte[] deviceToken => null;
        public static string registrationError => null;

        /// <summary>
        /// Registration never completes, so deviceToken and registrationError stay null; Unity sets
        /// one of them once the system answers.
        /// </summary>
        public static void RegisterForRemoteNotificationTypes(RemoteNotificationType notificationTypes)
        {
        }

        public static void UnregisterForRemoteNotifications()
        {
        }

        /// <summary>
        /// Null for every index; Unity returns the notification at that index.
        /// </summary>
        public static LocalNotification GetLocalNotification(int index)
        {
            return null;
        }

        public static RemoteNotification GetRemoteNotification(int index)
        {
            return null;
        }

        public static void ScheduleLocalNotification(LocalNotification notification)
        {
        }

        public static void PresentLocalNotificationNow(LocalNotification notification)
        {
        }

        public static void CancelLocalNotification(LocalNotification notification)
        {
        }

        public static void CancelAllLocalNotifications()
        {
        }

        public static void ClearLocalNotifications()
        {
        }

        public static void ClearRemoteNotifications()
        {
        }
    }
}
