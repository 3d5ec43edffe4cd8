/*
 * Wraps the five-argument Physics2D.LinecastAll overload as a visual logic block. In casts the
 * inputs, stores every collider hit between start and end in result, copies each input to its
 * matching output, then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("LinecastAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.LinecastAll()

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
 - result (RaycastHit2D[])
")]
    public class Physics2DLinecastAllDo : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        /// <summary>
        /// Bit mask of layers to test. A value of 256, which is 1 &lt;&lt; 8, limits the cast to
        /// layer 8.
        /// </summary>
        public Variable layerMaskIn;
        
        public Variable layerMaskOut;
        
        public Variable minDepthIn;
        
        public Variable minDepthOut;
        
        /// <summary>
        /// With minDepthIn at -1 and this at 1, a collider at Z 0.5 is reported and one at Z 2 is
        /// skipped.
        /// </summary>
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
            // An input that cannot be cast to its expected type throws here, before any output is
            // written. When nothing is hit, result gets an empty array.
            this.result.Value =  UnityEngine.Physics2D.LinecastAll((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value, (System.Single)this.maxDepthIn.Value);
            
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
