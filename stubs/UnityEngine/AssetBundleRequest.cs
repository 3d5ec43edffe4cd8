// Stand-in for the engine's AssetBundleRequest: it yields no asset.
namespace UnityEngine
{
    public sealed partial class AssetBundleRequest : AsyncOperation
    {
        public Object asset => null;
    }
}
