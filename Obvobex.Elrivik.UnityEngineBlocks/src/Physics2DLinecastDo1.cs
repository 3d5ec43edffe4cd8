/*
 * Wraps the three-argument Physics2D.Linecast overload as a visual logic block. In casts start,
 * end and layerMask, stores the nearest hit in result, copies the three inputs to their outputs,
 * then fires the exit and custom triggers.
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

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - layerMask (Int32)
 - result (RaycastHit2D)
")]
    public class Physics2DLinecastDo1 : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        /// <summary>
        /// Bit mask of layers to test. A value of 5, binary 101, tests layers 0 and 2 only.
        /// </summary>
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
            // RaycastHit2D converts implicitly to bool, so result tests false when the segment
            // hits nothing.
            this.result.Value =  UnityEngine.Physics2D.Linecast((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (System.Int32)this.layerMaskIn.Value);
            
            this.startOut.Value = this.startIn.Value;
            this.endOut.Value = this.endIn.Value;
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
