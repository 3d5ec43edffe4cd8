// Stand-in for the engine's Range: a span of leaderboard ranks.
namespace UnityEngine.SocialPlatforms
{
    public partial struct Range
    {
        public int from;
        public int count;

        public Range(int fromValue, int valueCount)
        {
            from = fromValue;
            count = valueCount;
        }
    }
}
