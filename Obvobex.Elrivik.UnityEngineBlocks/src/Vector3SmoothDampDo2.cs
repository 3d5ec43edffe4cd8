/*
 * Eases a point toward a target with Vector3.SmoothDamp, taking the speed cap and the time step as
 * inputs instead of using Unity's frame time. The updated velocity goes to currentVelocityOut and
 * the new point to result. The other inputs are echoed, then the exit and custom triggers fire.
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
    ///  - deltaTime (Single)
    ///
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    ///  - maxSpeed (Single)
    ///  - deltaTime (Single)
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
 - deltaTime (Single)

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)
 - maxSpeed (Single)
 - deltaTime (Single)
 - result (Vector3)
")]
    public class Vector3SmoothDampDo2 : LogicBlock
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
        /// <summary>
        /// deltaTime replaces Time.deltaTime, so the caller chooses the step, for example a fixed
        /// 0.02. A deltaTime of zero leaves the point where it is and the velocity unchanged.
        /// </summary>
        public Variable deltaTimeIn;
        public Variable deltaTimeOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// Copied to a local because SmoothDamp rewrites the velocity through ref; the
			// rewritten value is what currentVelocityOut receives.
			Vector3 currentVelocity = (Vector3)currentVelocityIn.Value;
			result.Value = Vector3.SmoothDamp((Vector3)currentIn.Value, (Vector3)targetIn.Value, ref currentVelocity, (float)smoothTimeIn.Value, (float)maxSpeedIn.Value, (float)deltaTimeIn.Value);
			// currentOut is the unchanged input; on the next run, wire result into currentIn and
			// currentVelocityOut into currentVelocityIn to continue the motion.
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			currentVelocityOut.Value = currentVelocity;
			smoothTimeOut.Value = smoothTimeIn.Value;
			maxSpeedOut.Value = maxSpeedIn.Value;
			deltaTimeOut.Value = deltaTimeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
