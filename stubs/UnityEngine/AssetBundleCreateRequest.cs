// Stand-in for the engine's AssetBundleCreateRequest: it yields no bundle.
namespace UnityEngine
{
    public sealed partial class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle => null;
    }
}
