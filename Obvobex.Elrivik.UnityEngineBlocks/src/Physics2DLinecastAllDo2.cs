/*
 * Wraps the three-argument Physics2D.LinecastAll overload as a visual logic block, filtered only
 * by layer mask. In casts start, end and layerMask, stores all hits in result, mirrors the three
 * inputs to their outputs, then fires the triggers.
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

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - layerMask (Int32)
 - result (RaycastHit2D[])
")]
    public class Physics2DLinecastAllDo2 : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        /// <summary>
        /// Bit mask of layers to test. A value of 0 selects no layers, so result comes back empty.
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
            this.result.Value =  UnityEngine.Physics2D.LinecastAll((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value, (System.Int32)this.layerMaskIn.Value);
            
            // Pass-through values are set after the cast and before the triggers, so they are
            // already in place when the triggers fire.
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
