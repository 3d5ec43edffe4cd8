// Stand-in for the engine's AnimationEvent: a function call that a clip makes at a time.
namespace UnityEngine
{
    public partial class AnimationEvent
    {
        public string stringParameter { get; set; }
        public float floatParameter { get; set; }

        public string functionName { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public float time { get; set; }
        public SendMessageOptions messageOptions { get; set; }
        public AnimationState animationState => null;
    }
}
