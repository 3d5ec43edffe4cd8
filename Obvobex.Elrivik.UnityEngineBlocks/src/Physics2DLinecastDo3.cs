using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Wraps the five-argument Physics2D.Linecast overload as a visual logic block. In casts start,
    /// end, layerMask, minDepth and maxDepth, stores the nearest qualifying hit in result, copies
    /// all five inputs to their outputs, then fires the exit and custom triggers.
    /// </summary>
    [VisualLogicBlock("Linecast", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.Linecast()

Input parameters:
 - start (Vector2)
 - end (Vector2)
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)
 - result (RaycastHit2D)
")]
    public class Physics2DLinecastDo3 : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        public Variable layerMaskIn;
        
        public Variable layerMaskOut;
        
        /// <summary>
        /// minDepth and maxDepth form an inclusive Z range. With 0 and 10, colliders at Z 0 and Z
        /// 10 count, while one at Z 10.5 does not.
        /// </summary>
        public Variable minDepthIn;
        
        public Variable minDepthOut;
        
        public Variable maxDepthIn;
        
        public Variable maxDepthOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]

        public void In()
        {
            // Arguments are evaluated left to right, so a bad start value throws before the later
            // inputs are read, and no output changes.
            this.result.Value =  UnityEngine.Physics2D.Linecast((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value, (System.Single)this.maxDepthIn.Value);
            
            this.startOut.Value = this.startIn.Value;
            this.endOut.Value = this.endIn.Value;
            this.layerMaskOut.Value = this.layerMaskIn.Value;
            this.minDepthOut.Value = this.minDepthIn.Value;
            this.maxDepthOut.Value = this.maxDepthIn.Value;
            
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
