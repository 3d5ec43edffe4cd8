// Stand-in for the engine's UnassignedReferenceException.
using System;
using System.Runtime.Serialization;

namespace UnityEngine
{
    [Serializable]
    public partial class UnassignedReferenceException : SystemException
    {
        public UnassignedReferenceException()
        {
        }

        public UnassignedReferenceException(string message)
            : base(message)
        {
        }

        public UnassignedReferenceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnassignedReferenceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
