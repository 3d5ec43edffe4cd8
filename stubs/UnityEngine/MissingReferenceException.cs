// Stand-in for the engine's MissingReferenceException.
using System;
using System.Runtime.Serialization;

namespace UnityEngine
{
    [Serializable]
    public partial class MissingReferenceException : SystemException
    {
        public MissingReferenceException()
        {
        }

        public MissingReferenceException(string message)
            : base(message)
        {
        }

        public MissingReferenceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected MissingReferenceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
