// Stand-in for the engine's RemoteNotification.
using System.Collections;

namespace UnityEngine
{
    public sealed partial class RemoteNotification
    {
        /// <summary>
        /// Always null here; Unity gives the text of the received alert.
        /// </summary>
        public string alertBody => null;
        public bool hasAction => false;
        public int applicationIconBadgeNumber => 0;
        public string soundName => null;
        public IDictionary userInfo => null;
    }
}
