/*
 * Assigns Physics2D.positionIterations from an int input when the entry trigger fires. It then
 * fires the plain trigger and afterwards the custom triggers.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: positionIterations

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets positionIterations (Int32) property of Physics2D")]
    [VisualLogicBlockAttribute("positionIterations", "UnityEngine/Physics2D", ParentName = "Physics2D Set")]
    public class Physics2DpositionIterationsSet : LogicBlock
    {
        public Variable positionIterations;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // The unboxing needs exactly a boxed int: a boxed long or float throws
            // InvalidCastException before anything is set, and no trigger fires. The new count is
            // global to 2D physics.
            UnityEngine.Physics2D.positionIterations = (int)positionIterations.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
