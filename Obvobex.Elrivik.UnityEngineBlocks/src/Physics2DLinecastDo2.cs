/*
 * Wraps the two-argument Physics2D.Linecast overload as a visual logic block. In casts start and
 * end to Vector2, stores the nearest collider hit between them in result, copies both points to
 * their outputs, then fires the triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Linecast", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.Linecast()

Input parameters:
 - start (Vector2)
 - end (Vector2)

Output parameters:
 - start (Vector2)
 - end (Vector2)
 - result (RaycastHit2D)
")]
    public class Physics2DLinecastDo2 : LogicBlock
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
            // Unity's default raycast layers apply here. The hit's fraction runs from 0 at start
            // to 1 at end, so a hit halfway along gives 0.5.
            this.result.Value =  UnityEngine.Physics2D.Linecast((UnityEngine.Vector2)this.startIn.Value, (UnityEngine.Vector2)this.endIn.Value);
            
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
