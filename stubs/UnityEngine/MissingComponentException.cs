// Stand-in for the engine's MissingComponentException.
using System;
using System.Runtime.Serialization;

namespace UnityEngine
{
    [Serializable]
    public partial class MissingComponentException : SystemException
    {
        public MissingComponentException()
        {
        }

        public MissingComponentException(string message)
            : base(message)
        {
        }

        public MissingComponentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected MissingComponentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
