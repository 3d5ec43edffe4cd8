// Stand-in for the engine's WWWForm.
namespace UnityEngine
{
    public partial class WWWForm
    {
    }
}
