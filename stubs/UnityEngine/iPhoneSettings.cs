// Stand-in for the engine's iPhoneSettings.
namespace UnityEngine
{
    public partial class iPhoneSettings
    {
    }
}
