/*
 * Runs the four-argument Physics2D.RaycastNonAlloc overload as a visual logic block. It writes
 * hits into the caller's RaycastHit2D array from resultsIn and stores their count in result. In,
 * the entry trigger, passes each input to its paired output and then fires the triggers.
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
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - results (RaycastHit2D[])
	///  - distance (Single)
	///  - result (Int32)
	/// </summary>
    [VisualLogicBlock("RaycastNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
	[VisualLogicBlockDescription(@"Physics2D.RaycastNonAlloc()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - result (Int32)
")]
    public class Physics2DRaycastNonAllocDo3 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        /// <summary>
        /// The length of this caller-supplied array caps the hits one cast can report.
        /// </summary>
        public Variable resultsIn;
        public Variable resultsOut;
        [Parameter(VariableType.Input, typeof(System.Single), Name = "distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Output, typeof(System.Single), Name = "distance")]
        public Variable distanceOut;
        /// <summary>
        /// Receives the Int32 count of hits written into the array.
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
            // Layer mask and depth range take Unity's defaults, so only distance limits the ray. A
            // 2-element array with 4 colliders within distance gives a count of 2. A value that
            // cannot be cast throws before any output changes.
            result.Value = Physics2D.RaycastNonAlloc((Vector2)originIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (System.Single)distanceIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            resultsOut.Value = resultsIn.Value;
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
