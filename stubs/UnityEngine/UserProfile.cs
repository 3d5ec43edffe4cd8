// Stand-in for the engine's UserProfile: a plain record of a user's data.
namespace UnityEngine.SocialPlatforms.Impl
{
    public partial class UserProfile : IUserProfile
    {
        /// <summary>
        /// All properties stay null or default here, whereas Unity's parameterless constructor
        /// fills in a placeholder name, id, offline state and image.
        /// </summary>
        public UserProfile()
        {
        }

        public UserProfile(string name, string id, bool friend)
            : this(name, id, friend, default(UserState), null)
        {
        }

        public UserProfile(string name, string id, bool friend, UserState state, Texture2D image)
        {
            userName = name;
            this.id = id;
            isFriend = friend;
            this.state = state;
            this.image = image;
        }

        public string userName { get; private set; }
        public string id { get; private set; }
        public bool isFriend { get; private set; }
        public UserState state { get; private set; }
        public Texture2D image { get; private set; }

        public void SetUserName(string name)
        {
            userName = name;
        }

        public void SetUserID(string id)
        {
            this.id = id;
        }

        public void SetIsFriend(bool value)
        {
            isFriend = value;
        }

        public void SetState(UserState state)
        {
            this.state = state;
        }

        public void SetImage(Texture2D image)
        {
            this.image = image;
        }
    }
}
