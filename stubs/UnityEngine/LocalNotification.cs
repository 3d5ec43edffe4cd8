// Stand-in for the engine's LocalNotification: a plain record of the notification's settings.
using System;
using System.Collections;

namespace UnityEngine
{
    public sealed partial class LocalNotification
    {
        /// <summary>
        /// Null here, unlike Unity, where this names the platform's default sound.
        /// </summary>
        public static string defaultSoundName => null;

        public DateTime fireDate { get; set; }
        public string timeZone { get; set; }
        public CalendarIdentifier repeatCalendar { get; set; }
        public CalendarUnit repeatInterval { get; set; }
        public string alertBody { get; set; }
        public string alertAction { get; set; }
        public bool hasAction { get; set; }
        public string alertLaunchImage { get; set; }
        public int applicationIconBadgeNumber { get; set; }
        public string soundName { get; set; }
        public IDictionary userInfo { get; set; }
    }
}
