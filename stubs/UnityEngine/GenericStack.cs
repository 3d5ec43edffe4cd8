// Stand-in for the engine's GenericStack: a plain object stack.
using System.Collections;

namespace UnityEngineInternal
{
    public partial class GenericStack : Stack
    {
    }
}
