/*
 * Value-only block whose IgnoreRaycastLayer variable is filled by the handler named in its
 * attribute each time it is read. There are no triggers.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: IgnoreRaycastLayer

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("IgnoreRaycastLayer", "UnityEngine/Physics2D", ParentName = "Physics2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return IgnoreRaycastLayer (Int32) field of Physics2D")]
    public class Physics2DIgnoreRaycastLayerGet : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate = "IgnoreRaycastLayerOut_onGetValue")] public Variable IgnoreRaycastLayer;

        public void IgnoreRaycastLayerOut_onGetValue(VariableEventArgs args)
        {
            // Returns the literal 4 rather than reading Physics2D.IgnoreRaycastLayer.
            args.variableValue = 4;
        }
    }
}
