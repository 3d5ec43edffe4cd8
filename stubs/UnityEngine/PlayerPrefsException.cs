// Stand-in for the engine's PlayerPrefsException.
using System;
using System.Runtime.Serialization;

namespace UnityEngine
{
    [Serializable]
    public partial class PlayerPrefsException : Exception
    {
        public PlayerPrefsException()
        {
        }

        public PlayerPrefsException(string message)
            : base(message)
        {
        }

        public PlayerPrefsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PlayerPrefsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
