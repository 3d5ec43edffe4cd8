// Stand-in for the engine's AssetBundle: no bundle is read from a file or decoded from memory, so
// none is created and none holds anything.
using System;

namespace UnityEngine
{
    public sealed partial class AssetBundle : Object
    {
        /// <summary>
        /// Always null in this stub; Unity loads the bundle from the file at the path.
        /// </summary>
        public static AssetBundle CreateFromFile(string path)
        {
            return null;
        }

        public static AssetBundle CreateFromMemoryImmediate(byte[] binary)
        {
            return null;
        }

        public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
        {
            return new AssetBundleCreateRequest();
        }

        public Object mainAsset => null;

        public bool Contains(string name)
        {
            return false;
        }

        public Object Load(string name)
        {
            return null;
        }

        public Object Load(string name, Type type)
        {
            return null;
        }

        public AssetBundleRequest LoadAsync(string name, Type type)
        {
            return new AssetBundleRequest();
        }

        public Object[] LoadAll()
        {
            return new Object[0];
        }

        public Object[] LoadAll(Type type)
        {
            return new Object[0];
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }
}
