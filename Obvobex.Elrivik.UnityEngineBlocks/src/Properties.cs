namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;

    using Obvobex.Elrivik.Runtime;
}
