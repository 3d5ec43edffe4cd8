// Stand-in for the engine's iPhoneInput.
namespace UnityEngine
{
    public partial class iPhoneInput
    {
    }
}
