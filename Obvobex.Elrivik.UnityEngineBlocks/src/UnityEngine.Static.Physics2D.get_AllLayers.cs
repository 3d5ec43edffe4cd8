/*
 * Supplies a value when read rather than on a trigger. Reading AllLayers calls the handler named
 * by string in its attribute.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: AllLayers

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return AllLayers (Int32) field of Physics2D")]
    [VisualLogicBlockAttribute("AllLayers", "UnityEngine/Physics2D", ParentName = "Physics2D Get")]
    public class Physics2DAllLayersGet : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate = "AllLayersOut_onGetValue")] public Variable AllLayers;

        public void AllLayersOut_onGetValue(VariableEventArgs args)
        {
            // Returns the literal -1 instead of reading a Physics2D member.
            args.variableValue = -1;
        }
    }
}
