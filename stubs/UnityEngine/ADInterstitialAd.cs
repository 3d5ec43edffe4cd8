// Stand-in for the engine's ADInterstitialAd: no ad network is reached, so no ad ever loads or
// shows.
namespace UnityEngine
{
    public sealed partial class ADInterstitialAd
    {
        public bool loaded => false;
        public bool visible => false;
        public bool actionInProgress => false;
        public ADError error => null;

        public bool Present()
        {
            return false;
        }

        public void CancelAction()
        {
        }
    }
}
