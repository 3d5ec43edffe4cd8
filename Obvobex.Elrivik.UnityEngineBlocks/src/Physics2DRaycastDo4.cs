/*
 * Runs the six-argument Physics2D.Raycast overload as a visual logic block. When the entry trigger
 * calls In, the block casts origin, direction, distance, layer mask and the depth range from its
 * inputs, stores the first hit in result, copies each input to its paired output and then fires
 * its triggers. OnInitializeDefaultData registers the Exit trigger.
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
	///  - result (RaycastHit2D)
	/// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
	[VisualLogicBlockDescription(@"Physics2D.Raycast()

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
 - result (RaycastHit2D)
")]
    public class Physics2DRaycastDo4 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        /// <summary>
        /// The input and output slots share the Name "distance" and differ only in VariableType.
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
            // Only colliders inside the mask and with Z between minDepth and maxDepth count: mask
            // 1 << 8 with both depths 0 hits a layer 8 collider at Z = 0 but ignores one at Z = 1.
            // A miss leaves result as a RaycastHit2D with a null collider. A value that cannot be
            // cast throws before any output is set.
            result.Value = Physics2D.Raycast((Vector2)originIn.Value, (Vector2)directionIn.Value, (System.Single)distanceIn.Value, (System.Int32)layerMaskIn.Value, (System.Single)minDepthIn.Value, (System.Single)maxDepthIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            minDepthOut.Value = minDepthIn.Value;
            maxDepthOut.Value = maxDepthIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
