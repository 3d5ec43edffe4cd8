// Stand-in for the engine's AndroidJNIHelper: there is no Java VM, so every call returns its
// type's default.
using System;

namespace UnityEngine
{
    public sealed partial class AndroidJNIHelper
    {
        public static bool debug { get; set; }

        public static IntPtr GetConstructorID(IntPtr javaClass)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetConstructorID(IntPtr javaClass, string signature)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetConstructorID(IntPtr jclass, object[] args)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetMethodID(IntPtr javaClass, string methodName)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetMethodID(IntPtr javaClass, string methodName, string signature)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetMethodID(IntPtr javaClass, string methodName, string signature, bool isStatic)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetMethodID(IntPtr jclass, string methodName, object[] args, bool isStatic)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetFieldID(IntPtr javaClass, string fieldName)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetFieldID(IntPtr javaClass, string fieldName, string signature)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetFieldID(IntPtr javaClass, string fieldName, string signature, bool isStatic)
        {
            return IntPtr.Zero;
        }

        public static string GetSignature(object obj)
        {
            return null;
        }

        public static string GetSignature(object[] args)
        {
            return null;
        }

        public static IntPtr CreateJavaRunnable(AndroidJavaRunnable jrunnable)
        {
            return IntPtr.Zero;
        }

        public static IntPtr CreateJavaProxy(AndroidJavaProxy proxy)
        {
            return IntPtr.Zero;
        }

        public static IntPtr ConvertToJNIArray(Array array)
        {
            return IntPtr.Zero;
        }

        /// <summary>
        /// Gives an empty array whatever the arguments, unlike Unity, which fills one jvalue for
        /// each argument.
        /// </summary>
        public static jvalue[] CreateJNIArgArray(object[] args)
        {
            return new jvalue[0];
        }

        public static void DeleteJNIArgArray(object[] args, jvalue[] jniArgs)
        {
        }
    }
}
