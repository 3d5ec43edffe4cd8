// Stand-in for the engine's Resources: there is no resource folder here, so nothing loads;
// FindObjectsOfTypeAll looks among the live objects.
using System;

namespace UnityEngine
{
    public sealed partial class Resources
    {
        public static Object Load(string path)
        {
            return null;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            return null;
        }

        public static Object[] LoadAll(string path)
        {
            return new Object[0];
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            return new Object[0];
        }

        /// <summary>
        /// The request's asset stays null; Unity sets it to the loaded asset.
        /// </summary>
        public static ResourceRequest LoadAsync(string path)
        {
            return new ResourceRequest();
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            return new ResourceRequest();
        }

        public static Object LoadAssetAtPath(string assetPath, Type type)
        {
            return null;
        }

        public static Object GetBuiltinResource(Type type, string path)
        {
            return null;
        }

        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            // Unity also returns inactive objects and assets; here only FindObjectsOfType's
            // result.
            return Object.FindObjectsOfType(type);
        }

        public static void UnloadAsset(Object assetToUnload)
        {
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation();
        }
    }
}
