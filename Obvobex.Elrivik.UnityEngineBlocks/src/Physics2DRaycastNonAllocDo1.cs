/*
 * Runs the six-argument Physics2D.RaycastNonAlloc overload as a visual logic block. Hits go into
 * the caller's RaycastHit2D array from resultsIn, and result receives how many were written. In,
 * the entry trigger, then passes each input to its paired output and fires the triggers.
 * OnInitializeDefaultData registers Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Physics2D.RaycastNonAlloc()
	///
	/// Input parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - results (RaycastHit2D[])
	///  - distance (Single)
	///  - layerMask (Int32)
	///  - minDepth (Single)
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - results (RaycastHit2D[])
	///  - distance (Single)
	///  - layerMask (Int32)
	///  - minDepth (Single)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescription(@"Physics2D.RaycastNonAlloc()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - result (Int32)
")]
    [VisualLogicBlock("RaycastNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    public class Physics2DRaycastNonAllocDo1 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        /// <summary>
        /// The length of this caller-supplied array is the most hits one cast can report.
        /// </summary>
        public Variable resultsIn;
        public Variable resultsOut;
        [Parameter(VariableType.Input, typeof(System.Single), Name = "distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Output, typeof(System.Single), Name = "distance")]
        public Variable distanceOut;
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        public Variable minDepthIn;
        public Variable minDepthOut;
        /// <summary>
        /// Holds the hit count as an Int32, not the hits themselves.
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Int32), Name = "result")]
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // With maxDepth omitted Unity uses positive infinity, so minDepth 0 skips a collider
            // at Z = -1 but keeps one at Z = 50. A 3-element array with 5 qualifying colliders
            // gives a count of 3. Entries past the count are not hits from this cast.
            result.Value = Physics2D.RaycastNonAlloc((Vector2)originIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (System.Single)distanceIn.Value, (System.Int32)layerMaskIn.Value, (System.Single)minDepthIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            resultsOut.Value = resultsIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            minDepthOut.Value = minDepthIn.Value;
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
