// Stand-in for the engine's AndroidJavaRunnable.
namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();
}
