/*
 * Runs the six-argument Physics2D.RaycastAll overload as a visual logic block.
 * OnInitializeDefaultData registers the Exit output trigger. When the entry trigger calls In, the
 * block reads origin, direction, distance, layer mask and depth range from its input variables,
 * stores the array of hits in result, echoes each input to its paired output, and then fires its
 * triggers.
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
	///  - maxDepth (Single)
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - distance (Single)
	///  - layerMask (Int32)
	///  - minDepth (Single)
	///  - maxDepth (Single)
	///  - result (RaycastHit2D[])
	/// </summary>
    [VisualLogicBlock("RaycastAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
	[VisualLogicBlockDescription(@"Physics2D.RaycastAll()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)
 - result (RaycastHit2D[])
")]
    public class Physics2DRaycastAllDo : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        /// <summary>
        /// The input and output slots share the Name "distance", so only VariableType tells the two
        /// apart.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Single), Name = "distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Output, typeof(System.Single), Name = "distance")]
        public Variable distanceOut;
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        public Variable minDepthIn;
        public Variable minDepthOut;
        public Variable maxDepthIn;
        public Variable maxDepthOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Each input is cast to the type this overload expects, and a value that cannot be
            // cast throws here, before any output is written or any trigger fires. Only colliders
            // whose Z lies between minDepth and maxDepth count, so with -1 and 1 a collider at Z =
            // 5 is skipped.
            result.Value = Physics2D.RaycastAll((Vector2)originIn.Value, (Vector2)directionIn.Value, (System.Single)distanceIn.Value, (System.Int32)layerMaskIn.Value, (System.Single)minDepthIn.Value, (System.Single)maxDepthIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            minDepthOut.Value = minDepthIn.Value;
            maxDepthOut.Value = maxDepthIn.Value;
            // Both trigger calls come only after result and every echoed output have been
            // assigned.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
