// Stand-in for the engine's ComputeBuffer: count * stride bytes kept in memory; SetData copies an
// array's bytes in, GetData copies them out.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public sealed partial class ComputeBuffer : IDisposable
    {
        private byte[] data;

        public ComputeBuffer(int count, int stride)
            : this(count, stride, ComputeBufferType.Default)
        {
        }

        /// <summary>
        /// The type argument is ignored here, while Unity uses it to choose the kind of GPU buffer
        /// to create.
        /// </summary>
        public ComputeBuffer(int count, int stride, ComputeBufferType type)
        {
            if (count <= 0)
                throw new ArgumentException("Attempting to create a zero length compute buffer", nameof(count));
            if (stride <= 0)
                throw new ArgumentException("Attempting to create a compute buffer with a zero stride", nameof(stride));
            this.count = count;
            this.stride = stride;
            // The contents live in a managed byte array here, not in GPU memory as in Unity.
            data = new byte[count * stride];
        }

        public int count { get; }
        public int stride { get; }

        public void SetData(Array data)
        {
            Copy(data, true);
        }

        public void GetData(Array data)
        {
            Copy(data, false);
        }

        private void Copy(Array array, bool intoBuffer)
        {
            if (array == null)
                throw new ArgumentNullException("data");
            if (data == null)
                throw new InvalidOperationException("The compute buffer has been released");
            var elementType = array.GetType().GetElementType();
            int arrayBytes = elementType.IsPrimitive ? Buffer.ByteLength(array) : array.Length * Marshal.SizeOf(elementType);
            int bytes = Math.Min(arrayBytes, data.Length);
            var handle = GCHandle.Alloc(array, GCHandleType.Pinned);
            try
            {
                if (intoBuffer)
                    Marshal.Copy(handle.AddrOfPinnedObject(), data, 0, bytes);
                else
                    Marshal.Copy(data, 0, handle.AddrOfPinnedObject(), bytes);
            }
            finally
            {
                handle.Free();
            }
        }

        // Nothing is ever appended here, so the counter copied into dst is 0.
        public static void CopyCount(ComputeBuffer src, ComputeBuffer dst, int dstOffset)
        {
            if (src == null || dst == null)
                throw new ArgumentNullException(src == null ? nameof(src) : nameof(dst));
            if (dst.data != null && dstOffset >= 0 && dstOffset + 4 <= dst.data.Length)
                Array.Clear(dst.data, dstOffset, 4);
        }

        public void Release()
        {
            data = null;
        }

        public void Dispose()
        {
            Release();
        }
    }
}
