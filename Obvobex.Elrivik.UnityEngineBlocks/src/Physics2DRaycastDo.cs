/*
 * Wraps the five-argument Physics2D.Raycast overload as a visual logic block. In casts origin,
 * direction, distance, layerMask and minDepth, stores the first hit along the ray in result,
 * copies each input to its output, then fires the exit and custom triggers.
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
 - minDepth (Single)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - result (RaycastHit2D)
")]
    public class Physics2DRaycastDo : LogicBlock
    {
        public Variable originIn;
        
        public Variable originOut;
        
        /// <summary>
        /// distanceIn, not this vector's length, sets how far the ray travels.
        /// </summary>
        public Variable directionIn;
        
        public Variable directionOut;
        
        /// <summary>
        /// Both distance fields carry explicit Parameter attributes that give their name and Single
        /// type, one as input and one as output.
        /// </summary>
        [Parameter(VariableType.In,typeof(Single),Name = "distance")]

        public Variable distanceIn;
        
        [Parameter(VariableType.Out,typeof(Single),Name = "distance")]

        public Variable distanceOut;
        
        public Variable layerMaskIn;
        
        public Variable layerMaskOut;
        
        public Variable minDepthIn;
        
        public Variable minDepthOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]

        public void In()
        {
            // Example: origin (0, 0), direction (1, 0) and distance 5 make the ray cover the
            // segment up to (5, 0), so a collider at (7, 0) is not reported.
            this.result.Value =  UnityEngine.Physics2D.Raycast((UnityEngine.Vector2)this.originIn.Value, (UnityEngine.Vector2)this.directionIn.Value, (System.Single)this.distanceIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value);
            
            this.originOut.Value = this.originIn.Value;
            this.directionOut.Value = this.directionIn.Value;
            this.distanceOut.Value = this.distanceIn.Value;
            this.layerMaskOut.Value = this.layerMaskIn.Value;
            this.minDepthOut.Value = this.minDepthIn.Value;
            
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
