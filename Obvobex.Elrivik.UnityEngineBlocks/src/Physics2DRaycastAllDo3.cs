/*
 * Runs Physics2D.RaycastAll with origin, direction and distance as a visual logic block. In casts
 * the three inputs, stores the resulting hit array in result, copies each input to its paired
 * output and fires its triggers. OnInitializeDefaultData registers the Exit output trigger.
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
	///  - distance (Single)
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - distance (Single)
	///  - result (RaycastHit2D[])
	/// </summary>
    [VisualLogicBlock("RaycastAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
	[VisualLogicBlockDescription(@"Physics2D.RaycastAll()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - result (RaycastHit2D[])
")]
    public class Physics2DRaycastAllDo3 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        [Parameter(VariableType.Input, typeof(System.Single), Name = "distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Output, typeof(System.Single), Name = "distance")]
        public Variable distanceOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Layer mask and depth range fall back to Unity's defaults, so the ray tests the
            // default raycast layers at every Z. A distance of 10 from origin (0, 0) toward (1, 0)
            // reaches x = 10. A ray that meets nothing yields an empty array rather than null.
            result.Value = Physics2D.RaycastAll((Vector2)originIn.Value, (Vector2)directionIn.Value, (System.Single)distanceIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
