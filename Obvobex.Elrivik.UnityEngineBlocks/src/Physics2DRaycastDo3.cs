/*
 * Runs the two-argument Physics2D.Raycast as a visual logic block. In casts origin and direction,
 * stores the nearest hit in result, copies both inputs to their outputs and fires its triggers.
 * OnInitializeDefaultData registers Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Physics2D.Raycast()
	///
	/// Input parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - result (RaycastHit2D)
	/// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
	[VisualLogicBlockDescription(@"Physics2D.Raycast()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - result (RaycastHit2D)
")]
    public class Physics2DRaycastDo3 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // With no distance the ray has no length limit, and layers and depth take Unity's
            // defaults. When nothing is hit, result still holds a RaycastHit2D whose collider is
            // null.
            result.Value = Physics2D.Raycast((Vector2)originIn.Value, (Vector2)directionIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
