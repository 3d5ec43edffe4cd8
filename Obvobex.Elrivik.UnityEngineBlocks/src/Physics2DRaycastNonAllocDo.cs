/*
 * Runs the seven-argument Physics2D.RaycastNonAlloc overload as a visual logic block. Instead of
 * returning a new array, the cast writes hits into the RaycastHit2D array supplied through
 * resultsIn and stores the number written in result as an Int32. In, the entry trigger, then
 * passes every input, the array included, to its paired output and fires the triggers.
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
	///  - maxDepth (Single)
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - results (RaycastHit2D[])
	///  - distance (Single)
	///  - layerMask (Int32)
	///  - minDepth (Single)
	///  - maxDepth (Single)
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
 - maxDepth (Single)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)
 - result (Int32)
")]
    [VisualLogicBlock("RaycastNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    public class Physics2DRaycastNonAllocDo : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        /// <summary>
        /// The caller supplies this array, and its length caps how many hits one cast can report.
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
        public Variable maxDepthIn;
        public Variable maxDepthOut;
        /// <summary>
        /// Only result is typed Int32, since it holds a hit count rather than hits.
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
            // The count is capped at the array length, and only the first count entries belong to
            // this cast. A 4-element array with 6 colliders on the ray gives 4, and with 2
            // colliders gives 2, leaving entries 2 and 3 outside this cast's hits. minDepth and
            // maxDepth bound the Z of colliders considered. A value that cannot be cast throws
            // before any output changes.
            result.Value = Physics2D.RaycastNonAlloc((Vector2)originIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (System.Single)distanceIn.Value, (System.Int32)layerMaskIn.Value, (System.Single)minDepthIn.Value, (System.Single)maxDepthIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            resultsOut.Value = resultsIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            minDepthOut.Value = minDepthIn.Value;
            maxDepthOut.Value = maxDepthIn.Value;
            // Triggers fire only after the count and every passed-through input are assigned.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
