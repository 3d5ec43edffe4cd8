// Stand-in for the engine's AndroidJavaException.
namespace UnityEngine
{
    public partial class AndroidJavaException : System.Exception
    {
    }
}
