/*
 * Runs the two-argument Physics2D.RaycastAll as a visual logic block. In casts origin and
 * direction from its inputs, stores the hit array in result, copies both inputs to their outputs
 * and fires the triggers. Exit is registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Physics2D.RaycastAll()
	///
	/// Input parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - result (RaycastHit2D[])
	/// </summary>
    [VisualLogicBlock("RaycastAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
	[VisualLogicBlockDescription(@"Physics2D.RaycastAll()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - result (RaycastHit2D[])
")]
    public class Physics2DRaycastAllDo4 : LogicBlock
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
            // Distance, layer mask and depth take Unity's defaults, so the ray has no length limit
            // and tests the default raycast layers at every Z. Both values must cast to Vector2 or
            // this line throws before any output is set.
            result.Value = Physics2D.RaycastAll((Vector2)originIn.Value, (Vector2)directionIn.Value);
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
