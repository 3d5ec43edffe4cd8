/*
 * Wraps the four-argument Physics2D.Raycast overload as a visual logic block. In casts origin,
 * direction, distance and layerMask, stores the first hit along the ray in result, copies each
 * input to its output, then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Raycast", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.Raycast()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)
 - result (RaycastHit2D)
")]
    public class Physics2DRaycastDo1 : LogicBlock
    {
        public Variable originIn;
        
        public Variable originOut;
        
        public Variable directionIn;
        
        public Variable directionOut;
        
        /// <summary>
        /// A collider farther than this along the ray is not reported. Passing Mathf.Infinity
        /// leaves the ray unbounded.
        /// </summary>
        [Parameter(VariableType.In,typeof(Single),Name = "distance")]

        public Variable distanceIn;
        
        [Parameter(VariableType.Out,typeof(Single),Name = "distance")]

        public Variable distanceOut;
        
        public Variable layerMaskIn;
        
        public Variable layerMaskOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]

        public void In()
        {
            // Example: origin (2, 1), direction (0, -1), distance 3 and layerMask 1 make the ray
            // reach (2, -2), and only colliders on layer 0 count.
            this.result.Value =  UnityEngine.Physics2D.Raycast((UnityEngine.Vector2)this.originIn.Value, (UnityEngine.Vector2)this.directionIn.Value, (System.Single)this.distanceIn.Value, (System.Int32)this.layerMaskIn.Value);
            
            this.originOut.Value = this.originIn.Value;
            this.directionOut.Value = this.directionIn.Value;
            this.distanceOut.Value = this.distanceIn.Value;
            // Outputs are written after the cast and before the triggers, so they hold this call's
            // inputs when the triggers fire.
            this.layerMaskOut.Value = this.layerMaskIn.Value;
            
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
