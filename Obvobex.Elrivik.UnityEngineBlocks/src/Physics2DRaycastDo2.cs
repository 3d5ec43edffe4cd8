/*
 * Runs Physics2D.Raycast with origin, direction and distance as a visual logic block, returning
 * only the first hit rather than an array. In casts the inputs, stores the RaycastHit2D in result,
 * copies each input to its paired output, then fires the triggers. OnInitializeDefaultData
 * registers Exit.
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
	///  - distance (Single)
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - distance (Single)
	///  - result (RaycastHit2D)
	/// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
	[VisualLogicBlockDescription(@"Physics2D.Raycast()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - result (RaycastHit2D)
")]
    public class Physics2DRaycastDo2 : LogicBlock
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
            // A miss still produces a RaycastHit2D, with a null collider, so readers of result
            // must check the collider rather than expect an empty value. With origin (0, 0),
            // direction (0, -1) and distance 2, ground at y = -3 is out of reach and gives a miss.
            result.Value = Physics2D.Raycast((Vector2)originIn.Value, (Vector2)directionIn.Value, (System.Single)distanceIn.Value);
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
