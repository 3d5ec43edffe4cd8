/*
 * Eases a point toward a target with Vector3.SmoothDamp under a speed cap, using Unity's frame
 * time as the step. The new point goes to result and the updated velocity to currentVelocityOut.
 * The other inputs are echoed, then the exit and custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.SmoothDamp()
    ///
    /// Input parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    ///  - maxSpeed (Single)
    ///
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    ///  - maxSpeed (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("SmoothDamp", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.SmoothDamp()

Input parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)
 - maxSpeed (Single)

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)
 - maxSpeed (Single)
 - result (Vector3)
")]
    public class Vector3SmoothDampDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable currentVelocityIn;
        public Variable currentVelocityOut;
        public Variable smoothTimeIn;
        public Variable smoothTimeOut;
        public Variable maxSpeedIn;
        public Variable maxSpeedOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// The velocity is copied to a local because SmoothDamp takes it by ref and changes it;
			// that changed value, not the input, goes to currentVelocityOut.
			Vector3 currentVelocity = (Vector3)currentVelocityIn.Value;
			// maxSpeed caps the approach speed. smoothTime is roughly how long reaching the target
			// takes, so smaller values move faster.
			result.Value = Vector3.SmoothDamp((Vector3)currentIn.Value, (Vector3)targetIn.Value, ref currentVelocity, (float)smoothTimeIn.Value, (float)maxSpeedIn.Value);
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			// For smooth motion across runs, wire result back into currentIn and
			// currentVelocityOut back into currentVelocityIn.
			currentVelocityOut.Value = currentVelocity;
			smoothTimeOut.Value = smoothTimeIn.Value;
			maxSpeedOut.Value = maxSpeedIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
