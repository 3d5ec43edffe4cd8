// Stand-in for the engine's ExitGUIException.
using System;

namespace UnityEngine
{
    public partial class ExitGUIException : Exception
    {
    }
}
