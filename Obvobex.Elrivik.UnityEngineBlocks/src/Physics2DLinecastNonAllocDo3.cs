/*
 * Wraps the three-argument Physics2D.LinecastNonAlloc overload as a visual logic block. In casts
 * start, end and the results array, lets Unity write hits into that array, stores the hit count in
 * result, passes all three inputs through, then fires the exit and custom triggers.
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

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - results (RaycastHit2D[])
 - result (Int32)
")]
    public class Physics2DLinecastNonAllocDo3 : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        /// <summary>
        /// Must hold a preallocated RaycastHit2D array. A value of another type fails the cast
        /// before any output is set.
        /// </summary>
        public Variable resultsIn;
        
        public Variable resultsOut;
        
        [Parameter(VariableType.Out,typeof(Int32),Name = "result")]

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]

        public void In()
        {
            // Default raycast layers apply here. If the array has 3 slots and 5 colliders lie on
            // the segment, result is 3.
            this.result.Value =  UnityEngine.Physics2D.LinecastNonAlloc((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (UnityEngine.RaycastHit2D[])this.resultsIn.Value);
            
            this.startOut.Value = this.startIn.Value;
            this.endOut.Value = this.endIn.Value;
            this.resultsOut.Value = this.resultsIn.Value;
            
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
