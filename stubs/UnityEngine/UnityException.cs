// Stand-in for the engine's UnityException.
using System;
using System.Runtime.Serialization;

namespace UnityEngine
{
    [Serializable]
    public partial class UnityException : SystemException
    {
        public UnityException()
        {
        }

        public UnityException(string message)
            : base(message)
        {
        }

        public UnityException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
