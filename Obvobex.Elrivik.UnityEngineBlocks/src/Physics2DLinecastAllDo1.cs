/*
 * Wraps the four-argument Physics2D.LinecastAll overload, which takes a minimum depth but no
 * maximum, as a visual logic block. In casts start, end, layerMask and minDepth, writes all hits
 * to result, passes each input through to its output, then fires the triggers.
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

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - layerMask (Int32)
 - minDepth (Single)
 - result (RaycastHit2D[])
")]
    public class Physics2DLinecastAllDo1 : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        public Variable layerMaskIn;
        
        public Variable layerMaskOut;
        
        /// <summary>
        /// Only colliders with Z at or above this value are reported. With 0, a collider at Z -1 is
        /// skipped.
        /// </summary>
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
            // When nothing is hit, result receives an empty array rather than null, so its length
            // can be read directly.
            this.result.Value =  UnityEngine.Physics2D.LinecastAll((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value);
            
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
