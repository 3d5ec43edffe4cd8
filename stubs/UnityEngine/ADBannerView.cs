// Stand-in for the engine's ADBannerView: no ad network is reached, so no banner ever loads or
// shows.
namespace UnityEngine
{
    public sealed partial class ADBannerView
    {
        /// <summary>
        /// Has no members in this stub, unlike Unity, whose Layout names banner placements such as
        /// Top and Bottom.
        /// </summary>
        public enum Layout
        {
        }

        public enum Type
        {
        }

        public static Vector2 GetSizeFromSizeIdentifier(ADSizeIdentifier identifier)
        {
            return Vector2.zero;
        }

        public bool loaded => false;
        public bool visible => false;
        public bool actionInProgress => false;
        public ADError error => null;
        public ADPosition autoPosition { get; set; }
        public bool autoSize { get; set; }
        public Vector2 position { get; set; }
        public ADSizeIdentifier currentSizeIdentifier { get; set; }
        public ADSizeIdentifier[] requiredSizeIdentifiers { get; set; }

        public void InitWrapper()
        {
        }

        public void Show()
        {
        }

        public void Hide()
        {
        }

        public void CancelAction()
        {
        }
    }
}
