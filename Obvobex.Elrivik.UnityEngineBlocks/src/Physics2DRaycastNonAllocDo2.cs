/*
 * Runs the five-argument Physics2D.RaycastNonAlloc overload as a visual logic block. The cast
 * fills the caller's RaycastHit2D array from resultsIn and stores the number of hits written in
 * result. In, the entry trigger, passes each input to its paired output and then fires the
 * triggers. OnInitializeDefaultData registers Exit.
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
	///
	/// Output parameters:
	///  - origin (Vector2)
	///  - direction (Vector2)
	///  - results (RaycastHit2D[])
	///  - distance (Single)
	///  - layerMask (Int32)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescription(@"Physics2D.RaycastNonAlloc()

Input parameters:
 - origin (Vector2)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - origin (Vector2)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - result (Int32)
")]
    [VisualLogicBlock("RaycastNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    public class Physics2DRaycastNonAllocDo2 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        /// <summary>
        /// The caller supplies this array, and its length bounds the reported hit count.
        /// </summary>
        public Variable resultsIn;
        public Variable resultsOut;
        [Parameter(VariableType.Input, typeof(System.Single), Name = "distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Output, typeof(System.Single), Name = "distance")]
        public Variable distanceOut;
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        /// <summary>
        /// Receives the count of hits written into the array, as an Int32.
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
            // The depth range takes Unity's defaults, so colliders at any Z are considered,
            // filtered only by the layerMask bits and distance. With mask 1 << 8 and an 8-element
            // array, two layer 8 colliders on the ray give a count of 2, and only entries 0 and 1
            // are this cast's hits.
            result.Value = Physics2D.RaycastNonAlloc((Vector2)originIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (System.Single)distanceIn.Value, (System.Int32)layerMaskIn.Value);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            resultsOut.Value = resultsIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            // Triggers fire after the count and every passed-through input are set.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
