/*
 * Exposes Gizmos.color as an output that a handler reads on demand.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return color (Color) property of Gizmos")]
    [VisualLogicBlock("color", "UnityEngine/Gizmos", ParentName = "Gizmos Get")]
    public class GizmoscolorGet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Color), Name = "color")]
        [ParameterEvents(OnGetValueDelegate = "colorOut_onGetValue")]
        public Variable color;
        /// <summary>
        /// Reads the static property each time it is called, so it returns whatever color was last
        /// set, not a copy stored here.
        /// </summary>
        public void colorOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Gizmos.color;
        }
    }
}
