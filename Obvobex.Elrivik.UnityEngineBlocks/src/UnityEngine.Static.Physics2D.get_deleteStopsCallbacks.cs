/*
 * Reports the current Physics2D.deleteStopsCallbacks flag when the deleteStopsCallbacks variable
 * is read. The attribute names the handler by its method name as a string, so the two must be
 * renamed together.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: deleteStopsCallbacks

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("deleteStopsCallbacks", "UnityEngine/Physics2D", ParentName = "Physics2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return deleteStopsCallbacks (Boolean) property of Physics2D")]
    public class Physics2DdeleteStopsCallbacksGet : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate = "deleteStopsCallbacksOut_onGetValue")] public Variable deleteStopsCallbacks;

        public void deleteStopsCallbacksOut_onGetValue(VariableEventArgs args)
        {
            // Read live, so it reflects any change made since the last read.
            args.variableValue = UnityEngine.Physics2D.deleteStopsCallbacks;
        }
    }
}
