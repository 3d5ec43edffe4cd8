/*
 * Steps a point toward a target by at most a given distance with Vector3.MoveTowards on entry and
 * stores the new point in result. All three inputs are copied through unchanged, then the exit and
 * custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.MoveTowards()
    ///
    /// Input parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - maxDistanceDelta (Single)
    ///
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - maxDistanceDelta (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("MoveTowards", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.MoveTowards()

Input parameters:
 - current (Vector3)
 - target (Vector3)
 - maxDistanceDelta (Single)

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - maxDistanceDelta (Single)
 - result (Vector3)
")]
    public class Vector3MoveTowardsDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable maxDistanceDeltaIn;
        public Variable maxDistanceDeltaOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// Current (0,0,0), target (10,0,0) and delta 3 give (3,0,0). A delta of 20 stops
			// exactly at (10,0,0) without overshooting, and a negative delta moves away from the
			// target.
			result.Value = Vector3.MoveTowards((Vector3)currentIn.Value, (Vector3)targetIn.Value, (float)maxDistanceDeltaIn.Value);
			// currentOut holds the unchanged input, not the moved point; to advance on each run,
			// feed result back into currentIn.
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			maxDistanceDeltaOut.Value = maxDistanceDeltaIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
