/*
 * Assigns the global Physics2D.raycastsHitTriggers flag from a bool input when the entry trigger
 * fires. Afterwards the plain trigger and then the custom triggers fire.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: raycastsHitTriggers

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets raycastsHitTriggers (Boolean) property of Physics2D")]
    [VisualLogicBlockAttribute("raycastsHitTriggers", "UnityEngine/Physics2D", ParentName = "Physics2D Set")]
    public class Physics2DraycastsHitTriggersSet : LogicBlock
    {
        public Variable raycastsHitTriggers;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // Unboxing to bool throws on null or a non-bool value. Nothing catches it, so the
            // setting stays as it was and no trigger fires.
            UnityEngine.Physics2D.raycastsHitTriggers = (bool)raycastsHitTriggers.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
