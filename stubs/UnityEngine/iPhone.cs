// Stand-in for the engine's iPhone.
namespace UnityEngine
{
    public sealed partial class iPhone
    {
        public static iPhoneGeneration generation => default(iPhoneGeneration);
        public static string vendorIdentifier => null;
    }
}
