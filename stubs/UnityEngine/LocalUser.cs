// Stand-in for the engine's LocalUser: no social service is reached, so authentication and
// loading friends fail.
using System;

namespace UnityEngine.SocialPlatforms.Impl
{
    public partial class LocalUser : UserProfile, ILocalUser
    {
        public IUserProfile[] friends { get; private set; } = new IUserProfile[0];
        public bool authenticated { get; private set; }
        public bool underage { get; private set; }

        /// <summary>
        /// Leaves authenticated unchanged; only SetAuthenticated changes it.
        /// </summary>
        public void Authenticate(Action<bool> callback)
        {
            callback?.Invoke(false);
        }

        public void LoadFriends(Action<bool> callback)
        {
            callback?.Invoke(false);
        }

        public void SetFriends(IUserProfile[] friends)
        {
            this.friends = friends;
        }

        public void SetAuthenticated(bool value)
        {
            authenticated = value;
        }

        public void SetUnderage(bool value)
        {
            underage = value;
        }
    }
}
