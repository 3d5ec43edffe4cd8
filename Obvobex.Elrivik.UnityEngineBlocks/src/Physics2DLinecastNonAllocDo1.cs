/*
 * Wraps the five-argument Physics2D.LinecastNonAlloc overload, with a minimum depth but no
 * maximum, as a visual logic block. In hands the caller's RaycastHit2D array to Unity to fill,
 * stores the number of hits in result, copies each input to its output, then fires the exit and
 * custom triggers.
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

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - results (RaycastHit2D[])
 - layerMask (Int32)
 - minDepth (Single)
 - result (Int32)
")]
    public class Physics2DLinecastNonAllocDo1 : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        public Variable resultsIn;
        
        public Variable resultsOut;
        
        public Variable layerMaskIn;
        
        public Variable layerMaskOut;
        
        /// <summary>
        /// Colliders with Z below this value are left out of the count.
        /// </summary>
        public Variable minDepthIn;
        
        public Variable minDepthOut;
        
        [Parameter(VariableType.Out,typeof(Int32),Name = "result")]

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]

        public void In()
        {
            // The array is filled in place and never resized, so a zero-length array always yields
            // a result of 0.
            this.result.Value =  UnityEngine.Physics2D.LinecastNonAlloc((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (UnityEngine.RaycastHit2D[])this.resultsIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value);
            
            this.startOut.Value = this.startIn.Value;
            this.endOut.Value = this.endIn.Value;
            // Assigned after the call, so resultsOut gets the array only once Unity has written
            // this call's hits into it.
            this.resultsOut.Value = this.resultsIn.Value;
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
