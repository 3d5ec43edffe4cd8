/*
 * Wraps the six-argument Physics2D.LinecastNonAlloc overload as a visual logic block. In passes
 * start, end, a caller-supplied RaycastHit2D array, layerMask, minDepth and maxDepth to Unity,
 * which writes hits into that array. The hit count goes to result, every input is mirrored to its
 * output, then the triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("LinecastNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.LinecastNonAlloc()

Input parameters:
 - start (Vector2)
 - end (Vector2)
 - results (RaycastHit2D[])
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - results (RaycastHit2D[])
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)
 - result (Int32)
")]
    public class Physics2DLinecastNonAllocDo : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        /// <summary>
        /// Must hold a RaycastHit2D array supplied by the caller. Its length caps how many hits can
        /// be written.
        /// </summary>
        public Variable resultsIn;
        
        public Variable resultsOut;
        
        public Variable layerMaskIn;
        
        public Variable layerMaskOut;
        
        public Variable minDepthIn;
        
        public Variable minDepthOut;
        
        public Variable maxDepthIn;
        
        public Variable maxDepthOut;
        
        /// <summary>
        /// Unlike the other fields, result carries an explicit Parameter attribute declaring it an
        /// Int32 output named result.
        /// </summary>
        [Parameter(VariableType.Out,typeof(Int32),Name = "result")]

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]

        public void In()
        {
            // Example: with a four-element array and six colliders on the segment, result is 4.
            // With two colliders, result is 2, and only indexes below result should be read as
            // this call's hits.
            this.result.Value =  UnityEngine.Physics2D.LinecastNonAlloc((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (UnityEngine.RaycastHit2D[])this.resultsIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value, (System.Single)this.maxDepthIn.Value);
            
            this.startOut.Value = this.startIn.Value;
            this.endOut.Value = this.endIn.Value;
            this.resultsOut.Value = this.resultsIn.Value;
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
