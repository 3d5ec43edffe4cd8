// Stand-in for the engine's UnitySurrogateSelector: a surrogate selector that has no surrogates of
// its own and keeps the selector chained after it.
using System;
using System.Runtime.Serialization;

namespace UnityEngine.Serialization
{
    public partial class UnitySurrogateSelector : ISurrogateSelector
    {
        private ISurrogateSelector next;

        public void ChainSelector(ISurrogateSelector selector)
        {
            next = selector;
        }

        public ISurrogateSelector GetNextSelector()
        {
            return next;
        }

        public ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
        {
            selector = null;
            return null;
        }
    }
}
