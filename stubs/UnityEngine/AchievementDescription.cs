// Stand-in for the engine's AchievementDescription: a plain record.
namespace UnityEngine.SocialPlatforms.Impl
{
    public partial class AchievementDescription : IAchievementDescription
    {
        public AchievementDescription(string id, string title, Texture2D image, string achievedDescription, string unachievedDescription, bool hidden, int points)
        {
            this.id = id;
            this.title = title;
            this.image = image;
            this.achievedDescription = achievedDescription;
            this.unachievedDescription = unachievedDescription;
            this.hidden = hidden;
            this.points = points;
        }

        public string id { get; set; }
        public string title { get; }
        public Texture2D image { get; private set; }
        public string achievedDescription { get; }
        public string unachievedDescription { get; }
        public bool hidden { get; }
        public int points { get; }

        public void SetImage(Texture2D image)
        {
            this.image = image;
        }
    }
}
