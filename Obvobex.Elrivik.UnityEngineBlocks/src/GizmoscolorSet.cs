/*
 * Sets Gizmos.color from its input, then fires its trigger and custom triggers. The property is
 * global, so gizmo draws that run afterwards use this color.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets color (Color) property of Gizmos")]
    [VisualLogicBlock("color", "UnityEngine/Gizmos", ParentName = "Gizmos Set")]
    public class GizmoscolorSet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Color), Name = "color")]
        public Variable color;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Color is a struct, so a null input throws on unboxing before the trigger fires.
            Gizmos.color = (Color)color.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
