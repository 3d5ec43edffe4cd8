/*
 * Runs the four-argument Physics2D.RaycastAll overload as a visual logic block. In, the entry
 * trigger, casts origin, direction, distance and layer mask out of its input variables, stores the
 * hit array in result, copies each input to its paired output and fires the triggers. The Exit
 * trigger is registered in OnInitializeDefaultData.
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
	///  - layerMask (Int32)
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - distance (Single)
	///  - layerMask (Int32)
	///  - result (RaycastHit2D[])
	/// </summary>
    [VisualLogicBlock("RaycastAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
	[VisualLogicBlockDescription(@"Physics2D.RaycastAll()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)
 - result (RaycastHit2D[])
")]
    public class Physics2DRaycastAllDo2 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        [Parameter(VariableType.Input, typeof(System.Single), Name = "distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Output, typeof(System.Single), Name = "distance")]
        public Variable distanceOut;
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The depth range is left to Unity's defaults, so colliders at any Z are considered.
            // layerMask is a bit mask: 1 << 8 keeps only layer 8, and (1 << 8) | (1 << 9) keeps
            // layers 8 and 9. A cast that fails throws before any output changes.
            result.Value = Physics2D.RaycastAll((Vector2)originIn.Value, (Vector2)directionIn.Value, (System.Single)distanceIn.Value, (System.Int32)layerMaskIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            // Every output is assigned before the trigger calls.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
