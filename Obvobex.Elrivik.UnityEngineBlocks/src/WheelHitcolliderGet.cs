/*
 * Exposes the collider field of a WheelHit struct as a visual logic block output, firing the
 * unnamed trigger and then any custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider", "UnityEngine/WheelHit", ParentName="WheelHit Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of WheelHit")]
    public class WheelHitcolliderGet : LogicBlock {
        
        public Variable WheelHitIn;

        [Parameter(VariableType.Out, typeof(Collider), Name="collider")]
        public Variable colliderOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // WheelHit is a struct, so this unboxes: a null input throws NullReferenceException,
            // because no Error trigger exists.
            var WheelHit = (WheelHit)WheelHitIn.Value;
            colliderOut.Value = WheelHit.collider;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
