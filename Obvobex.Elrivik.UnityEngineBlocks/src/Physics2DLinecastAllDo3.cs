/*
 * Wraps the two-argument Physics2D.LinecastAll overload as a visual logic block. In casts start
 * and end to Vector2, stores every collider hit along that segment in result, copies both points
 * to their outputs, then fires the exit and custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("LinecastAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.LinecastAll()

Input parameters:
 - start (Vector2)
 - end (Vector2)

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - result (RaycastHit2D[])
")]
    public class Physics2DLinecastAllDo3 : LogicBlock
    {
        public Variable startIn;
        
        public Variable startOut;
        
        public Variable endIn;
        
        public Variable endOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]

        public void In()
        {
            // No layer mask is passed, so Unity's default raycast layers apply and this block
            // cannot be narrowed to chosen layers.
            this.result.Value =  UnityEngine.Physics2D.LinecastAll((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value);
            
            this.startOut.Value = this.startIn.Value;
            this.endOut.Value = this.endIn.Value;
            
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
