/*
 * Exposes the global Physics2D.raycastsHitTriggers flag as a readable value. Each read calls the
 * handler whose name the attribute holds as a string, and the block has no triggers.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: raycastsHitTriggers

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return raycastsHitTriggers (Boolean) property of Physics2D")]
    [VisualLogicBlockAttribute("raycastsHitTriggers", "UnityEngine/Physics2D", ParentName = "Physics2D Get")]
    public class Physics2DraycastsHitTriggersGet : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate = "raycastsHitTriggersOut_onGetValue")] public Variable raycastsHitTriggers;

        public void raycastsHitTriggersOut_onGetValue(VariableEventArgs args)
        {
            // Boxed as bool, so readers must unbox it as bool.
            args.variableValue = UnityEngine.Physics2D.raycastsHitTriggers;
        }
    }
}
