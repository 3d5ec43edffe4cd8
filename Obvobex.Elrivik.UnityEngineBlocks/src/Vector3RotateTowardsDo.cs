/*
 * Turns a vector toward a target with Vector3.RotateTowards on entry, limiting both the angle and
 * the change in length, and stores the new vector in result. All four inputs are echoed to their
 * Out variables, then the exit and custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.RotateTowards()
    ///
    /// Input parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - maxRadiansDelta (Single)
    ///  - maxMagnitudeDelta (Single)
    ///
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - maxRadiansDelta (Single)
    ///  - maxMagnitudeDelta (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("RotateTowards", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.RotateTowards()

Input parameters:
 - current (Vector3)
 - target (Vector3)
 - maxRadiansDelta (Single)
 - maxMagnitudeDelta (Single)

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - maxRadiansDelta (Single)
 - maxMagnitudeDelta (Single)
 - result (Vector3)
")]
    public class Vector3RotateTowardsDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        /// <summary>
        /// The angle limit is in radians, not degrees.
        /// </summary>
        public Variable maxRadiansDeltaIn;
        public Variable maxRadiansDeltaOut;
        public Variable maxMagnitudeDeltaIn;
        public Variable maxMagnitudeDeltaOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// Current (1,0,0), target (0,2,0), maxRadiansDelta π/2 and maxMagnitudeDelta 1 reach
			// (0,2,0) exactly. With maxRadiansDelta π/4 the result points 45 degrees between the
			// two and has length 2.
			result.Value = Vector3.RotateTowards((Vector3)currentIn.Value, (Vector3)targetIn.Value, (float)maxRadiansDeltaIn.Value, (float)maxMagnitudeDeltaIn.Value);
			// currentOut echoes the old vector; feed result back into currentIn to keep turning on
			// later runs.
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			maxRadiansDeltaOut.Value = maxRadiansDeltaIn.Value;
			maxMagnitudeDeltaOut.Value = maxMagnitudeDeltaIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
