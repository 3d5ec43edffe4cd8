/*
 * Assigns Physics2D.velocityIterations from an int input when the entry trigger fires. It then
 * fires the plain trigger before the custom triggers.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: velocityIterations

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("velocityIterations", "UnityEngine/Physics2D", ParentName = "Physics2D Set")]
    [VisualLogicBlockDescriptionAttribute("Sets velocityIterations (Int32) property of Physics2D")]
    public class Physics2DvelocityIterationsSet : LogicBlock
    {
        public Variable velocityIterations;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // Only a boxed int unboxes here: a boxed float such as 8.0f throws
            // InvalidCastException, so neither the setting nor any trigger changes. The value is
            // global to 2D physics.
            UnityEngine.Physics2D.velocityIterations = (int)velocityIterations.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
