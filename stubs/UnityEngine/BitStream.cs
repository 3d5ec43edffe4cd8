// Stand-in for the engine's BitStream: no network state is synchronized, so the stream neither
// reads nor writes and Serialize leaves each value as it is.
namespace UnityEngine
{
    public sealed partial class BitStream
    {
        public bool isReading => false;
        public bool isWriting => false;

        public void Serialize(ref bool value)
        {
        }

        public void Serialize(ref char value)
        {
        }

        public void Serialize(ref short value)
        {
        }

        public void Serialize(ref int value)
        {
        }

        public void Serialize(ref float value)
        {
        }

        public void Serialize(ref float value, float maxDelta)
        {
        }

        public void Serialize(ref Quaternion value)
        {
        }

        public void Serialize(ref Quaternion value, float maxDelta)
        {
        }

        public void Serialize(ref Vector3 value)
        {
        }

        public void Serialize(ref Vector3 value, float maxDelta)
        {
        }

        public void Serialize(ref NetworkPlayer value)
        {
        }

        public void Serialize(ref NetworkViewID viewID)
        {
        }
    }
}
