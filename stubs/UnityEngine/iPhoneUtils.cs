// Stand-in for the engine's iPhoneUtils.
namespace UnityEngine
{
    public partial class iPhoneUtils
    {
    }
}
