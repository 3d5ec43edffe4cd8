/*
 * Exposes Physics2D.DefaultRaycastLayers as a value-only block with no entry trigger. Each read of
 * the variable runs the handler named by string in the attribute, so the string and the method
 * name must stay equal.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: DefaultRaycastLayers

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("DefaultRaycastLayers", "UnityEngine/Physics2D", ParentName = "Physics2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return DefaultRaycastLayers (Int32) field of Physics2D")]
    public class Physics2DDefaultRaycastLayersGet : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate = "DefaultRaycastLayersOut_onGetValue")] public Variable DefaultRaycastLayers;

        public void DefaultRaycastLayersOut_onGetValue(VariableEventArgs args)
        {
            // Read from Physics2D at each request.
            args.variableValue = Physics2D.DefaultRaycastLayers;
        }
    }
}
