/*
 * Exposes Gizmos.matrix as an output, read by the handler named in the attribute.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return matrix (Matrix4x4) property of Gizmos")]
    [VisualLogicBlock("matrix", "UnityEngine/Gizmos", ParentName = "Gizmos Get")]
    public class GizmosmatrixGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "matrixOut_onGetValue")]
        public Variable matrix;
        /// <summary>
        /// Returns the live static matrix at the time of the call, not a stored value.
        /// </summary>
        public void matrixOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Gizmos.matrix;
        }
    }
}
