using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.ProjectOnPlane()
    ///
    /// Projects a vector onto a plane defined by a normal orthogonal to the plane.
    ///
    /// Input parameters:
    ///  - vector (Vector3)
    ///  - planeNormal (Vector3)
    ///
    /// Output parameters:
    ///  - vector (Vector3)
    ///  - PlaneNormal (Vector3)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("ProjectOnPlane", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.ProjectOnPlane()

Projects a vector onto a plane defined by a normal orthogonal to the plane.

Input parameters:
 - vector (Vector3)
 - planeNormal (Vector3)

Output parameters:
 - vector (Vector3)
 - PlaneNormal (Vector3)
 - result (Vector3)
")]
    public class Vector3ProjectOnPlaneDo : LogicBlock
    {
        public Variable excludeThisIn;
        public Variable excludeThisOut;
        public Variable fromThatIn;
        public Variable fromThatOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// excludeThisIn is the vector to project and fromThatIn is the plane normal, by their
			// position in the call. The result is the vector minus its part along that normal.
			result.Value = Vector3.ProjectOnPlane((Vector3)excludeThisIn.Value, (Vector3)fromThatIn.Value);
			// The inputs pass through unchanged. excludeThisOut carries the vector and fromThatOut
			// carries the normal.
			excludeThisOut.Value = excludeThisIn.Value;
			fromThatOut.Value = fromThatIn.Value;
			ActivateTrigger();
			// The result is stored before the triggers fire, so downstream blocks read it.
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
