/*
 * Sets the global 2D gravity from a Vector2 input when the entry trigger fires, then fires the
 * plain trigger followed by the custom triggers.
 */
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: gravity

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("gravity", "UnityEngine/Physics2D", ParentName = "Physics2D Set")]
    [VisualLogicBlockDescriptionAttribute("Sets gravity (Vector2) property of Physics2D")]
    public class Physics2DgravitySet : LogicBlock
    {
        public Variable gravity;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // Unboxing throws for null or any non-Vector2 value, such as a boxed Vector3. The new
            // gravity then applies to all 2D physics, not only to this graph.
            UnityEngine.Physics2D.gravity = (UnityEngine.Vector2)gravity.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
