/*
 * Eases a point toward a target with the Vector3.SmoothDamp overload that has no speed cap and no
 * explicit time step. The new point goes to result and the changed velocity to currentVelocityOut;
 * the rest are echoed, then the exit and custom triggers fire.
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
    ///
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("SmoothDamp", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.SmoothDamp()

Input parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)
 - result (Vector3)
")]
    public class Vector3SmoothDampDo1 : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable currentVelocityIn;
        public Variable currentVelocityOut;
        public Variable smoothTimeIn;
        public Variable smoothTimeOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// SmoothDamp updates the velocity through ref, so it is copied out of
			// currentVelocityIn first, and the modified local is written to currentVelocityOut
			// afterwards.
			Vector3 currentVelocity = (Vector3)currentVelocityIn.Value;
			// Without a maxSpeed argument Unity leaves the speed unlimited and uses Time.deltaTime
			// as the step.
			result.Value = Vector3.SmoothDamp((Vector3)currentIn.Value, (Vector3)targetIn.Value, ref currentVelocity, (float)smoothTimeIn.Value);
			// currentOut is the old position; feed result and currentVelocityOut back into
			// currentIn and currentVelocityIn for continuous easing.
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			currentVelocityOut.Value = currentVelocity;
			smoothTimeOut.Value = smoothTimeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
