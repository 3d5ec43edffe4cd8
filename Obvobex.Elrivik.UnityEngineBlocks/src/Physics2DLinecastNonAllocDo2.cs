/*
 * Wraps the four-argument Physics2D.LinecastNonAlloc overload as a visual logic block. In casts
 * start, end, the results array and layerMask, lets Unity fill the array with hits, stores the
 * count in result, copies the four inputs to their outputs, then fires the triggers.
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

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - results (RaycastHit2D[])
 - layerMask (Int32)
 - result (Int32)
")]
    public class Physics2DLinecastNonAllocDo2 : LogicBlock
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
        /// The Parameter attribute types this output as Int32, since it carries the count of hits
        /// rather than the hits themselves.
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
            // Example: with layerMask 1 (layer 0 only) and three hits on other layers, result is
            // 0, so no index of the array should be read as a hit from this call.
            this.result.Value =  UnityEngine.Physics2D.LinecastNonAlloc((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (UnityEngine.RaycastHit2D[])this.resultsIn.Value, (System.Int32)this.layerMaskIn.Value);
            
            this.startOut.Value = this.startIn.Value;
            this.endOut.Value = this.endIn.Value;
            this.resultsOut.Value = this.resultsIn.Value;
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
