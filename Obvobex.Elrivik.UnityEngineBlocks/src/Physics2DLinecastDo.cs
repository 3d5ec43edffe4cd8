/*
 * Wraps the four-argument Physics2D.Linecast overload as a visual logic block. In casts start,
 * end, layerMask and minDepth, stores the nearest hit along the segment in result as a single
 * RaycastHit2D, copies each input to its output, then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Linecast", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.Linecast()

Input parameters:
 - start (Vector2)
 - end (Vector2)
 - layerMask (Int32)
 - minDepth (Single)

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - layerMask (Int32)
 - minDepth (Single)
 - result (RaycastHit2D)
")]
    public class Physics2DLinecastDo : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        public Variable layerMaskIn;
        
        public Variable layerMaskOut;
        
        /// <summary>
        /// Colliders with Z below this value are ignored.
        /// </summary>
        public Variable minDepthIn;
        
        public Variable minDepthOut;
        
        /// <summary>
        /// Holds a single RaycastHit2D, not an array. When nothing is hit, its collider is null.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]

        public void In()
        {
            // An input that cannot be cast to its expected type throws here, leaving result and
            // every output as they were after the previous call.
            this.result.Value =  UnityEngine.Physics2D.Linecast((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value);
            
            this.startOut.Value = this.startIn.Value;
            this.endOut.Value = this.endIn.Value;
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
