/*
 * Runs the five-argument Physics2D.RaycastAll overload as a visual logic block.
 * OnInitializeDefaultData registers the Exit trigger. In, the entry trigger, casts origin,
 * direction, distance, layer mask and minimum depth out of its input variables, stores the hit
 * array in result, copies each input to its matching output and then fires the triggers.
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
	///  - minDepth (Single)
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - distance (Single)
	///  - layerMask (Int32)
	///  - minDepth (Single)
	///  - result (RaycastHit2D[])
	/// </summary>
	[VisualLogicBlockDescription(@"Physics2D.RaycastAll()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - result (RaycastHit2D[])
")]
    [VisualLogicBlock("RaycastAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    public class Physics2DRaycastAllDo1 : LogicBlock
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
        public Variable minDepthIn;
        public Variable minDepthOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // With no maxDepth argument Unity uses positive infinity, so only the lower Z bound
            // filters: minDepth 0 skips a collider at Z = -2 but keeps one at Z = 100. A value
            // that cannot be cast throws before any output is set.
            result.Value = Physics2D.RaycastAll((Vector2)originIn.Value, (Vector2)directionIn.Value, (System.Single)distanceIn.Value, (System.Int32)layerMaskIn.Value, (System.Single)minDepthIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            minDepthOut.Value = minDepthIn.Value;
            // Triggers fire only once result and all echoed outputs hold this cast's values.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
